using System;
using System.Data;

namespace ProductMaster
{
    /// <summary>商品マスタ</summary>
    public class ProductMasterModule
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintTENPO;
            public long mlngCD;
            public string mstrNM;
            public string mstrHINBAN;
            public int mintBUMON;
            public int mintSIIRE;
            public int mintKISETU;
            public int mintMAKER;
            public int mintCOLONO;
            public int mintSIZENO;
            public string mstrCOLOR;
            public string mstrSSIZE;
            public int mintURITAX;
            public decimal mdecUKIN;
            public decimal mdecUKINS;
            public decimal mdecDKIN;
            public decimal mdecDKINS;
            public int mintNKUBN1;
            public int mintSETKUB;
            public int mintITAK;
            public int mintCrossMall;
            public int mintDELDATE;
            public int EffectiveTaxNo1;
            public int EffectiveTaxNo2;
            public int EffectiveTaxNoD;
            public int mintCLASS;
            public int mintKIKAKCD1;
            public int mintKIKAKCD2;
            public int mintKIKAKCD3;
            public int mintKIKAKCD4;
            public int mintKIKAKCD5;
            public int mintKIKAKCD6;
            public int mintHINKUBN1;
            public int mintHINKUBN2;
            public int mintGENKA;
            public int mintPRES;
            public int mintSIRTAX;
        }

        private readonly clsCommDB.mclsCommDB mCommDB;
        public Data[] mudtSYOHN = new Data[1];

        public ProductMasterModule(clsCommDB.mclsCommDB objDB)
        {
            mCommDB = objDB;
        }

        /// <summary>mudtSYOHN[0] の会社・商品コードで読む（削除済みも読む）</summary>
        public bool fnc商品_get()
        {
            DataTable dtb = mCommDB.fncGetTable("SELECT * FROM syohn WHERE kaisya = @p0 AND cd = @p1", mudtSYOHN[0].mintKAISYA, mudtSYOHN[0].mlngCD);
            if (dtb.Rows.Count == 0) return false;
            DataRow dr = dtb.Rows[0];
            mudtSYOHN[0].mstrNM = Convert.ToString(dr["nm"]);
            mudtSYOHN[0].mstrHINBAN = Convert.ToString(dr["hinban"]);
            mudtSYOHN[0].mintBUMON = Convert.ToInt32(dr["bumon"]);
            mudtSYOHN[0].mintSIIRE = Convert.ToInt32(dr["siire"]);
            mudtSYOHN[0].mintKISETU = Convert.ToInt32(dr["kisetu"]);
            mudtSYOHN[0].mintMAKER = Convert.ToInt32(dr["maker"]);
            mudtSYOHN[0].mintCOLONO = Convert.ToInt32(dr["colono"]);
            mudtSYOHN[0].mintSIZENO = Convert.ToInt32(dr["sizeno"]);
            mudtSYOHN[0].mstrCOLOR = Convert.ToString(dr["color"]);
            mudtSYOHN[0].mstrSSIZE = Convert.ToString(dr["ssize"]);
            mudtSYOHN[0].mintURITAX = Convert.ToInt32(dr["uritax"]);
            mudtSYOHN[0].mdecUKIN = Convert.ToDecimal(dr["ukin"]);
            mudtSYOHN[0].mdecUKINS = Convert.ToDecimal(dr["ukins"]);
            mudtSYOHN[0].mdecDKIN = Convert.ToDecimal(dr["dkin"]);
            mudtSYOHN[0].mdecDKINS = Convert.ToDecimal(dr["dkins"]);
            mudtSYOHN[0].mintNKUBN1 = Convert.ToInt32(dr["nkubn1"]);
            mudtSYOHN[0].mintSETKUB = Convert.ToInt32(dr["setkub"]);
            mudtSYOHN[0].mintITAK = Convert.ToInt32(dr["itak"]);
            mudtSYOHN[0].mintCrossMall = Convert.ToInt32(dr["crossmall"]);
            mudtSYOHN[0].mintDELDATE = Convert.ToInt32(dr["deldate"]);
            mudtSYOHN[0].EffectiveTaxNo1 = Convert.ToInt32(dr["taxno1"]);
            mudtSYOHN[0].EffectiveTaxNo2 = Convert.ToInt32(dr["taxno2"]);
            mudtSYOHN[0].EffectiveTaxNoD = Convert.ToInt32(dr["taxnod"]);
            return true;
        }
    }
}
