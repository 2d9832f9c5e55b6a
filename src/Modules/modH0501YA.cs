namespace SalesDetailEntry
{
    /// <summary>売上入力 共通変数</summary>
    public static class modH0501YA
    {
        /// <summary>画面定義の1項目</summary>
        public struct 項目Data
        {
            public int intInit;
            public int intFocus;
            public string strNewSet;
            public string strMemo1;
        }

        public enum 処理Mode { 新規, 修正 }

        public static 処理Mode genmMode = 処理Mode.新規;
        public static 項目Data[] gudt項目Data = new 項目Data[12];

        //明細（行 r は [r+1]）
        public static clsURTZ.ClsURTZ.Data_M[] gudtMeisai;
        public static MeisaiMemo[] gudtMeisaiMemo;
        public static decimal[] gdec割引率Old;

        public static clsCommDB.mclsCommDB gobjCommDB;
        public static ProductMaster.ProductMasterModule gobjSYOHN;
        public static clsBUMON.mclsBUMON gobjBumon;
        public static TaxMaster.TaxMasterModule gobjTaxmf;
        public static clsKMF.mclsKMF gobjKmf;
        public static clsToH0161MT gobjToH0161MT;
        public static cls共通処理.cls共通.mClsＪＡＮ管理 gobj共通JAN;
        public static frmMASTER_GET.mfrmMASTER_GET gFrmMs_Get;
        public static FrmMT2_SYOHN_GET.mFrmMT2_SYOHN_GET gFrmSyohn_Get;

        //設定
        public static int gintIni会社;
        public static int gintIni処理店舗;
        public static int gintSyohnTenpoLock;
        public static int gint端数処理;
        public static int gintRound売価;
        public static int gint値引端数処理;
        public static int gintMaxGYO;
        public static int gintKYAKU_Label_CD;
        public static bool gblnBumonIsCode;
        public static bool gblnColorNameType;
        public static bool gblnSizeNameType;

        public static long glngMrsJAN;
        public static bool gblnFlgGuidMsg残す;
    }
}
