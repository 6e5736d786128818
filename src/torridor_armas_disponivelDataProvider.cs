/*
 * Describes the columns of an arms table as typed fields, through an item class and a data
 * provider class. CreateItemFields is the one place the column set is defined. The item builds
 * either every column or only the named ones, and the provider reuses it both for its full field
 * set and for its key filter. The item opens its data access object lazily, from the application's
 * "Databases" map.
 */
#region "Imports"

using System.Web;
using System.Collections.Generic;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

#endregion

namespace zentatro.DataProviders
{
    public class torridor_armas_disponivelItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        /// <summary>
        /// Cached on first access to Dao. It stays null until then.
        /// </summary>
        private DataAccessObject _Dao;

        public DataAccessObject Dao
        {
            get
            {
                // Created once per item, from the database named at construction, and reused on
                // every later read.
                if (this._Dao == null)
                    this._Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]);
                return this._Dao;
            }
        }

        /// <summary>
        /// Builds an item holding every column.
        /// </summary>
        public torridor_armas_disponivelItem(string DataBaseName) : this(DataBaseName, true)
        {            
        }
        /// <summary>
        /// Builds an item holding only the named columns, in the order given.
        /// </summary>
        public torridor_armas_disponivelItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
        {
        }

        private torridor_armas_disponivelItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// Adds each known column with its type: LongField for numeric ones, DateField for
        /// ARM_DATA_DE_VENC_REGISTRO, TextField for the rest. When AllFields is false, the result
        /// is rebuilt in FieldNames order. For example, ("ARM_ID", "ARM_CPF") gives ARM_ID first,
        /// then ARM_CPF.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();
            if( AllFields || Contains(FieldNames, "ARM_NUM_DO_REGISTRO") )
				ItemFields.Add("ARM_NUM_DO_REGISTRO", new LongField("ARM_NUM_DO_REGISTRO", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_DATA_DE_VENC_REGISTRO") )
				ItemFields.Add("ARM_DATA_DE_VENC_REGISTRO", new DateField("ARM_DATA_DE_VENC_REGISTRO", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_RAZAO_SOCIAL") )
				ItemFields.Add("ARM_RAZAO_SOCIAL", new TextField("ARM_RAZAO_SOCIAL", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_CNPJ_CPF") )
				ItemFields.Add("ARM_CNPJ_CPF", new TextField("ARM_CNPJ_CPF", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_NUM_SINARM") )
				ItemFields.Add("ARM_NUM_SINARM", new TextField("ARM_NUM_SINARM", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_ESPECIE") )
				ItemFields.Add("ARM_ESPECIE", new LongField("ARM_ESPECIE", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_MARCA") )
				ItemFields.Add("ARM_MARCA", new TextField("ARM_MARCA", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_MODELO_M") )
				ItemFields.Add("ARM_MODELO_M", new LongField("ARM_MODELO_M", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_NUM_DA_ARMA") )
				ItemFields.Add("ARM_NUM_DA_ARMA", new TextField("ARM_NUM_DA_ARMA", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_CALIBRE") )
				ItemFields.Add("ARM_CALIBRE", new LongField("ARM_CALIBRE", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_CAPACIDADE_DE_TIRO") )
				ItemFields.Add("ARM_CAPACIDADE_DE_TIRO", new TextField("ARM_CAPACIDADE_DE_TIRO", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_FUNCIONAMENTO") )
				ItemFields.Add("ARM_FUNCIONAMENTO", new TextField("ARM_FUNCIONAMENTO", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_ACABAMENTO") )
				ItemFields.Add("ARM_ACABAMENTO", new TextField("ARM_ACABAMENTO", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_QUANTIDADE_CANO") )
				ItemFields.Add("ARM_QUANTIDADE_CANO", new LongField("ARM_QUANTIDADE_CANO", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_COMPRIMENTO_CANO") )
				ItemFields.Add("ARM_COMPRIMENTO_CANO", new TextField("ARM_COMPRIMENTO_CANO", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_TP_DE_ALMA") )
				ItemFields.Add("ARM_TP_DE_ALMA", new TextField("ARM_TP_DE_ALMA", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_QT_DE_RAIAS") )
				ItemFields.Add("ARM_QT_DE_RAIAS", new LongField("ARM_QT_DE_RAIAS", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_SENTIDO_RAIAS") )
				ItemFields.Add("ARM_SENTIDO_RAIAS", new TextField("ARM_SENTIDO_RAIAS", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_PAIS_DE_FABRICACAO") )
				ItemFields.Add("ARM_PAIS_DE_FABRICACAO", new TextField("ARM_PAIS_DE_FABRICACAO", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_ID") )
				ItemFields.Add("ARM_ID", new LongField("ARM_ID", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_CPF") )
				ItemFields.Add("ARM_CPF", new TextField("ARM_CPF", "", null, true));
			if( AllFields || Contains(FieldNames, "ARM_STATUS") )
				ItemFields.Add("ARM_STATUS", new LongField("ARM_STATUS", "", null, true));
			
            // Each requested name must be a known column, or the lookup throws
            // KeyNotFoundException. A repeated name makes Add throw. An empty FieldNames gives an
            // empty dictionary.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> ResultDictionary = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                    ResultDictionary.Add(FieldName, ItemFields[FieldName]);
                ItemFields = ResultDictionary;
            }
            return ItemFields;
        }

        /// <summary>
        /// Adds no errors, so items of this type never fail validation here.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }

    public class torridor_armas_disponivelDataProvider : GeneralDataProvider
    {
        #region "Public Members"

        /// <summary>
        /// Hides the base indexer and reads the column straight from the current Item.
        /// </summary>
        public new FieldBase this[string ColumnName]
        {
            get
            {
                return this.Item[ColumnName];
            }
        }

        /// <summary>
        /// The provider's field set is always the full column list.
        /// </summary>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_armas_disponivelItem.CreateItemFields(true);
        }

        public torridor_armas_disponivelDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {            
        }

        #endregion
        #region "Filters"

        public override string ProviderFilterExpression()
        {
            // GetUniqueKeyFields returns null here, which is read as no key: the filter is empty.
            return GetFilterExpression(torridor_armas_disponivelItem.CreateItemFields(false, this.GetUniqueKeyFields() ?? new string[0]));
        }

        /// <summary>
        /// With no key fields, ProviderFilterExpression builds its filter from an empty field
        /// dictionary.
        /// </summary>
        public override string[] GetUniqueKeyFields()
        {
            return null;
        }
        #endregion
    }
}
