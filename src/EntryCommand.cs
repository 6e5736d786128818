namespace zentatro.DataProviders
{
	public enum EntryCommand
    {
        /// <summary>
        /// Insert is 0, so a default EntryCommand means Insert.
        /// </summary>
        Insert,
        Update,
        Delete
    }
}
