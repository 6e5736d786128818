namespace zentatro
{
	/// <summary>
	/// The table of an InnerJoin; nothing reads or sets its contents.
	/// </summary>
	[System.Serializable()]
	public class Table
	{
	}
}
