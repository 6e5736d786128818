/*
 * Defines the row shape of one table whose columns are all long integers, and lets the common
 * data-provider base read and locate its rows by primary key. The item type produces a dictionary
 * of typed fields, either full or limited to chosen columns, and creates its data access object
 * only when it is first needed. The provider type relies on that one static builder both to seed
 * new items with every column and to derive a filter containing only ID_OM. It adds an ID_OM
 * parameter only when its index name is PK_TB_OSTENSIVO_MAPA.
 */
namespace zentatro.DataProviders
{
	using System.Web;
	using System.Web.UI;
	using System.Collections.Generic;
	using COMPONENTS;
	using COMPONENTS.Data;
	using COMPONENTS.Configuration;
	
	public class torridor_tb_ostensivo_mapaItem : GeneralDataProviderItem
	{
		private string DataBaseName;
		/// <summary>
		/// Cache for the data access object; null means it has not been fetched yet.
		/// </summary>
		private DataAccessObject _Dao = null;
		
		public DataAccessObject Dao
		{
			get
			{
				// The first access resolves DataBaseName through the application's "Databases"
				// collection via HttpContext.Current, so it requires an active request; the result
				// is reused afterwards.
				if (this._Dao == null)
					this._Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return this._Dao;
			}
		}
		#region Constructors
		
		public torridor_tb_ostensivo_mapaItem(string DataBaseName) : this(DataBaseName, true) {}
		public torridor_tb_ostensivo_mapaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) {}
		/// <summary>
		/// The constructor that takes only a database name passes AllFields true, so FieldNames is
		/// an empty array and the Contains checks are short-circuited.
		/// </summary>
		private torridor_tb_ostensivo_mapaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		#endregion
		#region Methods
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();
			// Built before the filtered columns so it exists in the map for the selection pass,
			// where it is kept only if requested.
			fields.Add("ID_OM", new LongField("ID_OM", "", null, false));
			if (AllFields || Contains(FieldNames, "OM_ID_MAPA")) fields.Add("OM_ID_MAPA", new LongField("OM_ID_MAPA", "", null, true));
			if (AllFields || Contains(FieldNames, "OM_VIATURA")) fields.Add("OM_VIATURA", new LongField("OM_VIATURA", "", null, true));
			if (AllFields || Contains(FieldNames, "OM_ENCARREGADO")) fields.Add("OM_ENCARREGADO", new LongField("OM_ENCARREGADO", "", null, true));
			if (AllFields || Contains(FieldNames, "OM_MOTORISTA")) fields.Add("OM_MOTORISTA", new LongField("OM_MOTORISTA", "", null, true));
			if (AllFields || Contains(FieldNames, "OM_AUXILIAR")) fields.Add("OM_AUXILIAR", new LongField("OM_AUXILIAR", "", null, true));
			if (AllFields || Contains(FieldNames, "OM_AUXILIAR2")) fields.Add("OM_AUXILIAR2", new LongField("OM_AUXILIAR2", "", null, true));
			if (AllFields || Contains(FieldNames, "OM_AUXILIAR3")) fields.Add("OM_AUXILIAR3", new LongField("OM_AUXILIAR3", "", null, true));
			if (AllFields || Contains(FieldNames, "OM_SETOR")) fields.Add("OM_SETOR", new LongField("OM_SETOR", "", null, true));
			if (AllFields || Contains(FieldNames, "OM_HORARIO")) fields.Add("OM_HORARIO", new LongField("OM_HORARIO", "", null, true));
			
			// For a subset, entries are copied in FieldNames order, so {"OM_VIATURA","ID_OM"}
			// returns OM_VIATURA and then ID_OM; ID_OM is not included automatically, an
			// unrecognised column name throws KeyNotFoundException and a name given twice throws
			// ArgumentException.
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
	
	public class torridor_tb_ostensivo_mapaDataProvider : GeneralDataProvider
	{
		#region Indexers
		/// <summary>
		/// Forwards to the current Item's field map, so it throws for a column name that map lacks.
		/// </summary>
		public FieldBase this[string ColumnName] {get {return Item[ColumnName];}}
		#endregion
		
		#region CreateItemFields for new ItemObject
		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_ostensivo_mapaItem.CreateItemFields(true);
		}
		#endregion
		
		#region Constructor
		public torridor_tb_ostensivo_mapaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }
		#endregion
		
		#region CreateUniqueParameter
		public override void CreateUniqueParameter()
		{
			// The list is emptied before the switch, so a call with a non-matching index name ends
			// with no parameters rather than stale ones.
			Parameters.Clear();
			switch (IndexName) {
			case "PK_TB_OSTENSIVO_MAPA":
				CreateParameter(new string[]{"ID_OM"});
				break;
			}
		}
		#endregion
		
		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName) {
			case "PK_TB_OSTENSIVO_MAPA":
				CreateParameter(new string[]{"ID_OM"});
				break;
			}
			// The base implementation is invoked after the ID_OM parameter, if any, has been
			// created.
			base.CreateParameters();
		}
		
		#region GetFilterExpression
		public override string ProviderFilterExpression()
		{
			// Passing only the unique key names makes the filter depend on ID_OM alone.
			return GetFilterExpression(torridor_tb_ostensivo_mapaItem.CreateItemFields(false, GetUniqueKeyFields()));
		}
		#endregion
		
		#region GetUniqueKeyFields
		public override string[] GetUniqueKeyFields()
		{
			return new string[]{"ID_OM"};
		}
		#endregion
	}
}
