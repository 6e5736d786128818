using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.UI;
using COMPONENTS.Data;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Helpers of the providers and report pages: filling combos, reading values, the culture and
	/// the sign-in checks.
	/// </summary>
	public static class Utility
	{
		#region ComboBoxes

		/// <summary>
		/// Adds to the combo up to Limit rows of TableName: the text is DisplayFields (an SQL
		/// expression such as Concat(...); several expressions separated by commas are joined with
		/// " - "), the value is ValueField. Filter (SQL, as the caller built it) restricts the
		/// rows; with AllowFilter and a TextFilter the text must contain, start with or end with
		/// TextFilter as OnDemandStyle says. The rows start after the first NumberOfItems (the
		/// items the combo already has, when it asks for more). The Dao is closed afterwards.
		/// OptionValue does not change the list.
		/// </summary>
		public static bool FillComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, int Limit, string TableName, string DisplayFields, string ValueField, DataAccessObject Dao, bool Distinct = false, string Filter = "", GComboBoxOnDemandStyle OnDemandStyle = GComboBoxOnDemandStyle.Contains, string OptionValue = "")
		{
			string Display = JoinDisplayFields(DisplayFields);
			Dictionary<string, object> Parameters = new Dictionary<string, object>();
			List<string> Conditions = new List<string>();
			if (!string.IsNullOrWhiteSpace(Filter))
			{
				Conditions.Add("(" + Filter + ")");
			}
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
			{
				string Pattern = EscapeLike(TextFilter);
				switch (OnDemandStyle)
				{
					case GComboBoxOnDemandStyle.StartsWith:
						Pattern = Pattern + "%";
						break;
					case GComboBoxOnDemandStyle.EndsWith:
						Pattern = "%" + Pattern;
						break;
					default:
						Pattern = "%" + Pattern + "%";
						break;
				}
				Conditions.Add("TRIM(" + Display + ") LIKE @TextFilter");
				Parameters.Add("TextFilter", Pattern);
			}
			string Sql = "SELECT " + (Distinct ? "DISTINCT " : "") + Dao.PoeColAspas(ValueField) + " AS VALUE_FIELD, " + Display + " AS DISPLAY_FIELD FROM " + Dao.PoeColAspas(TableName)
				+ (Conditions.Count > 0 ? " WHERE " + string.Join(" AND ", Conditions) : "")
				+ " LIMIT " + Math.Max(Limit, 0).ToString(CultureInfo.InvariantCulture) + " OFFSET " + Math.Max(NumberOfItems, 0).ToString(CultureInfo.InvariantCulture);
			try
			{
				foreach (DataRow Row in Dao.RunSql(Sql, Parameters).Tables[0].Rows)
				{
					ComboBox.Items.Add(new RadComboBoxItem(Convert.ToString(Row["DISPLAY_FIELD"], CultureInfo.CurrentCulture), Convert.ToString(Row["VALUE_FIELD"], CultureInfo.InvariantCulture)));
				}
			}
			finally
			{
				Dao.CloseConnection();
			}
			return true;
		}

		/// <summary>
		/// Adds the first MaxItems of Items (a list of RadComboBoxDataItem) to the combo.
		/// </summary>
		public static bool FillComboBoxItems(RadComboBox ComboBox, int MaxItems, object Items)
		{
			IEnumerable<RadComboBoxDataItem> List = Items as IEnumerable<RadComboBoxDataItem>;
			if (List == null)
			{
				return true;
			}
			int Count = 0;
			foreach (RadComboBoxDataItem Item in List)
			{
				if (Count >= MaxItems)
				{
					break;
				}
				ComboBox.Items.Add(Item.ToRadComboBoxItem());
				Count++;
			}
			return true;
		}

		/// <summary>
		/// The item whose Value is Value, null when there is none.
		/// </summary>
		public static RadComboBoxDataItem FindComboBoxItem(List<RadComboBoxDataItem> Items, string Value)
		{
			if (Items == null)
			{
				return null;
			}
			return Items.Find(i => i.Value == Value);
		}

		/// <summary>
		/// One SQL expression for the display text: the expression itself, or CONCAT_WS(' - ', ...)
		/// of the expressions separated by commas outside parentheses and quotes.
		/// </summary>
		private static string JoinDisplayFields(string DisplayFields)
		{
			List<string> Parts = new List<string>();
			int Depth = 0;
			char Quote = '\0';
			int Start = 0;
			for (int i = 0; i < DisplayFields.Length; i++)
			{
				char c = DisplayFields[i];
				if (Quote != '\0')
				{
					if (c == Quote)
					{
						Quote = '\0';
					}
				}
				else if (c == '\'' || c == '"' || c == '`')
				{
					Quote = c;
				}
				else if (c == '(')
				{
					Depth++;
				}
				else if (c == ')')
				{
					Depth--;
				}
				else if (c == ',' && Depth == 0)
				{
					Parts.Add(DisplayFields.Substring(Start, i - Start).Trim());
					Start = i + 1;
				}
			}
			Parts.Add(DisplayFields.Substring(Start).Trim());
			if (Parts.Count == 1)
			{
				return Parts[0];
			}
			return "CONCAT_WS(' - ', " + string.Join(", ", Parts) + ")";
		}

		/// <summary>
		/// The text with the LIKE wildcards % and _ (and the escape \) taken literally.
		/// </summary>
		private static string EscapeLike(string Text)
		{
			return Text.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
		}

		#endregion

		#region Values

		/// <summary>
		/// The value as T; null, DBNull and empty text give default(T) (0 for numbers).
		/// </summary>
		public static T FixValue<T>(object Value)
		{
			if (Value == null || Value is DBNull || (Value is string && ((string)Value).Trim().Length == 0))
			{
				return default(T);
			}
			if (Value is T)
			{
				return (T)Value;
			}
			return (T)Convert.ChangeType(Value, typeof(T), CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Replaces OldValue by NewValue in Text: every occurrence with ReplaceAll, else the first;
		/// ignoring case unless MatchCase; with WholeWord only where OldValue is not part of a
		/// longer word; a null NewValue removes OldValue when NullAsEmpty, else leaves Text as it is.
		/// </summary>
		public static string Replace(string Text, string OldValue, string NewValue, bool MatchCase, bool ReplaceAll, bool WholeWord, bool NullAsEmpty)
		{
			if (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(OldValue))
			{
				return Text;
			}
			if (NewValue == null)
			{
				if (!NullAsEmpty)
				{
					return Text;
				}
				NewValue = "";
			}
			string Pattern = Regex.Escape(OldValue);
			if (WholeWord)
			{
				Pattern = @"(?<!\w)" + Pattern + @"(?!\w)";
			}
			Regex Expression = new Regex(Pattern, MatchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
			return Expression.Replace(Text, m => NewValue, ReplaceAll ? -1 : 1);
		}

		#endregion

		#region Culture and sign-in

		/// <summary>
		/// Makes pt-BR the culture of the current thread (dates dd/MM/yyyy, decimal comma).
		/// </summary>
		public static void SetThreadCulture()
		{
			CultureInfo Culture = new CultureInfo("pt-BR");
			Thread.CurrentThread.CurrentCulture = Culture;
			Thread.CurrentThread.CurrentUICulture = Culture;
		}

		/// <summary>
		/// Sends a visitor who has not signed in to ~/Login.aspx (ending the request). The sign-in
		/// page is the same whether or not TryLoginOnParent is set.
		/// </summary>
		public static void CheckAuthentication(Page Page, bool TryLoginOnParent)
		{
			if (EnvironmentVariable.LoggedLoginUser.Length == 0)
			{
				Page.Response.Redirect("~/Login.aspx", true);
			}
		}

		/// <summary>
		/// True for a signed-in user; otherwise sends the visitor to ~/Pages/BlankPage.aspx and
		/// returns false.
		/// </summary>
		public static bool CheckAllowView(Page Page)
		{
			if (EnvironmentVariable.LoggedLoginUser.Length > 0)
			{
				return true;
			}
			Page.Response.Redirect("~/Pages/BlankPage.aspx", false);
			return false;
		}

		#endregion
	}
}
