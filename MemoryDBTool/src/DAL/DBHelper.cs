/*
 * Runs the services' SQL against the tool's own database, MemoryDBTool.mdb under
 * BasicSetting.ResPath, which BasicSettingManager sets.
 */
using System.Data;
using System.Data.OleDb;

namespace MemoryDBTool.DAL
{
    /// <summary>
    /// 数据库帮助类
    /// </summary>
    class DBHelper
    {
        /// <summary>
        /// The path is built when the DBHelper is constructed, so BasicSetting.ResPath must already
        /// be set when the first query runs.
        /// </summary>
        private OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + PELVORIA.CSharp.BasicSetting.ResPath + "\\MemoryDBTool.mdb");

        public OleDbConnection Conn
        {
            get { return conn; }
        }

        /// <summary>
        /// An empty parameter array makes AddRange add nothing, so the SQL must not refer to any
        /// parameter.
        /// </summary>
        public DataTable ExecuteQuerySql(string sql)
        {
            return ExecuteQuerySql(sql, new OleDbParameter[0]);
        }

        public DataTable ExecuteQuerySql(string sql, OleDbParameter[] param)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            cmd.Parameters.AddRange(param);
            DataTable dt = new DataTable();
            // Fill opens a closed connection and closes it again afterwards, so no Open or Close
            // call is needed here.
            new OleDbDataAdapter(cmd).Fill(dt);
            return dt;
        }
    }
}
