/*
 * Maps the columns of the torridor_tb_apreensoes table to typed field objects, through an item
 * class and a provider class keyed on ID_APREENSOES. In its first pass, CreateItemFields always
 * adds ID_APREENSOES; it adds the other columns only when they are requested or when all are
 * wanted. A partial request is then rebuilt in request order. The provider binds ID_APREENSOES as
 * the parameter for the PK_TB_APREENSOES index, and builds its filter expression from a map
 * holding just that column.
 */
namespace zentatro.DataProviders
{
	///<Summary>
	/// This class is used to provide data and business functionality to
	/// the torridor_tb_apreensoes item web components.
	/// Base classes inherited: GeneralDataProviderItem
	/// Namespace: zentatro.DataProviders
	/// Class: torridor_tb_apreensoesItem
	/// TableName: torridor_tb_apreensoes
	/// </Summary>
	public class torridor_tb_apreensoesItem : GeneralDataProviderItem
	{	
		/// <summary>
		/// Key into the application's Databases collection, read once when Dao is first resolved.
		/// </summary>
		private string DataBaseName;
		private COMPONENTS.Data.DataAccessObject _Dao;
		public COMPONENTS.Data.DataAccessObject Dao
		{
			get
			{
				// Looked up once and cached. The first read needs HttpContext.Current and a
				// COMPONENTS.Databases stored under "Databases", or it throws.
				if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}
			
			
		/// <summary>
		/// Builds an item holding every column of torridor_tb_apreensoes.
		/// </summary>
		public torridor_tb_apreensoesItem(string DataBaseName) : this(DataBaseName, true, null){}
		/// <summary>
		/// Names must be columns from CreateItemFields and must not repeat, or the filtering step
		/// throws.
		/// </summary>
		public torridor_tb_apreensoesItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames){}
		
		private torridor_tb_apreensoesItem(string DataBaseName, bool AllFields, params string[] FieldNames) 
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		
		public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) 
		{
			 System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> Fields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
		
			// Added regardless of AllFields and FieldNames, with false as the last argument where
			// every other column passes true. In a partial request it survives only if named,
			// because the filter step rebuilds from FieldNames; for example, ("BOL_ID") yields
			// only BOL_ID.
			Fields.Add("ID_APREENSOES", new COMPONENTS.Data.LongField("ID_APREENSOES", "", null, false));
			if(AllFields || Contains(FieldNames, "BOL_ID")) Fields.Add("BOL_ID", new COMPONENTS.Data.LongField("BOL_ID", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_OBJETO")) Fields.Add("APREE_OBJETO", new COMPONENTS.Data.TextField("APREE_OBJETO", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_QTDE")) Fields.Add("APREE_QTDE", new COMPONENTS.Data.LongField("APREE_QTDE", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_MARCA")) Fields.Add("APREE_MARCA", new COMPONENTS.Data.TextField("APREE_MARCA", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_MODELO")) Fields.Add("APREE_MODELO", new COMPONENTS.Data.TextField("APREE_MODELO", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_NUM_FABRICACAO")) Fields.Add("APREE_NUM_FABRICACAO", new COMPONENTS.Data.TextField("APREE_NUM_FABRICACAO", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_DESTINO")) Fields.Add("APREE_DESTINO", new COMPONENTS.Data.TextField("APREE_DESTINO", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_RECEBEDOR")) Fields.Add("APREE_RECEBEDOR", new COMPONENTS.Data.TextField("APREE_RECEBEDOR", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_LEI")) Fields.Add("APREE_LEI", new COMPONENTS.Data.TextField("APREE_LEI", "", null, true));
			if(AllFields || Contains(FieldNames, "APRRE_NUM_AUTO")) Fields.Add("APRRE_NUM_AUTO", new COMPONENTS.Data.TextField("APRRE_NUM_AUTO", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_NUM_INFRACAO")) Fields.Add("APREE_NUM_INFRACAO", new COMPONENTS.Data.TextField("APREE_NUM_INFRACAO", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_PROPRIETARIO")) Fields.Add("APREE_PROPRIETARIO", new COMPONENTS.Data.TextField("APREE_PROPRIETARIO", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_CPF_PROPRIETARIO")) Fields.Add("APREE_CPF_PROPRIETARIO", new COMPONENTS.Data.TextField("APREE_CPF_PROPRIETARIO", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_REF_PLACA_COD")) Fields.Add("APREE_REF_PLACA_COD", new COMPONENTS.Data.TextField("APREE_REF_PLACA_COD", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_RESUMO")) Fields.Add("APREE_RESUMO", new COMPONENTS.Data.MemoField("APREE_RESUMO", "", null, true));
			if(AllFields || Contains(FieldNames, "APREE_DATA")) Fields.Add("APREE_DATA", new COMPONENTS.Data.DateField("APREE_DATA", "", null, true));
		
			// Rebuilds from FieldNames in order. An unknown name throws KeyNotFoundException at
			// Fields[FieldName], and a repeated one throws ArgumentException at Add.
			if(!AllFields)
			{
				System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> FilteredFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
				foreach (string FieldName in FieldNames) FilteredFields.Add(FieldName, Fields[FieldName]);
				Fields = FilteredFields;
			}
			
			 
			return Fields;
		}
		
		/// <summary>
		/// Performs no checks for this table.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
		{
		}
	
	} // End torridor_tb_apreensoes class definition
	
	
	///<Summary>
	/// This class is used to provide data and business functionality to
	/// the torridor_tb_apreensoes table and provider web components.
	/// Base classes inherited: GeneralDataProvider
	/// Namespace: zentatro.DataProviders
	/// Class: torridor_tb_apreensoesDataProvider
	/// TableName: torridor_tb_apreensoes
	/// </Summary>
	public class torridor_tb_apreensoesDataProvider : GeneralDataProvider
	{	
			
		#region Table-Based Properties
		
		/// <summary>
		/// Forwards to the base Item indexer.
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
			return torridor_tb_apreensoesItem.CreateItemFields(true);
		}
		
		public torridor_tb_apreensoesDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
	
		} // End torridor_tb_apreensoes Constructor
		#endregion	
		#region Primary Key Methods
		
		/// <summary>
		/// Clears first, so only what this call adds remains. Only the IndexName "PK_TB_APREENSOES"
		/// adds a parameter, bound to ID_APREENSOES; any other index name leaves Parameters empty.
		/// </summary>
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			
			switch (IndexName)
			{
				case "PK_TB_APREENSOES" : 		CreateParameter("ID_APREENSOES"); break;			}
		}
		
		/// <summary>
		/// Uses the same key mapping as CreateUniqueParameter, then lets the base class add its
		/// part.
		/// </summary>
		public override void CreateParameters()
		{
			Parameters.Clear();
			
			switch (IndexName)
			{
				case "PK_TB_APREENSOES" : 		CreateParameter("ID_APREENSOES"); break;
			}
			
			// Called last, so the base runs with Parameters already holding ID_APREENSOES when the
			// index is PK_TB_APREENSOES.
			base.CreateParameters();
		}

		#endregion
		#region DataProviderFilter
		
		public override string ProviderFilterExpression()
		{
			// GetUniqueKeyFields never returns null here, so no ?? guard is used. Passing
			// {"ID_APREENSOES"} through CreateItemFields(false, ...) gives a one-entry map holding
			// the ID_APREENSOES LongField.
			return GetFilterExpression(torridor_tb_apreensoesItem.CreateItemFields(false, GetUniqueKeyFields()));
		}
		#endregion		
	
		#region Unique Key Methods
		/// <summary>
		/// Must list only columns defined in torridor_tb_apreensoesItem.CreateItemFields, because
		/// ProviderFilterExpression looks each one up there.
		/// </summary>
		public override string[] GetUniqueKeyFields()
		{
			// The same column that CreateUniqueParameter binds for PK_TB_APREENSOES.
			return new string[]{"ID_APREENSOES"};
		}
		#endregion
		
	} // End torridor_tb_apreensoesDataProvider class definition

} // End DataProviders Namespace
