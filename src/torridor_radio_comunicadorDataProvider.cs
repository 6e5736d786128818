using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using System.Data.Common;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Data provider for the radio equipment table. Its item fields come from
    /// torridor_radio_comunicadorItem.
    /// </summary>
    public class torridor_radio_comunicadorDataProvider : GeneralDataProvider
    {
        public FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        /// <summary>
        /// Cria os campos do resultado de busca
        /// </summary>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {

            // Search results always carry every column.
            return torridor_radio_comunicadorItem.CreateItemFields(true);
        }

        public torridor_radio_comunicadorDataProvider(IGeneralDataProvider BasePage, string TableName, String DataBaseName, String IndexName, String Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")	{}

        /// <summary>
        /// GetUniqueKeyFields returns null, which is read as no key, so the filter is empty.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            return GetFilterExpression(torridor_radio_comunicadorItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
        }

        public override string[] GetUniqueKeyFields()
        {

            return null;
        }

    }

}
