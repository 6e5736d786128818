/*
 * Maps four database tables to column dictionaries and to data providers that build key parameters
 * and filters over them. Each table has an item class and a provider class derived from
 * GeneralDataProvider. The item class holds a field map built by its static CreateItemFields and a
 * data access object fetched lazily from the Databases entry in the web application state. The
 * provider's CreateItemFields asks the item class for every column, while ProviderFilterExpression
 * asks it for only the key columns named by GetUniqueKeyFields. CreateUniqueParameter and
 * CreateParameters clear Parameters and add the key parameter back only when IndexName equals the
 * table's primary key index name.
 */
using System.Collections.Generic;
// ORM ***********************************************
using COMPONENTS.Data;
using COMPONENTS.Configuration;
namespace zentatro.DataProviders
{
/// <summary>
/// Column map for one row of torridor_tb_setor, kept in the inherited Fields, plus a cached data
/// access object for the database chosen at construction.
/// </summary>
public class torridor_tb_setorItem : GeneralDataProviderItem
{
	#region "Old Functions"
	/// <summary>
	/// Key into the application's Databases collection, used only when Dao is first read.
	/// </summary>
	private string DataBaseName;
	private DataAccessObject _Dao;
	public DataAccessObject Dao
	{
		get
		{
			// The first read needs a live HTTP request, because HttpContext.Current is null
			// outside one. Later reads return the cached object and no longer touch the context,
			// so the database is fixed by the name given at construction.
			if (_Dao == null)
				_Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
			return _Dao;
		}
	}
	#endregion
	#region Constructors
	/// <summary>
	/// With only a database name, overload resolution picks this constructor over the params one,
	/// so new torridor_tb_setorItem("db") gets every column. The empty array is ignored because
	/// AllFields is true.
	/// </summary>
	public torridor_tb_setorItem(string DataBaseName) : this(DataBaseName, true, new string[] {})
	{
	}

	/// <summary>
	/// Calling this with an explicit empty array, as in new torridor_tb_setorItem("db", new
	/// string[0]), sets AllFields to false and yields an empty field map, not every column.
	/// </summary>
	public torridor_tb_setorItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
	{
	}

	private torridor_tb_setorItem(string DataBaseName, bool AllFields, params string[] FieldNames)
	{
		this.DataBaseName = DataBaseName;
		// Any exception from CreateItemFields, such as an unknown or repeated column name, escapes
		// the constructor, so no item is built.
		Fields = CreateItemFields(AllFields, FieldNames);
	}
	#endregion
	#region Functions
	/// <summary>
	/// Builds the column map for torridor_tb_setor. With AllFields true, FieldNames is ignored and every
	/// column is returned. Otherwise only the names asked for are returned, in the order given.
	/// </summary>
	static public Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
	{
		Dictionary<string, FieldBase> all_fields = new Dictionary<string, FieldBase>();
		// The key column is added to all_fields whether or not it was asked for, but in partial
		// mode it reaches the result only when FieldNames names it.
		all_fields.Add("ID", new LongField("ID", "", null, false));
		if (AllFields || Contains(FieldNames, "SETOR"))all_fields.Add("SETOR", new TextField("SETOR", "", null, true));
		// The lookups below use the default case-sensitive comparer. For example, "setor" throws
		// KeyNotFoundException even though "SETOR" exists.
		if (!AllFields)
		{
			Dictionary<string, FieldBase> partial_fields = new Dictionary<string, FieldBase>();
			foreach (string s in FieldNames)
			{
				// Duplicate names make Add throw ArgumentException. For example, (false, "ID",
				// "ID") adds ID once and then fails on the second one.
				partial_fields.Add(s, all_fields[s]);
			}
			return partial_fields;
		}
		return all_fields;
	}
	#endregion
	#region Validate
	public override void Validate(GeneralDataProvider provider)
	{
	}
	#endregion
}

/// <summary>
/// Data provider class for execute SqlCommands in the table 'torridor_tb_setor'.
/// </summary>
public class torridor_tb_setorDataProvider : GeneralDataProvider
{
	/// <summary>
	/// Accing to the Table Columns.
	/// </summary>
	public FieldBase this [string ColumnName] { get { return Item[ColumnName]; } }

    /// <summary>
    /// Get all the columns of the table.
    /// </summary>
    public override Dictionary<string, FieldBase> CreateItemFields()
    {
        // AllFields is true and no names are passed, so the result holds both ID and SETOR.
        return torridor_tb_setorItem.CreateItemFields(true);
    }

    /// <summary>
    /// Every argument is handed on to GeneralDataProvider, with an empty string filling its last
    /// parameter.
    /// </summary>
    public torridor_tb_setorDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
	{
	}

	/// <summary>
	/// Created the Unique code Parameters.
	/// </summary>
	public override void CreateUniqueParameter()
	{
		// Parameters is cleared first so repeated calls do not pile up copies of the key
		// parameter.
		Parameters.Clear();
		// For any IndexName other than PK_TB_SETOR, no case matches and Parameters stays empty.
		switch (IndexName)
		{
			case "PK_TB_SETOR":
				CreateParameter("ID");
				break;
		}
	}

	/// <summary>
	/// Created the Secundary Parameters.
	/// </summary>
	public override void CreateParameters()
	{
		Parameters.Clear();
		switch (IndexName)
		{
			case "PK_TB_SETOR":
				CreateParameter("ID");
				break;
		}
		// The base method runs after the key parameter has been added, so whatever it appends
		// follows ID rather than being wiped by the Clear above.
		base.CreateParameters();
	}
	#region Provider Comands
	/// <summary>
	/// Function to Get the SQL execute Filter with all the Provider's Parameters.
	/// </summary>
	public override string ProviderFilterExpression()
	{
		// GetUniqueKeyFields yields {"ID"}, so CreateItemFields(false, "ID") returns a map holding
		// only the ID LongField, and the filter is built from that one column.
		return GetFilterExpression(torridor_tb_setorItem.CreateItemFields(false, GetUniqueKeyFields()));
	}
	#endregion
	/// <summary>
	/// The name returned here must be a column known to CreateItemFields, or
	/// ProviderFilterExpression throws KeyNotFoundException.
	/// </summary>
	public override string[] GetUniqueKeyFields(){
		return new string[] { "ID" };
	}
}
/// <summary>
/// Same pattern as torridor_tb_setorItem, for torridor_tb_item_ent_mat_bel, whose key column is
/// ID_ITEM_ARMARIA and whose other four columns are optional in partial maps.
/// </summary>
public class torridor_tb_item_ent_mat_belItem : GeneralDataProviderItem
{
	#region "Old Functions"
	private string DataBaseName;
	private DataAccessObject _Dao;
	public DataAccessObject Dao
	{
		get
		{
			// Lazily built and cached, as in torridor_tb_setorItem. It depends on the current HTTP
			// context and on the database name passed to the constructor.
			if (_Dao == null)
				_Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
			return _Dao;
		}
	}
	#endregion
	#region Constructors
	/// <summary>
	/// As in the setor item, a bare database name selects every column, and an explicit empty array
	/// selects none.
	/// </summary>
	public torridor_tb_item_ent_mat_belItem(string DataBaseName) : this(DataBaseName, true, new string[] {})
	{
	}

	public torridor_tb_item_ent_mat_belItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
	{
	}

	private torridor_tb_item_ent_mat_belItem(string DataBaseName, bool AllFields, params string[] FieldNames)
	{
		this.DataBaseName = DataBaseName;
		Fields = CreateItemFields(AllFields, FieldNames);
	}
	#endregion
	#region Functions
	static public Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
	{
		Dictionary<string, FieldBase> all_fields = new Dictionary<string, FieldBase>();
		// ID_ITEM_ARMARIA is always placed in all_fields, so asking for it in partial mode never
		// fails even though no Contains check guards it.
		all_fields.Add("ID_ITEM_ARMARIA", new LongField("ID_ITEM_ARMARIA", "", null, false));
		if (AllFields || Contains(FieldNames, "ID_MAT_BEL"))all_fields.Add("ID_MAT_BEL", new LongField("ID_MAT_BEL", "", null, true));
		if (AllFields || Contains(FieldNames, "ITEM_ENTRADA"))all_fields.Add("ITEM_ENTRADA", new LongField("ITEM_ENTRADA", "", null, true));
		if (AllFields || Contains(FieldNames, "ITEM_QTDE"))all_fields.Add("ITEM_QTDE", new LongField("ITEM_QTDE", "", null, true));
		if (AllFields || Contains(FieldNames, "ITEM_REF"))all_fields.Add("ITEM_REF", new TextField("ITEM_REF", "", null, true));
		// Example: (false, "ITEM_QTDE", "ID_MAT_BEL") returns a map with just those two
		// LongFields. ID_ITEM_ARMARIA is built but dropped.
		if (!AllFields)
		{
			Dictionary<string, FieldBase> partial_fields = new Dictionary<string, FieldBase>();
			foreach (string s in FieldNames)
			{
				partial_fields.Add(s, all_fields[s]);
			}
			return partial_fields;
		}
		return all_fields;
	}
	#endregion
	#region Validate
	public override void Validate(GeneralDataProvider provider)
	{
	}
	#endregion
}

/// <summary>
/// Data provider class for execute SqlCommands in the table 'torridor_tb_item_ent_mat_bel'.
/// </summary>
public class torridor_tb_item_ent_mat_belDataProvider : GeneralDataProvider
{
	/// <summary>
	/// Accing to the Table Columns.
	/// </summary>
	public FieldBase this [string ColumnName] { get { return Item[ColumnName]; } }

    /// <summary>
    /// Get all the columns of the table.
    /// </summary>
    public override Dictionary<string, FieldBase> CreateItemFields()
    {
        return torridor_tb_item_ent_mat_belItem.CreateItemFields(true);
    }

    /// <summary>
    /// Same wiring as the setor provider, only with this table's item class and index name.
    /// </summary>
    public torridor_tb_item_ent_mat_belDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
	{
	}

	/// <summary>
	/// Created the Unique code Parameters.
	/// </summary>
	public override void CreateUniqueParameter()
	{
		Parameters.Clear();
		switch (IndexName)
		{
			// This index name is the only one that yields a parameter. Any other value leaves
			// Parameters empty.
			case "PK_TB_ITEM_ENT_MAT_BEL":
				CreateParameter("ID_ITEM_ARMARIA");
				break;
		}
	}

	/// <summary>
	/// Created the Secundary Parameters.
	/// </summary>
	public override void CreateParameters()
	{
		Parameters.Clear();
		switch (IndexName)
		{
			case "PK_TB_ITEM_ENT_MAT_BEL":
				CreateParameter("ID_ITEM_ARMARIA");
				break;
		}
		// This follows the switch so base additions come after ID_ITEM_ARMARIA and survive the
		// Clear.
		base.CreateParameters();
	}
	#region Provider Comands
	/// <summary>
	/// Function to Get the SQL execute Filter with all the Provider's Parameters.
	/// </summary>
	public override string ProviderFilterExpression()
	{
		// The key list {"ID_ITEM_ARMARIA"} narrows the map to that single LongField before the
		// filter is built.
		return GetFilterExpression(torridor_tb_item_ent_mat_belItem.CreateItemFields(false, GetUniqueKeyFields()));
	}
	#endregion
	public override string[] GetUniqueKeyFields(){
		return new string[] { "ID_ITEM_ARMARIA" };
	}
}
/// <summary>
/// Item for banco_cep_log_tipo_logr, whose only column is tipologradouro. No column is added
/// unconditionally here.
/// </summary>
public class banco_cep_log_tipo_logrItem : GeneralDataProviderItem
{
	#region "Old Functions"
	private string DataBaseName;
	private DataAccessObject _Dao;
	public DataAccessObject Dao
	{
		get
		{
			if (_Dao == null)
				_Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
			return _Dao;
		}
	}
	#endregion
	#region Constructors
	/// <summary>
	/// With every column selected, the map holds exactly one entry, tipologradouro.
	/// </summary>
	public banco_cep_log_tipo_logrItem(string DataBaseName) : this(DataBaseName, true, new string[] {})
	{
	}

	public banco_cep_log_tipo_logrItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
	{
	}

	private banco_cep_log_tipo_logrItem(string DataBaseName, bool AllFields, params string[] FieldNames)
	{
		this.DataBaseName = DataBaseName;
		Fields = CreateItemFields(AllFields, FieldNames);
	}
	#endregion
	#region Functions
	static public Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
	{
		Dictionary<string, FieldBase> all_fields = new Dictionary<string, FieldBase>();
		// The column name is lowercase, so callers must pass "tipologradouro" exactly. Other
		// casings throw KeyNotFoundException in the loop below.
		if (AllFields || Contains(FieldNames, "tipologradouro"))all_fields.Add("tipologradouro", new TextField("tipologradouro", "", null, true));
		if (!AllFields)
		{
			Dictionary<string, FieldBase> partial_fields = new Dictionary<string, FieldBase>();
			foreach (string s in FieldNames)
			{
				// Requesting the same name twice throws ArgumentException, as in the other item
				// classes.
				partial_fields.Add(s, all_fields[s]);
			}
			return partial_fields;
		}
		return all_fields;
	}
	#endregion
	#region Validate
	public override void Validate(GeneralDataProvider provider)
	{
	}
	#endregion
}

/// <summary>
/// Data provider class for execute SqlCommands in the table 'banco_cep_log_tipo_logr'.
/// </summary>
public class banco_cep_log_tipo_logrDataProvider : GeneralDataProvider
{
	/// <summary>
	/// Accing to the Table Columns.
	/// </summary>
	public FieldBase this [string ColumnName] { get { return Item[ColumnName]; } }

    /// <summary>
    /// Get all the columns of the table.
    /// </summary>
    public override Dictionary<string, FieldBase> CreateItemFields()
    {
        // Returns a one-entry map, the tipologradouro TextField.
        return banco_cep_log_tipo_logrItem.CreateItemFields(true);
    }

    public banco_cep_log_tipo_logrDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
	{
	}

	/// <summary>
	/// Created the Unique code Parameters.
	/// </summary>
	public override void CreateUniqueParameter()
	{
		// No index cases exist, so Parameters is always left empty whatever IndexName holds.
		Parameters.Clear();
		switch (IndexName)
		{
		}
	}

	/// <summary>
	/// Created the Secundary Parameters.
	/// </summary>
	public override void CreateParameters()
	{
		Parameters.Clear();
		switch (IndexName)
		{
		}
		// Because the switch adds nothing, Parameters holds only what the base method puts there.
		base.CreateParameters();
	}
	#region Provider Comands
	/// <summary>
	/// Function to Get the SQL execute Filter with all the Provider's Parameters.
	/// </summary>
	public override string ProviderFilterExpression()
	{
		// GetUniqueKeyFields returns null here. The ?? turns it into an empty array, because the
		// foreach in CreateItemFields would throw NullReferenceException on null.
		// GetFilterExpression then receives an empty map.
		return GetFilterExpression(banco_cep_log_tipo_logrItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
	}
	#endregion
	/// <summary>
	/// No unique key is declared for this table. The result is null, not an empty array, and
	/// ProviderFilterExpression reads it as no key.
	/// </summary>
	public override string[] GetUniqueKeyFields(){
		return null;
	}
}
/// <summary>
/// Item for torridor_tb_config, a single wide row of text, memo, binary and long columns keyed by
/// ID.
/// </summary>
public class torridor_tb_configItem : GeneralDataProviderItem
{
	#region "Old Functions"
	private string DataBaseName;
	private DataAccessObject _Dao;
	public DataAccessObject Dao
	{
		get
		{
			if (_Dao == null)
				_Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
			return _Dao;
		}
	}
	#endregion
	#region Constructors
	/// <summary>
	/// With every column selected, all thirty-three columns are built, FOTO and GCMP_FOTO included.
	/// </summary>
	public torridor_tb_configItem(string DataBaseName) : this(DataBaseName, true, new string[] {})
	{
	}

	/// <summary>
	/// A narrow list keeps loads small. For example, ("db", "CABECALHO", "RODAPE") maps only those
	/// two MemoFields.
	/// </summary>
	public torridor_tb_configItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
	{
	}

	private torridor_tb_configItem(string DataBaseName, bool AllFields, params string[] FieldNames)
	{
		this.DataBaseName = DataBaseName;
		Fields = CreateItemFields(AllFields, FieldNames);
	}
	#endregion
	#region Functions
	static public Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
	{
		Dictionary<string, FieldBase> all_fields = new Dictionary<string, FieldBase>();
		// ID goes into all_fields unconditionally, as in torridor_tb_setorItem, and appears in a
		// partial map only when requested.
		all_fields.Add("ID", new LongField("ID", "", null, false));
		if (AllFields || Contains(FieldNames, "PREFEITURA"))all_fields.Add("PREFEITURA", new TextField("PREFEITURA", "", null, true));
		if (AllFields || Contains(FieldNames, "TIPO_LOGRADOURO"))all_fields.Add("TIPO_LOGRADOURO", new TextField("TIPO_LOGRADOURO", "", null, true));
		if (AllFields || Contains(FieldNames, "LOGRADOURO"))all_fields.Add("LOGRADOURO", new TextField("LOGRADOURO", "", null, true));
		if (AllFields || Contains(FieldNames, "BAIRRO"))all_fields.Add("BAIRRO", new TextField("BAIRRO", "", null, true));
		if (AllFields || Contains(FieldNames, "CIDADE"))all_fields.Add("CIDADE", new TextField("CIDADE", "", null, true));
		if (AllFields || Contains(FieldNames, "UF"))all_fields.Add("UF", new TextField("UF", "", null, true));
		if (AllFields || Contains(FieldNames, "CEP"))all_fields.Add("CEP", new TextField("CEP", "", null, true));
		if (AllFields || Contains(FieldNames, "TELEFONE"))all_fields.Add("TELEFONE", new TextField("TELEFONE", "", null, true));
		if (AllFields || Contains(FieldNames, "FAX"))all_fields.Add("FAX", new TextField("FAX", "", null, true));
		if (AllFields || Contains(FieldNames, "CNPJ"))all_fields.Add("CNPJ", new TextField("CNPJ", "", null, true));
		// FOTO and GCMP_FOTO are the only BinaryField columns in this table.
		if (AllFields || Contains(FieldNames, "FOTO"))all_fields.Add("FOTO", new BinaryField("FOTO", "", null, true));
		if (AllFields || Contains(FieldNames, "EMAIL"))all_fields.Add("EMAIL", new TextField("EMAIL", "", null, true));
		if (AllFields || Contains(FieldNames, "SITE"))all_fields.Add("SITE", new TextField("SITE", "", null, true));
		if (AllFields || Contains(FieldNames, "GUARDA_MUNICIPAL"))all_fields.Add("GUARDA_MUNICIPAL", new TextField("GUARDA_MUNICIPAL", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_TIPO_LOGRADOURO"))all_fields.Add("GCMP_TIPO_LOGRADOURO", new TextField("GCMP_TIPO_LOGRADOURO", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_LOGRADOURO"))all_fields.Add("GCMP_LOGRADOURO", new TextField("GCMP_LOGRADOURO", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_BAIRRO"))all_fields.Add("GCMP_BAIRRO", new TextField("GCMP_BAIRRO", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_CIDADE"))all_fields.Add("GCMP_CIDADE", new TextField("GCMP_CIDADE", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_UF"))all_fields.Add("GCMP_UF", new TextField("GCMP_UF", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_CEP"))all_fields.Add("GCMP_CEP", new TextField("GCMP_CEP", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_TELEFONE"))all_fields.Add("GCMP_TELEFONE", new TextField("GCMP_TELEFONE", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_FAX"))all_fields.Add("GCMP_FAX", new TextField("GCMP_FAX", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_CNPJ"))all_fields.Add("GCMP_CNPJ", new TextField("GCMP_CNPJ", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_FOTO"))all_fields.Add("GCMP_FOTO", new BinaryField("GCMP_FOTO", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_EMAIL"))all_fields.Add("GCMP_EMAIL", new TextField("GCMP_EMAIL", "", null, true));
		if (AllFields || Contains(FieldNames, "GCMP_SITE"))all_fields.Add("GCMP_SITE", new TextField("GCMP_SITE", "", null, true));
		// The six CABECALHO and RODAPE columns are MemoFields, unlike the TextField address and
		// contact columns above.
		if (AllFields || Contains(FieldNames, "CABECALHO"))all_fields.Add("CABECALHO", new MemoField("CABECALHO", "", null, true));
		if (AllFields || Contains(FieldNames, "RODAPE"))all_fields.Add("RODAPE", new MemoField("RODAPE", "", null, true));
		if (AllFields || Contains(FieldNames, "CABECALHO_SECRETARIA"))all_fields.Add("CABECALHO_SECRETARIA", new MemoField("CABECALHO_SECRETARIA", "", null, true));
		if (AllFields || Contains(FieldNames, "RODAPE_SECRETARIA"))all_fields.Add("RODAPE_SECRETARIA", new MemoField("RODAPE_SECRETARIA", "", null, true));
		if (AllFields || Contains(FieldNames, "CABECALHO_MARIA_PENHA"))all_fields.Add("CABECALHO_MARIA_PENHA", new MemoField("CABECALHO_MARIA_PENHA", "", null, true));
		if (AllFields || Contains(FieldNames, "RODAPE_MARIA_PENHA"))all_fields.Add("RODAPE_MARIA_PENHA", new MemoField("RODAPE_MARIA_PENHA", "", null, true));
		// PARAM_TEMPO_REFRESH is the only LongField here apart from ID.
		if (AllFields || Contains(FieldNames, "PARAM_TEMPO_REFRESH"))all_fields.Add("PARAM_TEMPO_REFRESH", new LongField("PARAM_TEMPO_REFRESH", "", null, true));
		if (!AllFields)
		{
			Dictionary<string, FieldBase> partial_fields = new Dictionary<string, FieldBase>();
			foreach (string s in FieldNames)
			{
				// Unknown names throw KeyNotFoundException, and repeated names throw
				// ArgumentException, before any partial map is returned.
				partial_fields.Add(s, all_fields[s]);
			}
			return partial_fields;
		}
		return all_fields;
	}
	#endregion
	#region Validate
	public override void Validate(GeneralDataProvider provider)
	{
	}
	#endregion
}

/// <summary>
/// Data provider class for execute SqlCommands in the table 'torridor_tb_config'.
/// </summary>
public class torridor_tb_configDataProvider : GeneralDataProvider
{
	/// <summary>
	/// Accing to the Table Columns.
	/// </summary>
	public FieldBase this [string ColumnName] { get { return Item[ColumnName]; } }

    /// <summary>
    /// Get all the columns of the table.
    /// </summary>
    public override Dictionary<string, FieldBase> CreateItemFields()
    {
        // Returns all thirty-three columns, including both binary ones.
        return torridor_tb_configItem.CreateItemFields(true);
    }

    public torridor_tb_configDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
	{
	}

	/// <summary>
	/// Created the Unique code Parameters.
	/// </summary>
	public override void CreateUniqueParameter()
	{
		// Only PK_TB_CONFIG adds the ID parameter. Every other IndexName leaves Parameters empty.
		Parameters.Clear();
		switch (IndexName)
		{
			case "PK_TB_CONFIG":
				CreateParameter("ID");
				break;
		}
	}

	/// <summary>
	/// Created the Secundary Parameters.
	/// </summary>
	public override void CreateParameters()
	{
		Parameters.Clear();
		switch (IndexName)
		{
			case "PK_TB_CONFIG":
				CreateParameter("ID");
				break;
		}
		// This runs after ID is added so the base method's parameters are not cleared away.
		base.CreateParameters();
	}
	#region Provider Comands
	/// <summary>
	/// Function to Get the SQL execute Filter with all the Provider's Parameters.
	/// </summary>
	public override string ProviderFilterExpression()
	{
		// With {"ID"} as the key list, the filter is built from a map holding only the ID
		// LongField, as in the setor provider.
		return GetFilterExpression(torridor_tb_configItem.CreateItemFields(false, GetUniqueKeyFields()));
	}
	#endregion
	/// <summary>
	/// The name returned here must match the always-added ID column, or ProviderFilterExpression
	/// fails on lookup.
	/// </summary>
	public override string[] GetUniqueKeyFields(){
		return new string[] { "ID" };
	}
}
}
