using System.Collections.Generic;

namespace SalesDetailEntry
{
    /// <summary>クロスモール取り込み対象商品（JAN）のリスト</summary>
    public class clsToH0161MT
    {
        public List<long> mlstJAN = new List<long>();

        /// <summary>クロスモール対象（intCrossMall が 0 以外）の JAN を重ねずに加える</summary>
        public void AddJan(long lngJAN, int intCrossMall)
        {
            if (intCrossMall != 0 && !mlstJAN.Contains(lngJAN))
            {
                mlstJAN.Add(lngJAN);
            }
        }
    }
}
