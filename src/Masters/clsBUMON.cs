using System;
using System.Data;

namespace clsBUMON
{
    /// <summary>部門マスタ</summary>
    public class mclsBUMON
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintCD;
            public string mstrNM;
            public int mintURITAX;
            public int mintIKUBN;
            public int mintSIZEKUBN;
            public int mintNKUBN1;
            public int EffectiveTaxNo1;
            public int EffectiveTaxNo2;
            public int EffectiveTaxNoD;
        }

        private readonly clsCommDB.mclsCommDB mCommDB;
        public Data[] mudtBUMON = new Data[1];

        public mclsBUMON(clsCommDB.mclsCommDB objDB)
        {
            mCommDB = objDB;
        }

        /// <summary>mudtBUMON[0] の会社・部門コードで読む</summary>
        public bool fnc部門_get()
        {
            DataTable dtb = mCommDB.fncGetTable("SELECT * FROM bumon WHERE kaisya = @p0 AND cd = @p1", mudtBUMON[0].mintKAISYA, mudtBUMON[0].mintCD);
            if (dtb.Rows.Count == 0) return false;
            DataRow dr = dtb.Rows[0];
            mudtBUMON[0].mstrNM = Convert.ToString(dr["nm"]);
            mudtBUMON[0].mintURITAX = Convert.ToInt32(dr["uritax"]);
            mudtBUMON[0].mintIKUBN = Convert.ToInt32(dr["ikubn"]);
            mudtBUMON[0].mintSIZEKUBN = Convert.ToInt32(dr["sizekubn"]);
            mudtBUMON[0].mintNKUBN1 = Convert.ToInt32(dr["nkubn1"]);
            mudtBUMON[0].EffectiveTaxNo1 = Convert.ToInt32(dr["taxno1"]);
            mudtBUMON[0].EffectiveTaxNo2 = Convert.ToInt32(dr["taxno2"]);
            mudtBUMON[0].EffectiveTaxNoD = Convert.ToInt32(dr["taxnod"]);
            return true;
        }
    }
}
