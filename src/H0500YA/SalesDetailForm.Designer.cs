using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.OleDb;

namespace SalesDetailEntry
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class SalesDetailForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private const string C_FILE_MyXML = "\\INI\\H0501YA_売上入力.xml";
		//ファンクションキー
		private bool[] mblnFkeyUse = new bool[13];

		//Event保護用ブール
		private bool mblnChk_Cancel;
		private bool mblnERR_On;
		private bool mblnFlgUpKey;
		//Mr内の項目にコントロール名を入れておく
		private System.Windows.Forms.Control[] mctrlKey;

		//画面定義保持用
		private XmlData mXml画面定義;
		//合計保持用
		private int mint総合計額;
		private bool mblnDoubleAction = false;
		//メニュー呼び出しフラグ
		private bool mblnCalledFromMenu = false;
		private bool mblnModeASP = false;
		//次フォーカスコントロール名
		private string mstrNextFocus = "";

		private bool gridValidationFailed = false;

		/// <summary>
		/// 商品売上履歴照会
		/// </summary>
		private void Sub商品売上履歴()
		{
			this.CntFP.cntsubFP_Focus(7);

			if (modH0501YA.glngMrsJAN != 0L)
			{
				var dlg = new Frm商品売上履歴.mFrm商品売上履歴();

				var _with1 = dlg;
				_with1.CommDB = (clsCommDB.mclsCommDB)modH0501YA.gobjCommDB;

				_with1.lngJAN = modH0501YA.glngMrsJAN;
				//売上伝票の商品売上履歴
				_with1.intSyohnTenpoLock = modH0501YA.gintSyohnTenpoLock; //商品店舗在庫読込み
				_with1.intSyoriTenpo = modH0501YA.gintIni処理店舗;
				_with1.intMyTenpo = Conversions.ToInteger(txtTenpo.Text);

				dlg.ShowDialog();
				//商品売上履歴の終了
				this.Refresh();

			}
			this.ActiveControl = mrsMeisai;

		}

		/// <summary>
		/// 顧客売上履歴照会
		/// </summary>
		private void sub顧客売上履歴()
		{
			long lng顧客 = 0;
			if (Operators.CompareString(this.txt顧客.Text, "", false) == 0)
				return;

			lng顧客 = Conversions.ToLong(this.txt顧客.Text);
			if (lng顧客 != 0L)
			{
				var dlg = new Frm顧客売上履歴.mFrm顧客売上履歴();

				var _with2 = dlg;
				_with2.CommDB = (clsCommDB.mclsCommDB)modH0501YA.gobjCommDB;

				_with2.lngCCD = lng顧客;
				//売上伝票の商品売上履歴
				_with2.intSyohnTenpoLock = modH0501YA.gintSyohnTenpoLock; //商品店舗在庫読込み
				_with2.intSyoriTenpo = modH0501YA.gintIni処理店舗;
				_with2.intMyTenpo = Conversions.ToInteger(txtTenpo.Text);
				dlg.ShowDialog();
				//商品売上履歴の終了
				this.Refresh();
			}
		}
	}
}
