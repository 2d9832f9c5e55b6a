using System;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SalesDetailEntry
{
	public partial class SalesDetailForm : System.Windows.Forms.Form
	{
		private void mrsMeisai_CellEnter(object sender, CellEventArgs e)
		{
			gridValidationFailed = false;

			if (modH0501YA.gintMaxGYO <= e.RowIndex)
			{
				string message = "登録は最大 " + modH0501YA.gintMaxGYO.ToString() + "行までです。  追加出来ません。";
				MessageBox.Show(message, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				SelectionActions.MoveToPreviousRow.Execute(mrsMeisai);
				return;
			}

			if (!string.IsNullOrEmpty(mstrNextFocus) && mrsMeisai[e.RowIndex, mstrNextFocus].Selectable)
			{
				mrsMeisai.CurrentCellPosition = new CellPosition(e.RowIndex, mstrNextFocus);
				mstrNextFocus = "";
			}

			NumericUpDown numericEditor = mrsMeisai.EditingControl as NumericUpDown;
			if (numericEditor != null)
			{
				numericEditor.Select(0, 100);
			}

			switch (mrsMeisai.CurrentCell.Name)
			{
				case "JAN":
					CntFP.mcntFPstrMsg = "商品コードを入力して下さい。 Homeｷｰ 又は ﾀﾞﾌﾞﾙｸﾘｯｸ で商品検索";
					break;
				case "ITEM":
					CntFP.mcntFPstrMsg = "部門コードを入力して下さい。 Homeｷｰ 又は ﾀﾞﾌﾞﾙｸﾘｯｸ で部門検索";
					break;
				case "KOSU":
					CntFP.mcntFPstrMsg = "数量を入力してください";
					break;
				case "HKIN":
					CntFP.mcntFPstrMsg = "標準売価を確認、入力してください";
					break;
				case "WARIBIKI":
					CntFP.mcntFPstrMsg = "割引率を確認、入力してください";
					break;
				case "URKIN":
					CntFP.mcntFPstrMsg = "売上単価を確認、入力してください";
					break;
				case "NEBIKI":
					CntFP.mcntFPstrMsg = "値引金額を確認、入力してください";
					break;
				case "chkDelete":
					if (modH0501YA.genmMode == modH0501YA.処理Mode.新規)
					{
						CntFP.mcntFPstrMsg = "この行を取り消す（登録しない）場合、チェックして下さい";
					}
					else
					{
						CntFP.mcntFPstrMsg = "この行を削除する場合、チェックして下さい";
					}
					break;
			}
			CntFP.cntsubFP_Disp(5);
		}

		private void EditingControl_KeyDown(object sender, KeyEventArgs e)
		{
			if (mrsMeisai.CurrentRow == null)
			{
				return;
			}

			switch (e.KeyCode)
			{
				case Keys.Left:
					if (mrsMeisai.CurrentCell.Name == "KOSU")
					{
						mrsMeisai.CurrentCellPosition = new CellPosition(mrsMeisai.CurrentRow.Index, "JAN");
						e.Handled = true;
					}
					else if (mrsMeisai.CurrentCell.Name == "WARIBIKI")
					{
						mrsMeisai.CurrentCellPosition = new CellPosition(mrsMeisai.CurrentRow.Index, "URKIN");
						e.Handled = true;
					}
					break;
				case Keys.Right:
					if (mrsMeisai.CurrentCell.Name == "JAN")
					{
						mrsMeisai.CurrentCellPosition = new CellPosition(mrsMeisai.CurrentRow.Index, "KOSU");
						e.Handled = true;
					}
					else if (mrsMeisai.CurrentCell.Name == "URKIN")
					{
						mrsMeisai.CurrentCellPosition = new CellPosition(mrsMeisai.CurrentRow.Index, "WARIBIKI");
						e.Handled = true;
					}
					break;
				case Keys.Home:
					if (-1 < fncShowMaster(ref sender, false))
					{
						e.Handled = true;
						subDisp_MeisaiArray(mrsMeisai.CurrentRow.Index);
						subTotal_Mrs();
					}
					break;
			}
		}

		private void EditingControl_DoubleClick(object sender, EventArgs e)
		{
			if (-1 < fncShowMaster(ref sender, true))
			{
				subDisp_MeisaiArray(mrsMeisai.CurrentRow.Index);
				subTotal_Mrs();
			}
		}

		private int fncShowMaster(ref object sender, bool blnDoubleClick)
		{
			if (mrsMeisai.RowCount <= 0)
			{
				return 0;
			}

			string cellName = mrsMeisai.CurrentCell.Name;
			if (cellName == "JAN")
			{
				FrmMT2_SYOHN_GET.mFrmMT2_SYOHN_GET productSearch = modH0501YA.gFrmSyohn_Get;
				productSearch.mintInKaisya = modH0501YA.gintIni会社;
				productSearch.mintInTenpo = modMyTool.fncCheck_CInt(txtTenpo.Text);
				if (modH0501YA.gintSyohnTenpoLock == 1)
				{
					productSearch.mintInTenpo = 0;
				}
				productSearch.mblnInColorNameType = modH0501YA.gblnColorNameType;
				productSearch.mblnInSizeNameType = modH0501YA.gblnSizeNameType;
				productSearch.mbln初期表示 = false;
				productSearch.ShowDialog();
				Refresh();
				ActiveControl = mrsMeisai;
				if (productSearch.mblnOutFlag)
				{
					((NumericUpDownEditingControl)sender).Value = productSearch.mlngOutCD;
					SelectionActions.MoveToNextCell.Execute(mrsMeisai);
				}
				return 0;
			}

			if (cellName == "ITEM")
			{
				if (modH0501YA.gblnBumonIsCode)
				{
					int departmentCode = checked((int)fnc検索ByMasterGet(5, null));
					if (-1 < departmentCode)
					{
						((NumericUpDownEditingControl)sender).Value = departmentCode;
						SelectionActions.MoveToNextCell.Execute(mrsMeisai);
					}
				}
				return -1;
			}

			return -1;
		}

		private void mrsMeisai_CellValidating(object sender, CellValidatingEventArgs e)
		{
			int rowIndex = mrsMeisai.CurrentRow.Index;
			int result = fncCheckSet_MrsValue(sender, e);
			if (result == 0)
			{
				mrsMeisai.EndEdit();
				subDisp_MeisaiArray(rowIndex);
				subTotal_Mrs();
			}
			else if (!mblnChk_Cancel)
			{
				e.Cancel = true;
				mrsMeisai.Focus();
				gridValidationFailed = true;
			}
		}

		private int fncCheckSet_MrsValue(object sender, CellValidatingEventArgs e)
		{
			decimal salesPrice;
			decimal discountRate;
			int rowIndex = mrsMeisai.CurrentRow.Index;
			string inputValue = Strings.Trim(Conversions.ToString(e.FormattedValue));
			string message = "";

			if (modH0501YA.gudtMeisai.Length <= mrsMeisai.RowCount)
			{
				int newLength = mrsMeisai.RowCount + 5 + 1;
				Array.Resize(ref modH0501YA.gudtMeisai, newLength);
				Array.Resize(ref modH0501YA.gdec割引率Old, newLength);
				Array.Resize(ref modH0501YA.gudtMeisaiMemo, newLength);
			}

			switch (mrsMeisai.CurrentCell.Name)
			{
				case "JAN":
					if (inputValue == "0")
					{
						if (modH0501YA.gblnBumonIsCode)
						{
							mrsMeisai[rowIndex, "ITEM"].Selectable = true;
							mrsMeisai[rowIndex, "HKIN"].Selectable = true;
							mrsMeisai[rowIndex, "JAN_NM"].Value = modMessage.gstrMsg部門扱い;
							if (0L < modH0501YA.gudtMeisai[rowIndex + 1].lngJAN)
							{
								mrsMeisai[rowIndex, "JAN_NM"].Value = "";
								modH0501YA.gobjSYOHN.mudtSYOHN = new ProductMaster.ProductMasterModule.Data[1];
								subSet_MeisaiArray(rowIndex, modH0501YA.gobjSYOHN.mudtSYOHN[0], 0);
							}
							mstrNextFocus = "ITEM";
							return 0;
						}
						if (rowIndex == mrsMeisai.RowCount - 1)
						{
							return 0;
						}
						return -1;
					}

					mrsMeisai[rowIndex, "ITEM"].Selectable = false;
					mrsMeisai[rowIndex, "HKIN"].Selectable = false;
					if (!modMyTool.fncCheckJAN_Tool(inputValue, mblnChk_Cancel))
					{
						return -1;
					}

					long janCode = checked((long)Math.Round(Conversion.Val(inputValue)));
					if (modH0501YA.gudtMeisai[rowIndex + 1].lngJAN == janCode)
					{
						return 0;
					}

					message = fncCell_JAN(rowIndex, janCode);
					if (message != "")
					{
						if (!mblnChk_Cancel)
						{
							MessageBox.Show(message, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						return -1;
					}

					if (rowIndex + 1 == mrsMeisai.RowCount && mrsMeisai.RowCount <= modH0501YA.gintMaxGYO)
					{
						mrsMeisai.RowCount = mrsMeisai.RowCount + 1;
					}
					break;

				case "ITEM":
					if (inputValue == "")
					{
						return -1;
					}
					if (rowIndex == mrsMeisai.RowCount - 1 && inputValue == "0")
					{
						return 0;
					}
					if (modH0501YA.gudtMeisai[rowIndex + 1].intBUMON == checked((int)Math.Round(Conversion.Val(inputValue))) && inputValue != "0")
					{
						return 0;
					}
					if (!fncSet_CellBUMON(rowIndex, Conversions.ToInteger(inputValue)))
					{
						return -1;
					}
					if (rowIndex + 1 == mrsMeisai.RowCount && mrsMeisai.RowCount <= modH0501YA.gintMaxGYO)
					{
						mrsMeisai.RowCount = mrsMeisai.RowCount + 1;
					}
					break;

				case "KOSU":
					decimal quantity = new decimal(Conversion.Val(inputValue));
					if (quantity == 0m && rowIndex < mrsMeisai.RowCount - 1)
					{
						return -1;
					}
					subSet_CellKOSU(rowIndex, quantity);
					break;

				case "HKIN":
					decimal standardPrice = new decimal(Conversion.Val(inputValue));
					if (fncCell_HKIN(rowIndex, standardPrice, false))
					{
						if (modH0501YA.gudtMeisai[rowIndex + 1].intTAXKUBN == 1)
						{
							if (modH0501YA.gudtMeisai[rowIndex + 1].decUKEIS != 0m)
							{
								discountRate = modH0501YA.gudtMeisai[rowIndex + 1].decNEBKS * 100m / modH0501YA.gudtMeisai[rowIndex + 1].decUKEIS;
								mrsMeisai[rowIndex, "WARIBIKI"].Value = Convert.ToInt32(discountRate);
							}
						}
						else if (modH0501YA.gudtMeisai[rowIndex + 1].decUKEI != 0m)
						{
							discountRate = modH0501YA.gudtMeisai[rowIndex + 1].decNEBK * 100m / modH0501YA.gudtMeisai[rowIndex + 1].decUKEI;
							mrsMeisai[rowIndex, "WARIBIKI"].Value = Convert.ToInt32(discountRate);
						}
						if (modH0501YA.gudtMeisai[rowIndex + 1].lngJAN == 0L && modH0501YA.gudtMeisai[rowIndex + 1].intBUMON > 0)
						{
							subSetDKIN(standardPrice, rowIndex + 1);
						}
					}
					break;

				case "URKIN":
					salesPrice = new decimal(Conversion.Val(inputValue));
					if (fncCell_URKIN(rowIndex, salesPrice, false))
					{
						if (modH0501YA.gudtMeisai[rowIndex + 1].intTAXKUBN == 1)
						{
							if (modH0501YA.gudtMeisai[rowIndex + 1].decUKEIS != 0m)
							{
								discountRate = modH0501YA.gudtMeisai[rowIndex + 1].decNEBKS * 100m / modH0501YA.gudtMeisai[rowIndex + 1].decUKEIS;
								mrsMeisai[rowIndex, "WARIBIKI"].Value = Convert.ToInt32(discountRate);
							}
						}
						else if (modH0501YA.gudtMeisai[rowIndex + 1].decUKEI != 0m)
						{
							discountRate = modH0501YA.gudtMeisai[rowIndex + 1].decNEBK * 100m / modH0501YA.gudtMeisai[rowIndex + 1].decUKEI;
							mrsMeisai[rowIndex, "WARIBIKI"].Value = Convert.ToInt32(discountRate);
						}
					}
					break;

				case "WARIBIKI":
					discountRate = new decimal(Conversion.Val(inputValue));
					if (discountRate > 100m)
					{
						if (!mblnChk_Cancel)
						{
							message = "割引率は 100% までです";
							MessageBox.Show(message, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						return -1;
					}
					if (discountRate != modH0501YA.gdec割引率Old[rowIndex + 1])
					{
						decimal listPrice = Conversions.ToDecimal(mrsMeisai[rowIndex, "HKIN"].Value);
						decimal discountAmount = listPrice * discountRate / 100m;
						discountAmount = modMyTool.fncRound(discountAmount, 0, modH0501YA.gint値引端数処理);
						salesPrice = listPrice - discountAmount;
						fncCell_URKIN(rowIndex, salesPrice, false);
					}
					break;
			}
			return 0;
		}

		private string fncCell_JAN(int intMRow, long lngJAN)
		{
			int slipDate = modMyTool.fncCheck_CInt(txtDDate.Text);
			modH0501YA.gobjSYOHN.mudtSYOHN = new ProductMaster.ProductMasterModule.Data[1];
			TaxMaster.TaxInfo taxInfo1;
			TaxMaster.TaxInfo taxInfo2;
			TaxMaster.TaxInfo taxInfoD;

			modH0501YA.gobjSYOHN.mudtSYOHN[0].mintKAISYA = modH0501YA.gintIni会社;
			modH0501YA.gobjSYOHN.mudtSYOHN[0].mintTENPO = modMyTool.fncCheck_CInt(txtTenpo.Text);
			modH0501YA.gobjSYOHN.mudtSYOHN[0].mlngCD = lngJAN;
			if (!(modH0501YA.gobjSYOHN.fnc商品_get() && modH0501YA.gobjSYOHN.mudtSYOHN[0].mintDELDATE == 0))
			{
				return modMessage.gstrMsg商品未登録;
			}

			modH0501YA.gobjBumon.mudtBUMON = new clsBUMON.mclsBUMON.Data[1];
			modH0501YA.gobjBumon.mudtBUMON[0].mintKAISYA = modH0501YA.gintIni会社;
			modH0501YA.gobjBumon.mudtBUMON[0].mintCD = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintBUMON;
			if (!modH0501YA.gobjBumon.fnc部門_get())
			{
				return modMessage.gstrMsg部門未登録;
			}

			mrsMeisai[intMRow, "SIIRE_NM"].Value = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtbSIIRE, modH0501YA.gobjSYOHN.mudtSYOHN[0].mintSIIRE);
			if (modH0501YA.gblnBumonIsCode)
			{
				mrsMeisai[intMRow, "ITEM"].Value = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintBUMON;
			}
			else
			{
				mrsMeisai[intMRow, "ITEM"].Value = modH0501YA.gobjBumon.mudtBUMON[0].mstrNM;
			}
			mrsMeisai[intMRow, "KISETU"].Value = modH0501MF_Get.fncGetNM_MyTable(modH0501MF_Get.gdtb季節, modH0501YA.gobjSYOHN.mudtSYOHN[0].mintKISETU);
			mrsMeisai[intMRow, "WARIBIKI"].Value = 0;

			if (modH0501YA.gobjSYOHN.mudtSYOHN[0].mintURITAX == 9)
			{
				modH0501YA.gobjSYOHN.mudtSYOHN[0].mintURITAX = modH0501YA.gobjBumon.mudtBUMON[0].mintURITAX;
			}

			taxInfo1 = modH0501YA.gobjTaxmf.GetTaxInfo(modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNo1, slipDate);
			taxInfo2 = modH0501YA.gobjTaxmf.GetTaxInfo(modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNo2, slipDate);
			taxInfoD = modH0501YA.gobjTaxmf.GetTaxInfo(modH0501YA.gobjSYOHN.mudtSYOHN[0].EffectiveTaxNoD, slipDate);
			if (taxInfo1 == null || taxInfoD == null)
			{
				return "税率の取得失敗";
			}

			mrsMeisai[intMRow, "TAX"].Value = modMyTool.fncGetTaxName(modH0501YA.gobjSYOHN.mudtSYOHN[0].mintURITAX, taxInfo1.RITU);
			if (modH0501YA.gobjSYOHN.mudtSYOHN[0].mintNKUBN1 != 0 || modH0501YA.gobjBumon.mudtBUMON[0].mintNKUBN1 != 0)
			{
				mrsMeisai[intMRow, "WARIBIKI"].Enabled = false;
				mrsMeisai[intMRow, "URKIN"].Enabled = false;
			}
			else
			{
				mrsMeisai[intMRow, "WARIBIKI"].Enabled = true;
				mrsMeisai[intMRow, "URKIN"].Enabled = true;
			}

			modH0501YA.gudtMeisaiMemo[intMRow + 1].ProductData = modH0501YA.gobjSYOHN.mudtSYOHN[0];
			modH0501YA.gudtMeisaiMemo[intMRow + 1].TaxInfo1 = taxInfo1;
			modH0501YA.gudtMeisaiMemo[intMRow + 1].TaxInfo2 = taxInfo2;
			modH0501YA.gudtMeisaiMemo[intMRow + 1].TaxInfoD = taxInfoD;
			modH0501YA.gudtMeisaiMemo[intMRow + 1].intCROSSMALL = modH0501YA.gobjSYOHN.mudtSYOHN[0].mintCrossMall;
			subSet_MeisaiArray(intMRow, modH0501YA.gobjSYOHN.mudtSYOHN[0], modH0501YA.gobjBumon.mudtBUMON[0].mintSIZEKUBN);
			return "";
		}

		private void subSet_MeisaiArray(int intMRow, ProductMaster.ProductMasterModule.Data udtSYOHN, int intSIZEKUBN)
		{
			decimal salesPrice;
			decimal salesPriceWithTax;
			decimal discountAmount;
			decimal discountRate = Conversions.ToDecimal(mrsMeisai[intMRow, "WARIBIKI"].Value);
			decimal quantity = Conversions.ToDecimal(mrsMeisai[intMRow, "KOSU"].Value);
			TaxMaster.TaxInfo taxInfo1 = modH0501YA.gudtMeisaiMemo[intMRow + 1].TaxInfo1;
			TaxMaster.TaxInfo taxInfoD = modH0501YA.gudtMeisaiMemo[intMRow + 1].TaxInfoD;

			if (udtSYOHN.mintURITAX == 0)
			{
				discountAmount = Math.Floor(udtSYOHN.mdecUKIN * discountRate / 100m);
				salesPrice = udtSYOHN.mdecUKIN - discountAmount;
				if (discountAmount == 0m)
				{
					salesPriceWithTax = udtSYOHN.mdecUKINS;
				}
				else
				{
					cls共通.mclsTAX taxCalculator = new cls共通.mclsTAX();
					salesPriceWithTax = taxCalculator.GetPriceWithTax(salesPrice, taxInfo1.RITU, 0, modH0501YA.gint端数処理);
				}
			}
			else
			{
				discountAmount = Math.Floor(udtSYOHN.mdecUKINS * discountRate / 100m);
				salesPriceWithTax = udtSYOHN.mdecUKINS - discountAmount;
				if (discountAmount == 0m)
				{
					salesPrice = udtSYOHN.mdecUKIN;
				}
				else if (udtSYOHN.mintURITAX == 2)
				{
					salesPrice = salesPriceWithTax;
				}
				else
				{
					cls共通.mclsTAX taxCalculator = new cls共通.mclsTAX();
					salesPrice = taxCalculator.GetPriceWithoutTax(salesPriceWithTax, taxInfo1.RITU, 0, modH0501YA.gint端数処理);
				}
			}

			clsURTZ.ClsURTZ.Data_M[] details = modH0501YA.gudtMeisai;
			int detailIndex = intMRow + 1;
			details[detailIndex].intLine = intMRow + 1;
			details[detailIndex].intMKUBN = udtSYOHN.mintSETKUB;
			details[detailIndex].intBGYO = 0;
			details[detailIndex].lngTANTO = modMyTool.fncCheck_CLng(txtTanto.Text);
			details[detailIndex].intSIIRE = udtSYOHN.mintSIIRE;
			details[detailIndex].intMAKER = udtSYOHN.mintMAKER;
			details[detailIndex].intBUMON = udtSYOHN.mintBUMON;
			if (details[detailIndex].intGYO == 0)
			{
				details[detailIndex].intKYKSU = 1;
				details[detailIndex].intMIX = 0;
				details[detailIndex].intTOKUBAI = 0;
				details[detailIndex].intNKUBN = 0;
				details[detailIndex].decKYKSO1 = 0m;
				details[detailIndex].intZKOSIN = 0;
				details[detailIndex].lngJan_Old = 0L;
				details[detailIndex].decZKOSU_Old = 0m;
				details[detailIndex].decZDKEI_Old = 0m;
				details[detailIndex].decZUKEI_Old = 0m;
			}
			details[detailIndex].lngJAN = udtSYOHN.mlngCD;
			details[detailIndex].intITAK = udtSYOHN.mintITAK;
			details[detailIndex].intTAXKUBN = udtSYOHN.mintURITAX;
			details[detailIndex].decKOSU = quantity;
			details[detailIndex].decDKIN = udtSYOHN.mdecDKIN;
			details[detailIndex].decDKINS = udtSYOHN.mdecDKINS;
			details[detailIndex].decUKIN = udtSYOHN.mdecUKIN;
			details[detailIndex].decUKINS = udtSYOHN.mdecUKINS;
			details[detailIndex].decURKIN = salesPrice;
			details[detailIndex].decURKINS = salesPriceWithTax;
			details[detailIndex].decDKEI = details[detailIndex].decDKIN * details[detailIndex].decKOSU;
			details[detailIndex].decDKEIS = details[detailIndex].decDKINS * details[detailIndex].decKOSU;
			details[detailIndex].decUKEI = details[detailIndex].decUKIN * details[detailIndex].decKOSU;
			details[detailIndex].decUKEIS = details[detailIndex].decUKINS * details[detailIndex].decKOSU;
			details[detailIndex].decURKEN = details[detailIndex].decURKIN * details[detailIndex].decKOSU;
			details[detailIndex].decURKES = details[detailIndex].decURKINS * details[detailIndex].decKOSU;
			details[detailIndex].decNEBK = details[detailIndex].decUKEI - details[detailIndex].decURKEN;
			details[detailIndex].decNEBKS = details[detailIndex].decUKEIS - details[detailIndex].decURKES;
			details[detailIndex].decSKEIANBN = 0m;
			details[detailIndex].decMIXANBN = 0m;
			details[detailIndex].decTAXANBN = 0m;
			details[detailIndex].intKYKSO = modMyTool.fncCheck_CInt(txt客層.Text);
			details[detailIndex].strHINBAN = udtSYOHN.mstrHINBAN;
			details[detailIndex].intCOLONO = udtSYOHN.mintCOLONO;
			details[detailIndex].intSIZENO = udtSYOHN.mintSIZENO;
			details[detailIndex].intKISETU = udtSYOHN.mintKISETU;
			details[detailIndex].intCLASS = udtSYOHN.mintCLASS;
			details[detailIndex].intKIKAKCD1 = udtSYOHN.mintKIKAKCD1;
			details[detailIndex].intKIKAKCD2 = udtSYOHN.mintKIKAKCD2;
			details[detailIndex].intKIKAKCD3 = udtSYOHN.mintKIKAKCD3;
			details[detailIndex].intKIKAKCD4 = udtSYOHN.mintKIKAKCD4;
			details[detailIndex].intKIKAKCD5 = udtSYOHN.mintKIKAKCD5;
			details[detailIndex].intKIKAKCD6 = udtSYOHN.mintKIKAKCD6;
			details[detailIndex].intHINKUBN1 = udtSYOHN.mintHINKUBN1;
			details[detailIndex].intHINKUBN2 = udtSYOHN.mintHINKUBN2;
			details[detailIndex].intGENKA = udtSYOHN.mintGENKA;
			details[detailIndex].intPRES = udtSYOHN.mintPRES;
			details[detailIndex].intJAN_Flag = 0;
			details[detailIndex].strNAME = udtSYOHN.mstrNM;
			details[detailIndex].strCOLONAME = udtSYOHN.mstrCOLOR;
			details[detailIndex].strSIZENAME = udtSYOHN.mstrSSIZE;
			details[detailIndex].intSIRTAX = udtSYOHN.mintSIRTAX;
			details[detailIndex].intTAXNO = taxInfo1.CD;
			details[detailIndex].intTAXNO_D = taxInfoD.CD;
			if (details[detailIndex].intTAXKUBN == 2)
			{
				details[detailIndex].decTAXRATE = 0m;
				details[detailIndex].decTAXRATE_D = 0m;
			}
			else
			{
				details[detailIndex].decTAXRATE = taxInfo1.RITU;
				details[detailIndex].decTAXRATE_D = taxInfoD.RITU;
			}
			details[detailIndex].intTAXSWITCHFLAG = 0;
		}
	}
}
