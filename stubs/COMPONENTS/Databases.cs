// Stand-in for the code generator's COMPONENTS runtime library: the named database entries
// and the factory of data access objects.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using COMPONENTS.Data;

namespace COMPONENTS
{
	/// <summary>
	/// One database the application talks to: a name and its MySQL connection string.
	/// </summary>
	public class Database
	{
		public Database(string Name, string ConnectionString)
		{
			this.Name = Name;
			this.ConnectionString = ConnectionString;
		}

		public string Name { get; private set; }

		public string ConnectionString { get; private set; }
	}

	/// <summary>
	/// The databases of the application by name (names compare case-insensitively).
	/// </summary>
	public class Databases
	{
		private static readonly object StaticLock = new object();
		private static Databases _Static;
		private readonly Dictionary<string, Database> _Items = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// The entry named Name; throws KeyNotFoundException when there is none.
		/// </summary>
		public Database this[string Name]
		{
			get
			{
				Database Db;
				if (Name == null || !_Items.TryGetValue(Name, out Db))
				{
					throw new KeyNotFoundException("No database named '" + Name + "' is configured.");
				}
				return Db;
			}
		}

		/// <summary>
		/// Adds the entry, replacing one of the same name.
		/// </summary>
		public void Add(Database Db)
		{
			_Items[Db.Name] = Db;
		}

		/// <summary>
		/// One entry per connection string of the configuration file whose provider names MySql
		/// or whose name is torridor or banco_cep.
		/// </summary>
		public static Databases FromConfiguration()
		{
			Databases Result = new Databases();
			foreach (ConnectionStringSettings Setting in ConfigurationManager.ConnectionStrings)
			{
				bool IsMySql = Setting.ProviderName != null && Setting.ProviderName.IndexOf("MySql", StringComparison.OrdinalIgnoreCase) >= 0;
				bool IsKnown = string.Equals(Setting.Name, "torridor", StringComparison.OrdinalIgnoreCase) || string.Equals(Setting.Name, "banco_cep", StringComparison.OrdinalIgnoreCase);
				if (IsMySql || IsKnown)
				{
					Result.Add(new Database(Setting.Name, Setting.ConnectionString));
				}
			}
			return Result;
		}

		/// <summary>
		/// The application's Databases (Application["Databases"]); outside a web request, the
		/// configuration file's entries, with torridor and banco_cep taken from the environment
		/// variables TORRIDOR_CS and BANCO_CEP_CS where the file has none.
		/// </summary>
		public static Databases Current
		{
			get
			{
				HttpContext Context = HttpContext.Current;
				Databases FromApplication = Context != null ? Context.Application["Databases"] as Databases : null;
				if (FromApplication != null)
				{
					return FromApplication;
				}
				lock (StaticLock)
				{
					if (_Static == null)
					{
						Databases Result = FromConfiguration();
						AddFromEnvironment(Result, "torridor", "TORRIDOR_CS");
						AddFromEnvironment(Result, "banco_cep", "BANCO_CEP_CS");
						_Static = Result;
					}
					return _Static;
				}
			}
		}

		private static void AddFromEnvironment(Databases Target, string Name, string Variable)
		{
			string ConnectionString = Environment.GetEnvironmentVariable(Variable);
			if (!Target._Items.ContainsKey(Name) && !string.IsNullOrEmpty(ConnectionString))
			{
				Target.Add(new Database(Name, ConnectionString));
			}
		}
	}
}

namespace COMPONENTS.Configuration
{
	/// <summary>
	/// Factory of data access objects.
	/// </summary>
	public static class Settings
	{
		/// <summary>
		/// A new data access object on the given database; its connection opens on first use.
		/// </summary>
		public static DataAccessObject GetDataAccessObject(Database Database)
		{
			return new DataAccessObject(Database);
		}
	}
}
