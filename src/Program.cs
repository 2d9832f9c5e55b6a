using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SalesDetailEntry.Tests")]

namespace SalesDetailEntry
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            subInit();
            Application.EnableVisualStyles();
            Application.Run(new SalesDetailForm());
        }

        /// <summary>設定を読み、データベースを開き、マスタと共通変数を用意する</summary>
        public static void subInit()
        {
            NameValueCollection app = ConfigurationManager.AppSettings;
            var objDB = new clsCommDB.mclsCommDB(app["ConnectionString"]);
            modH0501YA.gobjCommDB = objDB;
            modH0501YA.gintIni会社 = int.Parse(app["会社"]);
            modH0501YA.gintIni処理店舗 = int.Parse(app["処理店舗"]);
            modH0501YA.gintSyohnTenpoLock = int.Parse(app["商品店舗Lock"]);
            modH0501YA.gintKYAKU_Label_CD = int.Parse(app["顧客ラベルCD"]);
            modH0501YA.gblnBumonIsCode = app["BumonIsCode"] == "1";
            modH0501YA.gblnColorNameType = app["ColorNameType"] == "1";
            modH0501YA.gblnSizeNameType = app["SizeNameType"] == "1";
            modH0501YA.gint端数処理 = int.Parse(app["端数処理"]);
            modH0501YA.gintRound売価 = int.Parse(app["Round売価"]);
            modH0501YA.gint値引端数処理 = int.Parse(app["値引端数処理"]);
            modH0501YA.gintMaxGYO = int.Parse(app["最大行数"]);

            modH0501MF_Get.subLoadMaster(objDB);
            modH0501YA.gobjSYOHN = new ProductMaster.ProductMasterModule(objDB);
            modH0501YA.gobjBumon = new clsBUMON.mclsBUMON(objDB);
            modH0501YA.gobjTaxmf = new TaxMaster.TaxMasterModule(objDB);
            modH0501YA.gobjKmf = new clsKMF.mclsKMF(objDB);
            modH0501YA.gobjToH0161MT = new clsToH0161MT();
            modH0501YA.gobj共通JAN = new cls共通処理.cls共通.mClsＪＡＮ管理();
            modH0501YA.gFrmMs_Get = new frmMASTER_GET.mfrmMASTER_GET();
            modH0501YA.gFrmSyohn_Get = new FrmMT2_SYOHN_GET.mFrmMT2_SYOHN_GET();
        }
    }
}
