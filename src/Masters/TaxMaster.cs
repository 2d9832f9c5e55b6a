using System;
using System.Data;

namespace TaxMaster
{
    /// <summary>税率情報</summary>
    public class TaxInfo
    {
        public int CD;
        public decimal RITU;
    }

    /// <summary>消費税マスタ（税番号ごと、適用開始日ごとの税率）</summary>
    public class TaxMasterModule
    {
        private readonly clsCommDB.mclsCommDB mCommDB;

        public TaxMasterModule(clsCommDB.mclsCommDB objDB)
        {
            mCommDB = objDB;
        }

        /// <summary>税番号 intTaxNo の、日付 intDate（yyyymmdd）に適用される税率。無ければ null</summary>
        public TaxInfo GetTaxInfo(int intTaxNo, int intDate)
        {
            DataTable dtb = mCommDB.fncGetTable(
                "SELECT cd, ritu FROM taxmf WHERE cd = @p0 AND startdate <= @p1 ORDER BY startdate DESC LIMIT 1", intTaxNo, intDate);
            if (dtb.Rows.Count == 0) return null;
            return new TaxInfo { CD = Convert.ToInt32(dtb.Rows[0]["cd"]), RITU = Convert.ToDecimal(dtb.Rows[0]["ritu"]) };
        }
    }
}
