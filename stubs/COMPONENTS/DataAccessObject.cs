// Stand-in for the code generator's COMPONENTS runtime library: the data access object, which
// hands every statement on to MySql.Data.
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace COMPONENTS.Data
{
	/// <summary>
	/// Column types as the generated code names them (several spellings of the same kind).
	/// </summary>
	public enum FieldType
	{
		Integer = 0,
		String = 1,
		Text = 2,
		Char = 3,
		Numeric = 4,
		TEXT = 5,
		Number = 6,
		tCHARACTER = 7,
		NChar = 8,
		Int = 9,
		CHAR = 10,
		tftDate = 11,
		Double = 12,
		Long = 13,
		Binary = 14,
		Boolean = 15
	}

	/// <summary>
	/// Runs SQL on one database. The connection opens on first use and stays open until
	/// CloseConnection or Dispose, so a transaction spans several calls;
	/// between BeginTrans and CommitTrans/RollBack every command runs in the transaction.
	/// </summary>
	public class DataAccessObject : IDisposable
	{
		private MySqlConnection _Connection;
		private MySqlTransaction _Transaction;
		private long _LastInsertedId;

		public DataAccessObject(Database Database)
		{
			if (Database == null)
			{
				throw new ArgumentNullException("Database");
			}
			this.Database = Database;
		}

		public Database Database { get; private set; }

		/// <summary>
		/// The open connection (opened here when it is not).
		/// </summary>
		public MySqlConnection Connection
		{
			get
			{
				OpenConnection();
				return _Connection;
			}
		}

		/// <summary>
		/// The running transaction, null outside BeginTrans .. CommitTrans/RollBack.
		/// </summary>
		public MySqlTransaction Transaction
		{
			get
			{
				return _Transaction;
			}
		}

		public void OpenConnection()
		{
			if (_Connection == null)
			{
				_Connection = new MySqlConnection(Database.ConnectionString);
			}
			if (_Connection.State != ConnectionState.Open)
			{
				_Connection.Open();
				// In a web request the connection is also closed when the request ends, for the
				// objects that the code opens and never closes.
				if (System.Web.HttpContext.Current != null)
				{
					List<DataAccessObject> Opened = System.Web.HttpContext.Current.Items[typeof(DataAccessObject)] as List<DataAccessObject>;
					if (Opened == null)
					{
						System.Web.HttpContext.Current.Items[typeof(DataAccessObject)] = Opened = new List<DataAccessObject>();
					}
					Opened.Add(this);
				}
			}
		}

		/// <summary>
		/// Closes every connection opened during the current web request (called when it ends).
		/// </summary>
		public static void CloseRequestConnections()
		{
			List<DataAccessObject> Opened = System.Web.HttpContext.Current == null ? null : System.Web.HttpContext.Current.Items[typeof(DataAccessObject)] as List<DataAccessObject>;
			if (Opened != null)
			{
				foreach (DataAccessObject Dao in Opened)
				{
					Dao.CloseConnection();
				}
				Opened.Clear();
			}
		}

		/// <summary>
		/// Closes the connection; a transaction still running is rolled back.
		/// </summary>
		public void CloseConnection()
		{
			if (_Transaction != null)
			{
				RollBack();
			}
			if (_Connection != null)
			{
				_Connection.Close();
				_Connection.Dispose();
				_Connection = null;
			}
		}

		public void BeginTrans()
		{
			if (_Transaction != null)
			{
				throw new InvalidOperationException("A transaction is already running on this data access object.");
			}
			_Transaction = Connection.BeginTransaction();
		}

		public void CommitTrans()
		{
			if (_Transaction != null)
			{
				_Transaction.Commit();
				_Transaction.Dispose();
				_Transaction = null;
			}
		}

		public void RollBack()
		{
			if (_Transaction != null)
			{
				try
				{
					_Transaction.Rollback();
				}
				finally
				{
					_Transaction.Dispose();
					_Transaction = null;
				}
			}
		}

		public void Dispose()
		{
			CloseConnection();
		}

		/// <summary>
		/// Runs the SQL as given and returns its result sets.
		/// </summary>
		public DataSet RunSql(string Sql)
		{
			return RunSql(Sql, null);
		}

		/// <summary>
		/// Runs the SQL with @Name parameters (a null value is sent as NULL).
		/// </summary>
		public DataSet RunSql(string Sql, IDictionary<string, object> Parameters)
		{
			using (MySqlCommand Command = CreateCommand(Sql, Parameters))
			using (MySqlDataAdapter Adapter = new MySqlDataAdapter(Command))
			{
				DataSet Result = new DataSet();
				Adapter.Fill(Result);
				return Result;
			}
		}

		/// <summary>
		/// Runs a statement with @Name parameters and returns the number of rows affected.
		/// </summary>
		public int ExecuteSql(string Sql, IDictionary<string, object> Parameters)
		{
			using (MySqlCommand Command = CreateCommand(Sql, Parameters))
			{
				int Count = Command.ExecuteNonQuery();
				if (Command.LastInsertedId > 0)
				{
					_LastInsertedId = Command.LastInsertedId;
				}
				return Count;
			}
		}

		/// <summary>
		/// The AUTO_INCREMENT value of the last row inserted through this object, generated or
		/// typed ("0" when none); the table and column names are not needed by MySQL.
		/// </summary>
		public string GetIdentity(string TableName, string FieldName)
		{
			return Convert.ToString(_LastInsertedId, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Quotes a table or column name with backquotes; a dotted name is quoted part by part.
		/// </summary>
		public string PoeColAspas(string Name)
		{
			if (string.IsNullOrEmpty(Name))
			{
				return Name;
			}
			string[] Parts = Name.Split('.');
			for (int i = 0; i < Parts.Length; i++)
			{
				string Part = Parts[i].Trim().Trim('`');
				Parts[i] = "`" + Part.Replace("`", "``") + "`";
			}
			return string.Join(".", Parts);
		}

		/// <summary>
		/// The SQL literal of a value, its kind taken from its CLR type (text for strings).
		/// </summary>
		public string ToSql(object Value)
		{
			return FieldConvert.ToSql(Value, FieldConvert.TypeOf(Value));
		}

		/// <summary>
		/// The SQL literal of a value for a column of the given type: NULL for null/DBNull and
		/// for empty text of a non-text type; text quoted and escaped; numbers in invariant
		/// culture; dates as 'yyyy-MM-dd HH:mm:ss'; booleans 1/0.
		/// </summary>
		public string ToSql(object Value, FieldType Type)
		{
			return FieldConvert.ToSql(Value, Type);
		}

		private MySqlCommand CreateCommand(string Sql, IDictionary<string, object> Parameters)
		{
			MySqlCommand Command = new MySqlCommand(Sql, Connection, _Transaction);
			if (Parameters != null)
			{
				foreach (KeyValuePair<string, object> Pair in Parameters)
				{
					string ParameterName = Pair.Key.StartsWith("@") ? Pair.Key : "@" + Pair.Key;
					Command.Parameters.AddWithValue(ParameterName, Pair.Value ?? DBNull.Value);
				}
			}
			return Command;
		}
	}
}
