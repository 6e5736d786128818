/*
 * Binds torridor_ordem_servico_abertoItem's column set to the shared GeneralDataProvider
 * machinery. It declares no unique key, so unlike the providers beside it, it overrides neither
 * parameter-building method.
 */
using System.Web;
using System.Collections.Generic;
using System.Web.SessionState;

using Telerik.Web.UI;

using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class torridor_ordem_servico_abertoDataProvider : GeneralDataProvider
	{
		
		#region Public Methods
		
		public FieldBase this[string ColumnName]
		{
			get { return Item[ColumnName]; }
		}
		
		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_ordem_servico_abertoItem.CreateItemFields(true);
		}

		public torridor_ordem_servico_abertoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") {}

		public override string ProviderFilterExpression()
		{ 
			// GetUniqueKeyFields yields null, so the ?? swaps in an empty array.
			// CreateItemFields(false, []) then matches no column, and GetFilterExpression receives
			// an empty dictionary.
			return GetFilterExpression(torridor_ordem_servico_abertoItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
		}

		public override string[] GetUniqueKeyFields()
		{
			return null;
		}

		#endregion
	}
}
