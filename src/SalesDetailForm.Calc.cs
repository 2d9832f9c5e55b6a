using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using cls共通;
using clsBUMON;
using clsCommDB;
using clsKMF;
using ProductMaster;
using TaxMaster;
using clsURTZ;
using cntFkeyPanel86;
using frmMASTER_GET;
using FrmMT2_SYOHN_GET;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SalesDetailEntry
{
	public partial class SalesDetailForm
	{
		
		#region "部門からセルに情報をセットするロジック"
		/// <summary>
		/// 指定明細にBUMON情報をセットする
		/// </summary>
		/// <param name="intMRow">明細行</param>
		/// <param name="intBUMON">BUMONのCD</param>
		private bool fncSet_CellBUMON(int intMRow, int intBUMON)
		{
			bool functionReturnValue = false;
			int intCDATE;
			string strMsg = "";
			intCDATE = modMyTool.fncCheck_CInt(txtDDate.Text);
            TaxInfo TaxInfo1 = null;
            TaxInfo TaxInfo2 = null;
            TaxInfo TaxInfoD = null;

			
			//指定BUMON情報取得
			modH0501YA.gobjBumon.mudtBUMON = new clsBUMON.mclsBUMON.Data[1];
			modH0501YA.gobjBumon.mudtBUMON[0].mintKAISYA = modH0501YA.gintIni会社;
			modH0501YA.gobjBumon.mudtBUMON[0].mintCD = intBUMON;
			
			if (modH0501YA.gobjBumon.fnc部門_get())
            {
                TaxInfo1 = modH0501YA.gobjTaxmf.GetTaxInfo(modH0501YA.gobjBumon.mudtBUMON[0].EffectiveTaxNo1, intCDATE);
                TaxInfo2 = modH0501YA.gobjTaxmf.GetTaxInfo(modH0501YA.gobjBumon.mudtBUMON[0].EffectiveTaxNo2, intCDATE);
                TaxInfoD = modH0501YA.gobjTaxmf.GetTaxInfo(modH0501YA.gobjBumon.mudtBUMON[0].EffectiveTaxNoD, intCDATE);
                if ((TaxInfo1 == null) || (TaxInfoD == null))
                {
                    //税率の取得に失敗
                    strMsg = "税率の取得失敗";
                }
                else
                {
                    //課税区分により表示名称を分ける(非課税は非課税　課税は%表示　軽減８％　標準１０％)
                    mrsMeisai[intMRow, "TAX"].Value = modMyTool.fncGetTaxName(modH0501YA.gobjBumon.mudtBUMON[0].mintURITAX, TaxInfo1.RITU);
                }
			}
			else
			{
				strMsg = modMessage.gstrMsg部門未登録;
			}
			
			if (!String.Equals(strMsg, "", StringComparison.OrdinalIgnoreCase))
			{
				if (!mblnChk_Cancel)
				{
					MessageBox.Show(strMsg, "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return functionReturnValue;
            }
            
			//商品配列情報設定
			modH0501YA.gobjSYOHN.mudtSYOHN = new ProductMaster.ProductMasterModule.Data[1];
			modH0501YA.gobjSYOHN.mudtSYOHN[0].mintURITAX = modH0501YA.gobjBumon.mudtBUMON[0].mintURITAX;
			modH0501YA.gobjSYOHN.mudtSYOHN[0].mintBUMON = modH0501YA.gobjBumon.mudtBUMON[0].mintCD;
			modH0501YA.gobjSYOHN.mudtSYOHN[0].mintITAK = modH0501YA.gobjBumon.mudtBUMON[0].mintIKUBN;
			modH0501YA.gobjSYOHN.mudtSYOHN[0].mstrNM = modH0501YA.gobjBumon.mudtBUMON[0].mstrNM;
            modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNo1 = modH0501YA.gobjBumon.mudtBUMON[0].EffectiveTaxNo1;
            modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNo2 = modH0501YA.gobjBumon.mudtBUMON[0].EffectiveTaxNo2;
            modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNoD = modH0501YA.gobjBumon.mudtBUMON[0].EffectiveTaxNoD;
            modH0501YA.gudtMeisaiMemo[intMRow +1].ProductData = modH0501YA.gobjSYOHN.mudtSYOHN[0];
            modH0501YA.gudtMeisaiMemo[intMRow + 1].TaxInfo1 = TaxInfo1;
            modH0501YA.gudtMeisaiMemo[intMRow + 1].TaxInfo2 = TaxInfo2;
            modH0501YA.gudtMeisaiMemo[intMRow + 1].TaxInfoD = TaxInfoD;
            
            subSet_MeisaiArray(intMRow, modH0501YA.gobjSYOHN.mudtSYOHN[0], modH0501YA.gobjBumon.mudtBUMON[0].mintSIZEKUBN);
			
			return true;
		}
        #endregion
        #region "点数情報からセルに情報をセットする・計算する"
        /// <summary>
        /// 個数から金額を計算する
        /// </summary>
        /// <param name="intMRow">明細行番</param>
        /// <param name="decKOSU">個数</param>
        private void subSet_CellKOSU(int intMRow, decimal decKOSU)
        {
            int i = intMRow + 1;

            modH0501YA.gudtMeisai[i].decKOSU = decKOSU;
            modH0501YA.gudtMeisai[i].decDKEI = (modH0501YA.gudtMeisai[i].decDKIN * modH0501YA.gudtMeisai[i].decKOSU);
            modH0501YA.gudtMeisai[i].decDKEIS = (modH0501YA.gudtMeisai[i].decDKINS * modH0501YA.gudtMeisai[i].decKOSU);
            modH0501YA.gudtMeisai[i].decUKEI = (modH0501YA.gudtMeisai[i].decUKIN * modH0501YA.gudtMeisai[i].decKOSU);
            modH0501YA.gudtMeisai[i].decUKEIS = (modH0501YA.gudtMeisai[i].decUKINS * modH0501YA.gudtMeisai[i].decKOSU);
            modH0501YA.gudtMeisai[i].decURKEN = (modH0501YA.gudtMeisai[i].decURKIN * modH0501YA.gudtMeisai[i].decKOSU);
            modH0501YA.gudtMeisai[i].decURKES = (modH0501YA.gudtMeisai[i].decURKINS * modH0501YA.gudtMeisai[i].decKOSU);
            modH0501YA.gudtMeisai[i].decNEBK = (modH0501YA.gudtMeisai[i].decUKEI - modH0501YA.gudtMeisai[i].decURKEN);
            modH0501YA.gudtMeisai[i].decNEBKS = (modH0501YA.gudtMeisai[i].decUKEIS - modH0501YA.gudtMeisai[i].decURKES);
        }
        #endregion
        #region "セルを計算するロジック"
        /// <summary>
        /// 定価から売価を計算する
        /// </summary>
        /// <param name="intMRow">明細行</param>
        /// <param name="decUKIN_N">定価</param>
        /// <param name="bln矢印key">矢印キー判断</param>
        /// <returns>True=成功　False=失敗</returns>
        private bool fncCell_HKIN(int intMRow, decimal decUKIN_N, bool bln矢印key)
        {
            bool functionReturnValue = false;
            int i = intMRow + 1;

            functionReturnValue = false;

            cls共通.mclsTAX linTax = new cls共通.mclsTAX();
            switch (modH0501YA.gudtMeisai[i].intTAXKUBN)
            {
                case 0:
                    if ((modH0501YA.gudtMeisai[i].decUKIN != decUKIN_N) | (!bln矢印key))
                    {
                        functionReturnValue = true;
                        modH0501YA.gudtMeisai[i].decUKIN = decUKIN_N;
                        modH0501YA.gudtMeisai[i].decUKINS = linTax.GetPriceWithTax(modH0501YA.gudtMeisai[i].decUKIN, modH0501YA.gudtMeisai[i].decTAXRATE,0, modH0501YA.gint端数処理);
                    }
                    break;

                case 1:
                    if (((modH0501YA.gudtMeisai[i].decUKINS != decUKIN_N)) || (!bln矢印key))
                    {
                        functionReturnValue = true;
                        modH0501YA.gudtMeisai[i].decUKINS = decUKIN_N;
                        modH0501YA.gudtMeisai[i].decUKIN = linTax.GetPriceWithoutTax(modH0501YA.gudtMeisai[i].decUKINS, modH0501YA.gudtMeisai[i].decTAXRATE, 0, modH0501YA.gint端数処理);
                    }
                    break;

                case 2:
                    functionReturnValue = true;
                    modH0501YA.gudtMeisai[i].decUKIN = decUKIN_N;
                    modH0501YA.gudtMeisai[i].decUKINS = decUKIN_N;
                    break;

                default:
                    string strMsg = "";
                    strMsg = "税区分データが不正です。  TAXKUBN = " + modH0501YA.gudtMeisai[i].intTAXKUBN;
                    MessageBox.Show(strMsg, "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
            // ## 20130923 add 売価変更
            // ## RTから設定があるが、０円だったら売価と同じとする
            if (modH0501YA.gudtMeisai[i].decURKIN == 0)
            {
                modH0501YA.gudtMeisai[i].decURKIN = modH0501YA.gudtMeisai[i].decUKIN;
                modH0501YA.gudtMeisai[i].decURKINS = modH0501YA.gudtMeisai[i].decUKINS;

                modH0501YA.gudtMeisai[i].decURKEN = (modH0501YA.gudtMeisai[i].decURKIN * modH0501YA.gudtMeisai[i].decKOSU);
                modH0501YA.gudtMeisai[i].decURKES = (modH0501YA.gudtMeisai[i].decURKINS * modH0501YA.gudtMeisai[i].decKOSU);
            }
            modH0501YA.gudtMeisai[i].decUKEI = modMyTool.fncRound(modH0501YA.gudtMeisai[i].decUKIN * modH0501YA.gudtMeisai[i].decKOSU, 0, modH0501YA.gintRound売価);
            modH0501YA.gudtMeisai[i].decUKEIS = modMyTool.fncRound(modH0501YA.gudtMeisai[i].decUKINS * modH0501YA.gudtMeisai[i].decKOSU, 0, modH0501YA.gintRound売価);
            modH0501YA.gudtMeisai[i].decNEBK = (modH0501YA.gudtMeisai[i].decUKEI - modH0501YA.gudtMeisai[i].decURKEN);
            modH0501YA.gudtMeisai[i].decNEBKS = (modH0501YA.gudtMeisai[i].decUKEIS - modH0501YA.gudtMeisai[i].decURKES);
            return functionReturnValue;
        }

        /// <summary>
        /// 売価から売値を計算する
        /// </summary>
        /// <param name="intMRow">明細行</param>
        /// <param name="decURKIN_N">売価</param>
        /// <param name="bln矢印key">矢印ｷｰ判断</param>
        private bool fncCell_URKIN(int intMRow, decimal decURKIN_N, bool bln矢印key)
        {
            bool functionReturnValue = false;
            int i = intMRow + 1;

            functionReturnValue = false;
            cls共通.mclsTAX linTax;
            decimal decTAX;

            switch (modH0501YA.gudtMeisai[i].intTAXKUBN)
            {
                #region "税区分　0:内税のとき"

                case 0:
                    if ((modH0501YA.gudtMeisai[i].decURKIN != decURKIN_N) | (!bln矢印key))
                    {
                        functionReturnValue = true;
                        modH0501YA.gudtMeisai[i].decURKIN = decURKIN_N;
                        if (modH0501YA.gudtMeisai[i].decURKIN == modH0501YA.gudtMeisai[i].decUKIN)
                        {
                            modH0501YA.gudtMeisai[i].decURKINS = modH0501YA.gudtMeisai[i].decUKINS;
                        }
                        else
                        {
                            linTax = new cls共通.mclsTAX();
                            decTAX = linTax.GetPriceWithTax((modH0501YA.gudtMeisai[i].decUKIN - modH0501YA.gudtMeisai[i].decURKIN), modH0501YA.gudtMeisai[i].decTAXRATE,0,modH0501YA.gint端数処理);
                            modH0501YA.gudtMeisai[i].decURKINS = modH0501YA.gudtMeisai[i].decUKINS - decTAX;
                        }
                    }
                    break;

                #endregion
                #region "税区分　1:外税のとき"

                case 1:
                    // ## 20130923 edit
                    if(((modH0501YA.gudtMeisai[i].decURKINS != decURKIN_N)) || (!bln矢印key))
                    {
                        functionReturnValue = true;
                        modH0501YA.gudtMeisai[i].decURKINS =  decURKIN_N;
                        linTax = new cls共通.mclsTAX();
                        if (modH0501YA.gudtMeisai[i].decURKINS == modH0501YA.gudtMeisai[i].decUKINS)
                        {
                            modH0501YA.gudtMeisai[i].decURKIN = modH0501YA.gudtMeisai[i].decUKIN;
                        }
                        else
                        {
                            decTAX = linTax.GetPriceWithoutTax((modH0501YA.gudtMeisai[i].decUKINS - modH0501YA.gudtMeisai[i].decURKINS), modH0501YA.gudtMeisai[i].decTAXRATE, 0, modH0501YA.gint端数処理);
                            modH0501YA.gudtMeisai[i].decURKIN = modH0501YA.gudtMeisai[i].decUKIN - decTAX;
                        }
                    }
                    break;

                #endregion

                #region "税区分　2:非課税のとき"

                case 2:
                    functionReturnValue = true;
                    modH0501YA.gudtMeisai[i].decURKIN = decURKIN_N;
                    modH0501YA.gudtMeisai[i].decURKINS = decURKIN_N;
                    break;

                #endregion

                default:
                    string strMsg = "";
                    strMsg = "税区分データが不正です。  TAXKUBN = " + modH0501YA.gudtMeisai[i].intTAXKUBN;
                    MessageBox.Show(strMsg, "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

            }
            modH0501YA.gudtMeisai[i].decURKEN = modH0501YA.gudtMeisai[i].decURKIN * modH0501YA.gudtMeisai[i].decKOSU;
            modH0501YA.gudtMeisai[i].decURKES = modH0501YA.gudtMeisai[i].decURKINS * modH0501YA.gudtMeisai[i].decKOSU;
            modH0501YA.gudtMeisai[i].decNEBK = modH0501YA.gudtMeisai[i].decUKEI - modH0501YA.gudtMeisai[i].decURKEN;
            modH0501YA.gudtMeisai[i].decNEBKS = modH0501YA.gudtMeisai[i].decUKEIS - modH0501YA.gudtMeisai[i].decURKES;
            return functionReturnValue;
        }
        #endregion

        #region "arrayとTextboxに情報をセットするロジック"

        /// <summary>
        /// 指定行の明細情報を表示する
        /// </summary>
        /// <param name="intMRow">明細行</param>
        private void subDisp_MeisaiArray(int intMRow)
        {
            #region "行明細情報をセルにセットする"
            // ## 20131001
            if (modH0501YA.gudtMeisai[intMRow + 1].intTAXKUBN == 1)
            {
                mrsMeisai[intMRow, "HKIN"].Value = modH0501YA.gudtMeisai[intMRow + 1].decUKINS;
                mrsMeisai[intMRow, "URKIN"].Value = modH0501YA.gudtMeisai[intMRow + 1].decURKINS;
                mrsMeisai[intMRow, "NEBIKI"].Value = modH0501YA.gudtMeisai[intMRow + 1].decNEBKS;
                mrsMeisai[intMRow, "URKEI"].Value = modH0501YA.gudtMeisai[intMRow + 1].decURKES;
            }
            else
            {
                mrsMeisai[intMRow, "HKIN"].Value = modH0501YA.gudtMeisai[intMRow + 1].decUKIN;
                mrsMeisai[intMRow, "URKIN"].Value = modH0501YA.gudtMeisai[intMRow + 1].decURKIN;
                mrsMeisai[intMRow, "NEBIKI"].Value = modH0501YA.gudtMeisai[intMRow + 1].decNEBK;
                mrsMeisai[intMRow, "URKEI"].Value = modH0501YA.gudtMeisai[intMRow + 1].decURKEN;
            }
            mrsMeisai[intMRow, "KOSU"].Value = modH0501YA.gudtMeisai[intMRow + 1].decKOSU;
            mrsMeisai[intMRow, "JAN"].Value = modH0501YA.gudtMeisai[intMRow + 1].lngJAN;
            mrsMeisai[intMRow, "JAN_NM"].Value = modH0501YA.gudtMeisai[intMRow + 1].strNAME;
            if (!modH0501YA.gblnColorNameType)
            {
                modH0501YA.gudtMeisai[intMRow + 1].strCOLONAME = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbCOLOR, modH0501YA.gudtMeisai[intMRow + 1].intCOLONO);
            }
            if (!modH0501YA.gblnSizeNameType)
            {
                modH0501YA.gudtMeisai[intMRow + 1].strSIZENAME = modSK_Tool.fncGetSIZE_NM(6, modH0501YA.gudtMeisai[intMRow + 1].intSIZENO);
            }
            if (modH0501YA.gudtMeisai[intMRow + 1].lngJAN > 0)
            {
                mrsMeisai[intMRow, "HINBAN_CD"].Value = modH0501YA.gudtMeisai[intMRow + 1].strHINBAN;
                mrsMeisai[intMRow, "SIZE_A"].Value = modH0501YA.gudtMeisai[intMRow + 1].strSIZENAME;
                mrsMeisai[intMRow, "COLOR"].Value = modH0501YA.gudtMeisai[intMRow + 1].strCOLONAME;
            }
            modH0501YA.gdec割引率Old[intMRow + 1] = Conversions.ToDecimal(mrsMeisai[intMRow, "WARIBIKI"].Value);
            #endregion
        }
        #endregion
        #region "内部メモリから表示情報格納先に受け取り画面に反映するロジック"

        /// <summary>
        /// グリッド内容表示
        /// </summary>
        /// <param name="udtkey">データの件キーキー情報</param>
        /// <param name="intReadMax">読込カウント</param>
        private void subDisp_MrsGrid(clsURTZ.ClsURTZ.Data_Key udtkey, int intReadMax)
        {
            bool blnFlag;
            decimal decPER;
            decimal decUKEI;
            decimal decHKIN;
            decimal decURKIN;
            decimal decURKEI;
            decimal decNEBK;
            string strMsg = "";

            int intCDATE;
            int i, j;

            intCDATE = modMyTool.fncCheck_CInt(txtDDate.Text);
            List<clsURTZ.ClsURTZ.Data_M> lstURUMF = new List<clsURTZ.ClsURTZ.Data_M>();

            mrsMeisai.RowCount = intReadMax + 1;
            for (i = 1; i <= intReadMax; i++)
            {
                j = i - 1;      //グリッド行は0から

                #region "明細情報を格納先にセットする"
                modH0501YA.gudtMeisai[i].intLine = i;
                #endregion
                #region "部門情報を取得してセットする（初期値）"
                modH0501YA.gobjBumon.mudtBUMON = new clsBUMON.mclsBUMON.Data[1];
                modH0501YA.gobjBumon.mudtBUMON[0].mintKAISYA = modH0501YA.gintIni会社;
                modH0501YA.gobjBumon.mudtBUMON[0].mintCD = modH0501YA.gudtMeisai[i].intBUMON;
                blnFlag = modH0501YA.gobjBumon.fnc部門_get();
                if (modH0501YA.gblnBumonIsCode)
                {
                    mrsMeisai[j, "ITEM"].Value = modH0501YA.gudtMeisai[i].intBUMON;
                }
                else
                {
                    if (blnFlag)
                    {
                        mrsMeisai[j, "ITEM"].Value = modH0501YA.gobjBumon.mudtBUMON[0].mstrNM;
                    }
                    else
                    {
                        mrsMeisai[j, "ITEM"].Value = modMessage.gstrMsg部門未登録;
                    }
                }
                #endregion
                #region "商品情報を取得してセットする"
                modH0501YA.gobjSYOHN.mudtSYOHN = new ProductMaster.ProductMasterModule.Data[1];
                modH0501YA.gobjSYOHN.mudtSYOHN[0].mintKAISYA = udtkey.intKAISYA;
                modH0501YA.gobjSYOHN.mudtSYOHN[0].mintTENPO = udtkey.intTENPO;
                modH0501YA.gobjSYOHN.mudtSYOHN[0].mlngCD = modH0501YA.gudtMeisai[i].lngJAN;
                if (modH0501YA.gobjSYOHN.fnc商品_get() && modH0501YA.gobjSYOHN.mudtSYOHN[0].mintDELDATE == 0)
                {
                    modH0501YA.gudtMeisai[i].strNAME = modH0501YA.gobjSYOHN.mudtSYOHN[0].mstrNM;
                }
                else
                {
                    modH0501YA.gudtMeisai[i].strNAME = modMessage.gstrMsg商品未登録;
                }


                #region 売上バラ商品情報（JAN）を売上バラ商品リストへ追加

                if (modH0501YA.gudtMeisai[i].intMKUBN == 1)
                {
                    fncAdd売上バラ(modH0501YA.gudtMeisai[i], ref lstURUMF);
                }

                //商品JANをクロスモール取り込み対象商品リストへ追加
                else
                {
                    modH0501YA.gobjToH0161MT.AddJan(modH0501YA.gudtMeisai[i].lngJAN, modH0501YA.gobjSYOHN.mudtSYOHN[0].mintCrossMall);
                }
                #endregion

                modH0501YA.gudtMeisai[i].intKIKAKCD1 = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintKIKAKCD1;
                modH0501YA.gudtMeisai[i].intKIKAKCD2 = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintKIKAKCD2;
                modH0501YA.gudtMeisai[i].intKIKAKCD3 = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintKIKAKCD3;
                modH0501YA.gudtMeisai[i].intKIKAKCD4 = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintKIKAKCD4;
                modH0501YA.gudtMeisai[i].intKIKAKCD5 = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintKIKAKCD5;
                modH0501YA.gudtMeisai[i].intKIKAKCD6 = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintKIKAKCD6;
                modH0501YA.gudtMeisai[i].intHINKUBN1 = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintHINKUBN1;
                modH0501YA.gudtMeisai[i].intHINKUBN2 = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintHINKUBN2;
                modH0501YA.gudtMeisai[i].intGENKA = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintGENKA;
                modH0501YA.gudtMeisai[i].intPRES = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintPRES;
                if (modH0501YA.gblnColorNameType)
                {
                    modH0501YA.gudtMeisai[i].strCOLONAME = modH0501YA.gobjSYOHN.mudtSYOHN[0].mstrCOLOR;
                }
                else
                {
                    modH0501YA.gudtMeisai[i].strCOLONAME = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbCOLOR, modH0501YA.gudtMeisai[i].intCOLONO);
                }
                if (modH0501YA.gblnSizeNameType)
                {
                    modH0501YA.gudtMeisai[i].strSIZENAME = modH0501YA.gobjSYOHN.mudtSYOHN[0].mstrSSIZE;
                }
                else
                {
                    modH0501YA.gudtMeisai[i].strSIZENAME = modSK_Tool.fncGetSIZE_NM(6, modH0501YA.gudtMeisai[i].intSIZENO);
                }
                modH0501YA.gudtMeisai[i].intSIRTAX = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintSIRTAX;
                modH0501YA.gudtMeisai[i].lngJan_Old = modH0501YA.gudtMeisai[i].lngJAN;
                modH0501YA.gudtMeisai[i].decZKOSU_Old = modH0501YA.gudtMeisai[i].decKOSU;
                modH0501YA.gudtMeisai[i].decZDKEI_Old = modH0501YA.gudtMeisai[i].decDKEI;
                modH0501YA.gudtMeisai[i].decZUKEI_Old = modH0501YA.gudtMeisai[i].decUKEI;
                #endregion
                #region "商品情報（登録無し）とかをセットする"
                mrsMeisai[j, "JAN"].Value = modH0501YA.gudtMeisai[i].lngJAN;
                if (modH0501YA.gudtMeisai[i].lngJAN == 0)
                {
                    modH0501YA.gudtMeisai[i].strNAME = modH0501YA.gobjBumon.mudtBUMON[0].mstrNM;
                    modH0501YA.gobjSYOHN.mudtSYOHN[0].mintURITAX = modH0501YA.gobjBumon.mudtBUMON[0].mintURITAX;
                    modH0501YA.gobjSYOHN.mudtSYOHN[0].mintBUMON = modH0501YA.gobjBumon.mudtBUMON[0].mintCD;
                    modH0501YA.gobjSYOHN.mudtSYOHN[0].mintITAK = modH0501YA.gobjBumon.mudtBUMON[0].mintIKUBN;
                    modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNo1 = modH0501YA.gobjBumon.mudtBUMON[0].EffectiveTaxNo1;
                    modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNo2 = modH0501YA.gobjBumon.mudtBUMON[0].EffectiveTaxNo2;
                    modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNoD = modH0501YA.gobjBumon.mudtBUMON[0].EffectiveTaxNoD;
                }
                mrsMeisai[j, "JAN_NM"].Value = modH0501YA.gudtMeisai[i].strNAME;
                #endregion
                #region "税表情報の取得"
                var TaxInfo1 = modH0501YA.gobjTaxmf.GetTaxInfo(modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNo1, intCDATE);
                var TaxInfo2 = modH0501YA.gobjTaxmf.GetTaxInfo(modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNo2, intCDATE);
                var TaxInfoD = modH0501YA.gobjTaxmf.GetTaxInfo(modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNoD, intCDATE);
                // 過去データからの変更の場合は、消費税番号が０の場合があるので
                // 商品から消費税情報を取得する
                // ## 20130913 modify
                if (modH0501YA.gudtMeisai[i].intTAXNO == 0)
                {
                    modH0501YA.gudtMeisai[i].intTAXNO = modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNo1;
                    modH0501YA.gudtMeisai[i].intTAXSWITCHFLAG = 0;
                }
                if (modH0501YA.gudtMeisai[i].intTAXNO_D == 0)
                {
                    modH0501YA.gudtMeisai[i].intTAXNO_D = modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNoD;
                }
                if (modH0501YA.gudtMeisai[i].intTAXSWITCHFLAG == 1)
                {
                    TaxInfo temp = TaxInfo1;
                    TaxInfo1 = TaxInfo2;
                    TaxInfo2 = temp;
                }
                #endregion
                #region "税率をセットする"

                if (modH0501YA.gudtMeisai[i].intTAXKUBN == 2)
                {
                    //非課税の場合
                    modH0501YA.gudtMeisai[i].decTAXRATE = 0;
                    modH0501YA.gudtMeisai[i].decTAXRATE_D = 0;
                }
                else if ((TaxInfo1 == null) || (TaxInfoD == null))
                {
                    //税率の取得に失敗
                    strMsg = "税率の取得失敗";
                }
                else
                {
                    //課税の場合
                    modH0501YA.gudtMeisai[i].decTAXRATE = TaxInfo1.RITU;
                    modH0501YA.gudtMeisai[i].decTAXRATE_D = TaxInfoD.RITU;
                }
                //対象税率列へセット
                mrsMeisai[j, "TAX"].Value = modMyTool.fncGetTaxName(modH0501YA.gudtMeisai[i].intTAXKUBN, modH0501YA.gudtMeisai[i].decTAXRATE);
                modH0501YA.gudtMeisaiMemo[j + 1].ProductData = modH0501YA.gobjSYOHN.mudtSYOHN[0];
                modH0501YA.gudtMeisaiMemo[j + 1].TaxInfo1 = TaxInfo1;
                modH0501YA.gudtMeisaiMemo[j + 1].TaxInfo2 = TaxInfo2;
                modH0501YA.gudtMeisaiMemo[j + 1].TaxInfoD = TaxInfoD;
                modH0501YA.gudtMeisaiMemo[j + 1].TaxSwitchFlag = (modH0501YA.gudtMeisai[i].intTAXSWITCHFLAG == 1);
                #endregion
                #region "仕入情報を取得する"

                if (modH0501YA.gudtMeisai[i].lngJAN > 0)
                {
                    mrsMeisai[j, "SIIRE_NM"].Value = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbSIIRE, modH0501YA.gudtMeisai[i].intSIIRE);
                    mrsMeisai[j, "HINBAN_CD"].Value = modH0501YA.gudtMeisai[i].strHINBAN;
                    mrsMeisai[j, "KISETU"].Value = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtb季節, modH0501YA.gudtMeisai[i].intKISETU);
                    mrsMeisai[j, "SIZE_A"].Value = modH0501YA.gudtMeisai[i].strSIZENAME;
                    mrsMeisai[j, "COLOR"].Value = modH0501YA.gudtMeisai[i].strCOLONAME;
                }
                #endregion

                #region "個数、金額、売価"
                mrsMeisai[j, "KOSU"].Value = modH0501YA.gudtMeisai[i].decKOSU;
                if (modH0501YA.gudtMeisai[i].intTAXKUBN == 1)
                {
                    //外税の場合
                    decHKIN = modH0501YA.gudtMeisai[i].decUKINS;
                    decURKIN = modH0501YA.gudtMeisai[i].decURKINS;
                    decNEBK = modH0501YA.gudtMeisai[i].decNEBKS;
                    decURKEI = modH0501YA.gudtMeisai[i].decURKES;
                    decUKEI = modH0501YA.gudtMeisai[i].decUKEIS;
                }
                else
                {
                    decHKIN = modH0501YA.gudtMeisai[i].decUKIN;
                    decURKIN = modH0501YA.gudtMeisai[i].decURKIN;
                    decNEBK = modH0501YA.gudtMeisai[i].decNEBK;
                    decURKEI = modH0501YA.gudtMeisai[i].decURKEN;
                    decUKEI = modH0501YA.gudtMeisai[i].decUKEI;
                }
                if (decUKEI == 0)
                {
                    // ## 20131015 0割対策
                    decPER = 100;
                }
                else
                {
                    decPER = (((decNEBK * 100) / decUKEI) + 0.9m);
                }
                mrsMeisai[j, "WARIBIKI"].Value = Conversion.Int(decPER);
                mrsMeisai[j, "HKIN"].Value = decHKIN;
                mrsMeisai[j, "URKIN"].Value = decURKIN;
                mrsMeisai[j, "NEBIKI"].Value = decNEBK;
                mrsMeisai[j, "URKEI"].Value = decURKEI;
                if ((modH0501YA.gobjSYOHN.mudtSYOHN[0].mintNKUBN1 != 0) || (modH0501YA.gobjBumon.mudtBUMON[0].mintNKUBN1 != 0))
                {
                    mrsMeisai[j, "WARIBIKI"].Enabled = false;
                    mrsMeisai[j, "URKIN"].Enabled = false;
                }
                else
                {
                    mrsMeisai[j, "WARIBIKI"].Enabled = true;
                    mrsMeisai[j, "URKIN"].Enabled = true;
                }
                #endregion
                modH0501YA.gdec割引率Old[j + 1] = Conversion.Int(decPER);
            }
            if (strMsg != "" && !mblnChk_Cancel)
            {
                MessageBox.Show(strMsg, "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            mstrNextFocus = "";
        }

        #endregion
        #region "ヘッダ情報をセットするロジック"
        /// <summary>
        /// ヘッダ情報をセットする
        /// </summary>
        /// <param name="udtKey">来店キー</param>
        private void sub表示HeddaKey(clsURTZ.ClsURTZ.Data_Key udtKey, clsURTZ.ClsURTZ.Data_T udtT)
        {
            bool blnFlag;
            blnFlag = true;

            txtTenpo.Text = udtKey.intTENPO.ToString();
            lblTenpoNM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTENPO, udtKey.intTENPO);
            txtTanto.Text = udtT.lngTANTO.ToString();
            lblTantoNM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbTANTO, udtT.lngTANTO);
            txtSeller.Text = udtT.DecDATA12.ToString("0");
            txt客層.Text = udtT.intKYKSO.ToString();
            lbl客層NM.Text = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbKYAKUSOU, udtT.intKYKSO);
            txtRegi.Text = udtKey.intREGNO.ToString();
            txtDDate.Text = Strings.Format(udtKey.intDDATE, "0000/00/00");
            txtDenp.Text = udtKey.intDENP.ToString();
            txt顧客.Text = udtKey.lngCCD.ToString();
            if (udtKey.lngCCD == 0)
            {
                lbl顧客NM.Text = "";
            }
            else
            {
                modH0501YA.gobjKmf.mintKaisya = modH0501YA.gintIni会社;
                blnFlag = modH0501YA.gobjKmf.fncGetByCCD(udtKey.lngCCD);
                if (blnFlag)
                {
                    lbl顧客NM.Text = modH0501YA.gobjKmf.mudtKMF[0].mstrNM;
                }
                else
                {
                    lbl顧客NM.Text = "未登録";
                }
            }
            txtBiko.Text = udtT.strMEMO1;
        }
        #endregion

        #region MTableCell Actions
        private System.Data.DataTable CreateUrtzt101DataTable()
        {
            var dtUrtzt101 = new System.Data.DataTable();
            var taxRateClmn = dtUrtzt101.Columns.Add("TaxRate", typeof(decimal));
            var taxNoClmn = dtUrtzt101.Columns.Add("TaxNo", typeof(decimal));
            dtUrtzt101.PrimaryKey = new[] { taxRateClmn, taxNoClmn };
            var sTaxedAmount = dtUrtzt101.Columns.Add("STaxedAmount", typeof(decimal));
            sTaxedAmount.DefaultValue = 0;
            var uTaxedAmount = dtUrtzt101.Columns.Add("UTaxedAmount", typeof(decimal));
            uTaxedAmount.DefaultValue = 0;
            var hTaxedAmount = dtUrtzt101.Columns.Add("HTaxedAmount", typeof(decimal));
            hTaxedAmount.DefaultValue = 0;
            var sTax = dtUrtzt101.Columns.Add("STax", typeof(decimal));
            sTax.DefaultValue = 0;
            var uTax = dtUrtzt101.Columns.Add("UTax", typeof(decimal));
            uTax.DefaultValue = 0;
            return dtUrtzt101;
        }

        //合計処理
        private void subTotal_Mrs()
        {
            decimal decTotal_KOSU;
            decimal decTOTALURa;
            decimal decTotal_NEBIKI;
            decimal decKUBN0_URKEN;     //税区分0 売上金額
            decimal decKUBN0_NEBK;      //税区分0 値引
            decimal decKUBN1_URKES;     //税区分1 売上金額
            decimal decKUBN1_NEBKS;     //税区分1 値引
            decimal decKUBN2_URKES;     //税区分2 売上金額
            decimal decKUBN2_NEBKS;     //税区分2 値引
            decimal decAll_TAX;         //税金
            decimal decwaribiki_win = Conversions.ToDecimal(Strings.Replace(txt小計値引.Text, ",", "", 1, -1, CompareMethod.Binary));
            decTotal_KOSU = 0;
            decTOTALURa = 0;
            decTotal_NEBIKI = 0;
            decKUBN0_URKEN = 0;
            decKUBN0_NEBK = 0;
            decKUBN1_URKES = 0;
            decKUBN1_NEBKS = 0;
            decKUBN2_URKES = 0;
            decKUBN2_NEBKS = 0;
            decAll_TAX = 0;
            cls共通.mclsTAX linTax;

            int intDATE = modMyTool.fncCheck_CInt(txtDDate.Text);
            var dtUrtzt101 = CreateUrtzt101DataTable();

            for (int i = 0; i <= mrsMeisai.RowCount - 2; i++)
            {
                int li = i + 1;
                if (modH0501YA.gudtMeisai[li].intchkDelete == 0)
                {
                    var dtRowFound = dtUrtzt101.Rows.Find(new Object[] { modH0501YA.gudtMeisai[li].decTAXRATE, 0 });
                    if (dtRowFound == null)
                    {
                        dtRowFound = dtUrtzt101.NewRow();
                        dtRowFound["TaxRate"] = modH0501YA.gudtMeisai[li].decTAXRATE;
                        dtRowFound["TaxNo"] = 0;
                        dtUrtzt101.Rows.Add(dtRowFound);
                    }
                    decTotal_KOSU += modH0501YA.gudtMeisai[li].decKOSU;
                    switch (modH0501YA.gudtMeisai[li].intTAXKUBN)
                    {
                        case 0:
                            decKUBN0_URKEN += modH0501YA.gudtMeisai[li].decURKEN;
                            decKUBN0_NEBK += modH0501YA.gudtMeisai[li].decNEBK;
                            dtRowFound["STaxedAmount"] = Conversions.ToDecimal(dtRowFound["STaxedAmount"]) +
                                                            modH0501YA.gudtMeisai[li].decURKEN;
                            break;
                        case 1:
                            decKUBN1_URKES += modH0501YA.gudtMeisai[li].decURKES;
                            decKUBN1_NEBKS += modH0501YA.gudtMeisai[li].decNEBKS;
                            break;
                        case 2:
                            decKUBN2_URKES += modH0501YA.gudtMeisai[li].decURKES;
                            decKUBN2_NEBKS += modH0501YA.gudtMeisai[li].decNEBKS;
                            break;
                    }
                }
            }

            decAll_TAX = 0;
            linTax = new cls共通.mclsTAX();
            foreach (DataRow drTaxBuf in dtUrtzt101.Rows)
            {
                decimal taxRate = Conversions.ToDecimal(drTaxBuf["TaxRate"]);
                decimal sTaxedAmount = Conversions.ToDecimal(drTaxBuf["STaxedAmount"]);
                decAll_TAX += (linTax.GetPriceWithTax(sTaxedAmount, taxRate,0, modH0501YA.gint端数処理) - sTaxedAmount) ;
            }

            decTOTALURa = decKUBN0_URKEN + decKUBN1_URKES + decKUBN2_URKES;
            decTotal_NEBIKI = decKUBN0_NEBK + decKUBN1_NEBKS + decKUBN2_NEBKS;

            //■lblTkosu.Text (総点数)
            lblTkosu.Text = Strings.Format(decTotal_KOSU, "##,###,###,##0");
            //■lblTURkei.Text (ｻﾌﾞﾄｰﾀﾙ(応需))
            lblTURkei.Text = Strings.Format(decTOTALURa, "##,###,###,##0");
            //■lblTtax.Text (税金)
            lblTtax.Text = Strings.Format(decAll_TAX, "##,###,###,##0");
            //■lblTotal.Text (ｻﾌﾞﾄｰﾀﾙ)
            lblTotal.Text = Strings.Format(decTOTALURa + decAll_TAX - decwaribiki_win, "##,###,###,##0");
            //■lblTNebiki.Text (割引)
            lblTNebiki.Text = Strings.Format(decTotal_NEBIKI, "##,###,###,##0");
        }

        #endregion
    }
}
