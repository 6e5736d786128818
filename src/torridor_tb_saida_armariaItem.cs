/*
 * Defines the column set of a saida armaria record and lazily opens its data access object. The
 * static CreateItemFields builds the field dictionary. The constructors store that dictionary in
 * Fields, and the companion provider reuses it both for its full item fields and for its key-only
 * filter. The database name handed to a constructor is kept so that Dao can resolve the database
 * the first time it is read.
 */
namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    using COMPONENTS.Configuration;
    using COMPONENTS.Data;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    
    public class torridor_tb_saida_armariaItem : GeneralDataProviderItem
    {
        
        /// <summary>
        /// Key into the application's Databases collection, read only by Dao on first access.
        /// </summary>
        private string DataBaseName;
        private COMPONENTS.Data.DataAccessObject _Dao;
        
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
                // Built once and cached in _Dao. The lookup reads HttpContext.Current.Application,
                // so the first access needs a current HTTP request and a Databases entry that
                // contains DataBaseName.
                if ((_Dao == null))
                {
                    _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)(HttpContext.Current.Application["Databases"]))[this.DataBaseName]);
                }
                return _Dao;
            }
        }
        
        /// <summary>
        /// Delegates with AllFields true and an empty name list, so all 28 columns are built.
        /// </summary>
        public torridor_tb_saida_armariaItem(string DataBaseName) : 
                this(DataBaseName, true)
        {
        }
        
        /// <summary>
        /// Keeps only the listed columns. ID_SAIDA_ARMARIA is dropped unless it is among them, and
        /// passing no names yields an empty field set.
        /// </summary>
        public torridor_tb_saida_armariaItem(string DataBaseName, params string[] FieldNames) : 
                this(DataBaseName, false, FieldNames)
        {
        }
        
        private torridor_tb_saida_armariaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// Builds every column first, then, when AllFields is false, copies only the requested ones
        /// into a fresh dictionary that replaces the full one. The key column is the only one built
        /// with false as its last constructor argument.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> _Fields = new Dictionary<string, FieldBase>();
            // Added unconditionally, but after the AllFields-false step it survives only if
            // FieldNames names it; ProviderFilterExpression relies on this by passing exactly
            // ID_SAIDA_ARMARIA.
            _Fields.Add("ID_SAIDA_ARMARIA", new LongField("ID_SAIDA_ARMARIA", "", null, false));
            if ((AllFields || Contains(FieldNames, "STATUS")))
            {
                _Fields.Add("STATUS", new LongField("STATUS", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TORRIDOR_RE")))
            {
                _Fields.Add("TORRIDOR_RE", new LongField("TORRIDOR_RE", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "ARMEIRO")))
            {
                _Fields.Add("ARMEIRO", new TextField("ARMEIRO", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TORRIDOR_NOME")))
            {
                _Fields.Add("TORRIDOR_NOME", new TextField("TORRIDOR_NOME", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "DATA")))
            {
                // DATA and DATA_DEV are DateField columns and RESUMO is a MemoField; every other
                // column is a LongField or a TextField.
                _Fields.Add("DATA", new DateField("DATA", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "ARMA")))
            {
                _Fields.Add("ARMA", new LongField("ARMA", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "ARMA_DEV")))
            {
                _Fields.Add("ARMA_DEV", new LongField("ARMA_DEV", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "MUNICAO_QTDE")))
            {
                _Fields.Add("MUNICAO_QTDE", new LongField("MUNICAO_QTDE", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "MUNICAO_DEV_QTDE")))
            {
                _Fields.Add("MUNICAO_DEV_QTDE", new LongField("MUNICAO_DEV_QTDE", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "CARREGADOR")))
            {
                _Fields.Add("CARREGADOR", new LongField("CARREGADOR", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "CARREGADOR_DEV")))
            {
                _Fields.Add("CARREGADOR_DEV", new LongField("CARREGADOR_DEV", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "RADIOHT")))
            {
                _Fields.Add("RADIOHT", new LongField("RADIOHT", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "RADIOHT_DEV")))
            {
                _Fields.Add("RADIOHT_DEV", new LongField("RADIOHT_DEV", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "ALGEMA")))
            {
                _Fields.Add("ALGEMA", new TextField("ALGEMA", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "ALGEMA_DEV")))
            {
                _Fields.Add("ALGEMA_DEV", new TextField("ALGEMA_DEV", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "COLETE")))
            {
                _Fields.Add("COLETE", new TextField("COLETE", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "COLETE_DEV")))
            {
                _Fields.Add("COLETE_DEV", new TextField("COLETE_DEV", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TONFA")))
            {
                _Fields.Add("TONFA", new TextField("TONFA", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TONFA_DEV")))
            {
                _Fields.Add("TONFA_DEV", new TextField("TONFA_DEV", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "SEG_ARMA")))
            {
                _Fields.Add("SEG_ARMA", new LongField("SEG_ARMA", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "SEG_ARMA_DEV")))
            {
                _Fields.Add("SEG_ARMA_DEV", new LongField("SEG_ARMA_DEV", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "ARMEIRO_DEV")))
            {
                _Fields.Add("ARMEIRO_DEV", new TextField("ARMEIRO_DEV", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "DATA_DEV")))
            {
                _Fields.Add("DATA_DEV", new DateField("DATA_DEV", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "MUNICAO_QTDE_SEG")))
            {
                _Fields.Add("MUNICAO_QTDE_SEG", new LongField("MUNICAO_QTDE_SEG", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "MUNICAO_DEV_SEG")))
            {
                _Fields.Add("MUNICAO_DEV_SEG", new LongField("MUNICAO_DEV_SEG", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "RESUMO")))
            {
                _Fields.Add("RESUMO", new MemoField("RESUMO", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "MUNICAO_DEV")))
            {
                _Fields.Add("MUNICAO_DEV", new LongField("MUNICAO_DEV", "", null, true));
            }
            // Example: the names STATUS and DATA give a dictionary with those two fields and no
            // ID_SAIDA_ARMARIA. A name not defined above makes the indexer throw
            // KeyNotFoundException, and a name listed twice makes Add throw ArgumentException.
            if ((AllFields == false))
            {
                Dictionary<string, FieldBase> _FieldsColl = new Dictionary<string, FieldBase>();
                foreach (string _FieldName in FieldNames)
                {
                    _FieldsColl.Add(_FieldName, _Fields[_FieldName]);
                }
                _Fields = _FieldsColl;
            }
            return _Fields;
        }
        
        /// <summary>
        /// Empty override, so no item-level rule is checked for this record.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }
}
