// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono lacks: it hands the SQL unchanged to SQLite, on the file that Data Source names.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal SqliteConnection conn;

		public OleDbConnection(string connectionString)
		{
			System.Data.Common.DbConnectionStringBuilder builder = new System.Data.Common.DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			// Only Data Source is passed on, with every other key dropped; the real connection
			// hands the whole string to its provider.
			conn = new SqliteConnection("Data Source=" + builder["Data Source"] + ";FailIfMissing=True");
		}

		public ConnectionState State
		{
			get
			{
				return conn.State;
			}
		}

		public void Open()
		{
			conn.Open();
		}

		public void Close()
		{
			conn.Close();
		}
	}

	public class OleDbCommand
	{
		private SqliteCommand cmd;

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			cmd = new SqliteCommand(cmdText, connection.conn);
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(cmd.ExecuteReader());
		}
	}

	public class OleDbDataReader
	{
		private SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public object this[string name]
		{
			get
			{
				return reader[name];
			}
		}

		public bool Read()
		{
			return reader.Read();
		}

		public void Close()
		{
			reader.Close();
		}
	}

	public class OleDbDataAdapter
	{
		private SqliteDataAdapter adapter;

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			adapter = new SqliteDataAdapter(selectCommandText, selectConnection.conn);
		}

		public int Fill(DataSet dataSet, string srcTable)
		{
			return adapter.Fill(dataSet, srcTable);
		}
	}
}
