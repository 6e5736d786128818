// Stand-in for the code generator's COMPONENTS runtime library: the key parameters of a data
// provider and the select command that holds them.
using System.Collections.Generic;

namespace COMPONENTS.Data
{
	/// <summary>
	/// How a parameter compares with its column.
	/// </summary>
	public enum Condition
	{
		Equals = 0
	}

	/// <summary>
	/// A named parameter of a data provider; its value lives in a field of the column's type.
	/// </summary>
	public class Parameter
	{
		public Parameter(string Name, FieldBase Field)
		{
			this.Name = Name;
			this.Field = Field;
		}

		public string Name { get; private set; }

		public FieldBase Field { get; private set; }

		public object Value
		{
			get
			{
				return Field.Value;
			}
		}

		/// <summary>
		/// True once a non-null value is set.
		/// </summary>
		public bool HasValue
		{
			get
			{
				return Field.Value != null;
			}
		}

		/// <summary>
		/// Sets the value, converted by the field (form text or CLR value; null or DBNull clears it).
		/// </summary>
		public void SetValue(object Value)
		{
			Field.SetValue(Value);
		}
	}

	/// <summary>
	/// A parameter on a date column.
	/// </summary>
	public class DateParameter : Parameter
	{
		public DateParameter(string Name, FieldBase Field) : base(Name, Field)
		{
		}
	}

	/// <summary>
	/// The parts of a data provider's select: its order and the parameters that filter it.
	/// </summary>
	public class SelectCommand
	{
		private readonly List<Parameter> _Parameters = new List<Parameter>();

		public SelectCommand()
		{
			OrderBy = "";
		}

		public string OrderBy { get; set; }

		public List<Parameter> Parameters
		{
			get
			{
				return _Parameters;
			}
		}

		/// <summary>
		/// The format of date values in the SQL.
		/// </summary>
		public string DateFormat
		{
			get
			{
				return FieldConvert.SqlDateFormat;
			}
		}

		/// <summary>
		/// Adds the parameter to the filter (the column is the parameter's name).
		/// </summary>
		public void AddParameter(string Name, Parameter Param, string DateFormat, string QuotedName, Condition Condition, bool b)
		{
			if (!_Parameters.Contains(Param))
			{
				_Parameters.Add(Param);
			}
		}
	}
}
