using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	/// <summary>
	/// One record of a table: its fields by column name, and the errors found while validating it.
	/// The generated *Item classes fill Fields with the columns they were asked for.
	/// </summary>
	public abstract class GeneralDataProviderItem
	{
		private NameValueCollection _Errors = new NameValueCollection();
		private string _IntLan;

		public GeneralDataProviderItem()
		{
			Fields = new Dictionary<string, FieldBase>();
		}

		/// <summary>
		/// The fields of the record, keyed by column name.
		/// </summary>
		public Dictionary<string, FieldBase> Fields { get; set; }

		/// <summary>
		/// The field of a column; a column the item does not hold throws KeyNotFoundException.
		/// </summary>
		public FieldBase this[string FieldName]
		{
			get { return Fields[FieldName]; }
		}

		/// <summary>
		/// Validation messages. The same key (e.g. "ServerValidationError") is added once per
		/// message, so this keeps every value under a repeated key.
		/// </summary>
		public NameValueCollection Errors
		{
			get { return _Errors; }
		}

		/// <summary>
		/// The name of the column that numbers the record (the taloes item sets ID_TALAO).
		/// </summary>
		public string IntLan
		{
			set { _IntLan = value; }
		}

		/// <summary>
		/// The value of the IntLan column, or null when no such column is set or held.
		/// </summary>
		public object CodLan
		{
			get
			{
				if (_IntLan != null && Fields != null && Fields.ContainsKey(_IntLan))
				{
					return Fields[_IntLan].Value;
				}
				return null;
			}
		}

		/// <summary>
		/// Whether Name is one of FieldNames; a null list holds no name.
		/// </summary>
		protected static bool Contains(string[] FieldNames, string Name)
		{
			if (FieldNames == null)
			{
				return false;
			}
			return Array.IndexOf(FieldNames, Name) >= 0;
		}

		/// <summary>
		/// Sets the value of one of the item's fields.
		/// </summary>
		public void SetFieldValue(FieldBase Field, object Value)
		{
			Field.SetValue(Value);
		}

		/// <summary>
		/// Checks the record before it is saved, adding to Errors what is wrong; the base checks
		/// nothing.
		/// </summary>
		public virtual void Validate(GeneralDataProvider Provider)
		{
		}
	}
}
