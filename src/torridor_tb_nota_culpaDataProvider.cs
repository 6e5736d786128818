/*
 * Data provider for the nota culpa table, keyed on NOTA_ID under the PK_TB_NOTA_CULPA index, with
 * its columns defined by torridor_tb_nota_culpaItem.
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
	public class torridor_tb_nota_culpaDataProvider : GeneralDataProvider
	{
		public FieldBase this[string ColumnName]
		{
			// Forwards to Item, so an unknown column name gets whatever Item does with it.
			get { return Item[ColumnName]; }
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_nota_culpaItem.CreateItemFields(true);
		}

		public torridor_tb_nota_culpaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) 
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

		public override void CreateUniqueParameter()
		{
			// Any index name other than PK_TB_NOTA_CULPA leaves Parameters empty.
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_NOTA_CULPA":
				CreateParameter("NOTA_ID");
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
				case "PK_TB_NOTA_CULPA":
					CreateParameter("NOTA_ID");
					break;
				default:
					break;
			}
			// The key parameter comes first, then whatever the base class adds;
			// CreateUniqueParameter stops after the key.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// The filter is built from a field set holding only NOTA_ID, the single unique key
			// column.
			return GetFilterExpression(torridor_tb_nota_culpaItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[] { "NOTA_ID" };
		}
	}
}
