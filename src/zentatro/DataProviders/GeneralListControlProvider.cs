namespace zentatro.DataProviders
{
	/// <summary>
	/// Base of the list (repeater) providers: like a grid, the list is its own main provider over
	/// the rows of its table, which the page shows a page at a time.
	/// </summary>
	public abstract class GeneralListControlProvider : GeneralRowsProvider
	{
		public GeneralListControlProvider()
		{
		}

	}
}
