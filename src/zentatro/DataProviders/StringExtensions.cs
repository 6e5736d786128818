using System.Globalization;
using System.Text;

namespace zentatro.DataProviders
{
	/// <summary>
	/// String helpers the combo filters use.
	/// </summary>
	public static class StringExtensions
	{
		/// <summary>
		/// The text without its accents ("Sérgio Conceição" gives "Sergio Conceicao"); null stays
		/// null.
		/// </summary>
		public static string RemoveAccentuation(this string s)
		{
			if (s == null)
			{
				return null;
			}
			StringBuilder Result = new StringBuilder(s.Length);
			foreach (char c in s.Normalize(NormalizationForm.FormD))
			{
				if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
				{
					Result.Append(c);
				}
			}
			return Result.ToString().Normalize(NormalizationForm.FormC);
		}
	}
}
