using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SalesDetailEntry
{
    public partial class SalesDetailForm : System.Windows.Forms.Form
    {
        private void txt顧客_Validated(object sender, System.EventArgs e)
        {
            bool blnRet;
            DialogResult rtn;
            long lngCCD = modMyTool.fncCheck_CLng(txt顧客.Text);
            string strMSG;
            // 一括ラベルの場合
            if (0 < modH0501YA.gintKYAKU_Label_CD)
            {
                modH0501YA.gobj共通JAN.mlngInJAN = lngCCD;
                modH0501YA.gobj共通JAN.mintKYAKU_Label_CD = modH0501YA.gintKYAKU_Label_CD;
                if (modH0501YA.gobj共通JAN.Fnc顧客ラベル処理())
                {
                    lngCCD = modH0501YA.gobj共通JAN.mlngOutJAN;
                    //得意先コードの表示
                    txt顧客.Text = Convert.ToString(modH0501YA.gobj共通JAN.mlngOutJAN);
                }
                else
                {
                    strMSG = "得意先ｺｰﾄﾞの値が正しくありません。";
                    MessageBox.Show(strMSG, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    lbl顧客NM.Text = "得意先コード 未登録";
                    return;
                }
            }

            modH0501YA.gobjKmf.mintKaisya = modH0501YA.gintIni会社;
            blnRet = modH0501YA.gobjKmf.fncGetByCCD_Deldate(lngCCD);
            if (blnRet)
            {
                if (modH0501YA.gobjKmf.mudtKMF[0].mintDELDATE == 0)
                {
                    txt顧客.Text = Convert.ToString(lngCCD);
                    lbl顧客NM.Text = modH0501YA.gobjKmf.mudtKMF[0].mstrNM;
                }
                else
                {
                    strMSG = Strings.Replace(lbl顧客CCD.Text, "*", "", 1, -1, Constants.vbBinaryCompare) + " " + Strings.Format(lngCCD, "0") + " は削除されています。\r\n";
                    strMSG = strMSG + Strings.Replace(lbl顧客CCD.Text, "*", "", 1, -1, Constants.vbBinaryCompare) + " に登録してもいいですか　？";
                    rtn = MessageBox.Show(strMSG, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (rtn == DialogResult.No)
                    {
                        txt顧客.Text = "0";
                        lbl顧客NM.Text = "";
                        modH0501YA.gFrmMs_Get.mlngOutCD = 0;
                        modH0501YA.gFrmMs_Get.mstrOutNM = "";
                    }
                    else
                    {
                        txt顧客.Text = Convert.ToString(lngCCD);
                        lbl顧客NM.Text = modH0501YA.gobjKmf.mudtKMF[0].mstrNM;
                    }
                }
            }
            else
            {
                if (lngCCD == 0)
                {
                    lbl顧客NM.Text = "";
                }
                else
                {
                    lbl顧客NM.Text = "得意先コード 未登録";
                }
            }
        }
        private void txt客層_Validated(object sender, EventArgs e)
        {
            lbl客層NM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbKYAKUSOU, modMyTool.fncCheck_CInt(txt客層.Text));
            if (lbl客層NM.Text == "未登録" & modMyTool.fncCheck_CLng(txt客層.Text) == 0)
            {
                lbl客層NM.Text = "";
            }
            lbl客層NM.Refresh();
        }
        private void txtTanto_Validated(object sender, EventArgs e)
        {
            lblTantoNM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTANTO, modMyTool.fncCheck_CInt(txtTanto.Text));
            lblTantoNM.Refresh();
        }
        private int fncGetNM(bool bln未登録_許可, object sender, ref string strNM, DataTable dtb)
        {
            int fncGetNM = 0;
            string strRet;
            NnsTextBox.NnsTextBox objSend = (NnsTextBox.NnsTextBox)sender;
            strRet = "";
            fncGetNM = 0;
            mblnERR_On = true;
            if (mblnChk_Cancel | objSend.NnsErrValue)
            {
            }
            else if (objSend.Text == "")
            {
                objSend.Focus();
                mblnERR_On = true;
            }
            else
            {
                object objCode = objSend.Text;
                strRet = modH0501MF_Get.fncGetNM_MyTable(dtb, objCode);
                if ((strRet != "未登録"))
                {
                    objSend.Text = objCode.ToString();
                    mblnERR_On = false;
                    strNM = strRet;
                    fncGetNM = 1;
                }
                else
                {
                    fncGetNM = -1;
                    if (bln未登録_許可)
                    {
                        mblnERR_On = false;
                    }
                    else
                    {
                        objSend.SelectAll();
                        objSend.Focus();
                        mblnERR_On = true;
                    }
                }
            }
            mblnChk_Cancel = false;
            return fncGetNM;
        }
        public bool fncCheck_HeddaKeyValue()
        {
            bool fncCheck_HeddaKeyValue = false;
            int intFocus = 3;
            long lngRet;
            string strMSG = "";
            do
            {
                if ((intFocus != 7))
                {
                    if ((mctrlKey[intFocus].Text == ""))
                    {
                        switch (intFocus)
                        {
                            case 3:
                                {
                                    strMSG = "店舗番号の入力がありません";
                                    break;
                                }
                            case 4:
                                {
                                    strMSG = "得意先の入力がありません";
                                    break;
                                }
                            case 5:
                                {
                                    strMSG = "客層の入力がありません";
                                    break;
                                }
                            case 6:
                                {
                                    strMSG = "担当者の入力がありません";
                                    break;
                                }
                            case 8:
                                {
                                    strMSG = "レジ番号の入力がありません";
                                    break;
                                }
                            case 9:
                                {
                                    strMSG = "売上日付の入力がありません";
                                    break;
                                }
                            case 10:
                                {
                                    strMSG = "伝票番号の入力がありません";
                                    break;
                                }
                        }
                        break;
                    }
                }
                intFocus = intFocus + 1;
            }
            while ((intFocus <= 11));
            if ((cboKUBUN.SelectedIndex == 1 & Strings.Trim(txt返品元伝票日付.Text) == "" & strMSG == ""))
            {
                strMSG = "返品元 伝票日付の入力がありません";
                MessageBox.Show(strMSG, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt返品元伝票日付.Focus();
                return fncCheck_HeddaKeyValue;
            }
            else if ((strMSG != ""))
            {
                MessageBox.Show(strMSG, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mctrlKey[intFocus].Focus();
                return fncCheck_HeddaKeyValue;
            }
            if (("未登録" == modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTENPO, Conversions.ToInteger(txtTenpo.Text))))
            {
                strMSG = "店舗番号の登録がありません";
                intFocus = 3;
            }
            lngRet = Conversions.ToLong(txt顧客.Text);
            modH0501YA.gobjKmf.mintKaisya = modH0501YA.gintIni会社;
            if ((strMSG == "" & lngRet > 0))
            {
                if ((!modH0501YA.gobjKmf.fncGetByCCD(lngRet)))
                {
                    strMSG = "得意先コードの登録がありません";
                    intFocus = 4;
                }
            }
            lngRet = Conversions.ToLong(txt客層.Text);
            if ((strMSG == "" & 0 < lngRet))
            {
                if (("未登録" == modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbKYAKUSOU, lngRet)))
                {
                    strMSG = "客層コードの登録がありません";
                    intFocus = 5;
                }
            }
            lngRet = modMyTool.fncCheck_CLng(txtTanto.Text);
            if ((strMSG == "" & 0 < lngRet))
            {
                if (("未登録" == modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTANTO, lngRet)))
                {
                    strMSG = "担当者番号の登録がありません";
                    intFocus = 6;
                }
            }

            lngRet = modMyTool.fncCheck_CLng(txtSeller.Text);
            if ((strMSG == "" & 0 < lngRet))
            {
                if (("未登録" == modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTANTO, lngRet)))
                {
                    strMSG = "販売者番号の登録がありません";
                    intFocus = 12;
                }
            }

            if ((strMSG != ""))
            {
                MessageBox.Show(strMSG, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mctrlKey[intFocus].Focus();
                return fncCheck_HeddaKeyValue;
            }
            //伝票番号が０の場合は「伝票番号エラー」としとく。
            if ((Conversion.Val(mctrlKey[10].Text.Trim()) == 0))
            {
                return fncCheck_HeddaKeyValue;
            }
            return true;
        }
        private bool fncCheck_HeddaKey検索()
        {
            bool fncCheck_HeddaKey検索 = false;
            int intFocus = 3;
            string strMSG = "";
            do
            {
                if ((intFocus != 7)
                            && modMyTool.fncCheck_CLng(mctrlKey[intFocus].Text) == 0)
                {
                    switch (intFocus)
                    {
                        case 3:
                            {
                                strMSG = "店舗番号の入力がありません";
                                break;
                            }
                        case 4:
                        case 5:
                        case 6:
                            {
                                break;
                            }
                        case 8:
                            {
                                strMSG = "レジ番号の入力がありません";
                                break;
                            }
                        case 9:
                            {
                                strMSG = "売上日付の入力がありません";
                                break;
                            }
                        case 10:
                            {
                                strMSG = "伝票番号の入力がありません";
                                break;
                            }
                        case 11:
                            {
                                break;
                            }
                    }
                    if ((strMSG != ""))
                    {
                        break;
                    }
                }
                intFocus = intFocus + 1;
            }
            while ((intFocus <= 11));
            if ((strMSG != ""))
            {
                MessageBox.Show(strMSG, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mctrlKey[intFocus].Focus();
                return fncCheck_HeddaKey検索;
            }
            return true;
        }
        private void subInit_KeyControl(bool bln初期化)
        {
            for (int intFocus = 1; intFocus <= 11; intFocus++)
            {
                if ((0 < modH0501YA.gudt項目Data[intFocus].intInit | bln初期化))
                {
                    mblnChk_Cancel = true;
                    switch (intFocus)
                    {
                        case 1:
                            {
                                cboKUBUN.SelectedIndex = Convert.ToInt16(modH0501YA.gudt項目Data[intFocus].strNewSet);
                                break;
                            }
                        case 2:
                            {
                                chkPrint.Checked = Conversions.ToBoolean(modH0501YA.gudt項目Data[intFocus].strNewSet) & chkPrint.Visible;
                                chkReceipt.Checked = Conversions.ToBoolean(modH0501YA.gudt項目Data[intFocus].strNewSet) & chkReceipt.Visible;
                                break;
                            }
                        case 3:
                            {
                                if ((modH0501YA.gintIni処理店舗 != 99999))
                                {
                                    mctrlKey[intFocus].Text = modH0501YA.gintIni処理店舗.ToString();
                                    lblTenpoNM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTENPO, modH0501YA.gintIni処理店舗);
                                }
                                else
                                {
                                    mctrlKey[intFocus].Text = "";
                                    lblTenpoNM.Text = "";
                                }
                                break;
                            }
                        case 4:
                            {
                                mctrlKey[intFocus].Text = modH0501YA.gudt項目Data[intFocus].strNewSet;
                                lbl顧客NM.Text = "";
                                break;
                            }
                        case 5:
                            {
                                mctrlKey[intFocus].Text = modH0501YA.gudt項目Data[intFocus].strNewSet;
                                lbl客層NM.Text = "";
                                break;
                            }
                        case 6:
                            {
                                mctrlKey[intFocus].Text = "";
                                lblTantoNM.Text = "";
                                break;
                            }
                        case 9:
                            {
                                if ((Strings.Trim(modH0501YA.gudt項目Data[intFocus].strNewSet) == "" | 0 == Conversion.Val(modH0501YA.gudt項目Data[intFocus].strNewSet)))
                                {
                                    mctrlKey[intFocus].Text = "";
                                }
                                else
                                {
                                    mctrlKey[intFocus].Text = Strings.Format(DateAndTime.Today, "yyyy/MM/dd");
                                }
                                break;
                            }
                        default:
                            {
                                mctrlKey[intFocus].Text = modH0501YA.gudt項目Data[intFocus].strNewSet;
                                break;
                            }
                    }
                }
            }
            mblnChk_Cancel = false;
        }
        private void subSetFocus_KeyControl()
        {
            //初期フォーカスＯＮの場所を探し、フォーカスを持たせる
            mblnChk_Cancel = true;
            for (int intFocus = 1; intFocus <= 11; intFocus++)
            {
                if ((0 < modH0501YA.gudt項目Data[intFocus].intFocus))
                {
                    mctrlKey[intFocus].Focus();
                    mblnChk_Cancel = false;
                    return;
                }
            }
            //全部OFFの場合
            mctrlKey[1].Focus();
            mblnChk_Cancel = false;
        }
        private void txt小計値引_GotFocus(object sender, EventArgs e)
        {
            CntFP.mcntFPstrMsg = "小計値引額を入力してください";
            CntFP.cntsubFP_Disp(5);
        }
        private void txt小計値引_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mrsMeisai.Focus();
            }
        }
        private void txt小計値引_LostFocus(object sender, EventArgs e)
        {
            decimal dec小計 = Conversions.ToDecimal(Strings.Replace(lblTURkei.Text, ",", "", 1, -1, Constants.vbBinaryCompare));
            decimal dec小計Tax = Conversions.ToDecimal(Strings.Replace(lblTtax.Text, ",", "", 1, -1, Constants.vbBinaryCompare));
            decimal dec小計値引 = Conversions.ToDecimal(Strings.Replace(txt小計値引.Text, ",", "", 1, -1, Constants.vbBinaryCompare));
            lblTotal.Text = Strings.Format(dec小計 + dec小計Tax - dec小計値引, "#,###,##0");
        }
        private void cboKUBUN_SelectedIndexChanged(object sender, EventArgs e)
        {
            //返品元伝票日付は返品の場合のみ入力可にする
            if (cboKUBUN.SelectedIndex == 0)
            {
                cboKUBUN.ForeColor = Color.Black;
                cboKUBUN.BackColor = Color.White;
                lbl返品元伝票日付.Visible = false;
                txt返品元伝票日付.Visible = false;
            }
            else
            {
                cboKUBUN.ForeColor = Color.White;
                cboKUBUN.BackColor = Color.Red;
                lbl返品元伝票日付.Visible = true;
                txt返品元伝票日付.Visible = true;
                txt返品元伝票日付.Text = "";
            }
        }
        private void txt返品元伝票日付_GotFocus(object sender, EventArgs e)
        {
            if ((modH0501YA.gblnFlgGuidMsg残す == true))
            {
                modH0501YA.gblnFlgGuidMsg残す = false;
                return;
            }
            CntFP.mcntFPstrMsg = "返品元伝票日付を設定してください。Homeｷｰ 又は ﾀﾞﾌﾞﾙｸﾘｯｸでｶﾚﾝﾀﾞｰ表示";
            CntFP.cntsubFP_Disp(5);
        }
        private void HeddaControl_GotFocus(object sender, EventArgs e)
        {
            if ((modH0501YA.gblnFlgGuidMsg残す == true))
            {
                modH0501YA.gblnFlgGuidMsg残す = false;
                return;
            }
            Control objSend = (Control)sender;
            int intCTRL = Convert.ToInt16(objSend.Tag);
            CntFP.mcntFPstrMsg = modH0501YA.gudt項目Data[intCTRL].strMemo1;
            CntFP.cntsubFP_Disp(5);
            if ((objSend.GetType() == typeof(CheckBox)))
            {
                objSend.BackColor = Color.Orange;
            }
        }
        private void chk_Leave(object sender, EventArgs e)
        {
            Control objSend = (Control)sender;
            objSend.BackColor = Color.Transparent;
        }

        private void txtTenpo_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            if ((eventArgs.KeyCode == System.Windows.Forms.Keys.Home))
            {
                long lngRet = fnc検索ByMasterGet(3, lblTenpoNM);
                if (-1 < lngRet)
                {
                    txtTenpo.Text = Convert.ToString(lngRet);
                }
                else
                {
                    lblTenpoNM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTENPO, modMyTool.fncCheck_CInt(txtTenpo.Text));
                }
            }
            lblTenpoNM.Refresh();
        }

        private void txtTenpo_DoubleClick(object sender, EventArgs e)
        {
            if (txtTenpo.Enabled)
            {
                long lngRet = fnc検索ByMasterGet(3, lblTenpoNM);
                if (-1 < lngRet)
                {
                    txtTenpo.Text = Convert.ToString(lngRet);
                    txt顧客.Focus();
                }
                else
                {
                    lblTenpoNM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTENPO, modMyTool.fncCheck_CInt(txtTenpo.Text));
                    txtTenpo.Focus();
                }
                lblTenpoNM.Refresh();
            }
        }

        private void txt顧客_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            if ((eventArgs.KeyCode == System.Windows.Forms.Keys.Home))
            {
                long lngRet = fnc検索ByMasterGet(22, lbl顧客NM);
                if (-1 < lngRet)
                {
                    txt顧客.Text = Convert.ToString(lngRet);
                }
            }
        }

        private void txt顧客_DoubleClick(object sender, EventArgs e)
        {
            if (txt顧客.Enabled)
            {
                long lngRet = fnc検索ByMasterGet(22, lbl顧客NM);
                if (-1 < lngRet)
                {
                    txt顧客.Text = Convert.ToString(lngRet);
                }
            }

        }

        private void txt客層_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            if ((eventArgs.KeyCode == System.Windows.Forms.Keys.Home))
            {
                long lngRet = fnc検索ByMasterGet(13, lbl客層NM);
                if (-1 < lngRet)
                {
                    txt客層.Text = Convert.ToString(lngRet);
                }
                else
                {
                    lbl客層NM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbKYAKUSOU, modMyTool.fncCheck_CInt(txt客層.Text));
                }
                lbl客層NM.Refresh();
            }
        }

        private void txt客層_DoubleClick(object sender, EventArgs e)
        {
            if (txt客層.Enabled)
            {
                long lngRet = fnc検索ByMasterGet(13, lbl客層NM);
                if (-1 < lngRet)
                {
                    txt客層.Text = Convert.ToString(lngRet);
                    txtTanto.Focus();
                }
                else
                {
                    lbl客層NM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbKYAKUSOU, modMyTool.fncCheck_CInt(txt客層.Text));
                    txt客層.Focus();
                }
                lbl客層NM.Refresh();
            }
        }

        private void txtTanto_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            if ((eventArgs.KeyCode == System.Windows.Forms.Keys.Home))
            {

                long lngRet = fnc検索ByMasterGet(14, lblTantoNM);
                if (-1 < lngRet)
                {
                    txtTanto.Text = Convert.ToString(lngRet);
                }
                else
                {
                    lblTantoNM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTANTO, modMyTool.fncCheck_CInt(txtTanto.Text));
                }
                lblTantoNM.Refresh();
            }
        }

        private void txtTanto_DoubleClick(object sender, EventArgs e)
        {
            if (txtTanto.Enabled)
            {
                long lngRet = fnc検索ByMasterGet(14, lblTantoNM);
                if (-1 < lngRet)
                {
                    txtTanto.Text = Convert.ToString(lngRet);

                    SelectNextControl(txtTanto, true, true, true, true);
                }
                else
                {
                    lblTantoNM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTANTO, modMyTool.fncCheck_CInt(txtTanto.Text));
                    txtTanto.Focus();
                }
                lblTantoNM.Refresh();
            }
        }

        private void txtSeller_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            if ((eventArgs.KeyCode == System.Windows.Forms.Keys.Home))
            {
                long lngRet = fnc検索ByMasterGet(14, null);
                if (-1 < lngRet)
                {
                    txtSeller.Text = Convert.ToString(lngRet);
                }
            }
        }

        private void txtSeller_DoubleClick(object sender, EventArgs e)
        {
            if (txtSeller.Enabled)
            {
                long lngRet = fnc検索ByMasterGet(14, null);
                if (-1 < lngRet)
                {
                    txtSeller.Text = Convert.ToString(lngRet);
                    SelectNextControl(txtSeller, true, true, true, true);
                }
                else
                {
                    txtSeller.Focus();
                }
            }
        }

        private void cboTenpo_DropDown(object sender, EventArgs e)
        {
            cboTenpo.Width = cboTenpo.Width + lblTenpoNM.Width;
        }
        private void cboTenpo_DropDownClosed(object sender, EventArgs e)
        {
            cboTenpo.Width = cboTenpo.Width - lblTenpoNM.Width;
            txt顧客.Focus();
        }
        private void cboTenpo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtTenpo.Text = modH0501MF_Get.gdtbTENPO.Rows[cboTenpo.SelectedIndex]["CD"].ToString();
            lblTenpoNM.Text = modH0501MF_Get.gdtbTENPO.Rows[cboTenpo.SelectedIndex]["NM"].ToString();
            txt顧客.Focus();
        }

        private void cbo客層_DropDown(object sender, EventArgs e)
        {
            cbo客層.Width = cbo客層.Width + lbl客層NM.Width;
        }
        private void cbo客層_DropDownClosed(object sender, EventArgs e)
        {
            cbo客層.Width = cbo客層.Width - lbl客層NM.Width;
            txt客層.Focus();
        }
        private void cbo客層_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txt客層.Text = modH0501MF_Get.gdtbKYAKUSOU.Rows[cbo客層.SelectedIndex]["CD"].ToString();
            lbl客層NM.Text = modH0501MF_Get.gdtbKYAKUSOU.Rows[cbo客層.SelectedIndex]["NM"].ToString();
            txt客層.Focus();
        }

        private void cboTanto_DropDown(object sender, EventArgs e)
        {
            cboTanto.Width = cboTanto.Width + lblTantoNM.Width;
        }
        private void cboTanto_DropDownClosed(object sender, EventArgs e)
        {
            cboTanto.Width = cboTanto.Width - lblTantoNM.Width;
            SelectNextControl(txtTanto, true, true, true, true);
        }
        private void cboTanto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtTanto.Text = modH0501MF_Get.gdtbTANTO.Rows[cboTanto.SelectedIndex]["CD"].ToString();
            lblTantoNM.Text = modH0501MF_Get.gdtbTANTO.Rows[cboTanto.SelectedIndex]["NM"].ToString();
            SelectNextControl(txtTanto, true, true, true, true);
        }

        private void cboSeller_DropDown(object sender, EventArgs e)
        {
            cboSeller.Width = cboSeller.Width + lblTantoNM.Width;
        }
        private void cboSeller_DropDownClosed(object sender, EventArgs e)
        {
            cboSeller.Width = cboSeller.Width - lblTantoNM.Width;
            SelectNextControl(txtSeller, true, true, true, true);
        }
        private void cboSeller_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtSeller.Text = modH0501MF_Get.gdtbSELLER.Rows[cboSeller.SelectedIndex]["CD"].ToString();
            SelectNextControl(txtSeller, true, true, true, true);
        }
        private void txtDDate_DoubleClick(object sender, EventArgs e)
        {
            if ((modMyTool.subShowCalendar(sender, this) == true))
            {
                txtDenp.Focus();
            }
        }
        private void lblDDate_Click(object sender, EventArgs e)
        {
            if ((modMyTool.subShowCalendar(txtDDate, this) == true))
            {
                txtDenp.Focus();
            }
        }
        private void txtDDate_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            if ((eventArgs.KeyCode == System.Windows.Forms.Keys.Home))
            {
                if ((modMyTool.subShowCalendar(eventSender, this) == true))
                {
                    txtDenp.Focus();
                }
            }
        }
        private void txt返品元伝票日付_DoubleClick(object sender, EventArgs e)
        {
            if ((modMyTool.subShowCalendar(sender, this) == true))
            {
                if ((txtSeller.Visible == true))
                {
                    txtSeller.Focus();
                }
                else
                {
                    txtDDate.Focus();
                }
            }
        }
        private void lbl返品元伝票日付_Click(object sender, EventArgs e)
        {
            if ((modMyTool.subShowCalendar(txt返品元伝票日付, this) == true))
            {
                if ((txtSeller.Visible == true))
                {
                    txtSeller.Focus();
                }
                else
                {
                    txtDDate.Focus();
                }
            }
        }
        private void txt返品元伝票日付_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            if ((eventArgs.KeyCode == System.Windows.Forms.Keys.Home))
            {
                if ((modMyTool.subShowCalendar(eventSender, this) == true))
                {
                    if ((txtSeller.Visible == true))
                    {
                        txtSeller.Focus();
                    }
                    else
                    {
                        txtDDate.Focus();
                    }
                }
            }
        }
        private void mrsMeisai_CellContentClick(System.Object sender, GrapeCity.Win.MultiRow.CellEventArgs e)
        {
            int intRow = e.RowIndex;
            string strName = e.CellName;

            switch (strName)
            {
                case "chkDelete":
                    {
                        if ((Convert.ToInt16(mrsMeisai[intRow, "chkDelete"].Value) == 0))
                        {
                            mrsMeisai[intRow, "chkDelete"].Value = 1;
                            modH0501YA.gudtMeisai[intRow + 1].intchkDelete = 1;
                        }
                        else
                        {
                            mrsMeisai[intRow, "chkDelete"].Value = 0;
                            modH0501YA.gudtMeisai[intRow + 1].intchkDelete = 0;
                        }
                        subTotal_Mrs();
                        break;
                    }
            }
        }
    }
}
