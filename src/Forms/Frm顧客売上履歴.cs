using System.Data;

namespace Frm顧客売上履歴
{
    /// <summary>顧客売上履歴（顧客の売上明細：日付・店舗・伝票番号・商品・数量・金額）</summary>
    public class mFrm顧客売上履歴 : frmMASTER_GET.mfrmMASTER_GET
    {
        public clsCommDB.mclsCommDB CommDB;
        public long lngCCD;
        public int intSyohnTenpoLock;   //1:全店舗
        public int intSyoriTenpo;
        public int intMyTenpo;

        public mFrm顧客売上履歴()
        {
            Text = "顧客売上履歴";
        }

        protected override DataTable fncGetList()
        {
            return CommDB.fncGetTable(
                "SELECT m.ddate AS \"日付\", m.tenpo AS \"店舗\", m.denp AS \"伝票番号\", m.jan AS \"商品\", s.nm, m.kosu AS \"数量\", m.urkin * m.kosu AS \"金額\"" +
                " FROM urtzh h JOIN urtzm m ON m.kaisya = h.kaisya AND m.tenpo = h.tenpo AND m.regno = h.regno AND m.ddate = h.ddate AND m.denp = h.denp" +
                " LEFT JOIN syohn s ON s.kaisya = m.kaisya AND s.cd = m.jan" +
                " WHERE h.ccd = @p0 AND (@p1 = 1 OR h.tenpo = @p2) ORDER BY m.ddate DESC, m.tenpo, m.denp, m.gyo",
                lngCCD, intSyohnTenpoLock, intMyTenpo);
        }
    }
}
