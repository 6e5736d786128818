using System.Collections.Generic;
using System.Globalization;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Runs the processes and entries of a save on the data access object of the save, so they
	/// share its connection and transaction.
	/// </summary>
	public static class DataProcessEntry
	{
		/// <summary>
		/// Runs each process's UPDATE in list order.
		/// </summary>
		public static void ExecuteProcess(List<Process> Processes, DataAccessObject Dao)
		{
			foreach (Process Process in Processes)
			{
				Dao.ExecuteSql(Process.GetSql(), null);
			}
		}

		/// <summary>
		/// Inserts one row into each target table named by the items, with the items' columns.
		/// A text value is the SQL literal the provider made with ToSql and goes in as written;
		/// any other value is sent as a parameter.
		/// </summary>
		public static void ExecuteInsertEntry(List<EntryItem> Items, DataAccessObject Dao)
		{
			List<string> Tables = new List<string>();
			foreach (EntryItem Item in Items)
			{
				if (!Tables.Contains(Item.TabelaAlvo))
				{
					Tables.Add(Item.TabelaAlvo);
				}
			}
			foreach (string Table in Tables)
			{
				List<string> Columns = new List<string>();
				List<string> Values = new List<string>();
				Dictionary<string, object> Parameters = new Dictionary<string, object>();
				foreach (EntryItem Item in Items)
				{
					if (Item.TabelaAlvo != Table)
					{
						continue;
					}
					Columns.Add(Item.CampoAlvo);
					if (Item.Valor is string)
					{
						Values.Add((string)Item.Valor);
					}
					else
					{
						string Name = "@p" + Parameters.Count.ToString(CultureInfo.InvariantCulture);
						Parameters.Add(Name, Item.Valor);
						Values.Add(Name);
					}
				}
				Dao.ExecuteSql("INSERT INTO " + Table + " (" + string.Join(", ", Columns) + ") VALUES (" + string.Join(", ", Values) + ")", Parameters);
			}
		}
	}
}
