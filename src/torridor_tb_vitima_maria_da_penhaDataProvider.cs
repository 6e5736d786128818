/*
 * Data provider whose key parameters and filter rest on the ID column when its index name is
 * PK_TB_VITIMA_MARIA_DA_PENHA. Item fields come from
 * torridor_tb_vitima_maria_da_penhaItem.CreateItemFields. The filter expression is built from the
 * unique-key field list alone.
 */
using COMPONENTS;
using COMPONENTS.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Configuration;
using Telerik.Web.UI;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
    public class torridor_tb_vitima_maria_da_penhaDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Reads a column of the current Item by name, so a column name absent from Item yields
        /// whatever Item returns for a missing key.
        /// </summary>
        public COMPONENTS.Data.FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }
        
        public override Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
        {
            return torridor_tb_vitima_maria_da_penhaItem.CreateItemFields(true);
        }
        
        /// <summary>
        /// Passes the caller's table, database, index and provider names straight to the base, with
        /// an empty string as the base's last argument.
        /// </summary>
        public torridor_tb_vitima_maria_da_penhaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
                base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }
        
        public override void CreateUniqueParameter()
        {
            // Both parameter builders clear Parameters first and add ID only for the
            // PK_TB_VITIMA_MARIA_DA_PENHA index, so any other index name gets no key parameter
            // from this class.
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_VITIMA_MARIA_DA_PENHA":
                    CreateParameter("ID");
                    break;
            }
        }
        
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_VITIMA_MARIA_DA_PENHA":
                    CreateParameter("ID");
                    break;
            }
            // Runs after the ID parameter is added, so anything the base adds follows it.
            base.CreateParameters();
        }
        
        public override string ProviderFilterExpression()
        {
            // Builds the item fields from the key list returned by GetUniqueKeyFields, which is
            // only ID, and passes them to GetFilterExpression.
            return GetFilterExpression(torridor_tb_vitima_maria_da_penhaItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        
        public override string[] GetUniqueKeyFields()
        {
            return new string[] {
                    "ID"};
        }
    }
}
