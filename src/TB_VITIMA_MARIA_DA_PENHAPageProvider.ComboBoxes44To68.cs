using Telerik.Web.UI;
using System.Web;
using System;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Linq;

namespace zentatro.DataProviders
{
	///<summary>
	///This page provider contains methods for filling Combo and List items. 
	/// It also hold the controller actions for selected combo items, like default fillings.
	///</summary>
	public partial class TB_VITIMA_MARIA_DA_PENHAPageProvider : GeneralProvider
	{
		#region ComboBox44
		/// <summary>
		/// This method receives the selected value from the ComboBox44 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox44. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox44_GetComboItem(string Value)
		{
			// Any exception raised while finding or converting the entry is swallowed here, so
			// callers receive null and never an exception for a bad or unknown value.
			try
			{
				// The match uses string ==, which is exact and case-sensitive. If several entries
				// share a Value, Find returns the first one in list order.
				return ComboBox44Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Null is the only failure signal, so callers must test for it before reading
				// columns from the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.44 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox44(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// IsNullOrEmpty protects the ToUpper call below from a null filter. With filtering
			// disabled or no typed text, the whole list is offered, still capped at fifteen
			// entries.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox44Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox44Items);
		}
		#endregion
		#region ComboBox45
		/// <summary>
		/// This method receives the selected value from the ComboBox45 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox45. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox45_GetComboItem(string Value)
		{
			// As in the other lookups, an exception from Find or ToDataRow is caught, so a lookup
			// never throws to the page.
			try
			{
				// The comparison is exact and case-sensitive. A Value of "a" does not match an
				// entry stored as "A". Duplicate Values resolve to the first entry.
				return ComboBox45Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers get null both for an unknown value and for a failed conversion, and
				// cannot tell the two apart.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.45 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox45(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Both sides are upper-cased, so the filter is a case-insensitive substring test: "ab"
			// matches "xABy". The result is then cut to fifteen entries, taken from the filtered
			// matches only.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox45Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox45Items);
		}
		#endregion
		#region ComboBox46
		/// <summary>
		/// This method receives the selected value from the ComboBox46 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox46. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox46_GetComboItem(string Value)
		{
			// The try block turns every failure into a null result instead of an exception.
			try
			{
				// Only the first entry whose Value equals the argument exactly is converted.
				return ComboBox46Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// A null return means no usable row, and callers must handle it.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.46 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox46(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// A null or empty filter falls through to the full list, so clearing the typed text
			// restores all entries up to the fifteen cap.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox46Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox46Items);
		}
		#endregion
		#region ComboBox47
		/// <summary>
		/// This method receives the selected value from the ComboBox47 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox47. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox47_GetComboItem(string Value)
		{
			// Any exception from the lookup or conversion is swallowed.
			try
			{
				// The match is exact and case-sensitive, and the first match wins.
				return ComboBox47Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Null is the single result for both a missing entry and a failure.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.47 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox47(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Case-insensitive substring filtering happens before the fifteen-entry cap, so
			// matches beyond the fifteenth are not shown.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox47Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox47Items);
		}
		#endregion
		#region ComboBox48
		/// <summary>
		/// This method receives the selected value from the ComboBox48 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox48. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox48_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox48Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.48 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox48(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// With AllowFilter false, any typed text is ignored and the full list is used.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox48Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox48Items);
		}
		#endregion
		#region ComboBox49
		/// <summary>
		/// This method receives the selected value from the ComboBox49 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox49. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox49_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox49Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.49 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox49(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Text is matched anywhere within an entry, without regard to case, before the fifteen
			// cap is applied.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox49Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox49Items);
		}
		#endregion
		#region ComboBox50
		/// <summary>
		/// This method receives the selected value from the ComboBox50 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox50. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox50_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox50Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.50 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox50(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// A null filter is treated like an empty one, and the full list is offered.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox50Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox50Items);
		}
		#endregion
		#region ComboBox66
		/// <summary>
		/// This method receives the selected value from the ComboBox66 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox66. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox66_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox66Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.66 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox66(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Upper-casing both sides makes the substring match case-insensitive. The output is
			// capped at fifteen entries.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox66Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox66Items);
		}
		#endregion
		#region ComboBox67
		/// <summary>
		/// This method receives the selected value from the ComboBox67 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox67. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox67_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox67Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.67 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox67(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Filtering applies only when it is allowed and text was typed. Otherwise the full
			// list is used, capped at fifteen.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox67Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox67Items);
		}
		#endregion
		#region ComboBox68
		/// <summary>
		/// This method receives the selected value from the ComboBox68 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox68. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox68_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox68Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.68 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox68(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The match is case-insensitive and on a substring, and the fifteen cap applies after
			// filtering.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox68Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox68Items);
		}
		#endregion
		#region ComboBox54
		/// <summary>
		/// This method receives the selected value from the ComboBox54 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox54. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox54_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox54Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.54 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox54(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// A null or empty filter shows the full list, up to fifteen entries.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox54Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox54Items);
		}
		#endregion
		#region ComboBox55
		/// <summary>
		/// This method receives the selected value from the ComboBox55 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox55. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox55_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox55Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.55 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox55(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The match is case-insensitive and on a substring, and the fifteen cap applies after
			// filtering.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox55Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox55Items);
		}
		#endregion
		#region ComboBox56
		/// <summary>
		/// This method receives the selected value from the ComboBox56 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox56. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox56_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox56Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.56 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox56(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The match is case-insensitive and on a substring, and the fifteen cap applies after
			// filtering.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox56Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox56Items);
		}
		#endregion
		#region ComboBox57
		/// <summary>
		/// This method receives the selected value from the ComboBox57 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox57. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox57_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox57Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.57 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox57(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The match is case-insensitive and on a substring, and the fifteen cap applies after
			// filtering.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox57Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox57Items);
		}
		#endregion
		#region ComboBox58
		/// <summary>
		/// This method receives the selected value from the ComboBox58 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox58. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox58_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox58Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.58 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox58(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The match is case-insensitive and on a substring, and the fifteen cap applies after
			// filtering.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox58Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox58Items);
		}
		#endregion
		#region ComboBox59
		/// <summary>
		/// This method receives the selected value from the ComboBox59 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox59. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox59_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox59Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.59 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox59(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The match is case-insensitive and on a substring, and the fifteen cap applies after
			// filtering.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox59Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox59Items);
		}
		#endregion
		#region ComboBox60
		/// <summary>
		/// This method receives the selected value from the ComboBox60 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox60. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox60_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox60Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.60 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox60(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The match is case-insensitive and on a substring, and the fifteen cap applies after
			// filtering.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox60Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox60Items);
		}
		#endregion
		#region ComboBox61
		/// <summary>
		/// This method receives the selected value from the ComboBox61 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox61. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox61_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox61Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.61 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox61(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The match is case-insensitive and on a substring, and the fifteen cap applies after
			// filtering.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox61Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox61Items);
		}
		#endregion
		#region ComboBox62
		/// <summary>
		/// This method receives the selected value from the ComboBox62 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox62. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox62_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox62Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.62 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox62(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The match is case-insensitive and on a substring, and the fifteen cap applies after
			// filtering.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox62Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox62Items);
		}
		#endregion
		#region ComboBox63
		/// <summary>
		/// This method receives the selected value from the ComboBox63 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox63. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox63_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox63Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}


		/// <summary>
		/// This method fills the ComboBox.63 ComboBox with 15 Itens.
		/// </summary>
		/// <param name="ComboBox">This is the Combobox that is being filled.</param>
		public bool FillComboBox63(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The match is case-insensitive and on a substring, and the fifteen cap applies after
			// filtering.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15,
					ComboBox63Items.FindAll(c => c.Text.ToUpper().Contains(TextFilter.ToUpper())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox63Items);
		}
		#endregion
		#region ComboBox64
		/// <summary>
		/// This method receives the selected value from the ComboBox64 field and returns the associated data from the database.
		/// </summary>
		/// <param name="Value"> This is the selected value from the ComboBox64. </param>
		/// <returns> This method returns a DataRow with given Value Record Data.</returns>
		public DataRow ComboBox64_GetComboItem(string Value)
		{
			// Exceptions here become a null result.
			try
			{
				// The lookup uses an exact Value comparison and takes the first match.
				return ComboBox64Items.Find(c => c.Value == Value).ToDataRow();
			}
			catch
			{
				// Callers must null-check the row.
				return null;
			}

		}
		#endregion
	}
}
