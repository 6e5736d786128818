using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.ApplicationServices;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{	
    /// <summary>
    /// Text Component DataProvider for torridor_tb_torridor_boDataProvider.
    /// </summary>
    public class torridor_tb_torridor_boDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Direct Field Reference to Database Table.
        /// </summary>
        /// <param name="ColumnName">Column Name</param>
        /// <returns>FieldBase</returns>
        public FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        /// <summary>
        /// Creates a <see cref="Dictionary<string, FieldBase>"/> with all the fields for torridor_tb_torridor_boDataProvider.
        /// </summary>
        /// <returns><see cref="Dictionary<string, FieldBase>"/></returns>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // Passing true builds every field of the record, not only the key.
            return torridor_tb_torridor_boItem.CreateItemFields(true);
        }

        /// <summary>
        /// Provider Constructor.
        /// </summary>
        /// <param name="BasePage"><see cref="IGeneralDataProvider"/></param>
        /// <param name="TableName">Table Name</param>
        /// <param name="DataBaseName">DataBase Name</param>
        /// <param name="IndexName">Index Name</param>
        /// <param name="Name">Provider Name</param>
        public torridor_tb_torridor_boDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") 
        { 
        }

        /// <summary>
        /// Create the parameters that will be used to bind the provider.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
			
            // Only the index "PK_TB_TORRIDOR_BO" creates a parameter; with any other IndexName the
            // provider is left with no parameters.
            switch (IndexName)
            {
				case "PK_TB_TORRIDOR_BO":
                    CreateParameter(new string[] { "id" });
                    break;
            }
        }
        
        public override void CreateParameters()
        {
            Parameters.Clear();
			
            switch (IndexName)
            {
				case "PK_TB_TORRIDOR_BO":
                    CreateParameter(new string[] { "id" });
                    break;
            }

            // The key parameter is created before the base call, so base.CreateParameters works
            // with "id" already present.
            base.CreateParameters();
		}
        
        /// <summary>
        /// Static Expression Filter configured in Provider
        /// </summary>
        /// <returns>A Expression to be Concat with main WHERE Clause</returns>
        public override string ProviderFilterExpression()
        {
            // The key names come from GetUniqueKeyFields, so the filter covers only the key
            // column; torridor_tb_torridor_boItem is defined elsewhere and must accept the lowercase "id".
            return GetFilterExpression(torridor_tb_torridor_boItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        /// <summary>
        /// The Unique Key Fields from this Provider
        /// </summary>
        /// <returns></returns>
        public override string[] GetUniqueKeyFields()
        {
            // This key name must match the one used in CreateUniqueParameter and CreateParameters,
            // or the filter and the bound parameter refer to different fields.
            return new string[] {"id",};
        }
    }
}
