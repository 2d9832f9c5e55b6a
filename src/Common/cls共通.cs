using SalesDetailEntry;

namespace cls共通
{
    /// <summary>消費税計算（税率は %）</summary>
    public class mclsTAX
    {
        /// <summary>税抜価格から税込価格</summary>
        public decimal GetPriceWithTax(decimal decPrice, decimal decRITU, int intKeta, int intRound)
        {
            return modMyTool.fncRound(decPrice * (100m + decRITU) / 100m, intKeta, intRound);
        }

        /// <summary>税込価格から税抜価格</summary>
        public decimal GetPriceWithoutTax(decimal decPrice, decimal decRITU, int intKeta, int intRound)
        {
            return modMyTool.fncRound(decPrice * 100m / (100m + decRITU), intKeta, intRound);
        }
    }
}
