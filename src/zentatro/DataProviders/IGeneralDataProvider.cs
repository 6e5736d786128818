namespace zentatro.DataProviders
{
	/// <summary>
	/// What a provider needs of its main provider: the page (GeneralDataPage) or a grid or list
	/// provider that is its own main provider.
	/// </summary>
	public interface IGeneralDataProvider
	{
		/// <summary>
		/// The provider of the main table.
		/// </summary>
		GeneralDataProvider DataProvider { get; set; }

		string TableName { get; }

		string DatabaseName { get; }

		/// <summary>
		/// The record as the user entered it; with EnableValidation the item's own checks fill
		/// its Errors.
		/// </summary>
		GeneralDataProviderItem LoadItemFromControl(bool EnableValidation);

		/// <summary>
		/// Gives an auxiliary provider the key values of the current record.
		/// </summary>
		void SetParametersValues(GeneralDataProvider Provider);

		/// <summary>
		/// The record at Position (Current: the one shown).
		/// </summary>
		GeneralDataProviderItem GetCurrentItem(FormPositioningEnum Position, bool b);
	}
}
