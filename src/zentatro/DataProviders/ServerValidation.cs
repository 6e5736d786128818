using System;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Checks the Validate methods of the providers run on alias values.
	/// </summary>
	public static class ServerValidation
	{
		/// <summary>
		/// False for null, DBNull and a string that is empty or only white space; any other value
		/// (a number, even 0, a date) counts as filled.
		/// </summary>
		public static bool CheckNotEmpty(object Value)
		{
			if (Value == null || Value is DBNull)
			{
				return false;
			}
			string Text = Value as string;
			if (Text != null)
			{
				return Text.Trim().Length > 0;
			}
			return true;
		}
	}
}
