using System.Collections.Generic;

namespace zentatro.DataProviders
{
	/// <summary>
	/// A set of rows that a save inserts into another table. The provider fills EntryItems (one
	/// target column and SQL value each) once for every number from 1 to NumberEntries, and
	/// DataProcessEntry.ExecuteInsertEntry writes them through Provider's Dao.
	/// </summary>
	public class Entry
	{
		private string _Title;
		private int _NumberEntries;
		private GeneralDataProvider _Provider;
		private List<EntryItem> _EntryItems = new List<EntryItem>();

		/// <summary>
		/// TableName (quoted), CodLan and the last three arguments are kept in the EntryItems
		/// themselves or not needed by the insert.
		/// </summary>
		public Entry(string Title, string TableName, int NumberEntries, object CodLan, GeneralDataProvider Provider, int i6, int i7, bool b8)
		{
			_Title = Title;
			_NumberEntries = NumberEntries;
			_Provider = Provider;
		}

		public string Title
		{
			get { return _Title; }
		}

		public int NumberEntries
		{
			get { return _NumberEntries; }
		}

		/// <summary>
		/// The provider of the target table; its Dao runs the insert.
		/// </summary>
		public GeneralDataProvider Provider
		{
			get { return _Provider; }
		}

		public List<EntryItem> EntryItems
		{
			get { return _EntryItems; }
		}
	}
}
