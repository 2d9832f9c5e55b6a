using System;
using System.Data;

namespace clsURTZ
{
    /// <summary>売上伝票</summary>
    public class ClsURTZ
    {
        private readonly clsCommDB.mclsCommDB mCommDB;

        public ClsURTZ(clsCommDB.mclsCommDB objDB)
        {
            mCommDB = objDB;
        }

        /// <summary>
        /// udtKey（会社・店舗・レジ・日付・伝票番号）の伝票を読む。udtKey.lngCCD に顧客、udtM[1～] に明細。無ければ False
        /// </summary>
        public bool fncGetDenpyo(ref Data_Key udtKey, ref Data_T udtT, ref Data_M[] udtM)
        {
            object[] objKey = { udtKey.intKAISYA, udtKey.intTENPO, udtKey.intREGNO, udtKey.intDDATE, udtKey.intDENP };
            const string strWhere = " WHERE kaisya = @p0 AND tenpo = @p1 AND regno = @p2 AND ddate = @p3 AND denp = @p4";
            DataTable dtbT = mCommDB.fncGetTable("SELECT * FROM urtzh" + strWhere, objKey);
            if (dtbT.Rows.Count == 0) return false;
            DataRow drT = dtbT.Rows[0];
            udtKey.lngCCD = Convert.ToInt64(drT["ccd"]);
            udtT.lngTANTO = Convert.ToInt64(drT["tanto"]);
            udtT.DecDATA12 = Convert.ToDecimal(drT["seller"]);
            udtT.intKYKSO = Convert.ToInt32(drT["kykso"]);
            udtT.strMEMO1 = Convert.ToString(drT["memo1"]);

            DataTable dtbM = mCommDB.fncGetTable("SELECT * FROM urtzm" + strWhere + " ORDER BY gyo", objKey);
            udtM = new Data_M[dtbM.Rows.Count + 1];
            for (int i = 1; i <= dtbM.Rows.Count; i++)
            {
                DataRow dr = dtbM.Rows[i - 1];
                udtM[i].intGYO = Convert.ToInt32(dr["gyo"]);
                udtM[i].intMKUBN = Convert.ToInt32(dr["mkubn"]);
                udtM[i].lngJAN = Convert.ToInt64(dr["jan"]);
                udtM[i].intBUMON = Convert.ToInt32(dr["bumon"]);
                udtM[i].decKOSU = Convert.ToDecimal(dr["kosu"]);
                udtM[i].decUKIN = Convert.ToDecimal(dr["ukin"]);
                udtM[i].decUKINS = Convert.ToDecimal(dr["ukins"]);
                udtM[i].decURKIN = Convert.ToDecimal(dr["urkin"]);
                udtM[i].decURKINS = Convert.ToDecimal(dr["urkins"]);
                udtM[i].decDKIN = Convert.ToDecimal(dr["dkin"]);
                udtM[i].decDKINS = Convert.ToDecimal(dr["dkins"]);
                udtM[i].intTAXKUBN = Convert.ToInt32(dr["taxkubn"]);
                udtM[i].intTAXNO = Convert.ToInt32(dr["taxno"]);
                udtM[i].intTAXNO_D = Convert.ToInt32(dr["taxno_d"]);
                udtM[i].intTAXSWITCHFLAG = Convert.ToInt32(dr["taxswitchflag"]);
                udtM[i].intSIIRE = Convert.ToInt32(dr["siire"]);
                udtM[i].intKISETU = Convert.ToInt32(dr["kisetu"]);
                udtM[i].intCOLONO = Convert.ToInt32(dr["colono"]);
                udtM[i].intSIZENO = Convert.ToInt32(dr["sizeno"]);
                udtM[i].strHINBAN = Convert.ToString(dr["hinban"]);
            }
            return true;
        }

        /// <summary>伝票キー</summary>
        public struct Data_Key
        {
            public int intKAISYA;
            public int intTENPO;
            public int intREGNO;
            public int intDDATE;
            public int intDENP;
            public long lngCCD;
        }

        /// <summary>伝票ヘッダ</summary>
        public struct Data_T
        {
            public long lngTANTO;
            public decimal DecDATA12;
            public int intKYKSO;
            public string strMEMO1;
        }

        /// <summary>伝票明細</summary>
        public struct Data_M
        {
            public int intLine, intGYO, intBGYO, intMKUBN, intchkDelete;
            public long lngJAN, lngJan_Old, lngTANTO;
            public string strNAME, strHINBAN, strCOLONAME, strSIZENAME;
            public int intSIIRE, intMAKER, intBUMON, intITAK, intKISETU, intCOLONO, intSIZENO, intCLASS;
            public int intKYKSU, intKYKSO, intMIX, intTOKUBAI, intNKUBN, intZKOSIN, intJAN_Flag;
            public int intKIKAKCD1, intKIKAKCD2, intKIKAKCD3, intKIKAKCD4, intKIKAKCD5, intKIKAKCD6;
            public int intHINKUBN1, intHINKUBN2, intGENKA, intPRES, intSIRTAX;
            public int intTAXKUBN, intTAXNO, intTAXNO_D, intTAXSWITCHFLAG;
            public decimal decKYKSO1;
            public decimal decKOSU, decDKIN, decDKINS, decUKIN, decUKINS, decURKIN, decURKINS;
            public decimal decDKEI, decDKEIS, decUKEI, decUKEIS, decURKEN, decURKES, decNEBK, decNEBKS;
            public decimal decTAXRATE, decTAXRATE_D, decSKEIANBN, decMIXANBN, decTAXANBN;
            public decimal decZKOSU_Old, decZDKEI_Old, decZUKEI_Old;
        }
    }
}
