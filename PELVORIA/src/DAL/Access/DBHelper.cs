/*
 * Wraps one OleDb connection per instance over the Jet database whose path is read from
 * BasicSetting.DbPath when the instance is created. ExecuteQuerySqlScalar and
 * ExecuteQuerySqlReader run on that connection as it stands, so the caller calls OpenDB before
 * them and CloseDB after. ExecuteQuerySql goes through a data adapter, which opens and closes a
 * closed connection itself.
 */
using System.Data;
using System.Data.OleDb;

using PELVORIA.CSharp;

namespace PELVORIA.DAL.Access {
	/// <summary>
	/// Runs the services' SQL against the main program's database, BasicSetting.DbPath.
	/// </summary>
	public class DBHelper {
		private OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + BasicSetting.DbPath);

		public void OpenDB() {
			// The state check lets OpenDB be called again on an open connection without the Open
			// call throwing.
			if (conn.State != ConnectionState.Open) {
				conn.Open();
			}
		}

		public void CloseDB() {
			conn.Close();
		}

		public object ExecuteQuerySqlScalar(string sql, OleDbParameter[] param) {
			OleDbCommand cmd = new OleDbCommand(sql, conn);
			cmd.Parameters.AddRange(param);
			return cmd.ExecuteScalar();
		}

		public OleDbDataReader ExecuteQuerySqlReader(string sql) {
			// The reader stays tied to the open connection, so read it to the end before CloseDB.
			return new OleDbCommand(sql, conn).ExecuteReader();
		}

		public DataTable ExecuteQuerySql(string sql, OleDbParameter[] param) {
			OleDbCommand cmd = new OleDbCommand(sql, conn);
			cmd.Parameters.AddRange(param);
			DataTable dt = new DataTable();
			new OleDbDataAdapter(cmd).Fill(dt);
			return dt;
		}
	}
}
