using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SalesDetailEntry
{
    public partial class SalesDetailForm
    {
        private void SalesDetailForm_Load(object sender, EventArgs e)
        {
            mctrlKey = new Control[] { null, cboKUBUN, chkPrint, txtTenpo, txt顧客, txt客層, txtTanto, txt返品元伝票日付, txtRegi, txtDDate, txtDenp, txtBiko, txtSeller };
            mXml画面定義 = new XmlData(Application.StartupPath + C_FILE_MyXML.Replace('\\', Path.DirectorySeparatorChar));
            modH0501YA.gudt項目Data = mXml画面定義.fnc項目Data(11);

            cboKUBUN.Items.AddRange(new object[] { "売上", "返品" });
            subSetCombo(cboTenpo, modH0501MF_Get.gdtbTENPO);
            subSetCombo(cbo客層, modH0501MF_Get.gdtbKYAKUSOU);
            subSetCombo(cboTanto, modH0501MF_Get.gdtbTANTO);
            subSetCombo(cboSeller, modH0501MF_Get.gdtbSELLER);

            CntFP.cntsubFP_Caption(5, "伝票呼出");
            CntFP.cntsubFP_Caption(7, "商品履歴");
            CntFP.cntsubFP_Caption(8, "顧客履歴");

            subNew_MeisaiArray(new clsURTZ.ClsURTZ.Data_M[0]);
            mrsMeisai.RowCount = 1;
            subInit_KeyControl(true);
            subSetFocus_KeyControl();
        }

        private void subSetCombo(ComboBox cbo, System.Data.DataTable dtb)
        {
            cbo.DisplayMember = "NM";
            cbo.ValueMember = "CD";
            cbo.DataSource = dtb;
        }

        /// <summary>明細配列を用意する（udtM は読んだ明細、[1] から）</summary>
        private void subNew_MeisaiArray(clsURTZ.ClsURTZ.Data_M[] udtM)
        {
            int intLength = Math.Max(udtM.Length + 1, modH0501YA.gintMaxGYO + 2);
            Array.Resize(ref udtM, intLength);
            modH0501YA.gudtMeisai = udtM;
            modH0501YA.gudtMeisaiMemo = new MeisaiMemo[intLength];
            modH0501YA.gdec割引率Old = new decimal[intLength];
        }

        private void txtTenpo_Validated(object sender, EventArgs e)
        {
            string strNM = "未登録";
            if (fncGetNM(false, sender, ref strNM, modH0501MF_Get.gdtbTENPO) != 0)
            {
                lblTenpoNM.Text = strNM;
            }
        }

        private void mrsMeisai_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyDown -= EditingControl_KeyDown;
            e.Control.KeyDown += EditingControl_KeyDown;
            e.Control.DoubleClick -= EditingControl_DoubleClick;
            e.Control.DoubleClick += EditingControl_DoubleClick;
        }

        /// <summary>マスタ検索。選んだコード（lblNM に名称）を返す。選ばなければ -1</summary>
        private long fnc検索ByMasterGet(int intKind, Label lblNM)
        {
            frmMASTER_GET.mfrmMASTER_GET frm = modH0501YA.gFrmMs_Get;
            frm.mintInKind = intKind;
            frm.mintInKaisya = modH0501YA.gintIni会社;
            if (frm.ShowDialog(this) != DialogResult.OK)
            {
                return -1;
            }
            if (lblNM != null)
            {
                lblNM.Text = frm.mstrOutNM;
            }
            return frm.mlngOutCD;
        }

        /// <summary>部門明細の原価・原価金額を標準売価から設定する</summary>
        private void subSetDKIN(decimal decUKIN, int i)
        {
            cls共通.mclsTAX linTax = new cls共通.mclsTAX();
            modH0501YA.gudtMeisai[i].decDKIN = modH0501YA.gudtMeisai[i].intTAXKUBN == 1 ? linTax.GetPriceWithoutTax(decUKIN, modH0501YA.gudtMeisai[i].decTAXRATE, 0, modH0501YA.gint端数処理) : decUKIN;
            modH0501YA.gudtMeisai[i].decDKINS = modH0501YA.gudtMeisai[i].intTAXKUBN == 0 ? linTax.GetPriceWithTax(decUKIN, modH0501YA.gudtMeisai[i].decTAXRATE, 0, modH0501YA.gint端数処理) : decUKIN;
            modH0501YA.gudtMeisai[i].decDKEI = modH0501YA.gudtMeisai[i].decDKIN * modH0501YA.gudtMeisai[i].decKOSU;
            modH0501YA.gudtMeisai[i].decDKEIS = modH0501YA.gudtMeisai[i].decDKINS * modH0501YA.gudtMeisai[i].decKOSU;
        }

        /// <summary>売上バラ商品リストへ明細を加える</summary>
        private bool fncAdd売上バラ(clsURTZ.ClsURTZ.Data_M udtM, ref List<clsURTZ.ClsURTZ.Data_M> lstURUMF)
        {
            lstURUMF.Add(udtM);
            return true;
        }

        private void SalesDetailForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12)
            {
                subFkey(e.KeyCode - Keys.F1 + 1);
                e.Handled = true;
            }
        }

        /// <summary>ファンクションキー（F5 伝票呼出 F7 商品売上履歴 F8 顧客売上履歴）</summary>
        private void subFkey(int intKey)
        {
            switch (intKey)
            {
                case 5:
                    sub伝票呼出();
                    break;
                case 7:
                    modH0501YA.glngMrsJAN = mrsMeisai.CurrentRow == null ? 0L : modH0501YA.gudtMeisai[mrsMeisai.CurrentRow.Index + 1].lngJAN;
                    Sub商品売上履歴();
                    break;
                case 8:
                    sub顧客売上履歴();
                    break;
            }
        }

        /// <summary>ヘッダのキーの伝票を読んで表示し、修正モードにする</summary>
        private void sub伝票呼出()
        {
            if (!fncCheck_HeddaKey検索())
            {
                return;
            }
            var udtKey = new clsURTZ.ClsURTZ.Data_Key
            {
                intKAISYA = modH0501YA.gintIni会社,
                intTENPO = modMyTool.fncCheck_CInt(txtTenpo.Text),
                intREGNO = modMyTool.fncCheck_CInt(txtRegi.Text),
                intDDATE = modMyTool.fncCheck_CInt(txtDDate.Text),
                intDENP = modMyTool.fncCheck_CInt(txtDenp.Text)
            };
            var udtT = new clsURTZ.ClsURTZ.Data_T();
            clsURTZ.ClsURTZ.Data_M[] udtM = null;
            if (!new clsURTZ.ClsURTZ(modH0501YA.gobjCommDB).fncGetDenpyo(ref udtKey, ref udtT, ref udtM))
            {
                if (!mblnChk_Cancel)
                {
                    MessageBox.Show("該当する伝票がありません", "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                txtDenp.Focus();
                return;
            }
            int intReadMax = udtM.Length - 1;
            subNew_MeisaiArray(udtM);
            for (int i = 1; i <= intReadMax; i++)
            {
                subSet_CellKOSU(i - 1, modH0501YA.gudtMeisai[i].decKOSU);
            }
            mrsMeisai.CurrentCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, "JAN");
            mrsMeisai.RowCount = 1;
            mrsMeisai.Rows[0].SetValues(new object[mrsMeisai.ColumnCount]);
            sub表示HeddaKey(udtKey, udtT);
            subDisp_MrsGrid(udtKey, intReadMax);
            mrsMeisai.RefreshEdit();
            subTotal_Mrs();
            modH0501YA.genmMode = modH0501YA.処理Mode.修正;
        }
    }
}
