using System.Data;
using Npgsql;

namespace clsCommDB
{
    /// <summary>データベース接続（PostgreSQL）</summary>
    public class mclsCommDB
    {
        private readonly string mstrConnect;

        public mclsCommDB(string strConnect)
        {
            mstrConnect = strConnect;
        }

        /// <summary>SQL を実行して表を返す。パラメータは @p0, @p1, …</summary>
        public DataTable fncGetTable(string strSQL, params object[] objParams)
        {
            var dtb = new DataTable();
            using (var con = new NpgsqlConnection(mstrConnect))
            using (var cmd = new NpgsqlCommand(strSQL, con))
            {
                for (int i = 0; i < objParams.Length; i++)
                {
                    cmd.Parameters.AddWithValue("p" + i, objParams[i]);
                }
                con.Open();
                using (var adp = new NpgsqlDataAdapter(cmd))
                {
                    adp.Fill(dtb);
                }
            }
            return dtb;
        }
    }
}
