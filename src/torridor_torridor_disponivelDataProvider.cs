/*
 * Describes a fixed set of TORRIDOR_ columns as typed field objects and exposes them through a
 * data provider. The item class builds its field set with CreateItemFields, either every column or
 * a caller-chosen subset in the caller's order. It opens its Dao lazily from the application-wide
 * database list. The data provider reuses the same static method for its full column set and for
 * its filter expression, which receives no key fields because GetUniqueKeyFields returns null.
 */
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Net.Mail;
using COMPONENTS.Data;
using COMPONENTS;
using COMPONENTS.Configuration;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;
using Telerik.Web.UI;
using MySql.Data.MySqlClient;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Description of torridor_torridor_disponivelItem.
    /// </summary>
    public class torridor_torridor_disponivelItem : GeneralDataProviderItem
    {
        #region database

        /// <summary>
        /// Key into the application's Databases collection when the Dao is first requested; the
        /// constructor sets it once.
        /// </summary>
        private string DataBaseName;
        /// <summary>
        /// Cache for the data access object; it stays null until Dao is first read.
        /// </summary>
        private COMPONENTS.Data.DataAccessObject _Dao;

        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
                // On the first read, takes the Databases object stored in
                // HttpContext.Current.Application, picks the entry for DataBaseName and asks
                // Settings for its access object; later reads return the cached one. Outside an
                // HTTP request HttpContext.Current is null, so the first read throws
                // NullReferenceException.
                if (_Dao == null)
                    _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Builds an item holding every column; the empty name array is ignored because AllFields
        /// is true.
        /// </summary>
        public torridor_torridor_disponivelItem(string DataBaseName)
            : this(DataBaseName, true, new string[] { })
        {
        }
        /// <summary>
        /// Builds an item holding only the named columns, in the order given. Passing no names
        /// yields an item with no fields, because the subset loop then adds nothing.
        /// </summary>
        public torridor_torridor_disponivelItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }
        /// <summary>
        /// Both public constructors lead here. Fields is assigned the dictionary from
        /// CreateItemFields, so the item's column set is fixed at construction.
        /// </summary>
        private torridor_torridor_disponivelItem(string DataBaseName, bool AllFields, params string[] FieldNames)
            : base()
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }
        /// <summary>
        /// Static so the provider can build the same field set without creating an item. Each line
        /// adds a column when all columns are wanted or when its name is in FieldNames. The field
        /// class chosen for each column decides how that column's value is held.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> FieldsToReturn = new Dictionary<string, FieldBase>();
            if (AllFields || Contains(FieldNames, "TORRIDOR_ID")) FieldsToReturn.Add("TORRIDOR_ID", new COMPONENTS.Data.LongField("TORRIDOR_ID", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_GUERRA")) FieldsToReturn.Add("TORRIDOR_GUERRA", new COMPONENTS.Data.TextField("TORRIDOR_GUERRA", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_NOME")) FieldsToReturn.Add("TORRIDOR_NOME", new COMPONENTS.Data.TextField("TORRIDOR_NOME", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_RE_MATRICULA")) FieldsToReturn.Add("TORRIDOR_RE_MATRICULA", new COMPONENTS.Data.LongField("TORRIDOR_RE_MATRICULA", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_RG")) FieldsToReturn.Add("TORRIDOR_RG", new COMPONENTS.Data.TextField("TORRIDOR_RG", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_CPF")) FieldsToReturn.Add("TORRIDOR_CPF", new COMPONENTS.Data.TextField("TORRIDOR_CPF", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_ENDERECO")) FieldsToReturn.Add("TORRIDOR_ENDERECO", new COMPONENTS.Data.TextField("TORRIDOR_ENDERECO", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_BAIRRO")) FieldsToReturn.Add("TORRIDOR_BAIRRO", new COMPONENTS.Data.TextField("TORRIDOR_BAIRRO", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_CIDADE")) FieldsToReturn.Add("TORRIDOR_CIDADE", new COMPONENTS.Data.TextField("TORRIDOR_CIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_STATUS")) FieldsToReturn.Add("TORRIDOR_STATUS", new COMPONENTS.Data.LongField("TORRIDOR_STATUS", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_RG_FUNCIONAL")) FieldsToReturn.Add("TORRIDOR_RG_FUNCIONAL", new COMPONENTS.Data.TextField("TORRIDOR_RG_FUNCIONAL", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_TITULO_ELEITOR")) FieldsToReturn.Add("TORRIDOR_TITULO_ELEITOR", new COMPONENTS.Data.LongField("TORRIDOR_TITULO_ELEITOR", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_CARTEIRA_TRABALHO")) FieldsToReturn.Add("TORRIDOR_CARTEIRA_TRABALHO", new COMPONENTS.Data.TextField("TORRIDOR_CARTEIRA_TRABALHO", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_TIPO_LOGRADOURO")) FieldsToReturn.Add("TORRIDOR_TIPO_LOGRADOURO", new COMPONENTS.Data.TextField("TORRIDOR_TIPO_LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_ELOGIOS")) FieldsToReturn.Add("TORRIDOR_ELOGIOS", new COMPONENTS.Data.TextField("TORRIDOR_ELOGIOS", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_UF")) FieldsToReturn.Add("TORRIDOR_UF", new COMPONENTS.Data.TextField("TORRIDOR_UF", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_RG_FUNCIONAL_PMJ")) FieldsToReturn.Add("TORRIDOR_RG_FUNCIONAL_PMJ", new COMPONENTS.Data.TextField("TORRIDOR_RG_FUNCIONAL_PMJ", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_COMPORTAMENTO")) FieldsToReturn.Add("TORRIDOR_COMPORTAMENTO", new COMPONENTS.Data.TextField("TORRIDOR_COMPORTAMENTO", "", null, true));
            // TORRIDOR_OBSERVACAO is the only column built as a MemoField.
            if (AllFields || Contains(FieldNames, "TORRIDOR_OBSERVACAO")) FieldsToReturn.Add("TORRIDOR_OBSERVACAO", new COMPONENTS.Data.MemoField("TORRIDOR_OBSERVACAO", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_CEP")) FieldsToReturn.Add("TORRIDOR_CEP", new COMPONENTS.Data.TextField("TORRIDOR_CEP", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_CONTATO")) FieldsToReturn.Add("TORRIDOR_CONTATO", new COMPONENTS.Data.TextField("TORRIDOR_CONTATO", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_CELULAR")) FieldsToReturn.Add("TORRIDOR_CELULAR", new COMPONENTS.Data.LongField("TORRIDOR_CELULAR", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_TELEFONE")) FieldsToReturn.Add("TORRIDOR_TELEFONE", new COMPONENTS.Data.LongField("TORRIDOR_TELEFONE", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_CATEG_CNH")) FieldsToReturn.Add("TORRIDOR_CATEG_CNH", new COMPONENTS.Data.TextField("TORRIDOR_CATEG_CNH", "", null, true));
            // TORRIDOR_FOTO is the only column built as a BinaryField.
            if (AllFields || Contains(FieldNames, "TORRIDOR_FOTO")) FieldsToReturn.Add("TORRIDOR_FOTO", new COMPONENTS.Data.BinaryField("TORRIDOR_FOTO", "", null, true));
            // The date columns here and further down are built as DateField.
            if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_EXP_ID_FUNCIONAL")) FieldsToReturn.Add("TORRIDOR_DATA_EXP_ID_FUNCIONAL", new COMPONENTS.Data.DateField("TORRIDOR_DATA_EXP_ID_FUNCIONAL", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_EXP_PORTE")) FieldsToReturn.Add("TORRIDOR_DATA_EXP_PORTE", new COMPONENTS.Data.DateField("TORRIDOR_DATA_EXP_PORTE", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_FATOR_RH")) FieldsToReturn.Add("TORRIDOR_FATOR_RH", new COMPONENTS.Data.TextField("TORRIDOR_FATOR_RH", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_NACIONALIDADE")) FieldsToReturn.Add("TORRIDOR_NACIONALIDADE", new COMPONENTS.Data.TextField("TORRIDOR_NACIONALIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_NATURALIDADE")) FieldsToReturn.Add("TORRIDOR_NATURALIDADE", new COMPONENTS.Data.TextField("TORRIDOR_NATURALIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_TIPO_SANGUINEO")) FieldsToReturn.Add("TORRIDOR_TIPO_SANGUINEO", new COMPONENTS.Data.TextField("TORRIDOR_TIPO_SANGUINEO", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_DEMISSAO")) FieldsToReturn.Add("TORRIDOR_DATA_DEMISSAO", new COMPONENTS.Data.DateField("TORRIDOR_DATA_DEMISSAO", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_ADMISSAO")) FieldsToReturn.Add("TORRIDOR_DATA_ADMISSAO", new COMPONENTS.Data.DateField("TORRIDOR_DATA_ADMISSAO", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_VALIDADE_CNH")) FieldsToReturn.Add("TORRIDOR_VALIDADE_CNH", new COMPONENTS.Data.DateField("TORRIDOR_VALIDADE_CNH", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_NASC")) FieldsToReturn.Add("TORRIDOR_DATA_NASC", new COMPONENTS.Data.DateField("TORRIDOR_DATA_NASC", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_CNH")) FieldsToReturn.Add("TORRIDOR_CNH", new COMPONENTS.Data.TextField("TORRIDOR_CNH", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_VALIDADE_PORTE")) FieldsToReturn.Add("TORRIDOR_VALIDADE_PORTE", new COMPONENTS.Data.DateField("TORRIDOR_VALIDADE_PORTE", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_NUMERO_PORTE")) FieldsToReturn.Add("TORRIDOR_NUMERO_PORTE", new COMPONENTS.Data.TextField("TORRIDOR_NUMERO_PORTE", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_PAI")) FieldsToReturn.Add("TORRIDOR_PAI", new COMPONENTS.Data.TextField("TORRIDOR_PAI", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_MAE")) FieldsToReturn.Add("TORRIDOR_MAE", new COMPONENTS.Data.TextField("TORRIDOR_MAE", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_FUNCAO")) FieldsToReturn.Add("TORRIDOR_FUNCAO", new COMPONENTS.Data.TextField("TORRIDOR_FUNCAO", "", null, true));
            // When a subset is requested, the dictionary is rebuilt in the caller's order. A name
            // not defined above makes the lookup throw KeyNotFoundException, and a repeated name
            // makes Add throw ArgumentException. Example: ("TORRIDOR_NOME", "TORRIDOR_ID") yields TORRIDOR_NOME
            // first, then TORRIDOR_ID.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> ReturnFields = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                {
                    ReturnFields.Add(FieldName, FieldsToReturn[FieldName]);
                }
                FieldsToReturn = ReturnFields;
            }
            // With AllFields true the dictionary holds all 41 columns; otherwise it holds exactly
            // the requested names.
            return FieldsToReturn;
        }

        /// <summary>
        /// Valida o estado do objeto GeneralDataProviderItem
        /// </summary>
        /// <param name="Provider"></param>
        public override void Validate(GeneralDataProvider Provider)
        { 
        }
        #endregion

    }
    /// <summary>
    /// Description of torridor_torridor_disponivelDataProvider.
    /// </summary>
    public class torridor_torridor_disponivelDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Permite o acesso a Item["NOME_DA_COLUNA"]
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <returns></returns>
        public FieldBase this[string ColumnName]
        {
            get
            {
                // Forwards to the Item member, so provider["TORRIDOR_NOME"] returns that column's
                // field object.
                return Item[ColumnName];
            }
        }

        /// <summary>
        /// Retorna TODAS AS COLUNAS DA TABELA
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // Passing true with no names returns every column, the same set as an item built with
            // the single-argument constructor.
            return torridor_torridor_disponivelItem.CreateItemFields(true);
        }
        /// <summary>
        /// Passes the arguments straight to the base constructor, with an empty string as the last
        /// argument.
        /// </summary>
        public torridor_torridor_disponivelDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }
        public override string ProviderFilterExpression()
        {
            // GetUniqueKeyFields returns null here, so ?? substitutes an empty array and
            // CreateItemFields(false, ...) produces an empty dictionary; GetFilterExpression
            // therefore receives no key fields. If GetUniqueKeyFields is changed to return names,
            // each must be a column defined in CreateItemFields or the lookup throws.
            return GetFilterExpression(torridor_torridor_disponivelItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[] { }));
        }
        public override string[] GetUniqueKeyFields()
        {
            // No unique key columns are declared for this provider. The ?? in
            // ProviderFilterExpression turns this null into an empty array.
            return null;
        }
    }

}
