namespace zentatro.DataProviders
{
	///<Summary>
	/// This class is used to provide data and business functionality to
	/// the torridor_tb_saida item web components.
	/// Base classes inherited: GeneralDataProviderItem
	/// Namespace: zentatro.DataProviders
	/// Class: torridor_tb_saidaItem
	/// TableName: torridor_tb_saida
	/// </Summary>
	public class torridor_tb_saidaItem : GeneralDataProviderItem
	{	
		/// <summary>
		/// Connection name this item was built with. The Dao getter resolves it against the
		/// application-wide database list.
		/// </summary>
		private string DataBaseName;
		private COMPONENTS.Data.DataAccessObject _Dao;
		public COMPONENTS.Data.DataAccessObject Dao
		{
			get
			{
				// Resolved on first access and then cached. It requires a current HTTP request and
				// a COMPONENTS.Databases entry under Application["Databases"].
				if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}
			
			
		/// <summary>
		/// Builds an item holding all four columns of torridor_tb_saida.
		/// </summary>
		public torridor_tb_saidaItem(string DataBaseName) : this(DataBaseName, true, null){}
		/// <summary>
		/// Builds an item holding only the named columns.
		/// </summary>
		public torridor_tb_saidaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames){}
		
		private torridor_tb_saidaItem(string DataBaseName, bool AllFields, params string[] FieldNames) 
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		
		/// <summary>
		/// Builds the column map. When AllFields is false, FieldNames must be non-null, contain no
		/// duplicates, and name only the four columns here, or the filtering step throws.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) 
		{
			 System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> Fields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
		
			// The key column is added unconditionally, so the unique-key filter on FD_NUMERO
			// always finds it.
			Fields.Add("FD_NUMERO", new COMPONENTS.Data.LongField("FD_NUMERO", "", null, false));
			if(AllFields || Contains(FieldNames, "FD_DATA")) Fields.Add("FD_DATA", new COMPONENTS.Data.DateField("FD_DATA", "", null, true));
			if(AllFields || Contains(FieldNames, "FD_DEPARTAMENTO")) Fields.Add("FD_DEPARTAMENTO", new COMPONENTS.Data.LongField("FD_DEPARTAMENTO", "", null, true));
			if(AllFields || Contains(FieldNames, "FD_RESUMO")) Fields.Add("FD_RESUMO", new COMPONENTS.Data.MemoField("FD_RESUMO", "", null, true));
		
			// Keeps only the requested names, in request order. ("FD_RESUMO") alone yields one
			// entry, without FD_NUMERO.
			if(!AllFields)
			{
				System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> FilteredFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
				foreach (string FieldName in FieldNames) FilteredFields.Add(FieldName, Fields[FieldName]);
				Fields = FilteredFields;
			}
			
			 
			return Fields;
		}
		
		public override void Validate(GeneralDataProvider provider)
		{
		}
	
	} // End torridor_tb_saida class definition
	
	
	///<Summary>
	/// This class is used to provide data and business functionality to
	/// the torridor_tb_saida table and provider web components.
	/// Base classes inherited: GeneralDataProvider
	/// Namespace: zentatro.DataProviders
	/// Class: torridor_tb_saidaDataProvider
	/// TableName: torridor_tb_saida
	/// </Summary>
	public class torridor_tb_saidaDataProvider : GeneralDataProvider
	{	
			
		#region Table-Based Properties
		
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
		/// The provider always works with the full column set.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
		{
			return torridor_tb_saidaItem.CreateItemFields(true);
		}
		
		public torridor_tb_saidaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
	
		} // End torridor_tb_saida Constructor
		#endregion	
		#region Primary Key Methods
		
		/// <summary>
		/// Parameters is cleared first so repeated calls don't stack parameters. Any IndexName but
		/// PK_TB_SAIDA leaves it empty.
		/// </summary>
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			
			switch (IndexName)
			{
				case "PK_TB_SAIDA" : 		CreateParameter("FD_NUMERO"); break;			}
		}
		
		/// <summary>
		/// The key parameter is added before the base implementation runs, which
		/// CreateUniqueParameter never calls.
		/// </summary>
		public override void CreateParameters()
		{
			Parameters.Clear();
			
			switch (IndexName)
			{
				case "PK_TB_SAIDA" : 		CreateParameter("FD_NUMERO"); break;
			}
			
			base.CreateParameters();
		}

		#endregion
		#region DataProviderFilter
		
		public override string ProviderFilterExpression()
		{
			// Filters on FD_NUMERO alone.
			return GetFilterExpression(torridor_tb_saidaItem.CreateItemFields(false, GetUniqueKeyFields()));
		}
		#endregion		
	
		#region Unique Key Methods
		/// <summary>
		/// Must list only columns defined in torridor_tb_saidaItem.CreateItemFields, because
		/// ProviderFilterExpression looks each one up there.
		/// </summary>
		public override string[] GetUniqueKeyFields()
		{
			return new string[]{"FD_NUMERO"};
		}
		#endregion
		
	} // End torridor_tb_saidaDataProvider class definition

} // End DataProviders Namespace
