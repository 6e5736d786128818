/*
 * Field schemas and lookup data providers for the TB_ARMAS and TB_ARMAS_ESPECIE tables. Each item
 * class stores a database name, creates its DAO on first use, and builds its field dictionary
 * through a static CreateItemFields that returns either all columns or a requested subset. Each
 * data provider takes the full schema from its item class, adds the key parameter only for its
 * primary key index, and builds its filter from just the unique key fields. The two pairs have the
 * same structure and differ only in table, key and columns.
 */
using System.Collections.Generic;
using System.Web;

using Telerik.Web.UI;
using System.Web.UI.WebControls;


using COMPONENTS.Configuration;
using COMPONENTS.Data;
using COMPONENTS;

namespace zentatro.DataProviders
{
    ///<summary>
    ///!!!ATENCAO!!! PARA EDITAR ESTA CLASSE BASTA RECLICAR SOBRE O ARQUIVO DA MESMA NO SolutionExplorer E ESCOLHER A OPCAO "Run Custom Tool" DO MENU CONTEXTUAL.
    ///O ARQUIVO Lib/zentatro.DataProviders.cs INTEIRO E OS SEUS PAIS `zentatro.DataProviders.cs´ SERA RECRIADO..
    ///O Codigo da estrutura das classes normalmente nao necessitam de edicao.
    ///Utilize as classes parciais definidas em outros arquivos para complementar a funcionalidade desejada.
    ///Para nao perder funcionalidades torna-se necessario reescreve-las em outros arquivos.
    ///</summary>

    ///<summary>
    ///Classe: torridor_tb_armasItem. ItemProvider da Tabela TB_ARMAS.
    ///</summary>
    public class torridor_tb_armasItem : GeneralDataProviderItem
    {
        #region Propriedades Gerais da Classe do Modelo de Dados

        /// <summary>
        /// The key looked up in the application's Databases collection when Dao is first read.
        /// </summary>
        private string DataBaseName;

        /// <summary>
        /// Cached after the first read of Dao, so one DAO serves the item for its whole lifetime.
        /// </summary>
        private DataAccessObject _Dao;
        public DataAccessObject Dao
        {
            get
            {
                if (_Dao == null)
                {
                    // Needs HttpContext.Current and the application's "Databases" entry at the
                    // time of the first read. This class does not dispose the DAO.
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                }
                return _Dao;
            }
        }

        #endregion
        #region Construtor 1

        /// <summary>
        /// Construtor torridor_tb_armasItem, utilizado pelo módulo PKLookup 
        /// onde estes campos serão recuperados e disponibilizados para a 
        /// seleção e atribuição do campo.
        /// </summary>
        public torridor_tb_armasItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }
        #endregion
        #region Construtor 2
        /// <summary>
        /// Construtor torridor_tb_armasItem, utilizado pelo módulo provedor de dados FKLookup 
        /// FieldNames serão os campos selecionados.  
        /// </summary>
        public torridor_tb_armasItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }
        #endregion

        #region Construtor 3
        /// <summary>
        /// Both public constructors lead here: the first passes AllFields true with no names, the
        /// second passes false with the given names.
        /// </summary>
        private torridor_tb_armasItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;

            // Fields is set once here and is not rebuilt afterwards.
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }
        #endregion
        #region Método CreateItemFields

        /// <summary>
        /// Método responsável por criar todos os campos da tabela TB_ARMAS.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
            // ARM_ID is added whatever AllFields is, and it is the only field built with false as
            // its last argument.
            Fields.Add("ARM_ID", new LongField("ARM_ID", "", null, false));

            // Each remaining column is added when all fields are wanted or when FieldNames holds
            // its exact name, checked through the inherited Contains helper.
            if (AllFields || Contains(FieldNames, "ARM_NUM_DO_REGISTRO")) Fields.Add("ARM_NUM_DO_REGISTRO", new LongField("ARM_NUM_DO_REGISTRO", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_DATA_DE_VENC_REGISTRO")) Fields.Add("ARM_DATA_DE_VENC_REGISTRO", new DateField("ARM_DATA_DE_VENC_REGISTRO", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_DATA_INDETERMINADO")) Fields.Add("ARM_DATA_INDETERMINADO", new TextField("ARM_DATA_INDETERMINADO", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_RAZAO_SOCIAL")) Fields.Add("ARM_RAZAO_SOCIAL", new TextField("ARM_RAZAO_SOCIAL", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_CNPJ_CPF")) Fields.Add("ARM_CNPJ_CPF", new TextField("ARM_CNPJ_CPF", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_CPF")) Fields.Add("ARM_CPF", new TextField("ARM_CPF", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_NUM_SINARM")) Fields.Add("ARM_NUM_SINARM", new TextField("ARM_NUM_SINARM", "", null, true));
            // ESPECIE, MODELO_M, CALIBRE and STATUS are built as LongField, unlike the text
            // columns around them.
            if (AllFields || Contains(FieldNames, "ARM_ESPECIE")) Fields.Add("ARM_ESPECIE", new LongField("ARM_ESPECIE", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_MARCA")) Fields.Add("ARM_MARCA", new TextField("ARM_MARCA", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_MODELO_M")) Fields.Add("ARM_MODELO_M", new LongField("ARM_MODELO_M", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_NUM_DA_ARMA")) Fields.Add("ARM_NUM_DA_ARMA", new TextField("ARM_NUM_DA_ARMA", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_CALIBRE")) Fields.Add("ARM_CALIBRE", new LongField("ARM_CALIBRE", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_CAPACIDADE_DE_TIRO")) Fields.Add("ARM_CAPACIDADE_DE_TIRO", new TextField("ARM_CAPACIDADE_DE_TIRO", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_FUNCIONAMENTO")) Fields.Add("ARM_FUNCIONAMENTO", new TextField("ARM_FUNCIONAMENTO", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_ACABAMENTO")) Fields.Add("ARM_ACABAMENTO", new TextField("ARM_ACABAMENTO", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_QUANTIDADE_CANO")) Fields.Add("ARM_QUANTIDADE_CANO", new LongField("ARM_QUANTIDADE_CANO", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_COMPRIMENTO_CANO")) Fields.Add("ARM_COMPRIMENTO_CANO", new TextField("ARM_COMPRIMENTO_CANO", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_TP_DE_ALMA")) Fields.Add("ARM_TP_DE_ALMA", new TextField("ARM_TP_DE_ALMA", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_QT_DE_RAIAS")) Fields.Add("ARM_QT_DE_RAIAS", new LongField("ARM_QT_DE_RAIAS", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_SENTIDO_RAIAS")) Fields.Add("ARM_SENTIDO_RAIAS", new TextField("ARM_SENTIDO_RAIAS", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_PAIS_DE_FABRICACAO")) Fields.Add("ARM_PAIS_DE_FABRICACAO", new TextField("ARM_PAIS_DE_FABRICACAO", "", null, true));
            if (AllFields || Contains(FieldNames, "ARM_STATUS")) Fields.Add("ARM_STATUS", new LongField("ARM_STATUS", "", null, true));
            // In subset mode the result holds exactly the requested names. ARM_ID is dropped
            // unless it was requested, an unknown name throws KeyNotFoundException, and a repeated
            // name throws on Add.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
                // For example, {"ARM_MARCA"} builds ARM_ID and ARM_MARCA first, then keeps only
                // ARM_MARCA.
                foreach (string FieldName in FieldNames) NewFields.Add(FieldName, Fields[FieldName]);
                Fields = NewFields;
            }
            return Fields;
        }
        #endregion
        #region Método Validate(GeneralDataProvider provider)

        /// <summary>
        /// Makes no item-level checks.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
            //Validacoes nos items
        }
        #endregion
    }
    #region Classe PKLookup torridor_tb_armas


    ///<summary>
    ///Classe: torridor_tb_armasDataProvider. Classe de Provimento LookUp da Tabela TB_ARMAS.
    ///Este código poderá sofrer alterações para fins de acomodar alguma particularidade do banco de dados ou da página de pesquisa.
    ///</summary>
    public class torridor_tb_armasDataProvider : GeneralDataProvider
    {
        #region Propriedades Itens do Indexador da Tabela

        /// <summary>
        /// Returns a field of the current Item by column name, so an unknown column fails the same
        /// way the dictionary lookup does.
        /// </summary>
        public FieldBase this[string ColumnName]
        {
            get
            {
                return this.Item[ColumnName];
            }
        }
        #endregion
        #region Método CreateItemFields

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // The provider's schema is always the full column set of the item class.
            return torridor_tb_armasItem.CreateItemFields(true);
        }
        #endregion

        #region Construtor
        /// <summary>
        /// Passes an empty string as the last base argument.
        /// </summary>
        public torridor_tb_armasDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, @"")
        {
        }
        #endregion 
        #region Método CreateUniqueParameter

        public override void CreateUniqueParameter()
        {
            // Parameters are cleared first, so any index name other than PK_TB_ARMAS leaves the
            // list empty.
            this.Parameters.Clear();
            switch (this.IndexName)
            {
                case "PK_TB_ARMAS":
                    this.CreateParameter("ARM_ID");
                    break;
            }
        }
        #endregion
        #region Método CreateParameters

        /// <summary>
        /// Matches CreateUniqueParameter, then hands over to the base implementation.
        /// </summary>
        public override void CreateParameters()
        {
            this.Parameters.Clear();
            switch (this.IndexName)
            {
                case "PK_TB_ARMAS":
                    this.CreateParameter("ARM_ID");
                    break;
            }
            // Runs only after the key parameter has been added.
            base.CreateParameters();
        }
        #endregion

        #region Método ProviderFilterExpression

        public override string ProviderFilterExpression()
        {
            // GetFilterExpression receives a dictionary holding only ARM_ID, built through the
            // subset path of CreateItemFields.
            return this.GetFilterExpression(torridor_tb_armasItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        #endregion
        #region Método GetUniqueKeyFields

        public override string[] GetUniqueKeyFields()
        {
            // The single key column. It must exist in CreateItemFields, or the subset lookup in
            // ProviderFilterExpression throws.
            return new string[] { "ARM_ID" };
        }
        #endregion
    }
    #endregion

    ///<summary>
    ///Classe: torridor_tb_armas_especieItem. ItemProvider da Tabela TB_ARMAS_ESPECIE.
    ///</summary>
    public class torridor_tb_armas_especieItem : GeneralDataProviderItem
    {
        #region Propriedades Gerais da Classe do Modelo de Dados

        /// <summary>
        /// Database key used when Dao is first read, as in torridor_tb_armasItem.
        /// </summary>
        private string DataBaseName;

        private DataAccessObject _Dao;
        public DataAccessObject Dao
        {
            get
            {
                if (_Dao == null)
                {
                    // Created on the first read and cached in _Dao, which needs
                    // HttpContext.Current at that time.
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                }
                return _Dao;
            }
        }

        #endregion
        #region Construtor 1

        /// <summary>
        /// Construtor torridor_tb_armas_especieItem, utilizado pelo módulo PKLookup 
        /// onde estes campos serão recuperados e disponibilizados para a 
        /// seleção e atribuição do campo.
        /// </summary>
        public torridor_tb_armas_especieItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }
        #endregion
        #region Construtor 2
        /// <summary>
        /// Construtor torridor_tb_armas_especieItem, utilizado pelo módulo provedor de dados FKLookup 
        /// FieldNames serão os campos selecionados.  
        /// </summary>
        public torridor_tb_armas_especieItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }
        #endregion

        #region Construtor 3
        /// <summary>
        /// Shared target of both public constructors, which select all fields or the named subset.
        /// </summary>
        private torridor_tb_armas_especieItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;

            this.Fields = CreateItemFields(AllFields, FieldNames);
        }
        #endregion
        #region Método CreateItemFields

        /// <summary>
        /// Método responsável por criar todos os campos da tabela TB_ARMAS_ESPECIE.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
            // ESP_ID is always added; the only other column is ESP_DESCRICAO.
            Fields.Add("ESP_ID", new LongField("ESP_ID", "", null, false));

            if (AllFields || Contains(FieldNames, "ESP_DESCRICAO")) Fields.Add("ESP_DESCRICAO", new TextField("ESP_DESCRICAO", "", null, true));
            // The subset result holds exactly the requested names, so {"ESP_DESCRICAO"} drops
            // ESP_ID and an unknown name throws KeyNotFoundException.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames) NewFields.Add(FieldName, Fields[FieldName]);
                Fields = NewFields;
            }
            return Fields;
        }
        #endregion
        #region Método Validate(GeneralDataProvider provider)

        /// <summary>
        /// Makes no item-level checks.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
            //Validacoes nos items
        }
        #endregion
    }
    #region Classe PKLookup torridor_tb_armas_especie


    ///<summary>
    ///Classe: torridor_tb_armas_especieDataProvider. Classe de Provimento LookUp da Tabela TB_ARMAS_ESPECIE.
    ///Este código poderá sofrer alterações para fins de acomodar alguma particularidade do banco de dados ou da página de pesquisa.
    ///</summary>
    public class torridor_tb_armas_especieDataProvider : GeneralDataProvider
    {
        #region Propriedades Itens do Indexador da Tabela

        public FieldBase this[string ColumnName]
        {
            get
            {
                return this.Item[ColumnName];
            }
        }
        #endregion
        #region Método CreateItemFields

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // The full two-column schema.
            return torridor_tb_armas_especieItem.CreateItemFields(true);
        }
        #endregion

        #region Construtor
        public torridor_tb_armas_especieDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, @"")
        {
        }
        #endregion 
        #region Método CreateUniqueParameter

        public override void CreateUniqueParameter()
        {
            // Only the PK_TB_ARMAS_ESPECIE index gets the ESP_ID parameter; any other index name
            // leaves Parameters empty.
            this.Parameters.Clear();
            switch (this.IndexName)
            {
                case "PK_TB_ARMAS_ESPECIE":
                    this.CreateParameter("ESP_ID");
                    break;
            }
        }
        #endregion
        #region Método CreateParameters

        public override void CreateParameters()
        {
            this.Parameters.Clear();
            switch (this.IndexName)
            {
                case "PK_TB_ARMAS_ESPECIE":
                    this.CreateParameter("ESP_ID");
                    break;
            }
            // Called after ESP_ID has been added.
            base.CreateParameters();
        }
        #endregion

        #region Método ProviderFilterExpression

        public override string ProviderFilterExpression()
        {
            // The filter is built from ESP_ID alone.
            return this.GetFilterExpression(torridor_tb_armas_especieItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        #endregion
        #region Método GetUniqueKeyFields

        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "ESP_ID" };
        }
        #endregion
    }
    #endregion
}
