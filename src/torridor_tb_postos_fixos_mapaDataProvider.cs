/*
 * Data provider for tb_postos_fixos_mapa, whose only key is ID_PF. It exposes the current item's
 * fields by column name and builds query parameters and filters from that key. Its field set comes
 * from torridor_tb_postos_fixos_mapaItem.CreateItemFields.
 */
namespace zentatro.DataProviders {
    using System.Collections.Generic;
    using System.Web;
    using COMPONENTS.Data;
    using COMPONENTS.Configuration;
    
    
    public class torridor_tb_postos_fixos_mapaDataProvider : GeneralDataProvider {
        
        public COMPONENTS.Data.FieldBase this[string ColumnName] {
            get {
                return Item[ColumnName];
            }
        }
        
        public override Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields() {
            return torridor_tb_postos_fixos_mapaItem.CreateItemFields(true);
        }
        
        public torridor_tb_postos_fixos_mapaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
                base(BasePage, TableName, DataBaseName, IndexName, Name, "") {
        }
        
        /// <summary>
        /// Parameters is cleared first, so an index name other than PK_TB_POSTOS_FIXOS_MAPA leaves
        /// it empty.
        /// </summary>
        public override void CreateUniqueParameter() {
            Parameters.Clear();
            if ((IndexName == "PK_TB_POSTOS_FIXOS_MAPA")) {
                CreateParameter(new string[] {
                            "ID_PF"});
            }
        }
        
        public override void CreateParameters() {
            Parameters.Clear();
            if ((IndexName == "PK_TB_POSTOS_FIXOS_MAPA")) {
                CreateParameter(new string[] {
                            "ID_PF"});
            }
            // The base step runs after the ID_PF parameter is in place.
            base.CreateParameters();
        }
        
        /// <summary>
        /// The filter is built from a field set holding only ID_PF.
        /// </summary>
        public override string ProviderFilterExpression() {
            return GetFilterExpression(torridor_tb_postos_fixos_mapaItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        
        public override string[] GetUniqueKeyFields() {
            return new string[] {
                    "ID_PF"};
        }
    }
}
