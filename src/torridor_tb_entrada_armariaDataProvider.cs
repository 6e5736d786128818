/*
 * Describes the row layout of one database table and the key-based lookup that the generic
 * data-provider framework uses for it. The item class builds a name-to-field map for a row, either
 * complete or cut down to the requested columns, and lazily gets a data access object for its
 * named database. The provider class reuses the same static builder for new items and for its
 * key-only filter. It also fills its parameter list from the primary-key column when its index
 * name matches the one index it handles.
 */
namespace zentatro.DataProviders
{
	using System.Web;
	using System.Web.UI;
	using System.Collections.Generic;
	using COMPONENTS;
	using COMPONENTS.Data;
	using COMPONENTS.Configuration;
	
	public class torridor_tb_entrada_armariaItem : GeneralDataProviderItem
	{
		private string DataBaseName;
		/// <summary>
		/// Stays null until Dao is first read, then holds the same object for the rest of this
		/// item's life.
		/// </summary>
		private DataAccessObject _Dao = null;
		
		public DataAccessObject Dao
		{
			get
			{
				// Looked up once from the application-wide "Databases" collection using
				// DataBaseName, so the first read must happen while HttpContext.Current is set.
				if (this._Dao == null)
					this._Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return this._Dao;
			}
		}
		#region Constructors
		
		public torridor_tb_entrada_armariaItem(string DataBaseName) : this(DataBaseName, true) {}
		public torridor_tb_entrada_armariaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) {}
		/// <summary>
		/// Both public constructors lead here; the one without field names passes AllFields true
		/// and an empty FieldNames array.
		/// </summary>
		private torridor_tb_entrada_armariaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		#endregion
		#region Methods
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();
			// Added unconditionally, but when a subset is requested the key survives only if
			// FieldNames names it.
			fields.Add("ID_ENT_ARMARIA", new LongField("ID_ENT_ARMARIA", "", null, false));
			if (AllFields || Contains(FieldNames, "TORRIDOR_RE")) fields.Add("TORRIDOR_RE", new TextField("TORRIDOR_RE", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_GUERRA")) fields.Add("TORRIDOR_GUERRA", new TextField("TORRIDOR_GUERRA", "", null, true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NOME")) fields.Add("TORRIDOR_NOME", new TextField("TORRIDOR_NOME", "", null, true));
			if (AllFields || Contains(FieldNames, "DATA")) fields.Add("DATA", new DateField("DATA", "", null, true));
			if (AllFields || Contains(FieldNames, "RESUMO")) fields.Add("RESUMO", new MemoField("RESUMO", "", null, true));
			
			// A subset is rebuilt in the order of FieldNames, so {"DATA","ID_ENT_ARMARIA"} yields
			// DATA and then ID_ENT_ARMARIA; an unknown name throws KeyNotFoundException, and a
			// repeated name throws ArgumentException.
			if(!AllFields)
			{
				Dictionary<string, FieldBase> selectedFields = new Dictionary<string, FieldBase>();
				foreach(string fName in FieldNames)
					selectedFields.Add(fName, fields[fName]);
				fields = selectedFields;
			}
			
			return fields;
		}
		
		public override void Validate(GeneralDataProvider provider)
		{
		}
		#endregion
	}
	
	public class torridor_tb_entrada_armariaDataProvider : GeneralDataProvider
	{
		#region Indexers
		public FieldBase this[string ColumnName] {get {return Item[ColumnName];}}
		#endregion
		
		#region CreateItemFields for new ItemObject
		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_entrada_armariaItem.CreateItemFields(true);
		}
		#endregion
		
		#region Constructor
		public torridor_tb_entrada_armariaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }
		#endregion
		
		#region CreateUniqueParameter
		public override void CreateUniqueParameter()
		{
			// Clearing first means repeated calls do not stack parameters, and an unexpected index
			// name leaves the list empty.
			Parameters.Clear();
			switch (IndexName) {
			case "PK_TB_ENTRADA_ARMARIA":
				CreateParameter(new string[]{"ID_ENT_ARMARIA"});
				break;
			}
		}
		#endregion
		
		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName) {
			case "PK_TB_ENTRADA_ARMARIA":
				CreateParameter(new string[]{"ID_ENT_ARMARIA"});
				break;
			}
			// The base step runs only after the key parameter is in place.
			base.CreateParameters();
		}
		
		#region GetFilterExpression
		public override string ProviderFilterExpression()
		{
			// The map holds only ID_ENT_ARMARIA, so the filter is built from the primary key
			// alone.
			return GetFilterExpression(torridor_tb_entrada_armariaItem.CreateItemFields(false, GetUniqueKeyFields()));
		}
		#endregion
		
		#region GetUniqueKeyFields
		public override string[] GetUniqueKeyFields()
		{
			return new string[]{"ID_ENT_ARMARIA"};
		}
		#endregion
	}
}
