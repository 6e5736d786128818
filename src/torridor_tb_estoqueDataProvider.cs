namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    using COMPONENTS.Data;
    
    /// <summary>
    /// Provider binding the stock table to pages; its only index is the primary key on ESTOQUE_ID.
    /// </summary>
    public class torridor_tb_estoqueDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// The provider always works with the full column set.
        /// </summary>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_estoqueItem.CreateItemFields(true);
        }
        
        public torridor_tb_estoqueDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
                base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }
        
        /// <summary>
        /// Any index name other than PK_TB_ESTOQUE leaves the list empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_ESTOQUE":
                    CreateParameter("ESTOQUE_ID");
                    break;
            }
        }
        
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_ESTOQUE":
                    CreateParameter("ESTOQUE_ID");
                    break;
            }
            base.CreateParameters();
        }
        
        /// <summary>
        /// The filter is built from the key fields only, so it selects a single row by ESTOQUE_ID.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            return GetFilterExpression(torridor_tb_estoqueItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        
        public override string[] GetUniqueKeyFields()
        {
            return new string[] {
                    "ESTOQUE_ID"};
        }
    }
}
