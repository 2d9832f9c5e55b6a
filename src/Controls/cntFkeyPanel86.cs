using System;
using System.Drawing;
using System.Windows.Forms;

namespace cntFkeyPanel86
{
    /// <summary>ファンクションキーパネル（F1～F12 とガイド行）</summary>
    public class cntFkeyPanel : UserControl
    {
        public string mcntFPstrMsg = "";
        public Button[] mbtnFkey = new Button[13];
        public Label mlblMsg = new Label();

        /// <summary>Fキー（番号）のボタンが押された</summary>
        public event Action<int> FkeyClick;

        public cntFkeyPanel()
        {
            Height = 56;
            for (int i = 1; i <= 12; i++)
            {
                int intKey = i;
                mbtnFkey[i] = new Button
                {
                    Name = "btnF" + i, Text = "F" + i, Enabled = false, TabStop = false,
                    Location = new Point(4 + (i - 1) * 80, 2), Size = new Size(78, 28)
                };
                mbtnFkey[i].Click += (s, e) => { if (FkeyClick != null) FkeyClick(intKey); };
                Controls.Add(mbtnFkey[i]);
            }
            mlblMsg.Location = new Point(4, 32);
            mlblMsg.Size = new Size(956, 20);
            mlblMsg.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(mlblMsg);
        }

        /// <summary>使うキーに見出しを付ける</summary>
        public void cntsubFP_Caption(int intKey, string strCaption)
        {
            mbtnFkey[intKey].Text = "F" + intKey + " " + strCaption;
            mbtnFkey[intKey].Enabled = true;
        }

        /// <summary>ガイド行に mcntFPstrMsg を表示する（intMode 5 は入力ガイド）</summary>
        public void cntsubFP_Disp(int intMode)
        {
            mlblMsg.Text = mcntFPstrMsg;
        }

        /// <summary>指定キーのボタンを押された状態で見せる</summary>
        public void cntsubFP_Focus(int intKey)
        {
            mbtnFkey[intKey].Select();
            mbtnFkey[intKey].Refresh();
        }
    }
}
