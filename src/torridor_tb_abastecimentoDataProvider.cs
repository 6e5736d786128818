/*
 * Gives generic data-provider access to rows shaped by torridor_tb_abastecimentoItem, keyed by
 * AB_ID through the PK_TB_ABASTECIMENTO index.
 */
namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    using Telerik.Web.UI;
    using COMPONENTS.Data;

    public class torridor_tb_abastecimentoDataProvider : GeneralDataProvider
    {   
        public FieldBase this[string ColumnName]
        {
           get { return Item[ColumnName]; }
        }
        
        
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_abastecimentoItem.CreateItemFields(true);
        }
        
        public torridor_tb_abastecimentoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }

        public override void CreateUniqueParameter()
        {
            // Parameters is cleared first so repeated calls do not accumulate. Only the
            // PK_TB_ABASTECIMENTO index registers AB_ID; any other IndexName leaves Parameters
            // empty.
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_ABASTECIMENTO":
                    CreateParameter("AB_ID");
                    break;
            }
        }
        
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_ABASTECIMENTO":
                    CreateParameter("AB_ID");
                    break;
            }
            // Unlike CreateUniqueParameter, this one also lets the base class add its parameters
            // after AB_ID.
            base.CreateParameters();
        }
        
        public override string ProviderFilterExpression()
        {
            // The filter is built from a field set holding only AB_ID.
            return GetFilterExpression(torridor_tb_abastecimentoItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            return new string[]{"AB_ID"};
        }
    }
}
