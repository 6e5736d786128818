using COMPONENTS.Data;
using System.Collections.Generic;

namespace zentatro.DataProviders { 
    /// <summary>
    /// Represents a collection of torridor_itens_da_manutencaoItem objects.
    /// </summary>
	public class torridor_itens_da_manutencaoDataProvider : GeneralDataProvider {
		

		/// <summary>
		/// Gets the FieldBase object for the specified column name.
		/// </summary>
		public FieldBase this[string ColumnName] {
			get {
				return Item[ColumnName];
			}
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			// The provider always uses the full column set, IT_ID included.
			return torridor_itens_da_manutencaoItem.CreateItemFields(true);
		}
		/// <summary>
		/// Initializes a new instance of the torridor_itens_da_manutencaoDataProvider class.
		/// </summary>
		/// <param name="BasePage">Current page from which the constructor is called.</param>
		/// <param name="TableName">Name of the data source for the DataProivder.</param>
		/// <param name="IndexName">Name of the index for the DataProvider.</param>
		/// <param name="Name">Name of the DataProvider.</param>
		public torridor_itens_da_manutencaoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "") {
		}		

		/// <summary>
		/// Creates the parameters for searching/indexing the 
		/// Data Source without additional information (PAGE_SIZE, PAGE_INDEX).
		/// </summary>
		public override void CreateUniqueParameter()
		{
			// Clearing first stops parameters from an earlier index or call from building up.
			Parameters.Clear();

			// Only the primary key index adds a parameter. Any other IndexName leaves Parameters
			// empty.
			switch (IndexName)
			{
				case "PK_ITENS_DA_MANUTENCAO":
    				// The key parameter is the only one created. Unlike CreateParameters, this
    				// method does not call the base, so no paging parameters are added.
    				CreateParameter(new string[] {"IT_ID"});
					break;
			}
		}
		public override void CreateParameters()
		{
			// Clearing first means parameters are rebuilt from scratch on every call.
			Parameters.Clear();
			
			switch (IndexName)
			{
				case "PK_ITENS_DA_MANUTENCAO":
    				CreateParameter(new string[] {"IT_ID"});
					break;
			}
			// Called after the key parameter so that the base parameters come after IT_ID.
			base.CreateParameters();
		}

        /// <summary>
        /// Gets the filter expression to filter items 
        /// for the torridor_itens_da_manutencaoDataProvider.
        /// </summary>
		public override string ProviderFilterExpression()
		{
			// With the key below, the filter is built from an IT_ID-only field subset.
			return GetFilterExpression(torridor_itens_da_manutencaoItem.CreateItemFields(false, GetUniqueKeyFields()));
		} 
		public override string[] GetUniqueKeyFields()
		{
			// IT_ID is the only column in the primary key index PK_ITENS_DA_MANUTENCAO, so it
			// alone identifies a row.
			return new string[] {"IT_ID"};
		}
	} // class torridor_itens_da_manutencaoDataProvider
} // namespace zentatro.DataProviders
