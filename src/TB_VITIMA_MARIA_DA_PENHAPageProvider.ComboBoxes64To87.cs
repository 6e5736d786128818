/*
 * Serves the dropdown lists of one page provider from in-memory item collections, one per numbered
 * combo box. Each GetComboItem method searches its collection for the item whose Value equals the
 * given string and returns it as a DataRow through ToDataRow, or null. Each FillComboBox method
 * picks either the whole collection or a text-filtered subset and passes it, with the fixed value
 * 15, to Utility.FillComboBoxItems, returning that call's result. Both kinds of method only read
 * the ComboBoxNNItems members and never assign them.
 */
using System;
using System.Data;
using System.Data.Common;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	public partial class TB_VITIMA_MARIA_DA_PENHAPageProvider : GeneralProvider
	{
		#region Methods
		/// <summary>
		/// Turns the stored item whose Value equals the argument into a DataRow, for callers that
		/// work with rows rather than RadComboBoxDataItem objects. Find yields a single item (for a
		/// List, the first match), so when two items share a Value only one of them can ever be
		/// returned.
		/// </summary>
		public System.Data.DataRow ComboBox65_GetComboItem(string Value)
		{
			// The try covers the search and the conversion together. Any exception from either one
			// ends in the null return below, including the one raised when ComboBox65Items is
			// null.
			try
			{
				// The comparison uses the string == operator, which is ordinal and case-sensitive.
				// So "a" does not match an item valued "A", " 1" does not match "1", and a null
				// Value matches only an item whose Value is also null.
				return ComboBox65Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				// Null stands for every failure alike, so a caller cannot tell an unknown value
				// from an error raised during the search or inside ToDataRow.
				return null;
			}
		}
		/// <summary>
		/// Same lookup against ComboBox69Items; a miss or any exception yields null.
		/// </summary>
		public System.Data.DataRow ComboBox69_GetComboItem(string Value)
		{
			try
			{
				return ComboBox69Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// Looks up Value in ComboBox70Items with the same exact, case-sensitive match as
		/// ComboBox65_GetComboItem.
		/// </summary>
		public System.Data.DataRow ComboBox70_GetComboItem(string Value)
		{
			try
			{
				return ComboBox70Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox71Items version; an empty Value matches only an item whose Value is the empty
		/// string.
		/// </summary>
		public System.Data.DataRow ComboBox71_GetComboItem(string Value)
		{
			try
			{
				return ComboBox71Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox72Items version; the returned row comes from ToDataRow on the matched item.
		/// </summary>
		public System.Data.DataRow ComboBox72_GetComboItem(string Value)
		{
			try
			{
				return ComboBox72Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox73Items version; it returns null rather than throwing when nothing converts.
		/// </summary>
		public System.Data.DataRow ComboBox73_GetComboItem(string Value)
		{
			try
			{
				return ComboBox73Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox74Items version of the exact-value lookup.
		/// </summary>
		public System.Data.DataRow ComboBox74_GetComboItem(string Value)
		{
			try
			{
				return ComboBox74Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox75Items version; leading or trailing spaces in Value prevent a match.
		/// </summary>
		public System.Data.DataRow ComboBox75_GetComboItem(string Value)
		{
			try
			{
				return ComboBox75Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox76Items version; the collection is only searched here, never changed.
		/// </summary>
		public System.Data.DataRow ComboBox76_GetComboItem(string Value)
		{
			try
			{
				return ComboBox76Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox77Items version of the lookup.
		/// </summary>
		public System.Data.DataRow ComboBox77_GetComboItem(string Value)
		{
			try
			{
				return ComboBox77Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox78Items version; callers must check the result for null.
		/// </summary>
		public System.Data.DataRow ComboBox78_GetComboItem(string Value)
		{
			try
			{
				return ComboBox78Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox79Items version of the lookup.
		/// </summary>
		public System.Data.DataRow ComboBox79_GetComboItem(string Value)
		{
			try
			{
				return ComboBox79Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox80Items version; it differs from its neighbours only in the collection it reads.
		/// </summary>
		public System.Data.DataRow ComboBox80_GetComboItem(string Value)
		{
			try
			{
				return ComboBox80Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox81Items version of the lookup.
		/// </summary>
		public System.Data.DataRow ComboBox81_GetComboItem(string Value)
		{
			try
			{
				return ComboBox81Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox82Items version; a duplicated Value still produces a single row.
		/// </summary>
		public System.Data.DataRow ComboBox82_GetComboItem(string Value)
		{
			try
			{
				return ComboBox82Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox83Items version of the lookup.
		/// </summary>
		public System.Data.DataRow ComboBox83_GetComboItem(string Value)
		{
			try
			{
				return ComboBox83Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox84Items version; null comes back for a value not in the list.
		/// </summary>
		public System.Data.DataRow ComboBox84_GetComboItem(string Value)
		{
			try
			{
				return ComboBox84Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox85Items version of the lookup.
		/// </summary>
		public System.Data.DataRow ComboBox85_GetComboItem(string Value)
		{
			try
			{
				return ComboBox85Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox86Items version of the lookup.
		/// </summary>
		public System.Data.DataRow ComboBox86_GetComboItem(string Value)
		{
			try
			{
				return ComboBox86Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// ComboBox87Items version, the last lookup; the fill methods below read these same
		/// collections.
		/// </summary>
		public System.Data.DataRow ComboBox87_GetComboItem(string Value)
		{
			try
			{
				return ComboBox87Items.Find(delegate(RadComboBoxDataItem item) { return item.Value == Value; }).ToDataRow(); 
			}
			catch
			{
				return null;
			}
		}
    /// <summary>
    /// Loads the control from ComboBox64Items. The search text applies only when AllowFilter is
    /// true and TextFilter is neither null nor empty; otherwise the full collection goes to
    /// Utility.FillComboBoxItems. In both cases the second argument is the fixed 15, and the method
    /// returns whatever FillComboBoxItems reports.
    /// </summary>
    public bool FillComboBox64(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Both sides go through RemoveAccentuation and then ToUpper before a substring test,
			// so the match ignores letter case and whatever RemoveAccentuation normalizes. Leaving
			// accents aside, the filter "ana" becomes "ANA" and matches the item text "Mariana"
			// (seen as "MARIANA"). ToUpper uses the current culture. A filter made only of spaces
			// is not empty, so it still takes this branch.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox64Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox64Items);
		}
		/// <summary>
		/// ComboBox65Items version of the optionally filtered fill.
		/// </summary>
		public bool FillComboBox65(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// FindAll gathers the matches into a separate list and leaves ComboBox65Items as it
			// was. The else branch passes the collection itself.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox65Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox65Items);
		}
		/// <summary>
		/// ComboBox69Items version; the filter is a contains test, not a prefix test.
		/// </summary>
		public bool FillComboBox69(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox69Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox69Items);
		}
		/// <summary>
		/// ComboBox70Items version of the fill.
		/// </summary>
		public bool FillComboBox70(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox70Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox70Items);
		}
		/// <summary>
		/// ComboBox71Items version; with AllowFilter false, any TextFilter is ignored.
		/// </summary>
		public bool FillComboBox71(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox71Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox71Items);
		}
		/// <summary>
		/// ComboBox72Items version of the fill.
		/// </summary>
		public bool FillComboBox72(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox72Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox72Items);
		}
		/// <summary>
		/// ComboBox73Items version; a filter matching nothing passes an empty list.
		/// </summary>
		public bool FillComboBox73(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox73Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox73Items);
		}
		/// <summary>
		/// ComboBox74Items version of the fill.
		/// </summary>
		public bool FillComboBox74(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox74Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox74Items);
		}
		/// <summary>
		/// ComboBox75Items version; the result is FillComboBoxItems' return value unchanged.
		/// </summary>
		public bool FillComboBox75(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox75Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox75Items);
		}
		/// <summary>
		/// ComboBox76Items version of the fill.
		/// </summary>
		public bool FillComboBox76(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox76Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox76Items);
		}
		/// <summary>
		/// ComboBox77Items version; a null TextFilter selects the full collection.
		/// </summary>
		public bool FillComboBox77(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox77Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox77Items);
		}
		/// <summary>
		/// ComboBox78Items version of the fill.
		/// </summary>
		public bool FillComboBox78(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox78Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox78Items);
		}
		/// <summary>
		/// ComboBox79Items version; the same 15 is passed whether or not the list was filtered.
		/// </summary>
		public bool FillComboBox79(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox79Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox79Items);
		}
		/// <summary>
		/// ComboBox80Items version of the fill.
		/// </summary>
		public bool FillComboBox80(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox80Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox80Items);
		}
		/// <summary>
		/// ComboBox81Items version; matching is on Text, while the lookups above match on Value.
		/// </summary>
		public bool FillComboBox81(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox81Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox81Items);
		}
		/// <summary>
		/// ComboBox82Items version of the fill.
		/// </summary>
		public bool FillComboBox82(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox82Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox82Items);
		}
		/// <summary>
		/// ComboBox83Items version; "SILVA" and "silva" select the same items.
		/// </summary>
		public bool FillComboBox83(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox83Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox83Items);
		}
		/// <summary>
		/// ComboBox84Items version of the fill.
		/// </summary>
		public bool FillComboBox84(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox84Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox84Items);
		}
		/// <summary>
		/// ComboBox85Items version; items keep their collection order after filtering.
		/// </summary>
		public bool FillComboBox85(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox85Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox85Items);
		}
		/// <summary>
		/// ComboBox86Items version of the fill.
		/// </summary>
		public bool FillComboBox86(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox86Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox86Items);
		}
		/// <summary>
		/// ComboBox87Items version, the last fill, reading the same collection as
		/// ComboBox87_GetComboItem.
		/// </summary>
		public bool FillComboBox87(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox87Items.FindAll(p => p.Text.RemoveAccentuation().ToUpper().Contains(TextFilter.RemoveAccentuation().ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox87Items);
		}
		#endregion
	}
}
