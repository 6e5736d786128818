/*
 * Connects the taloes table to the shared data-provider machinery. ID_TALAO is the single key
 * column for both parameters and the filter expression. The full field set is taken from
 * torridor_tb_taloesItem.
 */
namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    using COMPONENTS.Configuration;
    using COMPONENTS.Data;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    
    public class torridor_tb_taloesDataProvider : GeneralDataProvider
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
            // Every column, ID_TALAO included, because AllFields is true.
            return torridor_tb_taloesItem.CreateItemFields(true);
        }
        
        public torridor_tb_taloesDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
                base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }
        
        public override void CreateUniqueParameter()
        {
            // Clearing first stops repeated calls from stacking parameters; an IndexName other
            // than PK_TB_TALOES leaves Parameters empty.
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_TALOES":
                    CreateParameter("ID_TALAO");
                    break;
            }
        }
        
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_TALOES":
                    CreateParameter("ID_TALAO");
                    break;
            }
            base.CreateParameters();
        }
        
        public override string ProviderFilterExpression()
        {
            // Only the ID_TALAO field is passed, since AllFields is false and GetUniqueKeyFields
            // lists just that column.
            return GetFilterExpression(torridor_tb_taloesItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        
        public override string[] GetUniqueKeyFields()
        {
            return new string[] {
                    "ID_TALAO"};
        }
    }
}
