/*
 * Maps the columns of one table, all of them long integers, to typed fields and drives key-based
 * access to its rows through the shared data-provider base. The item class assembles a field map
 * for a row, either with every column or with only the named ones, and opens its database's data
 * access object on first use. The provider class calls that same static builder with all fields
 * for new items and with just the unique key for its filter expression. It prepares lookup
 * parameters from ID_ES when its index name is PK_TB_ESPECIALIZADO.
 */
namespace zentatro.DataProviders
{
	using System.Web;
	using System.Web.UI;
	using System.Collections.Generic;
	using COMPONENTS;
	using COMPONENTS.Data;
	using COMPONENTS.Configuration;
	
	public class torridor_tb_especializadoItem : GeneralDataProviderItem
	{
		private string DataBaseName;
		/// <summary>
		/// Starts null and is filled by the Dao getter the first time it is read.
		/// </summary>
		private DataAccessObject _Dao = null;
		
		public DataAccessObject Dao
		{
			get
			{
				// The application's "Databases" collection is read through HttpContext.Current, so
				// this getter fails outside a request context; later reads return the cached
				// object.
				if (this._Dao == null)
					this._Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return this._Dao;
			}
		}
		#region Constructors
		
		public torridor_tb_especializadoItem(string DataBaseName) : this(DataBaseName, true) {}
		public torridor_tb_especializadoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) {}
		/// <summary>
		/// DataBaseName is stored only for the lazy Dao lookup, while the field map is built
		/// immediately.
		/// </summary>
		private torridor_tb_especializadoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		#endregion
		#region Methods
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();
			// ID_ES is always created, and the selection step below can return it when it is
			// requested.
			fields.Add("ID_ES", new LongField("ID_ES", "", null, false));
			if (AllFields || Contains(FieldNames, "ES_ID_MAPA")) fields.Add("ES_ID_MAPA", new LongField("ES_ID_MAPA", "", null, true));
			if (AllFields || Contains(FieldNames, "ES_VIATURA")) fields.Add("ES_VIATURA", new LongField("ES_VIATURA", "", null, true));
			if (AllFields || Contains(FieldNames, "ES_ENCARREGADO")) fields.Add("ES_ENCARREGADO", new LongField("ES_ENCARREGADO", "", null, true));
			if (AllFields || Contains(FieldNames, "ES_MOTORISTA")) fields.Add("ES_MOTORISTA", new LongField("ES_MOTORISTA", "", null, true));
			if (AllFields || Contains(FieldNames, "ES_AUXILIAR")) fields.Add("ES_AUXILIAR", new LongField("ES_AUXILIAR", "", null, true));
			if (AllFields || Contains(FieldNames, "ES_AUXILIAR2")) fields.Add("ES_AUXILIAR2", new LongField("ES_AUXILIAR2", "", null, true));
			if (AllFields || Contains(FieldNames, "ES_AUXILIAR3")) fields.Add("ES_AUXILIAR3", new LongField("ES_AUXILIAR3", "", null, true));
			if (AllFields || Contains(FieldNames, "ES_SETOR")) fields.Add("ES_SETOR", new LongField("ES_SETOR", "", null, true));
			if (AllFields || Contains(FieldNames, "ES_HORARIO")) fields.Add("ES_HORARIO", new LongField("ES_HORARIO", "", null, true));
			
			// In subset mode the result follows the caller's order, e.g. {"ES_SETOR","ID_ES"}
			// gives ES_SETOR and then ID_ES, leaving out ID_ES unless it is listed; a name outside
			// this table's columns throws KeyNotFoundException and a duplicate throws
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
	
	public class torridor_tb_especializadoDataProvider : GeneralDataProvider
	{
		#region Indexers
		/// <summary>
		/// Reads the named field from the provider's current Item, so the name must be one of that
		/// map's keys.
		/// </summary>
		public FieldBase this[string ColumnName] {get {return Item[ColumnName];}}
		#endregion
		
		#region CreateItemFields for new ItemObject
		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_especializadoItem.CreateItemFields(true);
		}
		#endregion
		
		#region Constructor
		public torridor_tb_especializadoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }
		#endregion
		
		#region CreateUniqueParameter
		public override void CreateUniqueParameter()
		{
			// Rebuilt from scratch on each call; any index name other than PK_TB_ESPECIALIZADO
			// yields no parameters.
			Parameters.Clear();
			switch (IndexName) {
			case "PK_TB_ESPECIALIZADO":
				CreateParameter(new string[]{"ID_ES"});
				break;
			}
		}
		#endregion
		
		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName) {
			case "PK_TB_ESPECIALIZADO":
				CreateParameter(new string[]{"ID_ES"});
				break;
			}
			// Called last, after the key parameter for the matching index has been added.
			base.CreateParameters();
		}
		
		#region GetFilterExpression
		public override string ProviderFilterExpression()
		{
			// Restricting the builder to GetUniqueKeyFields means the filter covers only ID_ES.
			return GetFilterExpression(torridor_tb_especializadoItem.CreateItemFields(false, GetUniqueKeyFields()));
		}
		#endregion
		
		#region GetUniqueKeyFields
		public override string[] GetUniqueKeyFields()
		{
			return new string[]{"ID_ES"};
		}
		#endregion
	}
}
