/*
 * Defines the field schema and the data provider for the table keyed by BOL_OCOR_ID. The static
 * CreateItemFields is the single place that builds typed fields. Items use it for either all
 * columns or a named subset, and the data provider uses it both for the full set and for a
 * key-only set that feeds its filter expression. Each item lazily creates its own data access
 * object, bound to the database name it was constructed with.
 */
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Data;
using COMPONENTS;
using COMPONENTS.Configuration;
using System.Net.Mail;
using MySql.Data.MySqlClient;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
    public class torridor_tb_bol_ocorrenciaItem: GeneralDataProviderItem
    {
        private string DataBaseName;
        
        /// <summary>
        /// Cached data access object; it stays null until the Dao getter first runs.
        /// </summary>
        private DataAccessObject _Dao;
        /// <summary>
        /// Created on the first get from the application-level Databases collection, using this
        /// item's DataBaseName, and reused after that. This needs HttpContext.Current.
        /// </summary>
        public DataAccessObject Dao
        {
	        get 
	        { 
		        if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
	        }
        }

        /// <summary>
        /// Builds an item that has every column.
        /// </summary>
        public torridor_tb_bol_ocorrenciaItem(string DataBaseName)
        : this(DataBaseName, true, new string[] {})
        {
        }
        
        /// <summary>
        /// Builds an item that has only the named columns.
        /// </summary>
        public torridor_tb_bol_ocorrenciaItem(string DataBaseName, params string[] FieldNames)
        : this(DataBaseName, false, FieldNames)
        {
        }
        
        /// <summary>
        /// The database name is stored before the fields are built, so it is already set when Dao
        /// is first used.
        /// </summary>
        torridor_tb_bol_ocorrenciaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }
        
        /// <summary>
        /// BOL_OCOR_ID is always added first, and every other column is added when AllFields is set
        /// or its name is listed. With AllFields false, the dictionary is rebuilt from FieldNames
        /// alone, so BOL_OCOR_ID is kept only if it was named.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> Items = new Dictionary<string, FieldBase>();
                            
            Items.Add("BOL_OCOR_ID", new LongField("BOL_OCOR_ID", "", null, false));
            if (AllFields || Contains(FieldNames, "BOL_NUMERO")) Items.Add("BOL_NUMERO", new TextField("BOL_NUMERO", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_NUM_TALAO")) Items.Add("BOL_NUM_TALAO", new LongField("BOL_NUM_TALAO", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_ATENDENTE")) Items.Add("BOL_ATENDENTE", new TextField("BOL_ATENDENTE", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_PRIORIDADE")) Items.Add("BOL_PRIORIDADE", new LongField("BOL_PRIORIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_DATA")) Items.Add("BOL_DATA", new DateField("BOL_DATA", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_DATA_FIM")) Items.Add("BOL_DATA_FIM", new DateField("BOL_DATA_FIM", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_VIATURA")) Items.Add("BOL_VIATURA", new LongField("BOL_VIATURA", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_STATUS")) Items.Add("BOL_STATUS", new LongField("BOL_STATUS", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_SOLICITANTE")) Items.Add("BOL_SOLICITANTE", new TextField("BOL_SOLICITANTE", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_TELEFONE")) Items.Add("BOL_TELEFONE", new TextField("BOL_TELEFONE", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_TIPO_LOGRADOURO")) Items.Add("BOL_TIPO_LOGRADOURO", new TextField("BOL_TIPO_LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_LOGRADOURO")) Items.Add("BOL_LOGRADOURO", new TextField("BOL_LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_BAIRRO")) Items.Add("BOL_BAIRRO", new TextField("BOL_BAIRRO", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_CIDADE")) Items.Add("BOL_CIDADE", new TextField("BOL_CIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_UF")) Items.Add("BOL_UF", new TextField("BOL_UF", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_CEP")) Items.Add("BOL_CEP", new TextField("BOL_CEP", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_REFERENCIA")) Items.Add("BOL_REFERENCIA", new TextField("BOL_REFERENCIA", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_NATUREZA")) Items.Add("BOL_NATUREZA", new TextField("BOL_NATUREZA", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_NATUREZA_FINAL")) Items.Add("BOL_NATUREZA_FINAL", new TextField("BOL_NATUREZA_FINAL", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_RESUMO")) Items.Add("BOL_RESUMO", new MemoField("BOL_RESUMO", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_HISTORICO")) Items.Add("BOL_HISTORICO", new MemoField("BOL_HISTORICO", "", null, true));
            if (AllFields || Contains(FieldNames, "BOL_HISTORICO_FINAL")) Items.Add("BOL_HISTORICO_FINAL", new MemoField("BOL_HISTORICO_FINAL", "", null, true));

            if (!AllFields)
            {
                Dictionary<string, FieldBase> FilteredItems = new Dictionary<string, FieldBase>();
                // For example, {"BOL_UF", "BOL_OCOR_ID"} yields exactly those two keys. An unknown
                // name throws KeyNotFoundException, and a repeated name makes Dictionary.Add throw
                // ArgumentException.
                foreach(var FieldName in FieldNames)
                {
                    FilteredItems.Add(FieldName, Items[FieldName]);
                }
                Items = FilteredItems;
            }
                                             
            return Items;
        }

        /// <summary>
        /// Empty override: it records no errors.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {  
        }



    }
    
    /// <summary>
    /// Data provider for the BOL_OCOR_ID-keyed table; its field set and filter keys come from
    /// torridor_tb_bol_ocorrenciaItem.CreateItemFields.
    /// </summary>
    public class torridor_tb_bol_ocorrenciaDataProvider: GeneralDataProvider
    {
        // Indexador para facilitar a obtenção dos valores de cada item pelo nome do campo
        public FieldBase this[string ColumnName]
        {
	        get 
	        { 
		        // Looks up the field on the provider's current Item by column name.
		        return this.Item[ColumnName];
	        }
        }

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // The provider always works with the full column set.
            return torridor_tb_bol_ocorrenciaItem.CreateItemFields(true);
        }

        /// <summary>
        /// Passes "" as the last base constructor argument.
        /// </summary>
        public torridor_tb_bol_ocorrenciaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base (BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        public override void CreateUniqueParameter()
        {
            // Parameters is cleared first; only the index PK_TB_BOL_OCORRENCIA adds BOL_OCOR_ID,
            // so any other index name leaves it empty.
            this.Parameters.Clear();
            switch (this.IndexName)
            {
                case "PK_TB_BOL_OCORRENCIA":
                    this.CreateParameter("BOL_OCOR_ID");
                    break;
            }
        }

        public override void CreateParameters()
        {
            this.Parameters.Clear();
            switch (this.IndexName)
            {
                case "PK_TB_BOL_OCORRENCIA":
                    this.CreateParameter("BOL_OCOR_ID");
                    break;
            }

            // The base implementation runs after the key parameter has already been added.
            base.CreateParameters();
        }
        
        public override string ProviderFilterExpression()
        {
            // Builds the fields for the unique key columns only, so the filter expression covers
            // just BOL_OCOR_ID.
            return this.GetFilterExpression(torridor_tb_bol_ocorrenciaItem.CreateItemFields(false, this.GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            // The key is the single column BOL_OCOR_ID.
            return new string[] { "BOL_OCOR_ID" };
        }

    }


}
