/*
 * Data provider for commendation records keyed by ID_ELOGIO. It builds its item fields from
 * torridor_tb_elogiosItem and creates the ID_ELOGIO key parameter only when opened on the
 * PK_TB_ELOGIOS index, which is the index TB_ELOGIOSPageProvider passes.
 */
namespace zentatro.DataProviders {
    using System.Collections.Generic;
    using System.Web;
    using COMPONENTS.Data;
    using COMPONENTS.Configuration;
    
    
    public class torridor_tb_elogiosDataProvider : GeneralDataProvider {
        
        /// <summary>
        /// Reads from the current Item, so an item must be loaded first.
        /// </summary>
        public COMPONENTS.Data.FieldBase this[string ColumnName] {
            get {
                return Item[ColumnName];
            }
        }
        
        public override Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields() {
            return torridor_tb_elogiosItem.CreateItemFields(true);
        }
        
        public torridor_tb_elogiosDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
                base(BasePage, TableName, DataBaseName, IndexName, Name, "") {
        }
        
        /// <summary>
        /// Clears first, so with any other index no parameters remain.
        /// </summary>
        public override void CreateUniqueParameter() {
            Parameters.Clear();
            if ((IndexName == "PK_TB_ELOGIOS")) {
                CreateParameter(new string[] {
                            "ID_ELOGIO"});
            }
        }
        
        /// <summary>
        /// Adds the key parameter before calling the base implementation.
        /// </summary>
        public override void CreateParameters() {
            Parameters.Clear();
            if ((IndexName == "PK_TB_ELOGIOS")) {
                CreateParameter(new string[] {
                            "ID_ELOGIO"});
            }
            base.CreateParameters();
        }
        
        public override string ProviderFilterExpression() {
            return GetFilterExpression(torridor_tb_elogiosItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        
        public override string[] GetUniqueKeyFields() {
            return new string[] {
                    "ID_ELOGIO"};
        }
    }
}
