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
	/// <summary>
	/// Data provider for the shift-handover table; each column is exposed by name through the
	/// indexer.
	/// </summary>
	public class torridor_passagem_armariaDataProvider : GeneralDataProvider {
		public FieldBase this[string ColumnName] {
			get { return Item[ColumnName]; }
		}

		public override Dictionary<string, FieldBase> CreateItemFields() {
			return torridor_passagem_armariaItem.CreateItemFields(true);
		}

		#region Construtores
		public torridor_passagem_armariaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }
		#endregion


		#region ProviderFilterExpression
		public override string ProviderFilterExpression() {
			// GetUniqueKeyFields returns null, so the params array passed here is null;
			// CreateItemFields then throws if it reaches the name check.
			return GetFilterExpression(torridor_passagem_armariaItem.CreateItemFields(false, GetUniqueKeyFields()));
		}
		#endregion




		#region UniqueKeyWhereSQL
		public override string[] GetUniqueKeyFields() {
			return null;
		}
		#endregion
	}
}
