/*
 * Data provider for the avaliacao psico table, keyed on the single column ID under the
 * PK_TB_AVALIACAO_PSICO index; its column definitions come from torridor_tb_avaliacao_psicoItem.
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
	public class torridor_tb_avaliacao_psicoDataProvider : GeneralDataProvider
	{
		public FieldBase this[string ColumnName]
		{
			// Forwards to Item, so an unknown column name gets whatever Item does with it.
			get { return Item[ColumnName]; }
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_avaliacao_psicoItem.CreateItemFields(true);
		}

		public torridor_tb_avaliacao_psicoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) 
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

		public override void CreateUniqueParameter()
		{
			// Only the known primary-key index adds the ID parameter; any other IndexName leaves
			// Parameters empty.
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_AVALIACAO_PSICO":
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
				case "PK_TB_AVALIACAO_PSICO":
					CreateParameter("ID");
					break;
				default:
					break;
			}
			// Unlike CreateUniqueParameter, this also lets the base class add its own parameters
			// after the key.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Builds the filter from a field set that holds only the key, so the expression
			// matches on ID alone.
			return GetFilterExpression(torridor_tb_avaliacao_psicoItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[] { "ID" };
		}
	}
}
