/*
 * Data provider for a table keyed by loc_nu_sequencial through the PK_LOG_LOCALIDADE index. Its
 * field set comes from banco_cep_log_localidadeItem.
 */
#pragma warning disable 109
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Microsoft.Reporting.WebForms;


namespace zentatro.DataProviders
{
	public class banco_cep_log_localidadeDataProvider : GeneralDataProvider
	{
		public banco_cep_log_localidadeDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) 
			: base (BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

		public FieldBase this[string ColumnName]
        {
            get { return Item[ColumnName]; }
        }

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return banco_cep_log_localidadeItem.CreateItemFields(true);
		}
		
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			// Only the PK_LOG_LOCALIDADE index adds a parameter. Any other IndexName leaves
			// Parameters empty.
			switch(IndexName)
			{
				case "PK_LOG_LOCALIDADE":
					CreateParameter(new string[]{"loc_nu_sequencial"});
					break;
			}
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			switch(IndexName)
			{
				case "PK_LOG_LOCALIDADE":
					CreateParameter(new string[]{"loc_nu_sequencial"});
					break;
			}
			// The key parameter is added before the base class builds the rest of the parameters.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// The filter is built only from the unique-key field loc_nu_sequencial.
			return GetFilterExpression(banco_cep_log_localidadeItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[]{"loc_nu_sequencial"};
		}
	}
}
#pragma warning restore 109
