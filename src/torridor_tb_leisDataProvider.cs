/*
 * Pairs an item type for a four-column row (ID, LEI, TIPO_LEI and a memo DESCRICAO) with a data
 * provider that locates records by ID through the PK_TB_LEIS index. The item's static
 * CreateItemFields builds either all fields or a named subset. The provider uses the first form
 * for its items and the second, restricted to the unique key, for its filter expression. Items
 * open their data access object lazily from the application's "Databases" collection, using the
 * database name given to their constructor.
 */
using System.Collections.Generic;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for torridor_tb_leisItem
	/// </summary>
	public class torridor_tb_leisItem : GeneralDataProviderItem
	{
		/// <summary>
		/// Database name passed on to the Databases lookup in Dao.
		/// </summary>
		private string DataBaseName;
		private DataAccessObject _Dao;
		/// <summary>
		/// Cached after the first read. The read requires a live HttpContext and an
		/// Application["Databases"] collection that contains DataBaseName.
		/// </summary>
		public DataAccessObject Dao {
			get {
				if (_Dao == null)
					_Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

        #region Constructors

		public torridor_tb_leisItem(string DataBaseName) : this(DataBaseName, true) { }

		/// <summary>
		/// Selected fields only, in the order supplied.
		/// </summary>
		public torridor_tb_leisItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }

		private torridor_tb_leisItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

        /// <summary>
        /// ID is always added first; LEI, TIPO_LEI and DESCRICAO are added when AllFields is set or
        /// when they are named. A subset is rebuilt in FieldNames order, so {"TIPO_LEI","ID"}
        /// yields TIPO_LEI then ID, and ID is dropped unless listed. Unknown names throw
        /// KeyNotFoundException, and repeated names throw ArgumentException.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) { 
			Dictionary<string, FieldBase> Result = new Dictionary<string, FieldBase>();
			Result.Add("ID", new LongField("ID", "", null, false));
			if (AllFields || Contains(FieldNames, "LEI")) Result.Add("LEI", new TextField("LEI", "", null, true));
			if (AllFields || Contains(FieldNames, "TIPO_LEI")) Result.Add("TIPO_LEI", new TextField("TIPO_LEI", "", null, true));
			// DESCRICAO is the only column here declared as a MemoField rather than a TextField.
			if (AllFields || Contains(FieldNames, "DESCRICAO")) Result.Add("DESCRICAO", new MemoField("DESCRICAO", "", null, true));
			if (!AllFields)
			{
			    Dictionary<string, FieldBase> ResultAux = new Dictionary<string, FieldBase>();
			    foreach (string FieldName in FieldNames)
			        ResultAux.Add(FieldName, Result[FieldName]);
			    Result = ResultAux;
			}
			return Result;
		}

        #endregion

		/// <summary>
		/// No item-level checks are made.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
		{
		}
	}

	/// <summary>
	/// Summary description for torridor_tb_leisDataProvider
	/// </summary>
	public class torridor_tb_leisDataProvider : GeneralDataProvider
	{
		/// <summary>
		/// Returns the named field of the current Item.
		/// </summary>
		public FieldBase this[string ColumnName] { get { return Item[ColumnName]; } }
        public override Dictionary<string, FieldBase> CreateItemFields() { return torridor_tb_leisItem.CreateItemFields(true); }

        #region Constructors

		public torridor_tb_leisDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) 
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }

        #endregion

        /// <summary>
        /// ID becomes the sole parameter for PK_TB_LEIS; any other index name leaves Parameters
        /// empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            switch (IndexName)
            {
				case "PK_TB_LEIS": CreateParameter("ID"); break;
            }
        }

		/// <summary>
		/// Adds the ID key parameter, then calls the base implementation.
		/// </summary>
		public override void CreateParameters()
		{
			Parameters.Clear();
            switch (IndexName)
            {
				case "PK_TB_LEIS": CreateParameter("ID"); break;
            }
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Builds the filter from a map holding only the key field ID.
			return GetFilterExpression(torridor_tb_leisItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

		/// <summary>
		/// Must match a column name from torridor_tb_leisItem.CreateItemFields, or the filter
		/// lookup throws.
		/// </summary>
		public override string[] GetUniqueKeyFields() 
		{
			return new string[] {"ID"};
		}
        
	}
}
