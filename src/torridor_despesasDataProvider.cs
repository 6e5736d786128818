/*
 * Defines an item type with seven columns (ID, TIPO, DATA, CATEGORIA, VALOR, DESCRICAO and TOTAL)
 * and a provider that uses it. The provider declares no unique key, so its filter expression is
 * built from an empty field set.
 */
#pragma warning disable 109
using System.Collections.Generic;
using System.Web;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Microsoft.Reporting.WebForms;


namespace zentatro.DataProviders
{
	public class torridor_despesasItem : GeneralDataProviderItem
	{
		private string DataBaseName;
		private COMPONENTS.Data.DataAccessObject _Dao;

		public DataAccessObject Dao
		{
			get
			{
				// The data access object is created lazily on first use from the application's
				// Databases entry for DataBaseName, and then reused.
				if (_Dao == null)
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

		public torridor_despesasItem(string DataBaseName) : this(DataBaseName, true) 
		{
		}

		public torridor_despesasItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) 
		{
		}
		
		private torridor_despesasItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		/// <summary>
		/// Returns all seven fields when AllFields is set. Otherwise it returns exactly the named
		/// fields, so ("VALOR", "ID") yields only VALOR and ID.
		/// </summary>
		public static new Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> _itemFields = new Dictionary<string, FieldBase>();
			if (AllFields || Contains(FieldNames, "ID"))
				_itemFields.Add("ID", new LongField("ID", "", null));
			if (AllFields || Contains(FieldNames, "TIPO"))
				_itemFields.Add("TIPO", new TextField("TIPO", "", null));
			if (AllFields || Contains(FieldNames, "DATA"))
				_itemFields.Add("DATA", new DateField("DATA", "", null));
			if (AllFields || Contains(FieldNames, "CATEGORIA"))
				_itemFields.Add("CATEGORIA", new TextField("CATEGORIA", "", null));
			if (AllFields || Contains(FieldNames, "VALOR"))
				_itemFields.Add("VALOR", new LongField("VALOR", "", null));
			if (AllFields || Contains(FieldNames, "DESCRICAO"))
				_itemFields.Add("DESCRICAO", new MemoField("DESCRICAO", "", null));
			if (AllFields || Contains(FieldNames, "TOTAL"))
				_itemFields.Add("TOTAL", new LongField("TOTAL", "", null));
			if (!AllFields)
			{
				Dictionary<string, FieldBase> _fields = new Dictionary<string, FieldBase>();
				foreach(string str in FieldNames)
					_fields.Add(str, _itemFields[str]);
				_itemFields = _fields;
				}
			return _itemFields;
		}

		public override void Validate(GeneralDataProvider provider)
		{
		}
	}

	public class torridor_despesasDataProvider : GeneralDataProvider
	{
		public torridor_despesasDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) 
			: base (BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

		public FieldBase this[string ColumnName]
        {
            get { return Item[ColumnName]; }
        }

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_despesasItem.CreateItemFields(true);
		}
		

		public override string ProviderFilterExpression()
		{
			// GetUniqueKeyFields returns null, so an empty array is passed instead.
			// CreateItemFields(false) then returns an empty dictionary.
			return GetFilterExpression(torridor_despesasItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
		}

		public override string[] GetUniqueKeyFields()
		{
			return null;
		}
	}
}
#pragma warning restore 109
