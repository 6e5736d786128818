/*
 * Binds torridor_tb_vitima_visitaItem's columns to GeneralDataProvider and keys rows by ID through
 * the PK_TB_VITIMA_VISITA index. Both parameter builders turn that index into one ID parameter.
 */
using System.Web;
using System.Collections.Generic;
using System.Web.SessionState;

using Telerik.Web.UI;

using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class torridor_tb_vitima_visitaDataProvider : GeneralDataProvider
	{
		
		#region Public Methods
		
		public FieldBase this[string ColumnName]
		{
			get { return Item[ColumnName]; }
		}
		
		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_vitima_visitaItem.CreateItemFields(true);
		}

		public torridor_tb_vitima_visitaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") {}

		public override void CreateUniqueParameter()
		{
			// Cria os parâmetros baseados no indice
			Parameters.Clear();
			// An index name other than PK_TB_VITIMA_VISITA leaves Parameters empty.
			switch (IndexName)
			{
				case "PK_TB_VITIMA_VISITA":
					CreateParameter("ID");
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
				case "PK_TB_VITIMA_VISITA":
					CreateParameter("ID");
					break;
			}
			// Called after the ID parameter is added, so the base runs with it already present.
			// Other index names reach it with an empty list.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{ 
			// Only "ID" is requested, so the filter is built from a single-field dictionary.
			return GetFilterExpression(torridor_tb_vitima_visitaItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[] { "ID" };
		}

		#endregion
	}
}
