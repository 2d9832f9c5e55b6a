using System;
using System.Data;

namespace SalesDetailEntry
{
    /// <summary>マスタ（コード CD と名称 NM）の読込みと名称取得</summary>
    public static class modH0501MF_Get
    {
        public static DataTable gdtbTENPO;
        public static DataTable gdtbTANTO;
        public static DataTable gdtbSELLER;
        public static DataTable gdtbKYAKUSOU;
        public static DataTable gdtbSIIRE;
        public static DataTable gdtbCOLOR;
        public static DataTable gdtb季節;
        public static DataTable gdtbSIZE;

        public static void subLoadMaster(clsCommDB.mclsCommDB objDB)
        {
            gdtbTENPO = objDB.fncGetTable("SELECT cd, nm FROM tenpo ORDER BY cd");
            gdtbTANTO = objDB.fncGetTable("SELECT cd, nm FROM tanto ORDER BY cd");
            gdtbSELLER = gdtbTANTO.Copy();
            gdtbKYAKUSOU = objDB.fncGetTable("SELECT cd, nm FROM kyakusou ORDER BY cd");
            gdtbSIIRE = objDB.fncGetTable("SELECT cd, nm FROM siire ORDER BY cd");
            gdtbCOLOR = objDB.fncGetTable("SELECT cd, nm FROM color ORDER BY cd");
            gdtb季節 = objDB.fncGetTable("SELECT cd, nm FROM kisetu ORDER BY cd");
            gdtbSIZE = objDB.fncGetTable("SELECT kind, cd, nm FROM sizemf ORDER BY kind, cd");
        }

        /// <summary>コードの名称。無ければ「未登録」</summary>
        public static string fncGetNM_MyTable(DataTable dtb, object objCode)
        {
            long lngCD = modMyTool.fncCheck_CLng(Convert.ToString(objCode));
            foreach (DataRow dr in dtb.Rows)
            {
                if (Convert.ToInt64(dr["CD"]) == lngCD)
                {
                    return Convert.ToString(dr["NM"]);
                }
            }
            return "未登録";
        }
    }
}
