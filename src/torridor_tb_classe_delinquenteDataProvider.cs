namespace zentatro.DataProviders
{
    using System;
    using System.Web;      
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;      
    using System.Collections.Generic;
    
    using COMPONENTS.Configuration;
    using COMPONENTS.Data;

    /// <summary>
    /// Provider of torridor_tb_classe_delinquente Item
    /// </summary>
    public  class torridor_tb_classe_delinquenteItem : GeneralDataProviderItem
    {
        #region Database methods
        /// <summary>
        /// Key into Application["Databases"], used when the DAO is first needed.
        /// </summary>
        private string DataBaseName;

        private COMPONENTS.Data.DataAccessObject _Dao;
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
                // The DAO is created on first access and reused for the item's lifetime. The first
                // access needs HttpContext.Current.
                if (_Dao == null)
                _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }
        #endregion

        /// <summary>
        /// Create the provider of torridor_tb_classe_delinquente Item.
        /// </summary>
        public torridor_tb_classe_delinquenteItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }


        /// <summary>
        /// Create the provider of torridor_tb_classe_delinquente Item.
        /// </summary>
        public torridor_tb_classe_delinquenteItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        /// <summary>
        /// Create the provider of torridor_tb_classe_delinquente Item.
        /// </summary>
        private torridor_tb_classe_delinquenteItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            // With AllFields false, only the names passed in are kept.
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        #region Base methods

        /// <summary>
        /// Create all fields of the torridor_tb_classe_delinquente Item.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            //Array of fields
            Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();

            // ID is always built, even when it is not listed, and is the only field created with
            // false as the last argument.
            NewFields.Add("ID", new LongField("ID", "", null, false));
            if (AllFields || Contains(FieldNames, "ID_INFO_CRIME"))
               NewFields.Add("ID_INFO_CRIME", new LongField("ID_INFO_CRIME", "", null, true));
            if (AllFields || Contains(FieldNames, "DATA_PRISAO"))
               NewFields.Add("DATA_PRISAO", new DateField("DATA_PRISAO", "", null, true));
            if (AllFields || Contains(FieldNames, "BOGM"))
               NewFields.Add("BOGM", new LongField("BOGM", "", null, true));
            if (AllFields || Contains(FieldNames, "BOPC"))
               NewFields.Add("BOPC", new LongField("BOPC", "", null, true));
            if (AllFields || Contains(FieldNames, "ARTIGO_CRIMINAL"))
               NewFields.Add("ARTIGO_CRIMINAL", new TextField("ARTIGO_CRIMINAL", "", null, true));
            #endregion

            // With a name list, only the listed fields are kept, in listed order, and ID is
            // dropped unless listed. An unknown name throws KeyNotFoundException, and a duplicate
            // name throws ArgumentException.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> SelectedFields = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                    SelectedFields.Add(FieldName, NewFields[FieldName]);
                NewFields = SelectedFields;
            }


            return NewFields;
        }

        /// <summary>
        /// Validate the Item informations.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }
       }

    /// <summary>
    /// DataProvider of torridor_tb_classe_delinquente table.
    /// </summary>
    public class torridor_tb_classe_delinquenteDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// A field of the current Item.
        /// </summary>
        public FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        /// <summary>
        /// Create all fields of the torridor_tb_classe_delinquente Item.
        /// </summary>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_classe_delinquenteItem.CreateItemFields(true);
        }

        /// <summary>
        /// Create the DataProvider of torridor_tb_classe_delinquente table.
        /// </summary>
        public torridor_tb_classe_delinquenteDataProvider(IGeneralDataProvider BasePage,
                                            string TableName,
                                            string DataBaseName,
                                            string IndexName,
                                            string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        /// <summary>
        /// Data bind all parameters to find a unique Item.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();  

            // Only PK_TB_CLASSE_DELINQUENTE binds a key parameter. Any other index leaves
            // Parameters empty.
            switch(IndexName)
            {
                case "PK_TB_CLASSE_DELINQUENTE":
                    CreateParameter("ID");
                    break;
            }

        }

        /// <summary>
        /// Data bind all parameters.
       /// </summary>
        public override void CreateParameters()
        {
            Parameters.Clear();

            switch(IndexName)
            {
                case "PK_TB_CLASSE_DELINQUENTE":
                    CreateParameter("ID");
                    break;
            }

            // Runs after the ID parameter is added.
            base.CreateParameters();
        }

        /// <summary>
        /// Create a filter expression by the current Item.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            // The filter uses only the unique key, that is, the ID field.
            return GetFilterExpression(torridor_tb_classe_delinquenteItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        /// <summary>
        /// Get the fields of the unique key.
        /// </summary>
        public override string[] GetUniqueKeyFields()
        {
            // Must match the field bound in CreateUniqueParameter and CreateParameters.
            return new string[] { "ID" };
        }
     }
}
