using SalesDetailEntry;

namespace cls共通処理.cls共通
{
    /// <summary>JAN 管理</summary>
    public class mClsＪＡＮ管理
    {
        public long mlngInJAN;
        public int mintKYAKU_Label_CD;
        public long mlngOutJAN;

        /// <summary>
        /// 顧客ラベル（ラベルコード＋顧客コード＋チェックデジットの13桁）を顧客コードにする。
        /// 13桁未満は顧客コードとしてそのまま返す。
        /// </summary>
        public bool Fnc顧客ラベル処理()
        {
            string strJAN = mlngInJAN.ToString();
            string strLabel = mintKYAKU_Label_CD.ToString();
            mlngOutJAN = 0;
            if (strJAN.Length < 13)
            {
                mlngOutJAN = mlngInJAN;
                return true;
            }
            if (strJAN.Length > 13 || !strJAN.StartsWith(strLabel) || !modMyTool.fncCheckJAN_Tool(strJAN, true))
            {
                return false;
            }
            mlngOutJAN = long.Parse(strJAN.Substring(strLabel.Length, 12 - strLabel.Length));
            return true;
        }
    }
}
