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
		public SalesDetailForm()
		{
			InitializeComponent();
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.cboKUBUN = new System.Windows.Forms.ComboBox();
			this.chkPrint = new System.Windows.Forms.CheckBox();
			this.chkReceipt = new System.Windows.Forms.CheckBox();
			this.lblDDate = new System.Windows.Forms.Label();
			this.txtDDate = new System.Windows.Forms.TextBox();
			this.lbl返品元伝票日付 = new System.Windows.Forms.Label();
			this.txt返品元伝票日付 = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtTenpo = new NnsTextBox.NnsTextBox();
			this.cboTenpo = new System.Windows.Forms.ComboBox();
			this.lblTenpoNM = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtRegi = new NnsTextBox.NnsTextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtDenp = new NnsTextBox.NnsTextBox();
			this.lbl顧客CCD = new System.Windows.Forms.Label();
			this.txt顧客 = new NnsTextBox.NnsTextBox();
			this.lbl顧客NM = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.txt客層 = new NnsTextBox.NnsTextBox();
			this.cbo客層 = new System.Windows.Forms.ComboBox();
			this.lbl客層NM = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.txtTanto = new NnsTextBox.NnsTextBox();
			this.cboTanto = new System.Windows.Forms.ComboBox();
			this.lblTantoNM = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtSeller = new NnsTextBox.NnsTextBox();
			this.cboSeller = new System.Windows.Forms.ComboBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.txtBiko = new System.Windows.Forms.TextBox();
			this.mrsMeisai = new GrapeCity.Win.MultiRow.GcMultiRow();
			this.Label9 = new System.Windows.Forms.Label();
			this.lblTkosu = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.lblTURkei = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.lblTNebiki = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.lblTtax = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.txt小計値引 = new System.Windows.Forms.TextBox();
			this.Label14 = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.CntFP = new cntFkeyPanel86.cntFkeyPanel();
			this.colJAN = new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericUpDownCell());
			this.colITEM = new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericUpDownCell());
			this.colJAN_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colHINBAN_CD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCOLOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSIZE_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSIIRE_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colKISETU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colKOSU = new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericUpDownCell());
			this.colHKIN = new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericUpDownCell());
			this.colURKIN = new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericUpDownCell());
			this.colWARIBIKI = new System.Windows.Forms.DataGridViewColumn(new GrapeCity.Win.MultiRow.NumericUpDownCell());
			this.colNEBIKI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colURKEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colchkDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.mrsMeisai)).BeginInit();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(8, 15);
			this.Label1.Size = new System.Drawing.Size(70, 18);
			this.Label1.Text = "売上区分";
			this.Label1.Name = "Label1";
			//
			//cboKUBUN
			//
			this.cboKUBUN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKUBUN.Location = new System.Drawing.Point(80, 12);
			this.cboKUBUN.Size = new System.Drawing.Size(80, 22);
			this.cboKUBUN.TabIndex = 0;
			this.cboKUBUN.Tag = "1";
			this.cboKUBUN.Name = "cboKUBUN";
			this.cboKUBUN.GotFocus += new System.EventHandler(this.HeddaControl_GotFocus);
			this.cboKUBUN.SelectedIndexChanged += new System.EventHandler(this.cboKUBUN_SelectedIndexChanged);
			//
			//chkPrint
			//
			this.chkPrint.Location = new System.Drawing.Point(180, 12);
			this.chkPrint.Size = new System.Drawing.Size(100, 22);
			this.chkPrint.TabIndex = 1;
			this.chkPrint.Tag = "2";
			this.chkPrint.Text = "レシート印刷";
			this.chkPrint.Name = "chkPrint";
			this.chkPrint.GotFocus += new System.EventHandler(this.HeddaControl_GotFocus);
			this.chkPrint.Leave += new System.EventHandler(this.chk_Leave);
			//
			//chkReceipt
			//
			this.chkReceipt.Location = new System.Drawing.Point(290, 12);
			this.chkReceipt.Size = new System.Drawing.Size(100, 22);
			this.chkReceipt.TabIndex = 2;
			this.chkReceipt.Text = "領収書";
			this.chkReceipt.Name = "chkReceipt";
			//
			//lblDDate
			//
			this.lblDDate.Location = new System.Drawing.Point(420, 15);
			this.lblDDate.Size = new System.Drawing.Size(70, 18);
			this.lblDDate.Text = "売上日付";
			this.lblDDate.Name = "lblDDate";
			this.lblDDate.Click += new System.EventHandler(this.lblDDate_Click);
			//
			//txtDDate
			//
			this.txtDDate.Location = new System.Drawing.Point(490, 12);
			this.txtDDate.Size = new System.Drawing.Size(90, 22);
			this.txtDDate.TabIndex = 14;
			this.txtDDate.Tag = "9";
			this.txtDDate.Name = "txtDDate";
			this.txtDDate.GotFocus += new System.EventHandler(this.HeddaControl_GotFocus);
			this.txtDDate.DoubleClick += new System.EventHandler(this.txtDDate_DoubleClick);
			this.txtDDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDDate_KeyDown);
			//
			//lbl返品元伝票日付
			//
			this.lbl返品元伝票日付.Location = new System.Drawing.Point(600, 15);
			this.lbl返品元伝票日付.Size = new System.Drawing.Size(100, 18);
			this.lbl返品元伝票日付.Text = "返品元伝票日付";
			this.lbl返品元伝票日付.Name = "lbl返品元伝票日付";
			this.lbl返品元伝票日付.Click += new System.EventHandler(this.lbl返品元伝票日付_Click);
			//
			//txt返品元伝票日付
			//
			this.txt返品元伝票日付.Location = new System.Drawing.Point(710, 12);
			this.txt返品元伝票日付.Size = new System.Drawing.Size(90, 22);
			this.txt返品元伝票日付.TabIndex = 10;
			this.txt返品元伝票日付.Tag = "7";
			this.txt返品元伝票日付.Visible = false;
			this.txt返品元伝票日付.Name = "txt返品元伝票日付";
			this.txt返品元伝票日付.GotFocus += new System.EventHandler(this.txt返品元伝票日付_GotFocus);
			this.txt返品元伝票日付.DoubleClick += new System.EventHandler(this.txt返品元伝票日付_DoubleClick);
			this.txt返品元伝票日付.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt返品元伝票日付_KeyDown);
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(8, 43);
			this.Label2.Size = new System.Drawing.Size(70, 18);
			this.Label2.Text = "店舗";
			this.Label2.Name = "Label2";
			//
			//txtTenpo
			//
			this.txtTenpo.Location = new System.Drawing.Point(80, 40);
			this.txtTenpo.Size = new System.Drawing.Size(60, 22);
			this.txtTenpo.TabIndex = 3;
			this.txtTenpo.Tag = "3";
			this.txtTenpo.Name = "txtTenpo";
			this.txtTenpo.GotFocus += new System.EventHandler(this.HeddaControl_GotFocus);
			this.txtTenpo.Validated += new System.EventHandler(this.txtTenpo_Validated);
			this.txtTenpo.DoubleClick += new System.EventHandler(this.txtTenpo_DoubleClick);
			this.txtTenpo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTenpo_KeyDown);
			//
			//cboTenpo
			//
			this.cboTenpo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTenpo.Location = new System.Drawing.Point(145, 40);
			this.cboTenpo.Size = new System.Drawing.Size(20, 22);
			this.cboTenpo.TabIndex = 4;
			this.cboTenpo.TabStop = false;
			this.cboTenpo.Name = "cboTenpo";
			this.cboTenpo.DropDown += new System.EventHandler(this.cboTenpo_DropDown);
			this.cboTenpo.DropDownClosed += new System.EventHandler(this.cboTenpo_DropDownClosed);
			this.cboTenpo.SelectionChangeCommitted += new System.EventHandler(this.cboTenpo_SelectionChangeCommitted);
			//
			//lblTenpoNM
			//
			this.lblTenpoNM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTenpoNM.Location = new System.Drawing.Point(170, 40);
			this.lblTenpoNM.Size = new System.Drawing.Size(150, 22);
			this.lblTenpoNM.Name = "lblTenpoNM";
			//
			//Label3
			//
			this.Label3.Location = new System.Drawing.Point(420, 43);
			this.Label3.Size = new System.Drawing.Size(70, 18);
			this.Label3.Text = "レジ番号";
			this.Label3.Name = "Label3";
			//
			//txtRegi
			//
			this.txtRegi.Location = new System.Drawing.Point(490, 40);
			this.txtRegi.Size = new System.Drawing.Size(50, 22);
			this.txtRegi.TabIndex = 13;
			this.txtRegi.Tag = "8";
			this.txtRegi.Name = "txtRegi";
			this.txtRegi.GotFocus += new System.EventHandler(this.HeddaControl_GotFocus);
			//
			//Label4
			//
			this.Label4.Location = new System.Drawing.Point(600, 43);
			this.Label4.Size = new System.Drawing.Size(100, 18);
			this.Label4.Text = "伝票番号";
			this.Label4.Name = "Label4";
			//
			//txtDenp
			//
			this.txtDenp.Location = new System.Drawing.Point(710, 40);
			this.txtDenp.Size = new System.Drawing.Size(90, 22);
			this.txtDenp.TabIndex = 15;
			this.txtDenp.Tag = "10";
			this.txtDenp.Name = "txtDenp";
			this.txtDenp.GotFocus += new System.EventHandler(this.HeddaControl_GotFocus);
			//
			//lbl顧客CCD
			//
			this.lbl顧客CCD.Location = new System.Drawing.Point(8, 71);
			this.lbl顧客CCD.Size = new System.Drawing.Size(70, 18);
			this.lbl顧客CCD.Text = "*得意先コード";
			this.lbl顧客CCD.Name = "lbl顧客CCD";
			//
			//txt顧客
			//
			this.txt顧客.Location = new System.Drawing.Point(80, 68);
			this.txt顧客.Size = new System.Drawing.Size(100, 22);
			this.txt顧客.TabIndex = 5;
			this.txt顧客.Tag = "4";
			this.txt顧客.Name = "txt顧客";
			this.txt顧客.GotFocus += new System.EventHandler(this.HeddaControl_GotFocus);
			this.txt顧客.Validated += new System.EventHandler(this.txt顧客_Validated);
			this.txt顧客.DoubleClick += new System.EventHandler(this.txt顧客_DoubleClick);
			this.txt顧客.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt顧客_KeyDown);
			//
			//lbl顧客NM
			//
			this.lbl顧客NM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl顧客NM.Location = new System.Drawing.Point(185, 68);
			this.lbl顧客NM.Size = new System.Drawing.Size(200, 22);
			this.lbl顧客NM.Name = "lbl顧客NM";
			//
			//Label5
			//
			this.Label5.Location = new System.Drawing.Point(420, 71);
			this.Label5.Size = new System.Drawing.Size(70, 18);
			this.Label5.Text = "客層";
			this.Label5.Name = "Label5";
			//
			//txt客層
			//
			this.txt客層.Location = new System.Drawing.Point(490, 68);
			this.txt客層.Size = new System.Drawing.Size(50, 22);
			this.txt客層.TabIndex = 6;
			this.txt客層.Tag = "5";
			this.txt客層.Name = "txt客層";
			this.txt客層.GotFocus += new System.EventHandler(this.HeddaControl_GotFocus);
			this.txt客層.Validated += new System.EventHandler(this.txt客層_Validated);
			this.txt客層.DoubleClick += new System.EventHandler(this.txt客層_DoubleClick);
			this.txt客層.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt客層_KeyDown);
			//
			//cbo客層
			//
			this.cbo客層.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo客層.Location = new System.Drawing.Point(545, 68);
			this.cbo客層.Size = new System.Drawing.Size(20, 22);
			this.cbo客層.TabIndex = 7;
			this.cbo客層.TabStop = false;
			this.cbo客層.Name = "cbo客層";
			this.cbo客層.DropDown += new System.EventHandler(this.cbo客層_DropDown);
			this.cbo客層.DropDownClosed += new System.EventHandler(this.cbo客層_DropDownClosed);
			this.cbo客層.SelectionChangeCommitted += new System.EventHandler(this.cbo客層_SelectionChangeCommitted);
			//
			//lbl客層NM
			//
			this.lbl客層NM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl客層NM.Location = new System.Drawing.Point(570, 68);
			this.lbl客層NM.Size = new System.Drawing.Size(150, 22);
			this.lbl客層NM.Name = "lbl客層NM";
			//
			//Label6
			//
			this.Label6.Location = new System.Drawing.Point(8, 99);
			this.Label6.Size = new System.Drawing.Size(70, 18);
			this.Label6.Text = "担当者";
			this.Label6.Name = "Label6";
			//
			//txtTanto
			//
			this.txtTanto.Location = new System.Drawing.Point(80, 96);
			this.txtTanto.Size = new System.Drawing.Size(60, 22);
			this.txtTanto.TabIndex = 8;
			this.txtTanto.Tag = "6";
			this.txtTanto.Name = "txtTanto";
			this.txtTanto.GotFocus += new System.EventHandler(this.HeddaControl_GotFocus);
			this.txtTanto.Validated += new System.EventHandler(this.txtTanto_Validated);
			this.txtTanto.DoubleClick += new System.EventHandler(this.txtTanto_DoubleClick);
			this.txtTanto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTanto_KeyDown);
			//
			//cboTanto
			//
			this.cboTanto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTanto.Location = new System.Drawing.Point(145, 96);
			this.cboTanto.Size = new System.Drawing.Size(20, 22);
			this.cboTanto.TabIndex = 9;
			this.cboTanto.TabStop = false;
			this.cboTanto.Name = "cboTanto";
			this.cboTanto.DropDown += new System.EventHandler(this.cboTanto_DropDown);
			this.cboTanto.DropDownClosed += new System.EventHandler(this.cboTanto_DropDownClosed);
			this.cboTanto.SelectionChangeCommitted += new System.EventHandler(this.cboTanto_SelectionChangeCommitted);
			//
			//lblTantoNM
			//
			this.lblTantoNM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTantoNM.Location = new System.Drawing.Point(170, 96);
			this.lblTantoNM.Size = new System.Drawing.Size(150, 22);
			this.lblTantoNM.Name = "lblTantoNM";
			//
			//Label7
			//
			this.Label7.Location = new System.Drawing.Point(420, 99);
			this.Label7.Size = new System.Drawing.Size(70, 18);
			this.Label7.Text = "販売者";
			this.Label7.Name = "Label7";
			//
			//txtSeller
			//
			this.txtSeller.Location = new System.Drawing.Point(490, 96);
			this.txtSeller.Size = new System.Drawing.Size(60, 22);
			this.txtSeller.TabIndex = 11;
			this.txtSeller.Name = "txtSeller";
			this.txtSeller.DoubleClick += new System.EventHandler(this.txtSeller_DoubleClick);
			this.txtSeller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeller_KeyDown);
			//
			//cboSeller
			//
			this.cboSeller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSeller.Location = new System.Drawing.Point(555, 96);
			this.cboSeller.Size = new System.Drawing.Size(20, 22);
			this.cboSeller.TabIndex = 12;
			this.cboSeller.TabStop = false;
			this.cboSeller.Name = "cboSeller";
			this.cboSeller.DropDown += new System.EventHandler(this.cboSeller_DropDown);
			this.cboSeller.DropDownClosed += new System.EventHandler(this.cboSeller_DropDownClosed);
			this.cboSeller.SelectionChangeCommitted += new System.EventHandler(this.cboSeller_SelectionChangeCommitted);
			//
			//Label8
			//
			this.Label8.Location = new System.Drawing.Point(8, 127);
			this.Label8.Size = new System.Drawing.Size(70, 18);
			this.Label8.Text = "備考";
			this.Label8.Name = "Label8";
			//
			//txtBiko
			//
			this.txtBiko.Location = new System.Drawing.Point(80, 124);
			this.txtBiko.Size = new System.Drawing.Size(500, 22);
			this.txtBiko.TabIndex = 16;
			this.txtBiko.Tag = "11";
			this.txtBiko.Name = "txtBiko";
			this.txtBiko.GotFocus += new System.EventHandler(this.HeddaControl_GotFocus);
			//
			//mrsMeisai
			//
			this.mrsMeisai.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colJAN, this.colITEM, this.colJAN_NM, this.colHINBAN_CD, this.colCOLOR, this.colSIZE_A, this.colSIIRE_NM, this.colKISETU, this.colKOSU, this.colHKIN, this.colURKIN, this.colWARIBIKI, this.colNEBIKI, this.colURKEI, this.colTAX, this.colchkDelete});
			this.mrsMeisai.Location = new System.Drawing.Point(8, 155);
			this.mrsMeisai.Size = new System.Drawing.Size(984, 330);
			this.mrsMeisai.TabIndex = 17;
			this.mrsMeisai.Name = "mrsMeisai";
			this.mrsMeisai.CellEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.mrsMeisai_CellEnter);
			this.mrsMeisai.CellValidating += new System.EventHandler<GrapeCity.Win.MultiRow.CellValidatingEventArgs>(this.mrsMeisai_CellValidating);
			this.mrsMeisai.CellContentClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.mrsMeisai_CellContentClick);
			this.mrsMeisai.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.mrsMeisai_EditingControlShowing);
			//
			//Label9
			//
			this.Label9.Location = new System.Drawing.Point(8, 498);
			this.Label9.Size = new System.Drawing.Size(40, 18);
			this.Label9.Text = "点数";
			this.Label9.Name = "Label9";
			//
			//lblTkosu
			//
			this.lblTkosu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTkosu.Location = new System.Drawing.Point(50, 495);
			this.lblTkosu.Size = new System.Drawing.Size(70, 22);
			this.lblTkosu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTkosu.Name = "lblTkosu";
			//
			//Label10
			//
			this.Label10.Location = new System.Drawing.Point(130, 498);
			this.Label10.Size = new System.Drawing.Size(40, 18);
			this.Label10.Text = "小計";
			this.Label10.Name = "Label10";
			//
			//lblTURkei
			//
			this.lblTURkei.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTURkei.Location = new System.Drawing.Point(170, 495);
			this.lblTURkei.Size = new System.Drawing.Size(90, 22);
			this.lblTURkei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTURkei.Name = "lblTURkei";
			//
			//Label11
			//
			this.Label11.Location = new System.Drawing.Point(270, 498);
			this.Label11.Size = new System.Drawing.Size(40, 18);
			this.Label11.Text = "値引";
			this.Label11.Name = "Label11";
			//
			//lblTNebiki
			//
			this.lblTNebiki.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTNebiki.Location = new System.Drawing.Point(310, 495);
			this.lblTNebiki.Size = new System.Drawing.Size(90, 22);
			this.lblTNebiki.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTNebiki.Name = "lblTNebiki";
			//
			//Label12
			//
			this.Label12.Location = new System.Drawing.Point(410, 498);
			this.Label12.Size = new System.Drawing.Size(50, 18);
			this.Label12.Text = "消費税";
			this.Label12.Name = "Label12";
			//
			//lblTtax
			//
			this.lblTtax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTtax.Location = new System.Drawing.Point(460, 495);
			this.lblTtax.Size = new System.Drawing.Size(90, 22);
			this.lblTtax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTtax.Name = "lblTtax";
			//
			//Label13
			//
			this.Label13.Location = new System.Drawing.Point(560, 498);
			this.Label13.Size = new System.Drawing.Size(60, 18);
			this.Label13.Text = "小計値引";
			this.Label13.Name = "Label13";
			//
			//txt小計値引
			//
			this.txt小計値引.Location = new System.Drawing.Point(620, 495);
			this.txt小計値引.Size = new System.Drawing.Size(90, 22);
			this.txt小計値引.TabIndex = 18;
			this.txt小計値引.Text = "0";
			this.txt小計値引.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt小計値引.Name = "txt小計値引";
			this.txt小計値引.GotFocus += new System.EventHandler(this.txt小計値引_GotFocus);
			this.txt小計値引.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt小計値引_KeyDown);
			this.txt小計値引.LostFocus += new System.EventHandler(this.txt小計値引_LostFocus);
			//
			//Label14
			//
			this.Label14.Location = new System.Drawing.Point(720, 498);
			this.Label14.Size = new System.Drawing.Size(40, 18);
			this.Label14.Text = "合計";
			this.Label14.Name = "Label14";
			//
			//lblTotal
			//
			this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTotal.Location = new System.Drawing.Point(760, 495);
			this.lblTotal.Size = new System.Drawing.Size(100, 22);
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotal.Name = "lblTotal";
			//
			//CntFP
			//
			this.CntFP.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.CntFP.TabStop = false;
			this.CntFP.Name = "CntFP";
			this.CntFP.FkeyClick += new System.Action<int>(this.subFkey);
			//
			//colJAN
			//
			this.colJAN.HeaderText = "商品コード";
			this.colJAN.Name = "JAN";
			this.colJAN.Width = 120;
			//
			//colITEM
			//
			this.colITEM.HeaderText = "部門";
			this.colITEM.Name = "ITEM";
			this.colITEM.Width = 50;
			((GrapeCity.Win.MultiRow.NumericUpDownCell)this.colITEM.CellTemplate).Selectable = false;
			//
			//colJAN_NM
			//
			this.colJAN_NM.HeaderText = "品名";
			this.colJAN_NM.Name = "JAN_NM";
			this.colJAN_NM.Width = 120;
			this.colJAN_NM.ReadOnly = true;
			//
			//colHINBAN_CD
			//
			this.colHINBAN_CD.HeaderText = "品番";
			this.colHINBAN_CD.Name = "HINBAN_CD";
			this.colHINBAN_CD.Width = 60;
			this.colHINBAN_CD.ReadOnly = true;
			//
			//colCOLOR
			//
			this.colCOLOR.HeaderText = "色";
			this.colCOLOR.Name = "COLOR";
			this.colCOLOR.Width = 50;
			this.colCOLOR.ReadOnly = true;
			//
			//colSIZE_A
			//
			this.colSIZE_A.HeaderText = "サイズ";
			this.colSIZE_A.Name = "SIZE_A";
			this.colSIZE_A.Width = 45;
			this.colSIZE_A.ReadOnly = true;
			//
			//colSIIRE_NM
			//
			this.colSIIRE_NM.HeaderText = "仕入先";
			this.colSIIRE_NM.Name = "SIIRE_NM";
			this.colSIIRE_NM.Width = 70;
			this.colSIIRE_NM.ReadOnly = true;
			//
			//colKISETU
			//
			this.colKISETU.HeaderText = "季節";
			this.colKISETU.Name = "KISETU";
			this.colKISETU.Width = 45;
			this.colKISETU.ReadOnly = true;
			//
			//colKOSU
			//
			this.colKOSU.HeaderText = "数量";
			this.colKOSU.Name = "KOSU";
			this.colKOSU.Width = 45;
			((GrapeCity.Win.MultiRow.NumericUpDownCell)this.colKOSU.CellTemplate).DefaultValue = 1m;
			//
			//colHKIN
			//
			this.colHKIN.HeaderText = "標準売価";
			this.colHKIN.Name = "HKIN";
			this.colHKIN.Width = 65;
			((GrapeCity.Win.MultiRow.NumericUpDownCell)this.colHKIN.CellTemplate).Selectable = false;
			//
			//colURKIN
			//
			this.colURKIN.HeaderText = "売上単価";
			this.colURKIN.Name = "URKIN";
			this.colURKIN.Width = 65;
			//
			//colWARIBIKI
			//
			this.colWARIBIKI.HeaderText = "割引率";
			this.colWARIBIKI.Name = "WARIBIKI";
			this.colWARIBIKI.Width = 45;
			((GrapeCity.Win.MultiRow.NumericUpDownCell)this.colWARIBIKI.CellTemplate).DefaultValue = 0m;
			//
			//colNEBIKI
			//
			this.colNEBIKI.HeaderText = "値引";
			this.colNEBIKI.Name = "NEBIKI";
			this.colNEBIKI.Width = 55;
			this.colNEBIKI.ReadOnly = true;
			//
			//colURKEI
			//
			this.colURKEI.HeaderText = "金額";
			this.colURKEI.Name = "URKEI";
			this.colURKEI.Width = 65;
			this.colURKEI.ReadOnly = true;
			//
			//colTAX
			//
			this.colTAX.HeaderText = "税";
			this.colTAX.Name = "TAX";
			this.colTAX.Width = 45;
			this.colTAX.ReadOnly = true;
			//
			//colchkDelete
			//
			this.colchkDelete.HeaderText = "取消";
			this.colchkDelete.Name = "chkDelete";
			this.colchkDelete.Width = 35;
			this.colchkDelete.ReadOnly = true;
			this.colchkDelete.TrueValue = 1;
			this.colchkDelete.FalseValue = 0;
			//
			//SalesDetailForm
			//
			this.ClientSize = new System.Drawing.Size(1000, 590);
			this.KeyPreview = true;
			this.Name = "SalesDetailForm";
			this.Text = "売上入力";
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.Label1, this.cboKUBUN, this.chkPrint, this.chkReceipt, this.lblDDate, this.txtDDate, this.lbl返品元伝票日付, this.txt返品元伝票日付, this.Label2, this.txtTenpo, this.cboTenpo, this.lblTenpoNM, this.Label3, this.txtRegi, this.Label4, this.txtDenp, this.lbl顧客CCD, this.txt顧客, this.lbl顧客NM, this.Label5, this.txt客層, this.cbo客層, this.lbl客層NM, this.Label6, this.txtTanto, this.cboTanto, this.lblTantoNM, this.Label7, this.txtSeller, this.cboSeller, this.Label8, this.txtBiko, this.mrsMeisai, this.Label9, this.lblTkosu, this.Label10, this.lblTURkei, this.Label11, this.lblTNebiki, this.Label12, this.lblTtax, this.Label13, this.txt小計値引, this.Label14, this.lblTotal, this.CntFP});
			this.Load += new System.EventHandler(this.SalesDetailForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SalesDetailForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.mrsMeisai)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.ComboBox cboKUBUN;
		internal System.Windows.Forms.CheckBox chkPrint;
		internal System.Windows.Forms.CheckBox chkReceipt;
		internal System.Windows.Forms.Label lblDDate;
		internal System.Windows.Forms.TextBox txtDDate;
		internal System.Windows.Forms.Label lbl返品元伝票日付;
		internal System.Windows.Forms.TextBox txt返品元伝票日付;
		internal System.Windows.Forms.Label Label2;
		internal NnsTextBox.NnsTextBox txtTenpo;
		internal System.Windows.Forms.ComboBox cboTenpo;
		internal System.Windows.Forms.Label lblTenpoNM;
		internal System.Windows.Forms.Label Label3;
		internal NnsTextBox.NnsTextBox txtRegi;
		internal System.Windows.Forms.Label Label4;
		internal NnsTextBox.NnsTextBox txtDenp;
		internal System.Windows.Forms.Label lbl顧客CCD;
		internal NnsTextBox.NnsTextBox txt顧客;
		internal System.Windows.Forms.Label lbl顧客NM;
		internal System.Windows.Forms.Label Label5;
		internal NnsTextBox.NnsTextBox txt客層;
		internal System.Windows.Forms.ComboBox cbo客層;
		internal System.Windows.Forms.Label lbl客層NM;
		internal System.Windows.Forms.Label Label6;
		internal NnsTextBox.NnsTextBox txtTanto;
		internal System.Windows.Forms.ComboBox cboTanto;
		internal System.Windows.Forms.Label lblTantoNM;
		internal System.Windows.Forms.Label Label7;
		internal NnsTextBox.NnsTextBox txtSeller;
		internal System.Windows.Forms.ComboBox cboSeller;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.TextBox txtBiko;
		internal GrapeCity.Win.MultiRow.GcMultiRow mrsMeisai;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.Label lblTkosu;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.Label lblTURkei;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.Label lblTNebiki;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.Label lblTtax;
		internal System.Windows.Forms.Label Label13;
		internal System.Windows.Forms.TextBox txt小計値引;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.Label lblTotal;
		internal cntFkeyPanel86.cntFkeyPanel CntFP;
		internal System.Windows.Forms.DataGridViewColumn colJAN;
		internal System.Windows.Forms.DataGridViewColumn colITEM;
		internal System.Windows.Forms.DataGridViewTextBoxColumn colJAN_NM;
		internal System.Windows.Forms.DataGridViewTextBoxColumn colHINBAN_CD;
		internal System.Windows.Forms.DataGridViewTextBoxColumn colCOLOR;
		internal System.Windows.Forms.DataGridViewTextBoxColumn colSIZE_A;
		internal System.Windows.Forms.DataGridViewTextBoxColumn colSIIRE_NM;
		internal System.Windows.Forms.DataGridViewTextBoxColumn colKISETU;
		internal System.Windows.Forms.DataGridViewColumn colKOSU;
		internal System.Windows.Forms.DataGridViewColumn colHKIN;
		internal System.Windows.Forms.DataGridViewColumn colURKIN;
		internal System.Windows.Forms.DataGridViewColumn colWARIBIKI;
		internal System.Windows.Forms.DataGridViewTextBoxColumn colNEBIKI;
		internal System.Windows.Forms.DataGridViewTextBoxColumn colURKEI;
		internal System.Windows.Forms.DataGridViewTextBoxColumn colTAX;
		internal System.Windows.Forms.DataGridViewCheckBoxColumn colchkDelete;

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

				dlg.CommDB = modH0501YA.gobjCommDB;

				dlg.lngJAN = modH0501YA.glngMrsJAN;
				//売上伝票の商品売上履歴
				dlg.intSyohnTenpoLock = modH0501YA.gintSyohnTenpoLock; //商品店舗在庫読込み
				dlg.intSyoriTenpo = modH0501YA.gintIni処理店舗;
				dlg.intMyTenpo = Conversions.ToInteger(txtTenpo.Text);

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
			if (this.txt顧客.Text == "")
				return;

			lng顧客 = Conversions.ToLong(this.txt顧客.Text);
			if (lng顧客 != 0L)
			{
				var dlg = new Frm顧客売上履歴.mFrm顧客売上履歴();

				dlg.CommDB = modH0501YA.gobjCommDB;

				dlg.lngCCD = lng顧客;
				//売上伝票の商品売上履歴
				dlg.intSyohnTenpoLock = modH0501YA.gintSyohnTenpoLock; //商品店舗在庫読込み
				dlg.intSyoriTenpo = modH0501YA.gintIni処理店舗;
				dlg.intMyTenpo = Conversions.ToInteger(txtTenpo.Text);
				dlg.ShowDialog();
				//商品売上履歴の終了
				this.Refresh();
			}
		}
	}
}
