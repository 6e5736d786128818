/*
 * Describes the columns of the taloes_relatorio data set and the data provider that reads them.
 * The item class builds a name-to-field map either with every column or with a chosen subset,
 * keeping the subset's order. It opens its DAO lazily from the application's database list. The
 * data provider uses the same static field builder for its full item and for its filter. Because
 * it declares no unique key, its filter is built from an empty field set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.SqlClient;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
    public class torridor_taloes_relatorioItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private DataAccessObject _Dao;
        public  DataAccessObject Dao
        {
            get
            {
                // The DAO is created on first access and cached. The lookup needs
                // HttpContext.Current and an application entry "Databases" that contains
                // DataBaseName, so reading Dao outside a request fails.
                if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        /// <summary>
        /// Builds an item that holds every column.
        /// </summary>
        public torridor_taloes_relatorioItem(string DataBaseName):this(DataBaseName, true)
        {
        }

		/// <summary>
		/// Builds an item holding only the named columns, in the order given. For example, (db,
		/// "TAL_NUMERO", "ID_TALAO") yields a two-entry map that starts with TAL_NUMERO.
		/// </summary>
		public torridor_taloes_relatorioItem(string DataBaseName, params string[] FieldNames):this(DataBaseName, false, FieldNames)
        {
        }
	
        private torridor_taloes_relatorioItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields( AllFields, FieldNames);
        }

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> dictFields = new Dictionary<string, FieldBase>();
            
			// When AllFields is true every column is added; when it is false only the named ones
			// are, and the loop below then sets the order. Because of short-circuit evaluation,
			// FieldNames is never inspected when AllFields is true, which is why passing null with
			// true works.
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"ID_TALAO")) dictFields.Add("ID_TALAO", new LongField("ID_TALAO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_RADIO_OPERADOR")) dictFields.Add("TAL_RADIO_OPERADOR", new TextField("TAL_RADIO_OPERADOR", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_STATUS")) dictFields.Add("TAL_STATUS", new LongField("TAL_STATUS", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_DATA")) dictFields.Add("TAL_DATA", new DateField("TAL_DATA", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_DATA_FIM")) dictFields.Add("TAL_DATA_FIM", new DateField("TAL_DATA_FIM", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_NUMERO")) dictFields.Add("TAL_NUMERO", new LongField("TAL_NUMERO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_VIATURA")) dictFields.Add("TAL_VIATURA", new LongField("TAL_VIATURA", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_KM_INICIO")) dictFields.Add("TAL_KM_INICIO", new LongField("TAL_KM_INICIO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_KM_FIM")) dictFields.Add("TAL_KM_FIM", new LongField("TAL_KM_FIM", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_NAT_INICIO")) dictFields.Add("TAL_NAT_INICIO", new TextField("TAL_NAT_INICIO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_NAT_FIM")) dictFields.Add("TAL_NAT_FIM", new TextField("TAL_NAT_FIM", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_CIDADE")) dictFields.Add("TAL_CIDADE", new TextField("TAL_CIDADE", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_BAIRRO")) dictFields.Add("TAL_BAIRRO", new TextField("TAL_BAIRRO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_LOCAL_NATUREZA")) dictFields.Add("TAL_LOCAL_NATUREZA", new TextField("TAL_LOCAL_NATUREZA", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_ENCARREGADO")) dictFields.Add("TAL_ENCARREGADO", new LongField("TAL_ENCARREGADO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_MOTORISTA")) dictFields.Add("TAL_MOTORISTA", new LongField("TAL_MOTORISTA", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_TER_HOMEM")) dictFields.Add("TAL_TER_HOMEM", new LongField("TAL_TER_HOMEM", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_QUA_HOMEM")) dictFields.Add("TAL_QUA_HOMEM", new LongField("TAL_QUA_HOMEM", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_QUI_HOMEM")) dictFields.Add("TAL_QUI_HOMEM", new LongField("TAL_QUI_HOMEM", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_OBSERVACAO")) dictFields.Add("TAL_OBSERVACAO", new MemoField("TAL_OBSERVACAO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"DATA_TALAO")) dictFields.Add("DATA_TALAO", new TextField("DATA_TALAO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"HORA_TALAO")) dictFields.Add("HORA_TALAO", new TextField("HORA_TALAO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"DATA_FIM")) dictFields.Add("DATA_FIM", new TextField("DATA_FIM", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"HORA_FIM")) dictFields.Add("HORA_FIM", new TextField("HORA_FIM", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"VIATURA")) dictFields.Add("VIATURA", new TextField("VIATURA", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"RE_ENCARREGADO")) dictFields.Add("RE_ENCARREGADO", new LongField("RE_ENCARREGADO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"RE_MOTORISTA")) dictFields.Add("RE_MOTORISTA", new LongField("RE_MOTORISTA", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"RE_AUXILIAR")) dictFields.Add("RE_AUXILIAR", new LongField("RE_AUXILIAR", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"BAIRRO")) dictFields.Add("BAIRRO", new TextField("BAIRRO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"CIDADE")) dictFields.Add("CIDADE", new TextField("CIDADE", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"TAL_FLAGRANTE")) dictFields.Add("TAL_FLAGRANTE", new TextField("TAL_FLAGRANTE", "", null,true));
			
            // Rebuilds the map in the caller's order. Each requested name must be one of the
            // columns above, or dictFields[FieldName] throws KeyNotFoundException. A name listed
            // twice throws ArgumentException at DictTemp.Add, and an empty array yields an empty
            // map.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> DictTemp = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                {
                    DictTemp.Add(FieldName, dictFields[FieldName]);
                }
                dictFields = DictTemp;
            }

            return dictFields;
        }

        /// <summary>
        /// This override records no errors.
        /// </summary>
        public override void Validate(GeneralDataProvider provider) 
        {     
            
        }

    }

	public class torridor_taloes_relatorioDataProvider : GeneralDataProvider
	{
        /// <summary>
        /// Returns the named field of the provider's current Item, for example this["TAL_STATUS"].
        /// </summary>
        public FieldBase this[string ColumnName]
        {
            get { return this.Item[ColumnName]; }
        }

		public override Dictionary<string, FieldBase> CreateItemFields()
		{ 
			// Passing null for FieldNames is allowed here only because AllFields is true.
			return torridor_taloes_relatorioItem.CreateItemFields(true, null);
		}

        public torridor_taloes_relatorioDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName,string IndexName,string Name)
            : base(BasePage, TableName, DataBaseName,IndexName, Name, "")
        {
        }
		
		public override string ProviderFilterExpression()
		{
			// GetUniqueKeyFields returns null, and the ?? turns it into an empty array.
			// CreateItemFields(false, ...) then returns an empty map, so the filter is built from
			// no fields. Without the ??, null would be passed on as FieldNames, which the rebuild
			// loop cannot iterate.
			return GetFilterExpression(torridor_taloes_relatorioItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));         
		}

		public override string[] GetUniqueKeyFields()
		{
			// No unique key is declared for this data set.
			return null; 
		}

	}

}
