/*
 * Describes the torridor_boletim_ocorrencias table's columns as typed field objects, through an
 * item class and a provider class. The item's static CreateItemFields builds a name-to-field map.
 * It holds either every column or only the requested ones, in request order. The item constructors
 * and the provider's CreateItemFields and ProviderFilterExpression overrides all call it. The item
 * looks up its data access object on first use and keeps it. The provider declares no unique key,
 * so its filter is built from an empty field map.
 */
namespace zentatro.DataProviders
{
	///<Summary>
	/// This class is used to provide data and business functionality to
	/// the torridor_boletim_ocorrencias item web components.
	/// Base classes inherited: GeneralDataProviderItem
	/// Namespace: zentatro.DataProviders
	/// Class: torridor_boletim_ocorrenciasItem
	/// TableName: torridor_boletim_ocorrencias
	/// IdentityField: None
	/// </Summary>
	public class torridor_boletim_ocorrenciasItem : GeneralDataProviderItem
	{	
		/// <summary>
		/// Set only by the constructor, and used as the key into the application's Databases
		/// collection the first time Dao is read.
		/// </summary>
		private string DataBaseName;
		private COMPONENTS.Data.DataAccessObject _Dao;
		public COMPONENTS.Data.DataAccessObject Dao
		{
			get
			{
				// Looked up on the first read and cached, so later reads reuse the same object.
				// The first read needs a live HttpContext.Current whose Application state holds a
				// COMPONENTS.Databases under "Databases"; otherwise the cast or the indexer
				// throws.
				if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}
			
			
		/// <summary>
		/// Builds an item holding every column of torridor_boletim_ocorrencias.
		/// </summary>
		public torridor_boletim_ocorrenciasItem(string DataBaseName) : this(DataBaseName, true, null){}
		/// <summary>
		/// Each name must be a column added in CreateItemFields, and no name may repeat, or the
		/// filtering step there throws.
		/// </summary>
		public torridor_boletim_ocorrenciasItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames){}
		
		/// <summary>
		/// Both public constructors arrive here. When AllFields is true, FieldNames is never read,
		/// which is why the all-columns constructor can pass null.
		/// </summary>
		private torridor_boletim_ocorrenciasItem(string DataBaseName, bool AllFields, params string[] FieldNames) 
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		
		/// <summary>
		/// Creates a new dictionary and new field objects on each call, so no two returned maps
		/// share a field.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) 
		{
			 System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> Fields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
		
			// First pass: a column is added when AllFields is set or Contains matches its name in
			// FieldNames. The || short-circuits, so Contains is never reached with a null
			// FieldNames in the all-columns case.
			if(AllFields || Contains(FieldNames, "BOL_NUMERO")) Fields.Add("BOL_NUMERO", new COMPONENTS.Data.TextField("BOL_NUMERO", "", null, true));
			if(AllFields || Contains(FieldNames, "VIATURA")) Fields.Add("VIATURA", new COMPONENTS.Data.TextField("VIATURA", "", null, true));
			if(AllFields || Contains(FieldNames, "BAIRRO")) Fields.Add("BAIRRO", new COMPONENTS.Data.TextField("BAIRRO", "", null, true));
			if(AllFields || Contains(FieldNames, "CIDADE")) Fields.Add("CIDADE", new COMPONENTS.Data.TextField("CIDADE", "", null, true));
			if(AllFields || Contains(FieldNames, "NATUREZA_INICIO")) Fields.Add("NATUREZA_INICIO", new COMPONENTS.Data.TextField("NATUREZA_INICIO", "", null, true));
			if(AllFields || Contains(FieldNames, "NATUREZA_FINAL")) Fields.Add("NATUREZA_FINAL", new COMPONENTS.Data.TextField("NATUREZA_FINAL", "", null, true));
			if(AllFields || Contains(FieldNames, "ID")) Fields.Add("ID", new COMPONENTS.Data.LongField("ID", "", null, true));
			if(AllFields || Contains(FieldNames, "TALAO")) Fields.Add("TALAO", new COMPONENTS.Data.LongField("TALAO", "", null, true));
			if(AllFields || Contains(FieldNames, "ATENDENTE")) Fields.Add("ATENDENTE", new COMPONENTS.Data.TextField("ATENDENTE", "", null, true));
			if(AllFields || Contains(FieldNames, "PRIORIDADE")) Fields.Add("PRIORIDADE", new COMPONENTS.Data.LongField("PRIORIDADE", "", null, true));
			if(AllFields || Contains(FieldNames, "SOLICITANTE")) Fields.Add("SOLICITANTE", new COMPONENTS.Data.TextField("SOLICITANTE", "", null, true));
			if(AllFields || Contains(FieldNames, "TELEFONE")) Fields.Add("TELEFONE", new COMPONENTS.Data.TextField("TELEFONE", "", null, true));
			if(AllFields || Contains(FieldNames, "TIPO_LOGRADOURO")) Fields.Add("TIPO_LOGRADOURO", new COMPONENTS.Data.TextField("TIPO_LOGRADOURO", "", null, true));
			if(AllFields || Contains(FieldNames, "LOGRADOURO")) Fields.Add("LOGRADOURO", new COMPONENTS.Data.TextField("LOGRADOURO", "", null, true));
			if(AllFields || Contains(FieldNames, "UF")) Fields.Add("UF", new COMPONENTS.Data.TextField("UF", "", null, true));
			if(AllFields || Contains(FieldNames, "CEP")) Fields.Add("CEP", new COMPONENTS.Data.TextField("CEP", "", null, true));
			if(AllFields || Contains(FieldNames, "REFERENCIA")) Fields.Add("REFERENCIA", new COMPONENTS.Data.TextField("REFERENCIA", "", null, true));
			if(AllFields || Contains(FieldNames, "DATA")) Fields.Add("DATA", new COMPONENTS.Data.DateField("DATA", "", null, true));
			if(AllFields || Contains(FieldNames, "DATA_FIM")) Fields.Add("DATA_FIM", new COMPONENTS.Data.DateField("DATA_FIM", "", null, true));
			if(AllFields || Contains(FieldNames, "RESUMO")) Fields.Add("RESUMO", new COMPONENTS.Data.MemoField("RESUMO", "", null, true));
			if(AllFields || Contains(FieldNames, "HISTORICO")) Fields.Add("HISTORICO", new COMPONENTS.Data.MemoField("HISTORICO", "", null, true));
			if(AllFields || Contains(FieldNames, "HISTORICO_FINAL")) Fields.Add("HISTORICO_FINAL", new COMPONENTS.Data.MemoField("HISTORICO_FINAL", "", null, true));
			if(AllFields || Contains(FieldNames, "STATUS")) Fields.Add("STATUS", new COMPONENTS.Data.LongField("STATUS", "", null, true));
		
			// The second pass keeps only the requested names, in FieldNames order. A name never
			// added above, such as "NUMERO", makes Fields[FieldName] throw KeyNotFoundException. A
			// repeat such as ("UF", "UF") makes FilteredFields.Add throw ArgumentException. An
			// empty array yields an empty map.
			if(!AllFields)
			{
				System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> FilteredFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
				foreach (string FieldName in FieldNames) FilteredFields.Add(FieldName, Fields[FieldName]);
				Fields = FilteredFields;
			}
			
			 
			return Fields;
		}
		
		/// <summary>
		/// Performs no checks, so any field values pass validation for this table.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
		{
		}
	
	} // End torridor_boletim_ocorrencias class definition
	
	
	///<Summary>
	/// This class is used to provide data and business functionality to
	/// the torridor_boletim_ocorrencias table and provider web components.
	/// Base classes inherited: GeneralDataProvider
	/// Namespace: zentatro.DataProviders
	/// Class: torridor_boletim_ocorrenciasDataProvider
	/// TableName: torridor_boletim_ocorrencias
	/// IdentityField: None
	/// </Summary>
	public class torridor_boletim_ocorrenciasDataProvider : GeneralDataProvider
	{	
			
		#region Table-Based Properties
		
		/// <summary>
		/// Forwards to the base Item indexer, so indexing the provider gives the same field as
		/// indexing its Item.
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
		public override System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
		{
			return torridor_boletim_ocorrenciasItem.CreateItemFields(true);
		}
		
		public torridor_boletim_ocorrenciasDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
	
		} // End torridor_boletim_ocorrencias Constructor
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
			// GetUniqueKeyFields returns null here, so ?? substitutes an empty array. The filter
			// loop then adds nothing, and GetFilterExpression receives an empty map.
			return GetFilterExpression(torridor_boletim_ocorrenciasItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
		}
		#endregion		
		#endregion		
	
		#region Unique Key Methods
		public override string[] GetUniqueKeyFields()
		{
			// No unique key is declared for this table. Any caller must handle the null, as
			// ProviderFilterExpression does with ??.
			return null;
		}
		#endregion
		
	} // End torridor_boletim_ocorrenciasDataProvider class definition

} // End DataProviders Namespace
