using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Provider for the vacation request table, keyed only by SOL_ID.
	/// </summary>
	public class torridor_tb_solicitacao_feriasDataProvider: GeneralDataProvider
	{	
		/// <summary>
		/// Hides the base indexer and reads the column straight from Item, so an unknown name
		/// throws rather than returning null.
		/// </summary>
		public new FieldBase this[string ColumnName] 
		{
			get
			{
				return Item[ColumnName];
			}
		}
        
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // Always builds the full field set, so a provider item has every column available.
            return torridor_tb_solicitacao_feriasItem.CreateItemFields(true);
        }
		
		public torridor_tb_solicitacao_feriasDataProvider(IGeneralDataProvider BasePage, 
                                              string TableName, string DataBaseName, 
											  string IndexName,
											  string Name) 
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "") {}
        
		///<summary>
		///Para o provider associado ao formulário TB_SOLICITACAO_FERIAS, devem ser passados 
		///apenas os campos da chave primária como parâmetros para serem retornados os 
		///valores que iriam aparecer no formulário. Esta função permite sobreescrever 
		///essa configuração, permitindo que sejam enviados como parâmetros outros campos,
		///não apenas a chave primária.
		///</summary>
		public override void CreateUniqueParameter()
		{
			// Cleared first so repeated calls do not pile up parameters from an earlier run.
			Parameters.Clear();
			switch (IndexName)
			{
				// Only the primary key index adds a parameter; any other IndexName leaves
				// Parameters empty.
				case "PK_TB_SOLICITACAO_FERIAS"  : CreateParameter("SOL_ID");break;
			}
		}

		///<summary>
		///Para o provider associado ao formulário TB_SOLICITACAO_FERIAS, devem ser passados 
		///apenas os campos da chave primária como parâmetros para retornar se existe um item ou não
		///(definido no provider principal, seja ele tabela ou procedure).
		///Esta função permite sobreescrever essa configuração, permitindo que sejam enviados 
		///como parâmetros outros campos, não apenas a chave primária.
		///</summary>
		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_SOLICITACAO_FERIAS"  : CreateParameter("SOL_ID");break;
			}
			// Base runs after the key parameter is added, so whatever it appends comes after
			// SOL_ID.
			base.CreateParameters();
		}
		
		public override string ProviderFilterExpression()
		{
			// The filter is built only from the unique key fields, so with the key ["SOL_ID"] it
			// filters on SOL_ID alone.
			return GetFilterExpression(torridor_tb_solicitacao_feriasItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			// Must match the key used in CreateParameters and CreateUniqueParameter, or the filter
			// and the lookup would use different columns.
			return new [] {"SOL_ID"};
		}
	}
}
