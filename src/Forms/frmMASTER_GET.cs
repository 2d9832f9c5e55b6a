using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SalesDetailEntry;

namespace frmMASTER_GET
{
    /// <summary>マスタ検索（コード・名称の一覧を名称で絞り込み、選んだ行を返す）</summary>
    public class mfrmMASTER_GET : Form
    {
        //3:店舗 5:部門 13:客層 14:担当者 22:顧客
        public int mintInKind;
        public int mintInKaisya;
        public long mlngOutCD = -1;
        public string mstrOutNM = "";

        public TextBox txtFind = new TextBox();
        public DataGridView dgvList = new DataGridView();
        protected DataView mdvList;

        public mfrmMASTER_GET()
        {
            Text = "マスタ検索";
            ClientSize = new Size(560, 420);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            var lblFind = new Label { Text = "名称", Location = new Point(8, 11), AutoSize = true };
            txtFind.Location = new Point(60, 8);
            txtFind.Size = new Size(300, 20);
            txtFind.TextChanged += (s, e) => subFilter();
            dgvList.Location = new Point(8, 36);
            dgvList.Size = new Size(544, 376);
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            dgvList.MultiSelect = false;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) subChoose(); };
            Controls.AddRange(new Control[] { lblFind, txtFind, dgvList });
        }

        /// <summary>一覧の表（列 CD, NM, …）</summary>
        protected virtual DataTable fncGetList()
        {
            switch (mintInKind)
            {
                case 3: return modH0501MF_Get.gdtbTENPO;
                case 13: return modH0501MF_Get.gdtbKYAKUSOU;
                case 14: return modH0501MF_Get.gdtbTANTO;
                case 5: return modH0501YA.gobjCommDB.fncGetTable("SELECT cd, nm FROM bumon WHERE kaisya = @p0 ORDER BY cd", mintInKaisya);
                default: return modH0501YA.gobjCommDB.fncGetTable("SELECT ccd AS cd, nm FROM kmf WHERE kaisya = @p0 AND deldate = 0 ORDER BY ccd", mintInKaisya);
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible) return;
            mlngOutCD = -1;
            mstrOutNM = "";
            mdvList = new DataView(fncGetList());
            dgvList.DataSource = mdvList;
            txtFind.Text = "";
            txtFind.Focus();
        }

        private void subFilter()
        {
            if (mdvList != null && mdvList.Table.Columns.Contains("NM"))
            {
                mdvList.RowFilter = "NM LIKE '*" + txtFind.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]") + "*'";
            }
        }

        /// <summary>選択行を返して閉じる（コードのない一覧は選ばずに閉じる）</summary>
        public virtual void subChoose()
        {
            if (dgvList.CurrentRow == null) return;
            if (!mdvList.Table.Columns.Contains("CD")) { DialogResult = DialogResult.Cancel; return; }
            DataRowView drv = (DataRowView)dgvList.CurrentRow.DataBoundItem;
            mlngOutCD = Convert.ToInt64(drv["CD"]);
            mstrOutNM = Convert.ToString(drv["NM"]);
            DialogResult = DialogResult.OK;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && dgvList.Focused) { subChoose(); e.Handled = true; }
            if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.Cancel;
        }
    }
}
