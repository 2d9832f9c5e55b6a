using System;
using System.Data;

namespace clsKMF
{
    /// <summary>顧客マスタ</summary>
    public class mclsKMF
    {
        public struct Data
        {
            public long mlngCCD;
            public string mstrNM;
            public int mintDELDATE;
        }

        private readonly clsCommDB.mclsCommDB mCommDB;
        public int mintKaisya;
        public Data[] mudtKMF = new Data[1];

        public mclsKMF(clsCommDB.mclsCommDB objDB)
        {
            mCommDB = objDB;
        }

        /// <summary>有効な（削除されていない）顧客を読む</summary>
        public bool fncGetByCCD(long lngCCD)
        {
            return fncGetByCCD_Deldate(lngCCD) && mudtKMF[0].mintDELDATE == 0;
        }

        /// <summary>削除された顧客も含めて読む</summary>
        public bool fncGetByCCD_Deldate(long lngCCD)
        {
            DataTable dtb = mCommDB.fncGetTable("SELECT ccd, nm, deldate FROM kmf WHERE kaisya = @p0 AND ccd = @p1", mintKaisya, lngCCD);
            mudtKMF = new Data[1];
            if (dtb.Rows.Count == 0) return false;
            mudtKMF[0].mlngCCD = Convert.ToInt64(dtb.Rows[0]["ccd"]);
            mudtKMF[0].mstrNM = Convert.ToString(dtb.Rows[0]["nm"]);
            mudtKMF[0].mintDELDATE = Convert.ToInt32(dtb.Rows[0]["deldate"]);
            return true;
        }
    }
}
