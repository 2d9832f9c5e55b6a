using System;
using System.Windows.Forms;
using SalesDetailEntry;
using Xunit;

namespace SalesDetailEntry.Tests
{
    public class HeaderTests
    {
        [Fact]
        public void StartSetsHeaderFromScreenDefinition()
        {
            using (var frm = Screen.Open())
            {
                Assert.Equal("1", frm.txtTenpo.Text);
                Assert.Equal("本店", frm.lblTenpoNM.Text);
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), frm.txtDDate.Text);
                Assert.Same(frm.txt顧客, frm.ActiveControl);
                Assert.StartsWith("得意先コードを入力", frm.CntFP.mlblMsg.Text);
                frm.txtTanto.Focus();
                Application.DoEvents();
                Assert.StartsWith("担当者コードを入力", frm.CntFP.mlblMsg.Text);
            }
        }
    
        [Fact]
        public void CodesShowNamesAndCombosFillThem()
        {
            using (var frm = Screen.Open())
            {
                frm.txtTanto.Text = "101";
                Screen.Call(frm, "txtTanto_Validated", frm.txtTanto, EventArgs.Empty);
                Assert.Equal("田中", frm.lblTantoNM.Text);
                frm.txt客層.Text = "9";
                Screen.Call(frm, "txt客層_Validated", frm.txt客層, EventArgs.Empty);
                Assert.Equal("未登録", frm.lbl客層NM.Text);

                frm.txtTenpo.Text = "2";
                Screen.Call(frm, "txtTenpo_Validated", frm.txtTenpo, EventArgs.Empty);
                Assert.Equal("駅前店", frm.lblTenpoNM.Text);
                frm.txt顧客.Focus();
                frm.txtTenpo.Text = "9";
                Screen.Call(frm, "txtTenpo_Validated", frm.txtTenpo, EventArgs.Empty);
                Assert.Equal("未登録", frm.lblTenpoNM.Text);
                Assert.True(frm.txtTenpo.Focused);

                frm.cboTanto.SelectedIndex = 1;
                Screen.Call(frm, "cboTanto_SelectionChangeCommitted", frm.cboTanto, EventArgs.Empty);
                Assert.Equal(new[] { "102", "高橋" }, new[] { frm.txtTanto.Text, frm.lblTantoNM.Text });
                frm.cboTenpo.SelectedIndex = 1;
                Screen.Call(frm, "cboTenpo_SelectionChangeCommitted", frm.cboTenpo, EventArgs.Empty);
                Assert.Equal(new[] { "2", "駅前店" }, new[] { frm.txtTenpo.Text, frm.lblTenpoNM.Text });
                frm.cbo客層.SelectedIndex = 2;
                Screen.Call(frm, "cbo客層_SelectionChangeCommitted", frm.cbo客層, EventArgs.Empty);
                Assert.Equal(new[] { "3", "法人" }, new[] { frm.txt客層.Text, frm.lbl客層NM.Text });
                frm.cboSeller.SelectedIndex = 2;
                Screen.Call(frm, "cboSeller_SelectionChangeCommitted", frm.cboSeller, EventArgs.Empty);
                Assert.Equal("103", frm.txtSeller.Text);
            }
        }

        [Fact]
        public void CustomerLiveDeletedUnknownAndLabel()
        {
            using (var frm = Screen.Open())
            {
                frm.txt顧客.Text = "1001";
                Screen.Call(frm, "txt顧客_Validated", frm.txt顧客, EventArgs.Empty);
                Assert.Equal("山田太郎", frm.lbl顧客NM.Text);

                var shown = Screen.Answer("No", "OK");
                frm.txt顧客.Text = "1003";
                Screen.Call(frm, "txt顧客_Validated", frm.txt顧客, EventArgs.Empty);
                Assert.Contains("得意先コード 1003 は削除されています。", shown[0]);
                Assert.Equal(new[] { "0", "" }, new[] { frm.txt顧客.Text, frm.lbl顧客NM.Text });

                frm.txt顧客.Text = "9999";
                Screen.Call(frm, "txt顧客_Validated", frm.txt顧客, EventArgs.Empty);
                Assert.Equal("得意先コード 未登録", frm.lbl顧客NM.Text);

                modH0501YA.gintKYAKU_Label_CD = 25;
                frm.txt顧客.Text = "2500000010019";
                Screen.Call(frm, "txt顧客_Validated", frm.txt顧客, EventArgs.Empty);
                Assert.Equal(new[] { "1001", "山田太郎" }, new[] { frm.txt顧客.Text, frm.lbl顧客NM.Text });
                frm.txt顧客.Text = "2500000010018";
                Screen.Call(frm, "txt顧客_Validated", frm.txt顧客, EventArgs.Empty);
                Assert.Equal("得意先ｺｰﾄﾞの値が正しくありません。", shown[1]);
                Assert.Equal("得意先コード 未登録", frm.lbl顧客NM.Text);
            }
        }

        [Fact]
        public void ReturnAsksForSourceDateAndHeaderIsChecked()
        {
            using (var frm = Screen.Open())
            {
                var shown = Screen.Answer("OK");
                frm.txtTanto.Text = "101";
                frm.txtDenp.Text = "5";
                frm.cboKUBUN.SelectedIndex = 1;
                Assert.True(frm.txt返品元伝票日付.Visible);
                Assert.Equal(System.Drawing.Color.Red, frm.cboKUBUN.BackColor);
                Assert.False(frm.fncCheck_HeddaKeyValue());
                Assert.Equal("返品元 伝票日付の入力がありません", shown[0]);

                frm.txt返品元伝票日付.Text = "2026/12/01";
                Assert.True(frm.fncCheck_HeddaKeyValue());

                frm.txtDenp.Text = "0";
                Assert.False(frm.fncCheck_HeddaKeyValue());
                frm.txtDenp.Text = "5";
                frm.txt顧客.Text = "1003";
                Assert.False(frm.fncCheck_HeddaKeyValue());
                frm.txt顧客.Text = "1001";
                frm.txtTanto.Text = "";
                Assert.False(frm.fncCheck_HeddaKeyValue());
                Assert.Equal(new[] { "返品元 伝票日付の入力がありません", "得意先コードの登録がありません", "担当者の入力がありません" }, shown.ToArray());
            }
        }
    }
}
