/*
 * Provides a data provider over the table, database and index its caller names, taking its field
 * set from torridor_receitaItem; the indexer reads a column of the current Item.
 */
using System.Collections.Generic;
using COMPONENTS.Data;
using System.Data.Common;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
	public class torridor_receitaDataProvider : GeneralDataProvider
	{
		public FieldBase this[string ColumnName]
		{
			get { return Item[ColumnName]; }
		}

		#region CreateItemFields
		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_receitaItem.CreateItemFields(true);
		}
		#endregion CreateItemFields

		#region Initialize
		public torridor_receitaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }
		#endregion Initialize

		#region GetUniqueKeyFields
		public override string ProviderFilterExpression()
		{
			// GetUniqueKeyFields returns null, so the ?? supplies an empty array and the filter is
			// built from an empty field dictionary.
			return GetFilterExpression(torridor_receitaItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
		}

		public override string[] GetUniqueKeyFields()
		{
			return null;
		}
		#endregion GetUniqueKeyFields

	}
}
