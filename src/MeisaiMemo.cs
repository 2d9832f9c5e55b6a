using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SalesDetailEntry
{
    public struct MeisaiMemo
    {
        public ProductMaster.ProductMasterModule.Data ProductData;
        public TaxMaster.TaxInfo TaxInfo1;
        public TaxMaster.TaxInfo TaxInfo2;
        public TaxMaster.TaxInfo TaxInfoD;
        public bool TaxSwitchFlag;
        public int intCROSSMALL;
    }
}
