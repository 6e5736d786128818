/*
 * Data provider for the plantao table, keyed on the single column ID under the PK_TB_PLANTAO
 * index, with its columns defined by torridor_tb_plantaoItem.
 */
using System.Collections.Generic;
using System.Net.Mime;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using COMPONENTS.Configuration;
using COMPONENTS.Data;


using System.Data.SqlClient;
using System.Data.OleDb;
using MySql.Data.MySqlClient;


namespace zentatro.DataProviders
{
	public class torridor_tb_plantaoDataProvider : GeneralDataProvider
	{
		public FieldBase this[string ColumnName]
		{
			// Forwards to Item, so an unknown column name gets whatever Item does with it.
			get { return Item[ColumnName]; }
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_plantaoItem.CreateItemFields(true);
		}

		public torridor_tb_plantaoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) 
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

		public override void CreateUniqueParameter()
		{
			// Only PK_TB_PLANTAO adds the ID parameter; any other index name leaves Parameters
			// empty.
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_PLANTAO":
				CreateParameter("ID");
					break;
				default:
					break;
			}
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_PLANTAO":
					CreateParameter("ID");
					break;
				default:
					break;
			}
			// Adds the key parameter first and then lets the base class add its own, which
			// CreateUniqueParameter does not do.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Filters on ID alone, because the field set passed in holds only the unique key.
			return GetFilterExpression(torridor_tb_plantaoItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[] { "ID" };
		}
	}
}
