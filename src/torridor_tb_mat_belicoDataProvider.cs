/*
 * Maps the table keyed by MATBEL_ID to the generic data-provider framework. It takes its field set
 * from torridor_tb_mat_belicoItem and builds query parameters from the index it was constructed
 * with. Filter expressions are limited to the unique key field.
 */
namespace zentatro.DataProviders {
    using COMPONENTS;
    using COMPONENTS.Data;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using Telerik.Web.UI;

    public class torridor_tb_mat_belicoDataProvider : GeneralDataProvider {

        /// <summary>
        /// Hides the base indexer and reads the field from the current Item, so Item must be loaded
        /// first.
        /// </summary>
        new public FieldBase this[string ColumnName] {
            get {
                return this.Item[ColumnName];
            }
        }

		public override Dictionary<string, FieldBase> CreateItemFields() {
			return torridor_tb_mat_belicoItem.CreateItemFields(true);
		}

        public torridor_tb_mat_belicoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") {
        }

        public override void CreateUniqueParameter() {
            this.Parameters.Clear();
            // Only the PK_TB_MAT_BELICO index yields a parameter. Any other index name leaves
            // Parameters empty.
            switch (this.IndexName) {
                case "PK_TB_MAT_BELICO" :
                    this.CreateParameter("MATBEL_ID");
                    break;
            }
        }

        public override void CreateParameters() {
            this.Parameters.Clear();
            switch (this.IndexName) {
                case "PK_TB_MAT_BELICO" :
                    this.CreateParameter("MATBEL_ID");
                    break;
            }
            // The base implementation runs after the key parameter is added.
            base.CreateParameters();
        }

        public override string ProviderFilterExpression() {
            // Passing false with the key names builds a field set holding only MATBEL_ID, so the
            // filter compares the key alone.
            return GetFilterExpression(torridor_tb_mat_belicoItem.CreateItemFields(false, this.GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields() {
            return new string[] {
				"MATBEL_ID"
 };
        }
    }
}
