using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using COMPONENTS.Data;
using MySql.Data.MySqlClient;
using Xunit;
using zentatro.DataProviders;

/// <summary>
/// Checks db/torridor.sql and db/banco_cep.sql, as loaded into the two databases, against the
/// Item classes of zentatro.dll.
/// </summary>
public class SchemaTests
{
	/// <summary>
	/// Tables whose name is not the Item class name without its database prefix and "Item".
	/// </summary>
	private static readonly Dictionary<string, string> TableExceptions = new Dictionary<string, string>
	{
		{ "TBCURSOS_COLABORADOR", "tb_cursos_colaborador" }
	};

	/// <summary>
	/// Every column of every Item class (CreateItemFields with AllFields) exists in its table or
	/// view. Names are compared without case: the server may run with lower_case_table_names.
	/// </summary>
	[Fact]
	public void EveryItemColumnExistsInItsTable()
	{
		HashSet<string> Columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		using (MySqlConnection Connection = new MySqlConnection("Server=127.0.0.1;Uid=torridor;Pwd=torridor;SslMode=None"))
		{
			Connection.Open();
			MySqlCommand Command = new MySqlCommand("SELECT TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME FROM information_schema.columns WHERE TABLE_SCHEMA IN ('torridor', 'banco_cep')", Connection);
			using (MySqlDataReader Reader = Command.ExecuteReader())
			{
				while (Reader.Read())
				{
					Columns.Add(Reader.GetString(0) + "." + Reader.GetString(1) + "." + Reader.GetString(2));
				}
			}
		}

		List<string> Missing = new List<string>();
		IEnumerable<Type> ItemTypes = typeof(GeneralDataProviderItem).Assembly.GetTypes()
			.Where(t => t.IsSubclassOf(typeof(GeneralDataProviderItem)) && t.GetConstructor(new Type[] { typeof(string) }) != null);
		foreach (Type ItemType in ItemTypes)
		{
			string DataBase = ItemType.Name.StartsWith("banco_cep_") ? "banco_cep" : "torridor";
			string Table = ItemType.Name.Substring(DataBase.Length + 1, ItemType.Name.Length - DataBase.Length - 1 - "Item".Length);
			if (TableExceptions.ContainsKey(Table))
			{
				Table = TableExceptions[Table];
			}
			MethodInfo CreateItemFields = ItemType.GetMethod("CreateItemFields", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(bool), typeof(string[]) }, null);
			if (CreateItemFields == null)
			{
				Missing.Add(ItemType.Name + ": no CreateItemFields(bool, string[])");
				continue;
			}
			IDictionary Fields = (IDictionary)CreateItemFields.Invoke(null, new object[] { true, new string[0] });
			foreach (FieldBase Field in Fields.Values)
			{
				if (!Columns.Contains(DataBase + "." + Table + "." + Field.Name))
				{
					Missing.Add(DataBase + "." + Table + "." + Field.Name);
				}
			}
		}

		Assert.NotEmpty(ItemTypes);
		Assert.Empty(Missing);
	}
}
