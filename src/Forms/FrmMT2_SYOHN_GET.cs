using System.Data;
using System.Windows.Forms;

namespace FrmMT2_SYOHN_GET
{
    /// <summary>商品検索（会社の有効な商品のコード・名称・売価）</summary>
    public class mFrmMT2_SYOHN_GET : frmMASTER_GET.mfrmMASTER_GET
    {
        public int mintInTenpo;
        public bool mblnInColorNameType;
        public bool mblnInSizeNameType;
        public bool mbln初期表示;
        public bool mblnOutFlag;

        public mFrmMT2_SYOHN_GET()
        {
            Text = "商品検索";
        }

        protected override DataTable fncGetList()
        {
            mblnOutFlag = false;
            return SalesDetailEntry.modH0501YA.gobjCommDB.fncGetTable("SELECT cd, nm, ukin FROM syohn WHERE kaisya = @p0 AND deldate = 0 ORDER BY cd", mintInKaisya);
        }

        public override void subChoose()
        {
            base.subChoose();
            mblnOutFlag = DialogResult == DialogResult.OK;
        }
    }
}
