/*
 * Describes the columns of the tb_viaturas table as typed fields and provides a data provider over
 * it. torridor_tb_viaturasItem builds the field dictionary, VIA_ID plus text, whole-number, date
 * and decimal columns, either in full or for a named subset. It resolves its data access object
 * lazily from application state. torridor_tb_viaturasDataProvider reuses that builder for its full
 * field set and for a key-only set used in its filter expression, and binds VIA_ID as the
 * parameter of the PK_TB_VIATURAS index.
 */
using System;
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class torridor_tb_viaturasItem : GeneralDataProviderItem
	{
        private string DataBaseName;
        private DataAccessObject _Dao;
        /// <summary>
        /// Resolved once from the Databases collection in application state and then cached; the
        /// lookup needs HttpContext.Current, so it fails outside a web request.
        /// </summary>
        public DataAccessObject Dao
        {
            get
            {
                if (_Dao == null)
                    _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }


        /// <summary>
        /// Public form that includes every column.
        /// </summary>
        public torridor_tb_viaturasItem(string DataBaseName)
            :
            this(DataBaseName, true)
        {
        }

        /// <summary>
        /// Public form that includes only the named columns, in the order given.
        /// </summary>
        public torridor_tb_viaturasItem(string DataBaseName, params string[] FieldNames)
            :
            this(DataBaseName, false, FieldNames)
        {
        }

        /// <summary>
        /// Shared by both public constructors; AllFields selects full or subset mode.
        /// </summary>
        private torridor_tb_viaturasItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();

			// VIA_ID is added in both modes, because the subset step looks up every requested name
			// in this dictionary.
			ItemFields.Add("VIA_ID", new LongField("VIA_ID", "", null, false));
			if (AllFields || Contains(FieldNames, "VIA_VIATURA"))
				ItemFields.Add("VIA_VIATURA", new TextField("VIA_VIATURA", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_MARCA"))
				ItemFields.Add("VIA_MARCA", new TextField("VIA_MARCA", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_MODELO"))
				ItemFields.Add("VIA_MODELO", new TextField("VIA_MODELO", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_VERSAO"))
				ItemFields.Add("VIA_VERSAO", new TextField("VIA_VERSAO", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_PLACA"))
				ItemFields.Add("VIA_PLACA", new TextField("VIA_PLACA", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_PREFIXO"))
				ItemFields.Add("VIA_PREFIXO", new TextField("VIA_PREFIXO", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_COMBUSTIVEL"))
				ItemFields.Add("VIA_COMBUSTIVEL", new TextField("VIA_COMBUSTIVEL", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_RENAVAN"))
				ItemFields.Add("VIA_RENAVAN", new TextField("VIA_RENAVAN", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_CHASSI"))
				ItemFields.Add("VIA_CHASSI", new TextField("VIA_CHASSI", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_KM"))
				ItemFields.Add("VIA_KM", new LongField("VIA_KM", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_COR"))
				ItemFields.Add("VIA_COR", new TextField("VIA_COR", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_TIPO"))
				ItemFields.Add("VIA_TIPO", new TextField("VIA_TIPO", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_ANO"))
				ItemFields.Add("VIA_ANO", new LongField("VIA_ANO", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_ANO_MODELO"))
				ItemFields.Add("VIA_ANO_MODELO", new LongField("VIA_ANO_MODELO", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_DATA_AQUISICAO"))
				ItemFields.Add("VIA_DATA_AQUISICAO", new DateField("VIA_DATA_AQUISICAO", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_VALOR"))
				ItemFields.Add("VIA_VALOR", new DecimalField("VIA_VALOR", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_N_PATRIMONIO"))
				ItemFields.Add("VIA_N_PATRIMONIO", new LongField("VIA_N_PATRIMONIO", "", null, true));
			if (AllFields || Contains(FieldNames, "VIA_STATUS"))
				ItemFields.Add("VIA_STATUS", new LongField("VIA_STATUS", "", null, true));
			// The subset is rebuilt from FieldNames, so it holds exactly those names: (false,
			// "VIA_ID", "VIA_PLACA") yields those two fields. A name outside the list throws
			// KeyNotFoundException and a repeated name throws ArgumentException.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();
				foreach (var fieldname in FieldNames)
				{
					fields.Add(fieldname, ItemFields[fieldname]);
				}
				ItemFields = fields;
			}
			return ItemFields;
		}

		/// <summary>
		/// Adds no checks at item level.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
        {
        }
	}

	public class torridor_tb_viaturasDataProvider : GeneralDataProvider
	{
		public new FieldBase this[string ColumnName]
		{
			// Reads the column from the loaded Item; with no item loaded this throws.
			get { return Item[ColumnName]; }
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			// Full field set, matching an item built with every column.
			return torridor_tb_viaturasItem.CreateItemFields(true);
		}

		public torridor_tb_viaturasDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{

		}

		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			
			// Only PK_TB_VIATURAS gets a parameter, on VIA_ID; other index names leave Parameters
			// empty.
			switch (IndexName)
			{
				case "PK_TB_VIATURAS":
					CreateParameter(new String[] { "VIA_ID" });
					break;
			}
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			
			switch (IndexName)
			{
				case "PK_TB_VIATURAS":
					CreateParameter(new String[] { "VIA_ID" });
					break;
			}
			// Called after the key parameter is added, so the base step runs with it already in
			// place.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Passes a key-only field set, so the filter is built on VIA_ID alone.
			return GetFilterExpression(torridor_tb_viaturasItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			// The single column that identifies a vehicle row; the filter expression above depends
			// on it.
			return new String[] { "VIA_ID" };
		}
	}
}
