/*
 * Defines the column set of a taloes record and lazily opens its data access object.
 * CreateItemFields builds the field dictionary that the constructors store in Fields. The
 * companion provider reuses the same dictionary for its full item fields and for its key-only
 * filter. The stored database name is what Dao looks up the first time it is read.
 */
namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    using COMPONENTS.Configuration;
    using COMPONENTS.Data;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    
    public class torridor_tb_taloesItem : GeneralDataProviderItem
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
                // Resolved once and cached. It needs HttpContext.Current and a Databases
                // application entry that contains DataBaseName, otherwise the first access fails.
                if ((_Dao == null))
                {
                    _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)(HttpContext.Current.Application["Databases"]))[this.DataBaseName]);
                }
                return _Dao;
            }
        }
        
        /// <summary>
        /// Delegates with AllFields true and an empty name list, so all 24 columns are built.
        /// </summary>
        public torridor_tb_taloesItem(string DataBaseName) : 
                this(DataBaseName, true)
        {
        }
        
        /// <summary>
        /// Keeps only the listed columns. ID_TALAO is dropped unless it is among them, and an empty
        /// list gives an empty field set.
        /// </summary>
        public torridor_tb_taloesItem(string DataBaseName, params string[] FieldNames) : 
                this(DataBaseName, false, FieldNames)
        {
        }
        
        private torridor_tb_taloesItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
            // IntLan is set to the key column name after Fields is built; the saida armaria item
            // makes no matching assignment.
            IntLan = "ID_TALAO";
        }

        /// <summary>
        /// All columns are created first. When AllFields is false, the requested ones are copied
        /// into a fresh dictionary that replaces the full one. ID_TALAO is the only column built
        /// with false as its last constructor argument.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> _Fields = new Dictionary<string, FieldBase>();
            _Fields.Add("ID_TALAO", new LongField("ID_TALAO", "", null, false));
            if ((AllFields || Contains(FieldNames, "TAL_RADIO_OPERADOR")))
            {
                _Fields.Add("TAL_RADIO_OPERADOR", new TextField("TAL_RADIO_OPERADOR", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_STATUS")))
            {
                _Fields.Add("TAL_STATUS", new LongField("TAL_STATUS", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_DATA")))
            {
                // TAL_DATA and TAL_DATA_FIM are DateField columns and TAL_OBSERVACAO is a
                // MemoField; every other column is a LongField or a TextField.
                _Fields.Add("TAL_DATA", new DateField("TAL_DATA", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_DATA_FIM")))
            {
                _Fields.Add("TAL_DATA_FIM", new DateField("TAL_DATA_FIM", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_NUMERO")))
            {
                _Fields.Add("TAL_NUMERO", new LongField("TAL_NUMERO", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_VIATURA")))
            {
                _Fields.Add("TAL_VIATURA", new LongField("TAL_VIATURA", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_KM_INICIO")))
            {
                _Fields.Add("TAL_KM_INICIO", new LongField("TAL_KM_INICIO", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_KM_FIM")))
            {
                _Fields.Add("TAL_KM_FIM", new LongField("TAL_KM_FIM", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_NAT_INICIO")))
            {
                _Fields.Add("TAL_NAT_INICIO", new TextField("TAL_NAT_INICIO", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_NAT_FIM")))
            {
                _Fields.Add("TAL_NAT_FIM", new TextField("TAL_NAT_FIM", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_CIDADE")))
            {
                _Fields.Add("TAL_CIDADE", new TextField("TAL_CIDADE", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_BAIRRO")))
            {
                _Fields.Add("TAL_BAIRRO", new TextField("TAL_BAIRRO", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_LOCAL_NATUREZA")))
            {
                _Fields.Add("TAL_LOCAL_NATUREZA", new TextField("TAL_LOCAL_NATUREZA", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_ENCARREGADO")))
            {
                _Fields.Add("TAL_ENCARREGADO", new LongField("TAL_ENCARREGADO", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_MOTORISTA")))
            {
                _Fields.Add("TAL_MOTORISTA", new LongField("TAL_MOTORISTA", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_TER_HOMEM")))
            {
                _Fields.Add("TAL_TER_HOMEM", new LongField("TAL_TER_HOMEM", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_QUA_HOMEM")))
            {
                _Fields.Add("TAL_QUA_HOMEM", new LongField("TAL_QUA_HOMEM", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_QUI_HOMEM")))
            {
                _Fields.Add("TAL_QUI_HOMEM", new LongField("TAL_QUI_HOMEM", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_OBSERVACAO")))
            {
                _Fields.Add("TAL_OBSERVACAO", new MemoField("TAL_OBSERVACAO", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_SEQUENCIA")))
            {
                _Fields.Add("TAL_SEQUENCIA", new LongField("TAL_SEQUENCIA", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_MOTIVO")))
            {
                _Fields.Add("TAL_MOTIVO", new TextField("TAL_MOTIVO", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_FLAGRANTE")))
            {
                _Fields.Add("TAL_FLAGRANTE", new TextField("TAL_FLAGRANTE", "", null, true));
            }
            if ((AllFields || Contains(FieldNames, "TAL_NUMERO_LOGRADOURO")))
            {
                _Fields.Add("TAL_NUMERO_LOGRADOURO", new LongField("TAL_NUMERO_LOGRADOURO", "", null, true));
            }
            // Example: ProviderFilterExpression passes just ID_TALAO, so the result holds only
            // that field. An unknown name throws KeyNotFoundException at the indexer, and a
            // repeated name throws ArgumentException from Add.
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
        /// Empty override, so no item-level rule is checked for a talao.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }
}
