using System;
using System.Linq;
using System.Windows.Forms;
using SalesDetailEntry;
using Xunit;

namespace SalesDetailEntry.Tests
{
    public class SearchTests
    {
        /// <summary>Narrows the search dialog by name and takes the first row; returns how many rows it showed.</summary>
        static int[] Choose(string strName)
        {
            var count = new int[1];
            Screen.OnDialog(f =>
            {
                var dlg = (frmMASTER_GET.mfrmMASTER_GET)f;
                dlg.txtFind.Text = strName;
                count[0] = dlg.dgvList.Rows.Count;
                dlg.subChoose();
            });
            return count;
        }

        static void PressHomeInCell(SalesDetailForm frm, int row, string cell)
        {
            var grid = (DataGridView)frm.mrsMeisai;
            grid.CurrentCell = grid.Rows[row].Cells[cell];
            grid.BeginEdit(true);
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grid.EditingControl, new object[] { new KeyEventArgs(Keys.Home) });
            Application.DoEvents();
        }

        [Fact]
        public void HeaderSearchFillsCodeAndName()
        {
            using (var frm = Screen.Open())
            {
                var count = Choose("駅");
                Screen.Call(frm, "txtTenpo_KeyDown", frm.txtTenpo, new KeyEventArgs(Keys.Home));
                Assert.Equal(new[] { "2", "駅前店" }, new[] { frm.txtTenpo.Text, frm.lblTenpoNM.Text });
                Assert.Equal(1, count[0]);

                Choose("");
                Screen.Call(frm, "txtTanto_DoubleClick", frm.txtTanto, EventArgs.Empty);
                Assert.Equal(new[] { "101", "田中" }, new[] { frm.txtTanto.Text, frm.lblTantoNM.Text });

                int intRows = 0;
                Screen.OnDialog(f => { intRows = ((frmMASTER_GET.mfrmMASTER_GET)f).dgvList.Rows.Count; f.Close(); });
                Screen.Call(frm, "txt顧客_DoubleClick", frm.txt顧客, EventArgs.Empty);
                Assert.Equal(2, intRows);    // the deleted customer is not listed
                Assert.Equal(new[] { "0", "" }, new[] { frm.txt顧客.Text, frm.lbl顧客NM.Text });
            }
        }

        [Fact]
        public void DepartmentSearchFillsItemCell()
        {
            using (var frm = LineTests.Open())
            {
                LineTests.Key(frm, 0, "JAN", "0");
                Choose("食品");
                PressHomeInCell(frm, 0, "ITEM");
                Assert.Equal("食品", frm.mrsMeisai[0, "JAN_NM"].Value);
                Assert.Equal(20, modH0501YA.gudtMeisai[1].intBUMON);
            }
        }

        [Fact]
        public void ProductSearchFillsLine()
        {
            using (var frm = LineTests.Open())
            {
                var count = Choose("ワイシャツ");
                PressHomeInCell(frm, 0, "JAN");
                Assert.Equal(1, count[0]);    // the deleted 旧ワイシャツ is not listed
                Assert.Equal("ワイシャツ", frm.mrsMeisai[0, "JAN_NM"].Value);
                Assert.Equal(2, frm.mrsMeisai.RowCount);
            }
        }

        [Fact]
        public void CalendarSetsDate()
        {
            using (var frm = Screen.Open())
            {
                Screen.OnDialog(f =>
                {
                    f.Controls.OfType<MonthCalendar>().First().SetDate(new DateTime(2026, 12, 1));
                    ((Button)f.AcceptButton).PerformClick();
                });
                Screen.Call(frm, "txtDDate_KeyDown", frm.txtDDate, new KeyEventArgs(Keys.Home));
                Assert.Equal("2026/12/01", frm.txtDDate.Text);
                Assert.True(frm.txtDenp.Focused);

                frm.cboKUBUN.SelectedIndex = 1;
                Screen.OnDialog(f => f.Close());
                Screen.Call(frm, "lbl返品元伝票日付_Click", frm.lbl返品元伝票日付, EventArgs.Empty);
                Assert.Equal("", frm.txt返品元伝票日付.Text);
            }
        }
    }
}
