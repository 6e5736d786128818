/*
 * Reads rows through the base GeneralDataProvider, with column definitions taken from
 * banco_cep_bairro_por_UFItem.
 */
using System.Collections.Generic;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    #region banco_cep_bairro_por_UFDataProvider
    public class banco_cep_bairro_por_UFDataProvider : GeneralDataProvider
    {
        public FieldBase this[string ColumnName]
        {
            get { return Item[ColumnName]; }
        }
        
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return banco_cep_bairro_por_UFItem.CreateItemFields(true);
        }

        public banco_cep_bairro_por_UFDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
                base(BasePage, TableName, DataBaseName, IndexName, Name, "") 
        { }
		 
        /// <summary>
        /// With no unique key, null from GetUniqueKeyFields is replaced by an empty array.
        /// CreateItemFields(false, ...) turns that into an empty dictionary, so the filter is built
        /// from no fields.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            return GetFilterExpression(banco_cep_bairro_por_UFItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
        }
        
        public override string[] GetUniqueKeyFields()
        {
            return null;
        }
    }
    #endregion
}
