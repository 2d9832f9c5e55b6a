using System.Data;

namespace SalesDetailEntry
{
    public static class modSK_Tool
    {
        /// <summary>サイズ区分 intKind のサイズ名称</summary>
        public static string fncGetSIZE_NM(int intKind, int intSizeNo)
        {
            DataRow[] rows = modH0501MF_Get.gdtbSIZE.Select("KIND = " + intKind + " AND CD = " + intSizeNo);
            return rows.Length == 0 ? "" : rows[0]["NM"].ToString();
        }
    }
}
