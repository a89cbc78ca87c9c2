// Stand-in for System.Data.OleDb, which Mono only throws from: the classes and members the code
// calls, handing the work on to SQLite through Mono.Data.Sqlite. A Jet connection string's Data
// Source names the database file, which is a SQLite file on this side.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb {
	public class OleDbConnection : IDisposable {
		internal readonly SqliteConnection Inner;
		internal readonly List<OleDbDataReader> Readers = new List<OleDbDataReader>();

		public OleDbConnection(string connectionString) {
			DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
			jet.ConnectionString = connectionString;
			SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
			sqlite.DataSource = jet["Data Source"].ToString().Replace('\\', Path.DirectorySeparatorChar);
			sqlite.FailIfMissing = true;
			Inner = new SqliteConnection(sqlite.ToString());
		}

		public ConnectionState State {
			get { return Inner.State; }
		}

		public void Open() {
			Inner.Open();
		}

		/// <summary>
		/// Closes the readers left open first, as SQLite can't close under a running statement.
		/// </summary>
		public void Close() {
			foreach (OleDbDataReader reader in Readers) {
				reader.Inner.Close();
			}
			Readers.Clear();
			Inner.Close();
		}

		public void Dispose() {
			Close();
		}
	}

	public class OleDbParameter {
		internal readonly SqliteParameter Inner;

		public OleDbParameter(string name, object value) {
			Inner = new SqliteParameter(name, value);
		}
	}

	public class OleDbParameterCollection {
		private readonly SqliteCommand cmd;

		internal OleDbParameterCollection(SqliteCommand cmd) {
			this.cmd = cmd;
		}

		public void AddRange(OleDbParameter[] values) {
			foreach (OleDbParameter p in values) {
				cmd.Parameters.Add(p.Inner);
			}
		}
	}

	public class OleDbCommand : IDisposable {
		internal readonly SqliteCommand Inner;
		private readonly OleDbConnection con;

		public OleDbCommand(string cmdText, OleDbConnection connection) {
			con = connection;
			Inner = new SqliteCommand(cmdText, connection.Inner);
			Parameters = new OleDbParameterCollection(Inner);
		}

		public OleDbParameterCollection Parameters { get; private set; }

		public object ExecuteScalar() {
			return Inner.ExecuteScalar();
		}

		public OleDbDataReader ExecuteReader() {
			OleDbDataReader reader = new OleDbDataReader(Inner.ExecuteReader());
			con.Readers.Add(reader);
			return reader;
		}

		public void Dispose() {
			Inner.Dispose();
		}
	}

	public class OleDbDataReader {
		internal readonly SqliteDataReader Inner;

		internal OleDbDataReader(SqliteDataReader inner) {
			Inner = inner;
		}

		public bool HasRows {
			get { return Inner.HasRows; }
		}

		public object this[string name] {
			get { return Inner[name]; }
		}

		public bool Read() {
			return Inner.Read();
		}
	}

	public class OleDbDataAdapter {
		internal readonly SqliteDataAdapter Inner;

		public OleDbDataAdapter(OleDbCommand selectCommand) {
			Inner = new SqliteDataAdapter(selectCommand.Inner);
		}

		public int Fill(DataTable dataTable) {
			return Inner.Fill(dataTable);
		}

		public int Update(DataTable dataTable) {
			return Inner.Update(dataTable);
		}
	}

	/// <summary>
	/// Derives the adapter's insert, update and delete commands from its select. Update and delete
	/// find the row by its key (Id), and insert leaves the auto-increment Id to the database.
	/// </summary>
	public class OleDbCommandBuilder {
		private readonly SqliteCommandBuilder inner;

		public OleDbCommandBuilder(OleDbDataAdapter adapter) {
			inner = new SqliteCommandBuilder(adapter.Inner);
			inner.ConflictOption = ConflictOption.OverwriteChanges;
		}
	}
}
