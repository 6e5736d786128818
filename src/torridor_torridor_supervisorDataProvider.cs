using COMPONENTS.Data;
using System.Collections.Generic;

namespace zentatro.DataProviders { 
    /// <summary>
    /// Represents a collection of torridor_torridor_supervisorItem objects.
    /// </summary>
	public class torridor_torridor_supervisorDataProvider : GeneralDataProvider {
		

		/// <summary>
		/// Gets the FieldBase object for the specified column name.
		/// </summary>
		public FieldBase this[string ColumnName] {
			get {
				// Reads the column from the provider's current Item. Any column name not created
				// by CreateItemFields is not found.
				return Item[ColumnName];
			}
		}

		/// <summary>
		/// The provider always works with the full column set, never with a subset.
		/// </summary>
		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_torridor_supervisorItem.CreateItemFields(true);
		}
		/// <summary>
		/// Initializes a new instance of the torridor_torridor_supervisorDataProvider class.
		/// </summary>
		/// <param name="BasePage">Current page from which the constructor is called.</param>
		/// <param name="TableName">Name of the data source for the DataProivder.</param>
		/// <param name="IndexName">Name of the index for the DataProvider.</param>
		/// <param name="Name">Name of the DataProvider.</param>
		public torridor_torridor_supervisorDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "") {
		}	
       

        /// <summary>
        /// Gets the filter expression to filter items 
        /// for the torridor_torridor_supervisorDataProvider.
        /// </summary>
		public override string ProviderFilterExpression()
		{
			// The key columns become a field subset, and that subset is turned into the filter for
			// this provider.
			return GetFilterExpression(torridor_torridor_supervisorItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
		} 
		public override string[] GetUniqueKeyFields()
		{
			// No unique key columns are declared for this table.
			return null;
		}
	} // class torridor_torridor_supervisorDataProvider
} // namespace zentatro.DataProviders
