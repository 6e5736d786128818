/*
 * Gives generic data-provider access to rows shaped by banco_cep_cidade_por_ufItem, passing its
 * five constructor arguments to the base with an empty final argument. It declares no unique key.
 */
namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    using Telerik.Web.UI;
    using COMPONENTS.Data;

    public class banco_cep_cidade_por_ufDataProvider : GeneralDataProvider
    {   
        /// <summary>
        /// Reads a column's field from the current Item by name.
        /// </summary>
        public FieldBase this[string ColumnName]
        {
           get { return Item[ColumnName]; }
        }
        
        
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // Uses the item's full field list of nine columns.
            return banco_cep_cidade_por_ufItem.CreateItemFields(true);
        }
        
        public banco_cep_cidade_por_ufDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }

        /// <summary>
        /// Builds the filter from the key columns of GetUniqueKeyFields; with none (null) the
        /// filter is empty.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            return GetFilterExpression(banco_cep_cidade_por_ufItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
        }

        public override string[] GetUniqueKeyFields()
        {
            // Null here means no key columns, which ProviderFilterExpression replaces with an
            // empty array before building the field set.
            return null;
        }
    }
}
