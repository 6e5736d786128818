/*
 * Connects the base data provider to the field set of torridor_passagem_armariaItem and declares
 * no unique key fields.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Linq;
using System.Collections.Generic;

using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders {
	public class torridor_passagem_armariaDataProvider : GeneralDataProvider {
		/// <summary>
		/// Reads a field from the current Item by column name, so an Item must be loaded first.
		/// </summary>
		public FieldBase this[string ColumnName] {
			get { return Item[ColumnName]; }
		}

		/// <summary>
		/// Passing true creates every column the item defines.
		/// </summary>
		public override Dictionary<string, FieldBase> CreateItemFields() {
			return torridor_passagem_armariaItem.CreateItemFields(true);
		}

		#region Construtores
		public torridor_passagem_armariaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }
		#endregion


		#region ProviderFilterExpression
		public override string ProviderFilterExpression() {
			// GetUniqueKeyFields returns null, which is read as no key, so the filter is
			// empty.
			return GetFilterExpression(torridor_passagem_armariaItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
		}
		#endregion




		#region UniqueKeyWhereSQL
		public override string[] GetUniqueKeyFields() {
			return null;
		}
		#endregion
	}
}
