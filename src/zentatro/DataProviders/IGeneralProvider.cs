namespace zentatro.DataProviders
{
	/// <summary>
	/// A page, grid or list provider as a data provider knows it (GeneralDataProvider.PageProvider).
	/// </summary>
	public interface IGeneralProvider
	{
	}
}
