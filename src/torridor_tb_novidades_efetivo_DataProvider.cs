namespace zentatro.DataProviders
{
	using System;
	using System.Collections.Generic;
	using System.Data.Common;

	using COMPONENTS;
	using COMPONENTS.Data;
	using COMPONENTS.Configuration;

	/// <summary>
	/// Row item for table tb_novidades_efetivo; its data access object is created lazily from the
	/// application-wide database list.
	/// </summary>
	public class torridor_tb_novidades_efetivoItem : GeneralDataProviderItem
	{
        private String DataBaseName;

        private DataAccessObject _Dao;
        public DataAccessObject Dao
        {
            get
            {
                // Needs a live HttpContext and a "Databases" entry in Application state whose key
                // matches DataBaseName; after the first successful call the object is cached for
                // this item.
                return _Dao ?? (_Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]));
            }
        }

        public torridor_tb_novidades_efetivoItem(String DataBaseName)
            : this(DataBaseName, true, new string[] { })
        {
        }

        public torridor_tb_novidades_efetivoItem(String DataBaseName, params String[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        private torridor_tb_novidades_efetivoItem(String DataBaseName, Boolean AllFields, params String[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// Creates the item fields.
        /// </summary>
        /// <param name="AllFields">if set to <c>true</c> creates all fields of the Item.</param>
        /// <param name="FieldNames">if parameter <c>AllFields</c> is set to false, the names indicated will be the fields created.</param>
        /// <returns></returns>
        public static Dictionary<String, FieldBase> CreateItemFields(Boolean AllFields, params String[] FieldNames)
        {
            Dictionary<String, FieldBase> Fields = new Dictionary<String, FieldBase>();

            // ID_N is the key and is always added, even when it is not among the requested names.
            Fields.Add("ID_N", new LongField("ID_N", "", null, false));

            if (AllFields || Contains(FieldNames, "N_ID_MAPA"))
                Fields.Add("N_ID_MAPA", new LongField("N_ID_MAPA", "", null, true));

            if (AllFields || Contains(FieldNames, "N_FOLGA"))
                Fields.Add("N_FOLGA", new TextField("N_FOLGA", "", null, true));

            if (AllFields || Contains(FieldNames, "TORRIDOR_RE"))
                Fields.Add("TORRIDOR_RE", new LongField("TORRIDOR_RE", "", null, true));

            // For a partial item only the requested names are kept, in the order they were given;
            // an unknown name throws KeyNotFoundException and a repeated name throws on Add.
            if (!AllFields)
            {
                Dictionary<String, FieldBase> SelectedFields = new Dictionary<String, FieldBase>();
                foreach (String field in FieldNames)
                {
                    SelectedFields.Add(field, Fields[field]);
                }
                Fields = SelectedFields;
            }

            return Fields;
        }

        public override void Validate(GeneralDataProvider provider)
        {
        }
    }

    /** Sumary of torridor_tb_novidades_efetivoDataProvider
    *
    * This is a DataProvider. It will manage one table of a database.
    */

    public class torridor_tb_novidades_efetivoDataProvider : GeneralDataProvider
    {
        public new FieldBase this[String ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        public override Dictionary<String, FieldBase> CreateItemFields()
        {
            return torridor_tb_novidades_efetivoItem.CreateItemFields(true);
        }

        public torridor_tb_novidades_efetivoDataProvider(IGeneralDataProvider BasePage, String TableName, String DataBaseName, String IndexName, String Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        /// <summary>
        /// Only the index PK_TB_NOVIDADES_EFETIVO produces a parameter; any other index name leaves
        /// Parameters empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_NOVIDADES_EFETIVO":
                    CreateParameter("ID_N");
                    break;
            }

        }

        /// <summary>
        /// This method creates the Parameters, so that you can feed PreLoadItem Method
        /// of your DataProvider with your parameters ( Parameter1Value, Parameter2Value, ...).
        /// </summary>
        public override void CreateParameters()
        {
            Parameters.Clear();

            switch (IndexName)
            {
                    case "PK_TB_NOVIDADES_EFETIVO":
                        
CreateParameter("ID_N");
                        break;
                default:
                    break;
            }
            // The base call runs after the key parameter is added, so the ID_N parameter always
            // comes first.
            base.CreateParameters();
        }

        /// <summary>
        /// Creates the provider filter expression using the item values to specify the filter to be used.
        /// </summary>
        /// <returns>The provider filter expression using the item values to specify the filter to be used.</returns>
        public override string ProviderFilterExpression()
        {
            // The filter is built only from the unique key fields, so it always selects a single
            // row by ID_N.
            return GetFilterExpression(torridor_tb_novidades_efetivoItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override String[] GetUniqueKeyFields()
        {
            return new String[] { "ID_N" };
        }
    }
}
