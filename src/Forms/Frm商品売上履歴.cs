using System.Data;

namespace Frm商品売上履歴
{
    /// <summary>商品売上履歴（商品の売上明細：日付・店舗・伝票番号・数量・単価・金額）</summary>
    public class mFrm商品売上履歴 : frmMASTER_GET.mfrmMASTER_GET
    {
        public clsCommDB.mclsCommDB CommDB;
        public long lngJAN;
        public int intSyohnTenpoLock;   //1:全店舗
        public int intSyoriTenpo;
        public int intMyTenpo;

        public mFrm商品売上履歴()
        {
            Text = "商品売上履歴";
        }

        protected override DataTable fncGetList()
        {
            return CommDB.fncGetTable(
                "SELECT ddate AS \"日付\", tenpo AS \"店舗\", denp AS \"伝票番号\", kosu AS \"数量\", urkin AS \"単価\", urkin * kosu AS \"金額\"" +
                " FROM urtzm WHERE jan = @p0 AND (@p1 = 1 OR tenpo = @p2) ORDER BY ddate DESC, tenpo, denp, gyo",
                lngJAN, intSyohnTenpoLock, intMyTenpo);
        }
    }
}
