/*
 * Binds torridor_tb_fornecedorItem's columns to GeneralDataProvider and keys rows by FOR_ID
 * through the PK_TB_FORNECEDOR index. Both parameter builders turn that index name into a single
 * FOR_ID parameter.
 */
using System.Web;
using System.Collections.Generic;
using System.Web.SessionState;

using Telerik.Web.UI;

using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class torridor_tb_fornecedorDataProvider : GeneralDataProvider
	{
		
		#region Public Methods
		
		public FieldBase this[string ColumnName]
		{
			get { return Item[ColumnName]; }
		}
		
		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_fornecedorItem.CreateItemFields(true);
		}

		public torridor_tb_fornecedorDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") {}

		public override void CreateUniqueParameter()
		{
			// Cria os parâmetros baseados no indice
			Parameters.Clear();
			// Any other IndexName leaves Parameters empty after the Clear above.
			switch (IndexName)
			{
				case "PK_TB_FORNECEDOR":
					CreateParameter("FOR_ID");
					break;
				default:
					return;
			}
		}
		
		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_FORNECEDOR":
					CreateParameter("FOR_ID");
					break;
			}
			// Called last, so Parameters already holds FOR_ID when the base runs. For any other
			// index it runs on the freshly cleared list.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{ 
			// FOR_ID is the only listed name, so the dictionary passed on holds just that one
			// field.
			return GetFilterExpression(torridor_tb_fornecedorItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[] { "FOR_ID" };
		}

		#endregion
	}
}
