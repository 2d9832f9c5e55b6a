using System;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using SalesDetailEntry;
using Xunit;

namespace SalesDetailEntry.Tests
{
    public class SlipTests
    {
        /// <summary>Presses a function key on the screen; returns the title and row count of the dialog it opened, or null.</summary>
        public static string Press(SalesDetailForm frm, Keys key)
        {
            string strShown = null;
            Screen.OnDialog(f => { strShown = f.Text + " " + ((frmMASTER_GET.mfrmMASTER_GET)f).dgvList.Rows.Count; f.Close(); });
            Screen.Call(frm, "SalesDetailForm_KeyDown", frm, new KeyEventArgs(key));
            Application.DoEvents();
            return strShown;
        }

        [Fact]
        public void F5ShowsStoredSlipInEditMode()
        {
            using (var frm = Screen.Open())
            {
                frm.txtDDate.Text = "2026/12/01";
                frm.txtDenp.Text = "1001";
                Assert.Null(Press(frm, Keys.F5));
                Assert.Equal(new[] { "1001", "山田太郎", "101", "田中", "102", "2", "会員", "サンプル伝票1" },
                    new[] { frm.txt顧客.Text, frm.lbl顧客NM.Text, frm.txtTanto.Text, frm.lblTantoNM.Text, frm.txtSeller.Text, frm.txt客層.Text, frm.lbl客層NM.Text, frm.txtBiko.Text });
                Assert.Equal(3, frm.mrsMeisai.RowCount);
                Assert.Equal(new object[] { 4901234567894L, "ワイシャツ", 2m, 900m, 10m, 200m, 1800m, "10%" },
                    new[] { "JAN", "JAN_NM", "KOSU", "URKIN", "WARIBIKI", "NEBIKI", "URKEI", "TAX" }.Select(c => frm.mrsMeisai[0, c].Value));
                Assert.Equal(new[] { "5", "2,700", "270", "2,970" }, new[] { frm.lblTkosu.Text, frm.lblTURkei.Text, frm.lblTtax.Text, frm.lblTotal.Text });
                Assert.Equal(modH0501YA.処理Mode.修正, modH0501YA.genmMode);
                frm.mrsMeisai.Focus();
                ((DataGridView)frm.mrsMeisai).CurrentCell = frm.mrsMeisai.Rows[0].Cells["chkDelete"];
                Assert.Equal("この行を削除する場合、チェックして下さい", frm.CntFP.mlblMsg.Text);

                // the bulk line (MKUBN 1) is not handed to CrossMall; the other line's product is
                Assert.Equal(new[] { 4901234567894L }, modH0501YA.gobjToH0161MT.mlstJAN.ToArray());

                // a line whose product has left the master finds no tax record: the slip still shows, with a warning
                var shown = Screen.Answer("OK");
                frm.txtDenp.Text = "1002";
                Press(frm, Keys.F5);
                Assert.Equal(new[] { "税率の取得失敗" }, shown.ToArray());
                Assert.Equal(new object[] { "鈴木花子", "商品未登録", "0%" }, new[] { frm.lbl顧客NM.Text, frm.mrsMeisai[0, "JAN_NM"].Value, frm.mrsMeisai[0, "TAX"].Value });
            }
        }

        [Fact]
        public void F5RefusesMissingKeyAndUnknownSlip()
        {
            using (var frm = Screen.Open())
            {
                var shown = Screen.Answer("OK");
                Press(frm, Keys.F5);
                Assert.True(frm.txtDenp.Focused);
                frm.txtDenp.Text = "9999";
                Press(frm, Keys.F5);
                Assert.Equal(new[] { "伝票番号の入力がありません", "該当する伝票がありません" }, shown.ToArray());
                Assert.Equal(new[] { "0", "", "1" }, new[] { frm.txt顧客.Text, frm.lbl顧客NM.Text, frm.mrsMeisai.RowCount.ToString() });
                Assert.Equal(modH0501YA.処理Mode.新規, modH0501YA.genmMode);
            }
        }
    }
}
