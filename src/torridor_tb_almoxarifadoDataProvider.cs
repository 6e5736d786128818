/*
 * Data provider for tb_almoxarifado rows keyed by ALM_ID. It builds its field set from
 * torridor_tb_almoxarifadoItem, turns the PK_TB_ALMOXARIFADO index into query parameters, and
 * filters records by their key field.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using COMPONENTS.Data;
using COMPONENTS;
using zentatro.DataProviders;

/// <summary>
/// Summary description for torridor_tb_almoxarifadoDataProvider
/// </summary>
/// 
namespace zentatro.DataProviders
{
    public class torridor_tb_almoxarifadoDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Hides the base indexer and reads straight from the loaded Item, so Item must be set
        /// before this is used.
        /// </summary>
        public new FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_almoxarifadoItem.CreateItemFields(true);
        }

        public torridor_tb_almoxarifadoDataProvider(IGeneralDataProvider BasePage, string TableName
            , string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }

        /// <summary>
        /// Parameters is cleared first. Only the PK_TB_ALMOXARIFADO index adds the ALM_ID
        /// parameter; any other index name leaves the list empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();

            switch (IndexName)
            {
            //Data Provider: torridor_tb_almoxarifadoDataProvider
            case "PK_TB_ALMOXARIFADO":
                CreateParameter("ALM_ID");
                break;
            }
        }

        /// <summary>
        /// Adds the same key parameter as CreateUniqueParameter, then lets the base class add its
        /// own.
        /// </summary>
        public override void CreateParameters()
        {
            Parameters.Clear();

            switch (IndexName)
            {
            //Data Provider: torridor_tb_almoxarifadoDataProvider
            case "PK_TB_ALMOXARIFADO":
                CreateParameter("ALM_ID");
                break;
            }
            base.CreateParameters();
        }

        /// <summary>
        /// Builds the field set from the key names alone, so the filter covers only ALM_ID.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            return GetFilterExpression(
                        torridor_tb_almoxarifadoItem.CreateItemFields(false
                            , GetUniqueKeyFields()));
        }

        #region GetUniqueKeyFields

        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "ALM_ID" };
        }
        #endregion
    }
}
