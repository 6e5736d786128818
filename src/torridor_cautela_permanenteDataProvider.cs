/*
 * Maps the thirty columns of the torridor_cautela_permanente table to typed field objects, through
 * an item class and a provider class. The item's static CreateItemFields makes one pass in
 * declaration order, adding either every column or the requested ones. For a partial request it
 * then rebuilds the map from the request list. Each item looks up its data access object by
 * database name on first use and caches it. The provider hands the full map to its base class, and
 * because it has no unique key, it filters on an empty map.
 */
namespace zentatro.DataProviders
{
	///<Summary>
	/// This class is used to provide data and business functionality to
	/// the torridor_cautela_permanente item web components.
	/// Base classes inherited: GeneralDataProviderItem
	/// Namespace: zentatro.DataProviders
	/// Class: torridor_cautela_permanenteItem
	/// TableName: torridor_cautela_permanente
	/// IdentityField: None
	/// </Summary>
	public class torridor_cautela_permanenteItem : GeneralDataProviderItem
	{	
		/// <summary>
		/// Set only by the constructor, and read once as the key into the application's Databases
		/// collection when Dao is first resolved.
		/// </summary>
		private string DataBaseName;
		private COMPONENTS.Data.DataAccessObject _Dao;
		public COMPONENTS.Data.DataAccessObject Dao
		{
			get
			{
				// Lazy and cached per item: the Application lookup happens only on the first read.
				// Without HttpContext.Current, or without a COMPONENTS.Databases stored under
				// "Databases", that read throws.
				if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}
			
			
		/// <summary>
		/// Builds an item holding every column of torridor_cautela_permanente.
		/// </summary>
		public torridor_cautela_permanenteItem(string DataBaseName) : this(DataBaseName, true, null){}
		/// <summary>
		/// Builds a partial item whose field map holds exactly the names given. For example,
		/// ("ARMA", "DATA") yields a two-entry map with ARMA listed first.
		/// </summary>
		public torridor_cautela_permanenteItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames){}
		
		/// <summary>
		/// An AllFields value of true makes CreateItemFields ignore FieldNames, which is what lets
		/// the one-argument constructor pass null.
		/// </summary>
		private torridor_cautela_permanenteItem(string DataBaseName, bool AllFields, params string[] FieldNames) 
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		
		/// <summary>
		/// Static, so the provider can build field maps without an item instance; each call creates
		/// new field objects.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) 
		{
			 System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> Fields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
		
			// No column is added unconditionally. With AllFields false, each column depends on a
			// Contains match against FieldNames.
			if(AllFields || Contains(FieldNames, "ID_SAIDA_ARMARIA")) Fields.Add("ID_SAIDA_ARMARIA", new COMPONENTS.Data.LongField("ID_SAIDA_ARMARIA", "", null, true));
			if(AllFields || Contains(FieldNames, "STATUS")) Fields.Add("STATUS", new COMPONENTS.Data.LongField("STATUS", "", null, true));
			if(AllFields || Contains(FieldNames, "TORRIDOR_RE")) Fields.Add("TORRIDOR_RE", new COMPONENTS.Data.LongField("TORRIDOR_RE", "", null, true));
			if(AllFields || Contains(FieldNames, "ARMEIRO")) Fields.Add("ARMEIRO", new COMPONENTS.Data.TextField("ARMEIRO", "", null, true));
			if(AllFields || Contains(FieldNames, "TORRIDOR_NOME")) Fields.Add("TORRIDOR_NOME", new COMPONENTS.Data.TextField("TORRIDOR_NOME", "", null, true));
			if(AllFields || Contains(FieldNames, "DATA")) Fields.Add("DATA", new COMPONENTS.Data.DateField("DATA", "", null, true));
			if(AllFields || Contains(FieldNames, "ARMA_DEV")) Fields.Add("ARMA_DEV", new COMPONENTS.Data.LongField("ARMA_DEV", "", null, true));
			if(AllFields || Contains(FieldNames, "MUNICAO_QTDE")) Fields.Add("MUNICAO_QTDE", new COMPONENTS.Data.LongField("MUNICAO_QTDE", "", null, true));
			if(AllFields || Contains(FieldNames, "MUNICAO_DEV")) Fields.Add("MUNICAO_DEV", new COMPONENTS.Data.LongField("MUNICAO_DEV", "", null, true));
			if(AllFields || Contains(FieldNames, "CARREGADOR")) Fields.Add("CARREGADOR", new COMPONENTS.Data.LongField("CARREGADOR", "", null, true));
			if(AllFields || Contains(FieldNames, "CARREGADOR_DEV")) Fields.Add("CARREGADOR_DEV", new COMPONENTS.Data.LongField("CARREGADOR_DEV", "", null, true));
			if(AllFields || Contains(FieldNames, "RADIOHT")) Fields.Add("RADIOHT", new COMPONENTS.Data.LongField("RADIOHT", "", null, true));
			if(AllFields || Contains(FieldNames, "RADIOHT_DEV")) Fields.Add("RADIOHT_DEV", new COMPONENTS.Data.LongField("RADIOHT_DEV", "", null, true));
			if(AllFields || Contains(FieldNames, "ALGEMA")) Fields.Add("ALGEMA", new COMPONENTS.Data.TextField("ALGEMA", "", null, true));
			if(AllFields || Contains(FieldNames, "ALGEMA_DEV")) Fields.Add("ALGEMA_DEV", new COMPONENTS.Data.TextField("ALGEMA_DEV", "", null, true));
			if(AllFields || Contains(FieldNames, "COLETE")) Fields.Add("COLETE", new COMPONENTS.Data.TextField("COLETE", "", null, true));
			if(AllFields || Contains(FieldNames, "SEG_ARMA_DEV")) Fields.Add("SEG_ARMA_DEV", new COMPONENTS.Data.LongField("SEG_ARMA_DEV", "", null, true));
			if(AllFields || Contains(FieldNames, "SEG_ARMA")) Fields.Add("SEG_ARMA", new COMPONENTS.Data.LongField("SEG_ARMA", "", null, true));
			if(AllFields || Contains(FieldNames, "RESUMO")) Fields.Add("RESUMO", new COMPONENTS.Data.MemoField("RESUMO", "", null, true));
			if(AllFields || Contains(FieldNames, "TONFA_DEV")) Fields.Add("TONFA_DEV", new COMPONENTS.Data.TextField("TONFA_DEV", "", null, true));
			if(AllFields || Contains(FieldNames, "TONFA")) Fields.Add("TONFA", new COMPONENTS.Data.TextField("TONFA", "", null, true));
			if(AllFields || Contains(FieldNames, "COLETE_DEV")) Fields.Add("COLETE_DEV", new COMPONENTS.Data.TextField("COLETE_DEV", "", null, true));
			if(AllFields || Contains(FieldNames, "ARM_NUM_DA_ARMA")) Fields.Add("ARM_NUM_DA_ARMA", new COMPONENTS.Data.TextField("ARM_NUM_DA_ARMA", "", null, true));
			if(AllFields || Contains(FieldNames, "ARM_NUM_DO_REGISTRO")) Fields.Add("ARM_NUM_DO_REGISTRO", new COMPONENTS.Data.LongField("ARM_NUM_DO_REGISTRO", "", null, true));
			if(AllFields || Contains(FieldNames, "ESP_DESCRICAO")) Fields.Add("ESP_DESCRICAO", new COMPONENTS.Data.TextField("ESP_DESCRICAO", "", null, true));
			if(AllFields || Contains(FieldNames, "ARMA")) Fields.Add("ARMA", new COMPONENTS.Data.LongField("ARMA", "", null, true));
			if(AllFields || Contains(FieldNames, "MUNICAO_QTDE_SEG")) Fields.Add("MUNICAO_QTDE_SEG", new COMPONENTS.Data.LongField("MUNICAO_QTDE_SEG", "", null, true));
			if(AllFields || Contains(FieldNames, "ARMEIRO_DEV")) Fields.Add("ARMEIRO_DEV", new COMPONENTS.Data.TextField("ARMEIRO_DEV", "", null, true));
			if(AllFields || Contains(FieldNames, "DATA_DEV")) Fields.Add("DATA_DEV", new COMPONENTS.Data.DateField("DATA_DEV", "", null, true));
			if(AllFields || Contains(FieldNames, "MUNICAO_DEV_SEG")) Fields.Add("MUNICAO_DEV_SEG", new COMPONENTS.Data.LongField("MUNICAO_DEV_SEG", "", null, true));
		
			// Rebuilds the map in request order. For example, ("TORRIDOR_RE", "STATUS") yields TORRIDOR_RE
			// then STATUS, although STATUS was added first above.
			if(!AllFields)
			{
				System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> FilteredFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
				// Each lookup requires the name to have been added in the first pass. "ARMA_X"
				// throws KeyNotFoundException here, and a duplicate such as ("ARMA", "ARMA")
				// throws ArgumentException on the second Add.
				foreach (string FieldName in FieldNames) FilteredFields.Add(FieldName, Fields[FieldName]);
				Fields = FilteredFields;
			}
			
			 
			// With AllFields true, this is the thirty-entry map from the first pass; otherwise it
			// is the rebuilt map.
			return Fields;
		}
		
		/// <summary>
		/// Makes no checks, so validation accepts any values for this table.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
		{
		}
	
	} // End torridor_cautela_permanente class definition
	
	
	///<Summary>
	/// This class is used to provide data and business functionality to
	/// the torridor_cautela_permanente table and provider web components.
	/// Base classes inherited: GeneralDataProvider
	/// Namespace: zentatro.DataProviders
	/// Class: torridor_cautela_permanenteDataProvider
	/// TableName: torridor_cautela_permanente
	/// IdentityField: None
	/// </Summary>
	public class torridor_cautela_permanenteDataProvider : GeneralDataProvider
	{	
			
		#region Table-Based Properties
		
		/// <summary>
		/// Forwards to the base Item indexer, giving callers direct access to a column through the
		/// provider.
		/// </summary>
		public COMPONENTS.Data.FieldBase this[string ColumnName]
		{
			get
			{
				return Item[ColumnName];
			}
			
		}
		
		#endregion
			
		#region Generated Constructors and Finalizers
		/// <summary>
		/// Gives the base provider the full column set, as a new map on every call.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
		{
			return torridor_cautela_permanenteItem.CreateItemFields(true);
		}
		
		public torridor_cautela_permanenteDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
	
		} // End torridor_cautela_permanente Constructor
		#endregion	

		#region Generated Data Methods
		
		#region Generated Unique Key Methods

		
		#endregion

		#region Generated Fill By Methods

		#endregion	
	
		#region Generated Select By Methods
		
		#endregion
	
		#region Generated Select/Count/Delete By Foreign Key Methods

		#endregion
		
		#region DataProviderFilter
		
		public override string ProviderFilterExpression()
		{
			// GetUniqueKeyFields yields null, which ?? replaces with an empty array. The filtered
			// map built from no names is empty, and that empty map goes to GetFilterExpression.
			return GetFilterExpression(torridor_cautela_permanenteItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
		}
		#endregion		
		#endregion		
	
		#region Unique Key Methods
		public override string[] GetUniqueKeyFields()
		{
			// No unique key is defined, so any caller must cope with null, as
			// ProviderFilterExpression does.
			return null;
		}
		#endregion
		
	} // End torridor_cautela_permanenteDataProvider class definition

} // End DataProviders Namespace
