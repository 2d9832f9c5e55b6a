using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SalesDetailEntry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SalesDetailEntry.Tests
{
    /// <summary>The screen as Main opens it, driven through its handlers.</summary>
    public static class Screen
    {
        public static SalesDetailForm Open()
        {
            Program.subInit();
            modH0501YA.genmMode = modH0501YA.処理Mode.新規;
            var frm = new SalesDetailForm();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>Types keys into the focused control, as the message loop hands them on.</summary>
        public static void Type(Form frm, string keys)
        {
            foreach (char ch in keys)
            {
                Control c = Focused(frm);
                var msg = Message.Create(c.Handle, 0x100, (IntPtr)ch, IntPtr.Zero);   // WM_KEYDOWN ("\r" = Keys.Enter)
                if (!c.PreProcessMessage(ref msg))
                {
                    Call(c, "WndProc", msg);
                    Call(c, "WndProc", Message.Create(c.Handle, 0x102, (IntPtr)ch, IntPtr.Zero));   // WM_CHAR
                }
                Application.DoEvents();
            }
        }

        static Control Focused(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                Control f = c.Focused ? c : Focused(c);
                if (f != null) return f;
            }
            return null;
        }

        private static Timer mTimer, mDialogTimer;

        /// <summary>Runs act on the next dialog the screen opens, once.</summary>
        public static void OnDialog(Action<Form> act)
        {
            if (mDialogTimer != null) mDialogTimer.Dispose();
            var timer = mDialogTimer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && f.Modal && !(f is SalesDetailForm) && f.GetType().Name != "MessageBoxForm") { timer.Stop(); act(f); return; }
                }
            };
            timer.Start();
        }

        /// <summary>Answers each message box shown from now on with the button whose text holds one of the words; returns their messages.</summary>
        public static List<string> Answer(params string[] words)
        {
            var shown = new List<string>();
            if (mTimer != null) mTimer.Dispose();
            var timer = mTimer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(fi == null ? f.Text : (string)fi.GetValue(f));
                    foreach (Control c in f.Controls)
                    {
                        if (c is Button && Array.Exists(words, w => c.Text.Contains(w))) { ((Button)c).PerformClick(); return; }
                    }
                }
            };
            timer.Start();
            return shown;
        }
    }
}
