/*
 * Connects the saida armaria table to the shared data-provider machinery. The key column
 * ID_SAIDA_ARMARIA drives both parameter creation and the filter expression. The full field set
 * comes from torridor_tb_saida_armariaItem. A key parameter is created only when IndexName equals
 * PK_TB_SAIDA_ARMARIA.
 */
namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    using COMPONENTS.Configuration;
    using COMPONENTS.Data;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    
    public class torridor_tb_saida_armariaDataProvider : GeneralDataProvider
    {
        public FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_saida_armariaItem.CreateItemFields(true);
        }
        
        public torridor_tb_saida_armariaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
                base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }
        
        public override void CreateUniqueParameter()
        {
            // Clearing first means repeated calls never stack parameters; for any IndexName other
            // than PK_TB_SAIDA_ARMARIA, Parameters is left empty.
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_SAIDA_ARMARIA":
                    CreateParameter("ID_SAIDA_ARMARIA");
                    break;
            }
        }
        
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_SAIDA_ARMARIA":
                    CreateParameter("ID_SAIDA_ARMARIA");
                    break;
            }
            base.CreateParameters();
        }
        
        public override string ProviderFilterExpression()
        {
            // Passes a dictionary holding only the ID_SAIDA_ARMARIA field, because AllFields is
            // false and GetUniqueKeyFields lists just that column.
            return GetFilterExpression(torridor_tb_saida_armariaItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        
        public override string[] GetUniqueKeyFields()
        {
            return new string[] {
                    "ID_SAIDA_ARMARIA"};
        }
    }
}
