// Stand-in for the code generator's COMPONENTS runtime library: the typed fields of an item,
// converting between the form's text, the CLR value and the SQL literal.
using System;
using System.Globalization;
using MySql.Data.MySqlClient;

namespace COMPONENTS.Data
{
	/// <summary>
	/// One column of an item: its name, the typed value it holds and the conversions of it.
	/// </summary>
	public abstract class FieldBase
	{
		private object _Value;

		protected FieldBase(string Name, string Caption, object DefaultValue, bool AllowNull)
		{
			this.Name = Name;
			this.Caption = Caption;
			this.DefaultValue = DefaultValue;
			this.AllowNull = AllowNull;
		}

		public string Name { get; private set; }

		public string Caption { get; private set; }

		public object DefaultValue { get; private set; }

		/// <summary>
		/// False on key columns.
		/// </summary>
		public bool AllowNull { get; private set; }

		public abstract FieldType Type { get; }

		/// <summary>
		/// The typed value (long, int, string, DateTime, decimal, byte[], bool) or null.
		/// </summary>
		public object Value
		{
			get
			{
				return _Value;
			}
		}

		public bool IsEmpty
		{
			get
			{
				return _Value == null || (_Value is string && ((string)_Value).Length == 0);
			}
		}

		public object GetValue()
		{
			return _Value;
		}

		/// <summary>
		/// Sets the value from a CLR value, DBNull or the form's text (pt-BR or invariant
		/// numbers and dates); text that does not fit the type throws FormatException.
		/// </summary>
		public void SetValue(object Value)
		{
			if (Value == null || Value is DBNull)
			{
				_Value = null;
			}
			else
			{
				_Value = Convert(Value);
			}
		}

		/// <summary>
		/// Converts a non-null value to the field's CLR type.
		/// </summary>
		protected abstract object Convert(object Value);

		/// <summary>
		/// Invariant text of the value: numbers "105" / "12.5", dates "yyyy-MM-dd HH:mm:ss",
		/// booleans "1"/"0"; "" when null.
		/// </summary>
		public string GetFormattedValue()
		{
			return FieldConvert.ToInvariantText(_Value);
		}

		/// <summary>
		/// The value formatted with Format in the current culture; an empty Format is the same
		/// as GetFormattedValue().
		/// </summary>
		public string GetFormattedValue(string Format)
		{
			if (string.IsNullOrEmpty(Format) || !(_Value is IFormattable))
			{
				return GetFormattedValue();
			}
			return ((IFormattable)_Value).ToString(Format, CultureInfo.CurrentCulture);
		}
	}

	/// <summary>
	/// Text column; the form's empty text stays "".
	/// </summary>
	public class TextField : FieldBase
	{
		public TextField(string Name, string Caption, object DefaultValue, bool AllowNull) : base(Name, Caption, DefaultValue, AllowNull)
		{
		}

		public TextField(string Name, string Caption, object DefaultValue) : base(Name, Caption, DefaultValue, true)
		{
		}

		public TextField(string Name, object Value) : base(Name, "", null, true)
		{
			SetValue(Value);
		}

		public override FieldType Type
		{
			get
			{
				return FieldType.Text;
			}
		}

		protected override object Convert(object Value)
		{
			return FieldConvert.ToInvariantText(Value);
		}
	}

	/// <summary>
	/// Long text column (TEXT).
	/// </summary>
	public class MemoField : FieldBase
	{
		public MemoField(string Name, string Caption, object DefaultValue, bool AllowNull) : base(Name, Caption, DefaultValue, AllowNull)
		{
		}

		public MemoField(string Name, string Caption, object DefaultValue) : base(Name, Caption, DefaultValue, true)
		{
		}

		public MemoField(string Name, object Value) : base(Name, "", null, true)
		{
			SetValue(Value);
		}

		public override FieldType Type
		{
			get
			{
				return FieldType.TEXT;
			}
		}

		protected override object Convert(object Value)
		{
			return FieldConvert.ToInvariantText(Value);
		}
	}

	/// <summary>
	/// Text column with a declared size (the size is kept, not enforced).
	/// </summary>
	public class NVarcharField : FieldBase
	{
		public NVarcharField(string Name, string Caption, object DefaultValue, bool AllowNull, int Size) : base(Name, Caption, DefaultValue, AllowNull)
		{
			this.Size = Size;
		}

		public NVarcharField(string Name, string Caption, object DefaultValue, bool AllowNull) : base(Name, Caption, DefaultValue, AllowNull)
		{
		}

		public NVarcharField(string Name, string Caption, object DefaultValue) : base(Name, Caption, DefaultValue, true)
		{
		}

		public NVarcharField(string Name, object Value) : base(Name, "", null, true)
		{
			SetValue(Value);
		}

		public int Size { get; private set; }

		public override FieldType Type
		{
			get
			{
				return FieldType.String;
			}
		}

		protected override object Convert(object Value)
		{
			return FieldConvert.ToInvariantText(Value);
		}
	}

	/// <summary>
	/// Integer column held as long; fractional input is rounded.
	/// </summary>
	public class LongField : FieldBase
	{
		public LongField(string Name, string Caption, object DefaultValue, bool AllowNull) : base(Name, Caption, DefaultValue, AllowNull)
		{
		}

		public LongField(string Name, string Caption, object DefaultValue) : base(Name, Caption, DefaultValue, true)
		{
		}

		public LongField(string Name, object Value) : base(Name, "", null, true)
		{
			SetValue(Value);
		}

		public override FieldType Type
		{
			get
			{
				return FieldType.Long;
			}
		}

		protected override object Convert(object Value)
		{
			object Number = FieldConvert.ToDecimal(Value);
			return Number == null ? null : (object)System.Convert.ToInt64((decimal)Number);
		}
	}

	/// <summary>
	/// Integer column held as int; fractional input is rounded.
	/// </summary>
	public class IntegerField : FieldBase
	{
		public IntegerField(string Name, string Caption, object DefaultValue, bool AllowNull) : base(Name, Caption, DefaultValue, AllowNull)
		{
		}

		public IntegerField(string Name, string Caption, object DefaultValue) : base(Name, Caption, DefaultValue, true)
		{
		}

		public IntegerField(string Name, object Value) : base(Name, "", null, true)
		{
			SetValue(Value);
		}

		public override FieldType Type
		{
			get
			{
				return FieldType.Integer;
			}
		}

		protected override object Convert(object Value)
		{
			object Number = FieldConvert.ToDecimal(Value);
			return Number == null ? null : (object)System.Convert.ToInt32((decimal)Number);
		}
	}

	/// <summary>
	/// Decimal column held as decimal.
	/// </summary>
	public class DecimalField : FieldBase
	{
		public DecimalField(string Name, string Caption, object DefaultValue, bool AllowNull) : base(Name, Caption, DefaultValue, AllowNull)
		{
		}

		public DecimalField(string Name, string Caption, object DefaultValue) : base(Name, Caption, DefaultValue, true)
		{
		}

		public DecimalField(string Name, object Value) : base(Name, "", null, true)
		{
			SetValue(Value);
		}

		public override FieldType Type
		{
			get
			{
				return FieldType.Double;
			}
		}

		protected override object Convert(object Value)
		{
			return FieldConvert.ToDecimal(Value);
		}
	}

	/// <summary>
	/// Date and time column held as DateTime.
	/// </summary>
	public class DateField : FieldBase
	{
		public DateField(string Name, string Caption, object DefaultValue, bool AllowNull) : base(Name, Caption, DefaultValue, AllowNull)
		{
		}

		public DateField(string Name, string Caption, object DefaultValue) : base(Name, Caption, DefaultValue, true)
		{
		}

		public DateField(string Name, object Value) : base(Name, "", null, true)
		{
			SetValue(Value);
		}

		public override FieldType Type
		{
			get
			{
				return FieldType.tftDate;
			}
		}

		protected override object Convert(object Value)
		{
			return FieldConvert.ToDate(Value);
		}
	}

	/// <summary>
	/// Yes/no column held as bool.
	/// </summary>
	public class BooleanField : FieldBase
	{
		public BooleanField(string Name, string Caption, object DefaultValue, bool AllowNull) : base(Name, Caption, DefaultValue, AllowNull)
		{
		}

		public BooleanField(string Name, string Caption, object DefaultValue) : base(Name, Caption, DefaultValue, true)
		{
		}

		public BooleanField(string Name, object Value) : base(Name, "", null, true)
		{
			SetValue(Value);
		}

		public override FieldType Type
		{
			get
			{
				return FieldType.Boolean;
			}
		}

		protected override object Convert(object Value)
		{
			return FieldConvert.ToBoolean(Value);
		}
	}

	/// <summary>
	/// Binary column held as byte[]; text (a stored file's path) is kept as it is.
	/// </summary>
	public class BinaryField : FieldBase
	{
		public BinaryField(string Name, string Caption, object DefaultValue, bool AllowNull) : base(Name, Caption, DefaultValue, AllowNull)
		{
		}

		public BinaryField(string Name, string Caption, object DefaultValue) : base(Name, Caption, DefaultValue, true)
		{
		}

		public BinaryField(string Name, object Value) : base(Name, "", null, true)
		{
			SetValue(Value);
		}

		public override FieldType Type
		{
			get
			{
				return FieldType.Binary;
			}
		}

		protected override object Convert(object Value)
		{
			if (Value is string && ((string)Value).Length == 0)
			{
				return null;
			}
			if (Value is byte[] || Value is string)
			{
				return Value;
			}
			throw new FormatException("A binary field takes a byte array.");
		}
	}

	/// <summary>
	/// The conversions shared by the fields and DataAccessObject.ToSql.
	/// </summary>
	internal static class FieldConvert
	{
		private static readonly CultureInfo Brazil = new CultureInfo("pt-BR");
		private static readonly string[] DateFormats = new string[]
		{
			"dd/MM/yyyy", "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy", "d/M/yyyy H:mm", "d/M/yyyy H:mm:ss",
			"yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF"
		};

		public const string SqlDateFormat = "yyyy-MM-dd HH:mm:ss";

		public static bool IsText(FieldType Type)
		{
			switch (Type)
			{
				case FieldType.String:
				case FieldType.Text:
				case FieldType.Char:
				case FieldType.TEXT:
				case FieldType.tCHARACTER:
				case FieldType.NChar:
				case FieldType.CHAR:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// The field type that fits a CLR value (text for strings and unknown types).
		/// </summary>
		public static FieldType TypeOf(object Value)
		{
			if (Value is DateTime)
			{
				return FieldType.tftDate;
			}
			if (Value is bool)
			{
				return FieldType.Boolean;
			}
			if (Value is byte[])
			{
				return FieldType.Binary;
			}
			if (Value is sbyte || Value is byte || Value is short || Value is ushort || Value is int || Value is uint || Value is long || Value is ulong || Value is float || Value is double || Value is decimal)
			{
				return FieldType.Numeric;
			}
			return FieldType.Text;
		}

		/// <summary>
		/// Invariant text of a value: numbers "12.5", dates "yyyy-MM-dd HH:mm:ss", booleans
		/// "1"/"0", bytes as base64; "" for null.
		/// </summary>
		public static string ToInvariantText(object Value)
		{
			if (Value == null || Value is DBNull)
			{
				return "";
			}
			if (Value is DateTime)
			{
				return ((DateTime)Value).ToString(SqlDateFormat, CultureInfo.InvariantCulture);
			}
			if (Value is bool)
			{
				return (bool)Value ? "1" : "0";
			}
			if (Value is byte[])
			{
				return System.Convert.ToBase64String((byte[])Value);
			}
			if (Value is IFormattable)
			{
				return ((IFormattable)Value).ToString(null, CultureInfo.InvariantCulture);
			}
			return Value.ToString();
		}

		/// <summary>
		/// A decimal from a number, a bool or text ("12.5", "12,5", "1.234,5"); null for "".
		/// </summary>
		public static object ToDecimal(object Value)
		{
			if (Value is string)
			{
				string Text = ((string)Value).Trim();
				if (Text.Length == 0)
				{
					return null;
				}
				decimal Result;
				if (TryParseDecimal(Text, out Result))
				{
					return Result;
				}
				throw new FormatException("'" + Text + "' is not a number.");
			}
			if (Value is bool)
			{
				return (bool)Value ? 1m : 0m;
			}
			return System.Convert.ToDecimal(Value, CultureInfo.InvariantCulture);
		}

		public static bool TryParseDecimal(string Text, out decimal Result)
		{
			return decimal.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out Result)
				|| decimal.TryParse(Text, NumberStyles.Number, Brazil, out Result);
		}

		/// <summary>
		/// A DateTime from a DateTime or text (dd/MM/yyyy[ HH:mm[:ss]] or yyyy-MM-dd[ HH:mm[:ss]]);
		/// null for "".
		/// </summary>
		public static object ToDate(object Value)
		{
			if (Value is DateTime)
			{
				return Value;
			}
			if (Value is string)
			{
				string Text = ((string)Value).Trim();
				if (Text.Length == 0)
				{
					return null;
				}
				DateTime Result;
				if (TryParseDate(Text, out Result))
				{
					return Result;
				}
				throw new FormatException("'" + Text + "' is not a date.");
			}
			return System.Convert.ToDateTime(Value, CultureInfo.InvariantCulture);
		}

		public static bool TryParseDate(string Text, out DateTime Result)
		{
			return DateTime.TryParseExact(Text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out Result)
				|| DateTime.TryParse(Text, Brazil, DateTimeStyles.AllowWhiteSpaces, out Result);
		}

		/// <summary>
		/// A bool from a bool, a number or text ("1"/"0", "true"/"false", "on"/"off",
		/// "sim"/"não"); null for "".
		/// </summary>
		public static object ToBoolean(object Value)
		{
			if (Value is bool)
			{
				return Value;
			}
			if (Value is string)
			{
				string Text = ((string)Value).Trim().ToLowerInvariant();
				switch (Text)
				{
					case "":
						return null;
					case "1":
					case "true":
					case "on":
					case "sim":
					case "s":
						return true;
					case "0":
					case "false":
					case "off":
					case "não":
					case "nao":
					case "n":
						return false;
				}
				throw new FormatException("'" + Value + "' is not a yes/no value.");
			}
			return System.Convert.ToDecimal(Value, CultureInfo.InvariantCulture) != 0m;
		}

		/// <summary>
		/// The SQL literal of a value for a column of the given type. Text of a number, date or
		/// yes/no type that does not parse is sent as quoted text.
		/// </summary>
		public static string ToSql(object Value, FieldType Type)
		{
			if (Value == null || Value is DBNull)
			{
				return "NULL";
			}
			if (IsText(Type))
			{
				return Quote(ToInvariantText(Value));
			}
			string Text = Value as string;
			if (Text != null)
			{
				Text = Text.Trim();
				if (Text.Length == 0)
				{
					return "NULL";
				}
			}
			switch (Type)
			{
				case FieldType.tftDate:
					DateTime Date;
					if (Value is DateTime)
					{
						return "'" + ((DateTime)Value).ToString(SqlDateFormat, CultureInfo.InvariantCulture) + "'";
					}
					if (Text != null && TryParseDate(Text, out Date))
					{
						return "'" + Date.ToString(SqlDateFormat, CultureInfo.InvariantCulture) + "'";
					}
					break;
				case FieldType.Boolean:
					if (Text == null || Text == "1" || Text == "0" || Text.Equals("true", StringComparison.OrdinalIgnoreCase) || Text.Equals("false", StringComparison.OrdinalIgnoreCase))
					{
						return (bool)ToBoolean(Text ?? Value) ? "1" : "0";
					}
					break;
				case FieldType.Binary:
					if (Value is byte[])
					{
						return "X'" + BitConverter.ToString((byte[])Value).Replace("-", "") + "'";
					}
					break;
				default:
					decimal Number;
					if (Text == null && Value is bool)
					{
						return (bool)Value ? "1" : "0";
					}
					if (Text == null && TypeOf(Value) == FieldType.Numeric)
					{
						return ToInvariantText(Value);
					}
					if (Text != null && TryParseDecimal(Text, out Number))
					{
						return Number.ToString(CultureInfo.InvariantCulture);
					}
					break;
			}
			return Quote(Text ?? ToInvariantText(Value));
		}

		private static string Quote(string Text)
		{
			return "'" + MySqlHelper.EscapeString(Text) + "'";
		}
	}
}
