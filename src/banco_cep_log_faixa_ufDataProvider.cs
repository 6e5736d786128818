/*
 * Pairs an item type describing the ten text columns of a row with a data provider that looks rows
 * up by ufe_sg through the PK_LOG_FAIXA_UF index. The item's static CreateItemFields builds the
 * field map either for all columns or for a named subset. The provider uses the full form for its
 * own items. It uses the subset form, limited to the unique key fields, to build its filter
 * expression. Each item resolves its data access object lazily from the application-wide
 * "Databases" collection, using the database name given to its constructor.
 */
using System.Collections.Generic;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for banco_cep_log_faixa_ufItem
	/// </summary>
	public class banco_cep_log_faixa_ufItem : GeneralDataProviderItem
	{
		/// <summary>
		/// Key into the application's Databases collection, used by Dao.
		/// </summary>
		private string DataBaseName;
		private DataAccessObject _Dao;
		/// <summary>
		/// Built on first read and cached afterwards. It needs a current HttpContext whose
		/// Application["Databases"] holds a Databases object with an entry for DataBaseName;
		/// outside a request, HttpContext.Current is null and the read throws.
		/// </summary>
		public DataAccessObject Dao {
			get {
				if (_Dao == null)
					_Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

        #region Constructors

		/// <summary>
		/// Includes every column.
		/// </summary>
		public banco_cep_log_faixa_ufItem(string DataBaseName) : this(DataBaseName, true) { }

		/// <summary>
		/// Includes only the named columns, kept in the order given.
		/// </summary>
		public banco_cep_log_faixa_ufItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }

		private banco_cep_log_faixa_ufItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

        /// <summary>
        /// Each column is added when AllFields is true or its name appears in FieldNames. For a
        /// subset, the map is rebuilt by walking FieldNames, so {"ufe_no","ufe_sg"} yields those
        /// two fields inserted with ufe_no first. A name outside the ten columns throws
        /// KeyNotFoundException, and a repeated name throws ArgumentException.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) { 
			Dictionary<string, FieldBase> Result = new Dictionary<string, FieldBase>();
			if (AllFields || Contains(FieldNames, "ufe_sg")) Result.Add("ufe_sg", new TextField("ufe_sg", "", null, true));
			if (AllFields || Contains(FieldNames, "ufe_no")) Result.Add("ufe_no", new TextField("ufe_no", "", null, true));
			if (AllFields || Contains(FieldNames, "ufe_rad1_ini")) Result.Add("ufe_rad1_ini", new TextField("ufe_rad1_ini", "", null, true));
			if (AllFields || Contains(FieldNames, "ufe_suf1_ini")) Result.Add("ufe_suf1_ini", new TextField("ufe_suf1_ini", "", null, true));
			if (AllFields || Contains(FieldNames, "ufe_rad1_fim")) Result.Add("ufe_rad1_fim", new TextField("ufe_rad1_fim", "", null, true));
			if (AllFields || Contains(FieldNames, "ufe_suf1_fim")) Result.Add("ufe_suf1_fim", new TextField("ufe_suf1_fim", "", null, true));
			if (AllFields || Contains(FieldNames, "ufe_rad2_ini")) Result.Add("ufe_rad2_ini", new TextField("ufe_rad2_ini", "", null, true));
			if (AllFields || Contains(FieldNames, "ufe_suf2_ini")) Result.Add("ufe_suf2_ini", new TextField("ufe_suf2_ini", "", null, true));
			if (AllFields || Contains(FieldNames, "ufe_rad2_fim")) Result.Add("ufe_rad2_fim", new TextField("ufe_rad2_fim", "", null, true));
			if (AllFields || Contains(FieldNames, "ufe_suf2_fim")) Result.Add("ufe_suf2_fim", new TextField("ufe_suf2_fim", "", null, true));
			// Rebuild so the result follows the caller's order instead of the column order above.
			if (!AllFields)
			{
			    Dictionary<string, FieldBase> SelectedFields = new Dictionary<string, FieldBase>();
			    foreach (string FieldName in FieldNames)
			        SelectedFields.Add(FieldName, Result[FieldName]);
			    Result = SelectedFields;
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
	/// Summary description for banco_cep_log_faixa_ufDataProvider
	/// </summary>
	public class banco_cep_log_faixa_ufDataProvider : GeneralDataProvider
	{
		/// <summary>
		/// Reads a field of the current Item by column name; an unknown name throws.
		/// </summary>
		public FieldBase this[string ColumnName] { get { return Item[ColumnName]; } }
        /// <summary>
        /// The provider's own items always carry all ten columns.
        /// </summary>
        public override Dictionary<string, FieldBase> CreateItemFields() { return banco_cep_log_faixa_ufItem.CreateItemFields(true); }

        #region Constructors

		public banco_cep_log_faixa_ufDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) 
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }

        #endregion

        /// <summary>
        /// Only the PK_LOG_FAIXA_UF index adds a parameter (ufe_sg); with any other index name,
        /// Parameters stays empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            switch (IndexName)
            {
				case "PK_LOG_FAIXA_UF": CreateParameter("ufe_sg"); break;
            }
        }

		/// <summary>
		/// Same key parameter as CreateUniqueParameter, added before the base implementation runs.
		/// </summary>
		public override void CreateParameters()
		{
			Parameters.Clear();
            switch (IndexName)
            {
				case "PK_LOG_FAIXA_UF": CreateParameter("ufe_sg"); break;
            }
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// The field map holds only the unique key fields, here just ufe_sg, so the filter
			// covers that column alone.
			return GetFilterExpression(banco_cep_log_faixa_ufItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

		/// <summary>
		/// Must name columns defined in CreateItemFields, because ProviderFilterExpression looks
		/// these names up there.
		/// </summary>
		public override string[] GetUniqueKeyFields() 
		{
			return new string[] {"ufe_sg"};
		}
        
	}
}
