using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Reads and writes one table for a page: the current record (Item) and its position
	/// (PageNumber) among the rows of the current filter, pages of rows for grids and lists, and the
	/// insert, update and delete of an item. The filter is made of the Parameters that hold a value
	/// (WHERE `column` = value) and FiltroAtual; rows are ordered by the unique key fields.
	/// </summary>
	public abstract class GeneralDataProvider
	{
		public delegate void CreatingParametersEventHandler(object sender);

		public delegate void CreatingUniqueParametersEventHandler(object sender);

		/// <summary>
		/// Raised by CreateParameters, so the page can add the parameters that link a grid to its
		/// parent record.
		/// </summary>
		public event CreatingParametersEventHandler CreatingParameters;

		/// <summary>
		/// Raised by CreateUniqueParameter.
		/// </summary>
		public event CreatingUniqueParametersEventHandler CreatingUniqueParameters;

		private string _TableName;
		private string _DataBaseName;
		private string _IndexName;
		private string _Name;
		private DataAccessObject _Dao;
		private IGeneralProvider _PageProvider;
		private Dictionary<string, ParameterStruct> _Parameters = new Dictionary<string, ParameterStruct>();
		private SelectCommand _SelectCommand = new SelectCommand();
		private string _FiltroAtual;
		private int _PageNumber;
		private bool _RaisingUniqueParameters;

		public GeneralDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
			: this(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

		/// <summary>
		/// Creates the parameters of IndexName at once, so the page can give them values before
		/// the first select.
		/// </summary>
		public GeneralDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name, string s6)
		{
			_TableName = TableName;
			_DataBaseName = DataBaseName;
			_IndexName = IndexName;
			_Name = Name;
			CreateParameters();
		}

		#region Properties

		/// <summary>
		/// The current record, null when there is none.
		/// </summary>
		public GeneralDataProviderItem Item { get; set; }

		/// <summary>
		/// The data access object of the provider's database, created on first use; a save sets
		/// the main provider's one here so every provider runs in its transaction.
		/// </summary>
		public DataAccessObject Dao
		{
			get
			{
				if (_Dao == null)
				{
					_Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(COMPONENTS.Databases.Current[DataBaseName]);
				}
				return _Dao;
			}
			set { _Dao = value; }
		}

		public string Name
		{
			get { return _Name; }
		}

		public string TableName
		{
			get { return _TableName; }
		}

		public string DataBaseName
		{
			get { return _DataBaseName; }
		}

		/// <summary>
		/// The index whose columns CreateParameters and CreateUniqueParameter make parameters of.
		/// </summary>
		public string IndexName
		{
			get { return _IndexName; }
		}

		/// <summary>
		/// The page, grid or list provider that builds this provider's items (GetDataProviderItem).
		/// </summary>
		public IGeneralProvider PageProvider
		{
			get { return _PageProvider; }
			set { _PageProvider = value; }
		}

		/// <summary>
		/// The parameters by column name; those holding a value filter every select. One made with
		/// Select false filters nothing by itself: its value is bound as @Name, for FiltroAtual.
		/// </summary>
		public Dictionary<string, ParameterStruct> Parameters
		{
			get { return _Parameters; }
		}

		/// <summary>
		/// The order (OrderBy, empty for the unique key fields) and parameters of the select.
		/// </summary>
		public SelectCommand SelectCommand
		{
			get { return _SelectCommand; }
		}

		/// <summary>
		/// Extra SQL condition added to every select (e.g. "MATBEL_ID IN (1,2)"); it takes values
		/// as @Name of parameters made with Select false.
		/// </summary>
		public string FiltroAtual
		{
			set { _FiltroAtual = value; }
		}

		/// <summary>
		/// The 1-based position of Item among the rows of the current filter, 0 when there is no
		/// current record.
		/// </summary>
		public int PageNumber
		{
			get { return _PageNumber; }
		}

		/// <summary>
		/// The number of rows of the current filter.
		/// </summary>
		public int PageCount
		{
			get
			{
				Dictionary<string, object> Values = new Dictionary<string, object>();
				string Sql = "SELECT COUNT(*) FROM " + Dao.PoeColAspas(TableName) + GetWhere(Values);
				return Convert.ToInt32(Dao.RunSql(Sql, Values).Tables[0].Rows[0][0], CultureInfo.InvariantCulture);
			}
		}

		#endregion

		#region Overridables

		/// <summary>
		/// The fields of a whole record; each generated provider returns its item's fields.
		/// </summary>
		public virtual Dictionary<string, FieldBase> CreateItemFields()
		{
			return new Dictionary<string, FieldBase>();
		}

		/// <summary>
		/// The columns that identify a record; they order the selects and key updates and deletes.
		/// </summary>
		public virtual string[] GetUniqueKeyFields()
		{
			return new string[0];
		}

		/// <summary>
		/// The condition that selects the current record; the generated providers build it from
		/// their key fields with GetFilterExpression.
		/// </summary>
		public virtual string ProviderFilterExpression()
		{
			return "";
		}

		/// <summary>
		/// The generated providers clear Parameters, add the columns of IndexName and then call
		/// this, which raises CreatingParameters for the page's own parameters.
		/// </summary>
		public virtual void CreateParameters()
		{
			if (CreatingParameters != null)
			{
				CreatingParameters(this);
			}
		}

		/// <summary>
		/// Raises CreatingUniqueParameters; a handler that calls CreateUniqueParameter again does
		/// not raise it a second time.
		/// </summary>
		public virtual void CreateUniqueParameter()
		{
			if (CreatingUniqueParameters != null && !_RaisingUniqueParameters)
			{
				_RaisingUniqueParameters = true;
				try
				{
					CreatingUniqueParameters(this);
				}
				finally
				{
					_RaisingUniqueParameters = false;
				}
			}
		}

		#endregion

		#region Parameters and filters

		/// <summary>
		/// Adds a parameter on the column Name, with no value; a column that already has one keeps
		/// it.
		/// </summary>
		public void CreateParameter(string Name)
		{
			if (Parameters.ContainsKey(Name))
			{
				return;
			}
			FieldBase Field = CreateItemFields()[Name];
			Parameter Param;
			if (Field is DateField)
			{
				Param = new DateParameter(Name, Field);
			}
			else
			{
				Param = new Parameter(Name, Field);
			}
			Parameters.Add(Name, new ParameterStruct(Name, Param, true, true, true, false));
		}

		public void CreateParameter(string[] Names)
		{
			foreach (string Name in Names)
			{
				CreateParameter(Name);
			}
		}

		/// <summary>
		/// Creates the parameters again (raising CreatingParameters), once the page has attached
		/// its handlers.
		/// </summary>
		public void PrepareSelectCountCommands()
		{
			CreateParameters();
		}

		/// <summary>
		/// "`COL` = literal AND ..." for the columns of Fields, each literal the value of that
		/// column in the current Item (the field's own value when Item lacks it).
		/// </summary>
		protected string GetFilterExpression(Dictionary<string, FieldBase> Fields)
		{
			List<string> Conditions = new List<string>();
			foreach (KeyValuePair<string, FieldBase> Pair in Fields)
			{
				FieldBase Field = Pair.Value;
				if (Item != null && Item.Fields.ContainsKey(Pair.Key))
				{
					Field = Item.Fields[Pair.Key];
				}
				Conditions.Add(Dao.PoeColAspas(Pair.Key) + " = " + Dao.ToSql(Field.Value, Field.Type));
			}
			return string.Join(" AND ", Conditions);
		}

		/// <summary>
		/// " WHERE ..." of the current filter, adding the parameter values to Values; "" when
		/// nothing filters.
		/// </summary>
		private string GetWhere(Dictionary<string, object> Values)
		{
			List<string> Conditions = new List<string>();
			foreach (ParameterStruct Param in Parameters.Values)
			{
				if (Param.Select && Param.Parameter.HasValue)
				{
					Conditions.Add(Dao.PoeColAspas(Param.Name) + " = " + AddValue(Values, Param.Parameter.Value));
				}
				else if (!Param.Select && Param.Parameter.HasValue)
				{
					// A parameter that does not select by itself is bound as @Name for FiltroAtual.
					Values["@" + Param.Name] = Param.Parameter.Value;
				}
			}
			if (!string.IsNullOrEmpty(_FiltroAtual))
			{
				Conditions.Add("(" + _FiltroAtual + ")");
			}
			if (Conditions.Count == 0)
			{
				return "";
			}
			return " WHERE " + string.Join(" AND ", Conditions);
		}

		/// <summary>
		/// " ORDER BY ..." from SelectCommand.OrderBy, else from the unique key fields.
		/// </summary>
		private string GetOrderBy()
		{
			if (!string.IsNullOrEmpty(SelectCommand.OrderBy))
			{
				return " ORDER BY " + SelectCommand.OrderBy;
			}
			string[] KeyFields = GetUniqueKeyFields();
			if (KeyFields == null || KeyFields.Length == 0)
			{
				return "";
			}
			return " ORDER BY " + QuoteNames(KeyFields);
		}

		private string QuoteNames(IEnumerable<string> Names)
		{
			List<string> Quoted = new List<string>();
			foreach (string Name in Names)
			{
				Quoted.Add(Dao.PoeColAspas(Name));
			}
			return string.Join(", ", Quoted);
		}

		/// <summary>
		/// Adds a parameter value and returns its name (@p0, @p1 ...).
		/// </summary>
		private static string AddValue(Dictionary<string, object> Values, object Value)
		{
			string Name = "@p" + Values.Count.ToString(CultureInfo.InvariantCulture);
			Values.Add(Name, Value);
			return Name;
		}

		#endregion

		#region Select

		/// <summary>
		/// Makes current the row whose IndexName columns equal KeyValues (given one by one or as
		/// one array), PageNumber its position in the current filter; Item null and PageNumber 0
		/// when the filter holds no such row or there are no key columns. An index the provider
		/// does not know is taken as the unique key fields.
		/// </summary>
		public void FindRecord(string IndexName, bool b, params object[] KeyValues)
		{
			List<object> Keys = new List<object>();
			AddKeyValues(Keys, KeyValues);
			string[] KeyFields = GetIndexFields(IndexName);
			int Count = Math.Min(Keys.Count, KeyFields.Length);
			if (Count == 0)
			{
				Item = null;
				_PageNumber = 0;
				return;
			}
			Dictionary<string, object> Values = new Dictionary<string, object>();
			string Where = GetWhere(Values);
			DataTable Rows = Dao.RunSql("SELECT " + QuoteNames(KeyFields) + " FROM " + Dao.PoeColAspas(TableName) + Where + GetOrderBy(), Values).Tables[0];
			Dictionary<string, FieldBase> Fields = CreateItemFields();
			int Position = 0;
			for (int i = 0; i < Rows.Rows.Count && Position == 0; i++)
			{
				bool Equal = true;
				for (int k = 0; k < Count && Equal; k++)
				{
					Equal = SameValue(Fields, KeyFields[k], Rows.Rows[i][k], Keys[k]);
				}
				if (Equal)
				{
					Position = i + 1;
				}
			}
			if (Position == 0)
			{
				Item = null;
				_PageNumber = 0;
				return;
			}
			List<string> Conditions = new List<string>();
			for (int k = 0; k < Count; k++)
			{
				Conditions.Add(Dao.PoeColAspas(KeyFields[k]) + " <=> " + AddValue(Values, Rows.Rows[Position - 1][k]));
			}
			string Sql = "SELECT * FROM " + Dao.PoeColAspas(TableName) + (Where.Length == 0 ? " WHERE " : Where + " AND ") + string.Join(" AND ", Conditions) + " LIMIT 1";
			DataTable Table = Dao.RunSql(Sql, Values).Tables[0];
			SetCurrent(Table, Position);
		}

		/// <summary>
		/// Makes current the row at First, Last, or Previous/Next/Current of PageNumber (1-based,
		/// kept within the rows); Item null and PageNumber 0 when there is no such row.
		/// </summary>
		public void SelectItem(int PageNumber, FormPositioningEnum Position)
		{
			int Count = PageCount;
			int Target = PageNumber;
			switch (Position)
			{
				case FormPositioningEnum.First:
					Target = 1;
					break;
				case FormPositioningEnum.Last:
					Target = Count;
					break;
				case FormPositioningEnum.Next:
					Target = Math.Min(PageNumber + 1, Count);
					break;
				case FormPositioningEnum.Previous:
					Target = Math.Max(PageNumber - 1, 1);
					break;
				default:
					Target = Math.Min(PageNumber, Count);
					break;
			}
			if (Target < 1 || Target > Count)
			{
				Item = null;
				_PageNumber = 0;
				return;
			}
			Dictionary<string, object> Values = new Dictionary<string, object>();
			string Sql = "SELECT * FROM " + Dao.PoeColAspas(TableName) + GetWhere(Values) + GetOrderBy()
				+ " LIMIT " + (Target - 1).ToString(CultureInfo.InvariantCulture) + ", 1";
			SetCurrent(Dao.RunSql(Sql, Values).Tables[0], Target);
		}

		/// <summary>
		/// The same as SelectItem(PageNumber, Position).
		/// </summary>
		public void SelectItem(int PageNumber, FormPositioningEnum Position, bool b)
		{
			SelectItem(PageNumber, Position);
		}

		/// <summary>
		/// The rows of page PageNumber (0-based; below 0 the last page) of PageSize rows, every
		/// row when PageSize is 0; RowCount is the number of rows of the whole filter.
		/// </summary>
		public DataTable SelectItems(int PageNumber, int PageSize, out int RowCount)
		{
			RowCount = PageCount;
			Dictionary<string, object> Values = new Dictionary<string, object>();
			string Sql = "SELECT * FROM " + Dao.PoeColAspas(TableName) + GetWhere(Values) + GetOrderBy();
			if (PageSize > 0)
			{
				int Page = PageNumber;
				if (Page < 0)
				{
					Page = Math.Max(0, (RowCount + PageSize - 1) / PageSize - 1);
				}
				Sql += " LIMIT " + (Page * PageSize).ToString(CultureInfo.InvariantCulture) + ", " + PageSize.ToString(CultureInfo.InvariantCulture);
			}
			return Dao.RunSql(Sql, Values).Tables[0];
		}

		/// <summary>
		/// An item for every row of the current filter, in order.
		/// </summary>
		public List<GeneralDataProviderItem> SelectAllItems(bool b)
		{
			int RowCount;
			List<GeneralDataProviderItem> Items = new List<GeneralDataProviderItem>();
			foreach (DataRow Row in SelectItems(0, 0, out RowCount).Rows)
			{
				Items.Add(CreateItem(Row));
			}
			return Items;
		}

		private void SetCurrent(DataTable Table, int Position)
		{
			if (Table.Rows.Count == 0)
			{
				Item = null;
				_PageNumber = 0;
			}
			else
			{
				Item = CreateItem(Table.Rows[0]);
				_PageNumber = Position;
			}
		}

		/// <summary>
		/// An item of the row: the page provider's item (GetDataProviderItem), else one with every
		/// field of CreateItemFields, each field the row's value of its column.
		/// </summary>
		private GeneralDataProviderItem CreateItem(DataRow Row)
		{
			GeneralDataProviderItem NewItem = null;
			GeneralProvider Provider = PageProvider as GeneralProvider;
			if (Provider != null)
			{
				NewItem = Provider.GetDataProviderItem(this);
			}
			if (NewItem == null)
			{
				NewItem = new RecordItem(CreateItemFields());
			}
			foreach (KeyValuePair<string, FieldBase> Pair in NewItem.Fields)
			{
				// The column is the field's name, which may differ from its key (1_1 under q1_1).
				if (Row.Table.Columns.Contains(Pair.Value.Name))
				{
					Pair.Value.SetValue(Row[Pair.Value.Name]);
				}
			}
			return NewItem;
		}

		/// <summary>
		/// The columns of IndexName: the parameters CreateUniqueParameter makes for it, else the
		/// unique key fields. Parameters and IndexName are left as they were.
		/// </summary>
		private string[] GetIndexFields(string IndexName)
		{
			string SavedIndexName = _IndexName;
			Dictionary<string, ParameterStruct> SavedParameters = _Parameters;
			List<string> Fields;
			_IndexName = IndexName;
			_Parameters = new Dictionary<string, ParameterStruct>();
			try
			{
				CreateUniqueParameter();
				Fields = new List<string>(_Parameters.Keys);
			}
			finally
			{
				_IndexName = SavedIndexName;
				_Parameters = SavedParameters;
			}
			if (Fields.Count == 0 && GetUniqueKeyFields() != null)
			{
				Fields.AddRange(GetUniqueKeyFields());
			}
			return Fields.ToArray();
		}

		private static void AddKeyValues(List<object> Keys, IEnumerable Values)
		{
			foreach (object Value in Values)
			{
				if (Value is Array && !(Value is byte[]))
				{
					AddKeyValues(Keys, (Array)Value);
				}
				else
				{
					Keys.Add(Value);
				}
			}
		}

		/// <summary>
		/// Whether a column's value in a row equals a key value, both read through the column's
		/// field (so "12" equals 12, and "" equals NULL).
		/// </summary>
		private static bool SameValue(Dictionary<string, FieldBase> Fields, string Column, object RowValue, object KeyValue)
		{
			FieldBase Field;
			if (!Fields.TryGetValue(Column, out Field))
			{
				return string.Equals(Convert.ToString(RowValue, CultureInfo.InvariantCulture), Convert.ToString(KeyValue, CultureInfo.InvariantCulture));
			}
			Field.SetValue(KeyValue);
			object Key = Field.Value;
			bool KeyEmpty = Field.IsEmpty;
			Field.SetValue(RowValue);
			return Equals(Key, Field.Value) || (KeyEmpty && Field.IsEmpty);
		}

		#endregion

		#region Insert, update and delete

		/// <summary>
		/// Inserts the item's fields as a row; a key column without a value is left out, so
		/// AUTO_INCREMENT fills it (read it back with Dao.GetIdentity).
		/// </summary>
		public void InsertItem(GeneralDataProviderItem Item)
		{
			string[] KeyFields = GetUniqueKeyFields() ?? new string[0];
			List<string> Columns = new List<string>();
			List<string> Names = new List<string>();
			Dictionary<string, object> Values = new Dictionary<string, object>();
			foreach (KeyValuePair<string, FieldBase> Pair in Item.Fields)
			{
				if (Pair.Value.Value == null && Array.IndexOf(KeyFields, Pair.Key) >= 0)
				{
					continue;
				}
				Columns.Add(Dao.PoeColAspas(Pair.Value.Name));
				Names.Add(AddValue(Values, Pair.Value.Value));
			}
			Dao.ExecuteSql("INSERT INTO " + Dao.PoeColAspas(TableName) + " (" + string.Join(", ", Columns) + ") VALUES (" + string.Join(", ", Names) + ")", Values);
		}

		/// <summary>
		/// Writes the item's fields to the row whose unique key fields hold the values of Stored
		/// (the record shown before the edit), else the item's; key fields are written only where
		/// they differ from Stored's.
		/// </summary>
		public void UpdateItem(GeneralDataProviderItem Item, GeneralDataProviderItem Stored = null)
		{
			string[] KeyFields = GetKeyFieldsForWrite();
			List<string> Sets = new List<string>();
			Dictionary<string, object> Values = new Dictionary<string, object>();
			foreach (KeyValuePair<string, FieldBase> Pair in Item.Fields)
			{
				if (Array.IndexOf(KeyFields, Pair.Key) < 0 || (Stored != null && !Equals(Stored[Pair.Key].Value, Pair.Value.Value)))
				{
					Sets.Add(Dao.PoeColAspas(Pair.Value.Name) + " = " + AddValue(Values, Pair.Value.Value));
				}
			}
			if (Sets.Count == 0)
			{
				return;
			}
			Dao.ExecuteSql("UPDATE " + Dao.PoeColAspas(TableName) + " SET " + string.Join(", ", Sets) + GetKeyWhere(Stored ?? Item, KeyFields, Values), Values);
		}

		/// <summary>
		/// Deletes the row whose unique key fields hold the item's values.
		/// </summary>
		public void DeleteItem(GeneralDataProviderItem Item)
		{
			string[] KeyFields = GetKeyFieldsForWrite();
			Dictionary<string, object> Values = new Dictionary<string, object>();
			Dao.ExecuteSql("DELETE FROM " + Dao.PoeColAspas(TableName) + GetKeyWhere(Item, KeyFields, Values), Values);
		}

		private string[] GetKeyFieldsForWrite()
		{
			string[] KeyFields = GetUniqueKeyFields();
			if (KeyFields == null || KeyFields.Length == 0)
			{
				throw new InvalidOperationException("The table " + TableName + " has no unique key to write a record by.");
			}
			return KeyFields;
		}

		private string GetKeyWhere(GeneralDataProviderItem Item, string[] KeyFields, Dictionary<string, object> Values)
		{
			List<string> Conditions = new List<string>();
			foreach (string KeyField in KeyFields)
			{
				string Column = Dao.PoeColAspas(KeyField);
				if (Item[KeyField].IsEmpty)
				{
					// A key column left empty matches the row holding NULL or ''.
					Conditions.Add("(" + Column + " IS NULL OR " + Column + " = '')");
				}
				else
				{
					Conditions.Add(Column + " = " + AddValue(Values, Item[KeyField].Value));
				}
			}
			return " WHERE " + string.Join(" AND ", Conditions);
		}

		#endregion

		/// <summary>
		/// The item of a row when the page provider gives none (e.g. auxiliary providers): every
		/// field of the table.
		/// </summary>
		private class RecordItem : GeneralDataProviderItem
		{
			public RecordItem(Dictionary<string, FieldBase> Fields)
			{
				this.Fields = Fields;
			}
		}
	}
}
