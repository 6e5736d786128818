/*
 * Describes the tb_autuacao table for the generic provider framework. The item class builds the
 * column set, either all columns or a named subset, and opens a data access object lazily from the
 * application's database list. The data provider builds its items from the full column set and
 * binds ID_AUTUACAO as the only parameter for the PK_TB_AUTUACAO index. It builds its filter
 * expression from a field set holding just that key.
 */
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
    /// Provider of torridor_tb_autuacao Item
    /// </summary>
    public  class torridor_tb_autuacaoItem : GeneralDataProviderItem
    {
        #region Database methods
        /// <summary>
        /// Key into the application's Databases collection, used only when Dao is first read.
        /// </summary>
        private string DataBaseName;

        private COMPONENTS.Data.DataAccessObject _Dao;
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
                // Created on first access and reused afterwards; creation needs
                // HttpContext.Current, so it only works during a web request.
                if (_Dao == null)
                _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }
        #endregion

        /// <summary>
        /// Create the provider of torridor_tb_autuacao Item.
        /// </summary>
        public torridor_tb_autuacaoItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }


        /// <summary>
        /// Create the provider of torridor_tb_autuacao Item.
        /// </summary>
        public torridor_tb_autuacaoItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        /// <summary>
        /// Create the provider of torridor_tb_autuacao Item.
        /// </summary>
        private torridor_tb_autuacaoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            // All fields when built with the single-argument constructor; otherwise only the names
            // passed in.
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        #region Base methods

        /// <summary>
        /// Create all fields of the torridor_tb_autuacao Item.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            //Array of fields
            Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();

            // The key column is added unconditionally, so a subset request can always select
            // ID_AUTUACAO.
            NewFields.Add("ID_AUTUACAO", new LongField("ID_AUTUACAO", "", null, false));
            if (AllFields || Contains(FieldNames, "AUT_NUM_AUTUACAO"))
               NewFields.Add("AUT_NUM_AUTUACAO", new TextField("AUT_NUM_AUTUACAO", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_DATA"))
               NewFields.Add("AUT_DATA", new DateField("AUT_DATA", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_TIPO_LOGRADOURO"))
               NewFields.Add("AUT_TIPO_LOGRADOURO", new TextField("AUT_TIPO_LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_LOGRADOURO"))
               NewFields.Add("AUT_LOGRADOURO", new TextField("AUT_LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_N_LOGRADOURO"))
               NewFields.Add("AUT_N_LOGRADOURO", new LongField("AUT_N_LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_BAIRRO"))
               NewFields.Add("AUT_BAIRRO", new TextField("AUT_BAIRRO", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_CIDADE"))
               NewFields.Add("AUT_CIDADE", new TextField("AUT_CIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_UF"))
               NewFields.Add("AUT_UF", new TextField("AUT_UF", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_CEP"))
               NewFields.Add("AUT_CEP", new TextField("AUT_CEP", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_TIPO_ESTABELECIMENTO"))
               NewFields.Add("AUT_TIPO_ESTABELECIMENTO", new TextField("AUT_TIPO_ESTABELECIMENTO", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_NOME_ESTABELECIMENTO"))
               NewFields.Add("AUT_NOME_ESTABELECIMENTO", new TextField("AUT_NOME_ESTABELECIMENTO", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_PROPRIETARIO"))
               NewFields.Add("AUT_PROPRIETARIO", new TextField("AUT_PROPRIETARIO", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_RESPONSAVEL"))
               NewFields.Add("AUT_RESPONSAVEL", new TextField("AUT_RESPONSAVEL", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_CPF"))
               NewFields.Add("AUT_CPF", new TextField("AUT_CPF", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_AGENTE_FISCALIZADOR"))
               NewFields.Add("AUT_AGENTE_FISCALIZADOR", new LongField("AUT_AGENTE_FISCALIZADOR", "", null, true));
            if (AllFields || Contains(FieldNames, "AUT_CNPJ"))
               NewFields.Add("AUT_CNPJ", new TextField("AUT_CNPJ", "", null, true));
            #endregion

            // When a subset is requested, the result holds exactly the requested names in request
            // order. For (false, "AUT_CPF"), NewFields has ID_AUTUACAO and AUT_CPF, but only
            // AUT_CPF is returned. An unknown name throws KeyNotFoundException, and a repeated
            // name throws ArgumentException from Add.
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
    /// DataProvider of torridor_tb_autuacao table.
    /// </summary>
    public class torridor_tb_autuacaoDataProvider : GeneralDataProvider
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
        /// Create all fields of the torridor_tb_autuacao Item.
        /// </summary>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // The provider's item always carries every column.
            return torridor_tb_autuacaoItem.CreateItemFields(true);
        }

        /// <summary>
        /// Create the DataProvider of torridor_tb_autuacao table.
        /// </summary>
        public torridor_tb_autuacaoDataProvider(IGeneralDataProvider BasePage,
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
            // Cleared first so parameters from a previous lookup are not reused.
            Parameters.Clear();  

            // Only PK_TB_AUTUACAO binds a parameter; any other index name leaves the list empty.
            switch(IndexName)
            {
                case "PK_TB_AUTUACAO":
                    CreateParameter("ID_AUTUACAO");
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
                case "PK_TB_AUTUACAO":
                    CreateParameter("ID_AUTUACAO");
                    break;
            }

            // Called after the key parameter is bound, so the base adds its parameters after
            // ID_AUTUACAO.
            base.CreateParameters();
        }

        /// <summary>
        /// Create a filter expression by the current Item.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            // The field set passed in holds only ID_AUTUACAO, so the filter is built from the key
            // alone.
            return GetFilterExpression(torridor_tb_autuacaoItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        /// <summary>
        /// Get the fields of the unique key.
        /// </summary>
        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "ID_AUTUACAO" };
        }
    }
}
