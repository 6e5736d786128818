/*
 * Reads and writes table "tb_ordem_servico" through the general data provider, with ID_OS as its
 * only key column. The indexer returns a field of the current item. Parameter creation recognises
 * only the primary key index, and the filter expression is built from an item holding just the key
 * field.
 */
using System.Collections.Generic;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    
     public class torridor_tb_ordem_servicoDataProvider : GeneralDataProvider
    {

        /// <summary>
        /// Hides the base indexer with "new", so only callers holding this type reach the current
        /// item's field directly.
        /// </summary>
        public new FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }
        
        public override Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
        {
            return torridor_tb_ordem_servicoItem.CreateItemFields(true);
        }

        public torridor_tb_ordem_servicoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }


        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            // Only "PK_TB_ORDEM_SERVICO" adds the ID_OS parameter. Any other index name leaves
            // Parameters empty.
            switch (IndexName)
            {
                case "PK_TB_ORDEM_SERVICO":
					CreateParameter("ID_OS"); 
                    break;
            }
        }

        public override void CreateParameters()
        {
			Parameters.Clear();
            switch (IndexName)
            {
              case "PK_TB_ORDEM_SERVICO":
					CreateParameter("ID_OS"); 
                    break;
            }
            // The base implementation runs after the key parameter has been added.
            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // The key list gives a field dictionary containing only ID_OS, so the filter covers
            // just that column.
            return GetFilterExpression(torridor_tb_ordem_servicoItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "ID_OS" };
        }

    }
    
}
