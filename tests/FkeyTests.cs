using System.Windows.Forms;
using SalesDetailEntry;
using Xunit;

namespace SalesDetailEntry.Tests
{
    public class FkeyTests
    {
        [Fact]
        public void PanelShowsKeysAndButtonDoesAsKey()
        {
            using (var frm = Screen.Open())
            {
                Assert.Equal(new[] { "F1", "F5 伝票呼出", "F7 商品履歴", "F8 顧客履歴" },
                    new[] { frm.CntFP.mbtnFkey[1].Text, frm.CntFP.mbtnFkey[5].Text, frm.CntFP.mbtnFkey[7].Text, frm.CntFP.mbtnFkey[8].Text });
                frm.txt顧客.Text = "1001";
                Assert.Equal("顧客売上履歴 2", SlipTests.Press(frm, Keys.F8));

                string strShown = null;
                Screen.OnDialog(f => { strShown = f.Text; f.Close(); });
                frm.CntFP.mbtnFkey[8].PerformClick();
                Application.DoEvents();
                Assert.Equal("顧客売上履歴", strShown);
            }
        }

        [Fact]
        public void F7ShowsProductHistoryOfCurrentLine()
        {
            using (var frm = LineTests.Open())
            {
                LineTests.Key(frm, 0, "JAN", "4901234567894");
                Assert.Equal("商品売上履歴 1", SlipTests.Press(frm, Keys.F7));    // the user's store only
                modH0501YA.gintSyohnTenpoLock = 1;
                Assert.Equal("商品売上履歴 2", SlipTests.Press(frm, Keys.F7));    // every store

                ((DataGridView)frm.mrsMeisai).CurrentCell = frm.mrsMeisai.Rows[1].Cells["JAN"];
                Assert.Null(SlipTests.Press(frm, Keys.F7));
            }
        }

        [Fact]
        public void EnterOnHistoryRowClosesIt()
        {
            using (var frm = LineTests.Open())
            {
                LineTests.Key(frm, 0, "JAN", "4901234567894");
                Screen.OnDialog(f => { ((frmMASTER_GET.mfrmMASTER_GET)f).dgvList.Focus(); Screen.Type(f, "\r"); });
                Screen.Call(frm, "SalesDetailForm_KeyDown", frm, new KeyEventArgs(Keys.F7));
                Application.DoEvents();
                Assert.True(frm.Visible && frm.Enabled);
                Assert.Same(frm.mrsMeisai, frm.ActiveControl);
            }
        }

        [Fact]
        public void F8ShowsCustomerHistory()
        {
            using (var frm = Screen.Open())
            {
                modH0501YA.gintSyohnTenpoLock = 1;
                frm.txt顧客.Text = "1001";
                Assert.Equal("顧客売上履歴 4", SlipTests.Press(frm, Keys.F8));
                frm.txt顧客.Text = "0";
                Assert.Null(SlipTests.Press(frm, Keys.F8));
            }
        }
    }
}
