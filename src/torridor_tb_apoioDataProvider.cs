/*
 * Defines an item type with columns id, bo_id and viatura, and a provider keyed on id through the
 * PK_TB_APOIO index.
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
	public class torridor_tb_apoioItem : GeneralDataProviderItem
	{
		private string DataBaseName;
		private COMPONENTS.Data.DataAccessObject _Dao;

		public DataAccessObject Dao
		{
			get
			{
				// The data access object is created once per item on first access, from the
				// Databases entry named by DataBaseName.
				if (_Dao == null)
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

		public torridor_tb_apoioItem(string DataBaseName) : this(DataBaseName, true) 
		{
		}

		public torridor_tb_apoioItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) 
		{
		}
		
		private torridor_tb_apoioItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		public static new Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> _itemFields = new Dictionary<string, FieldBase>();
			_itemFields.Add("id", new LongField("id", "", null, false));
			if (AllFields || Contains(FieldNames, "bo_id"))
				_itemFields.Add("bo_id", new LongField("bo_id", "", null));
			if (AllFields || Contains(FieldNames, "viatura"))
				_itemFields.Add("viatura", new LongField("viatura", "", null));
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

	public class torridor_tb_apoioDataProvider : GeneralDataProvider
	{
		public torridor_tb_apoioDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) 
			: base (BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

		public FieldBase this[string ColumnName]
        {
            get { return Item[ColumnName]; }
        }

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_apoioItem.CreateItemFields(true);
		}
		
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			// Only PK_TB_APOIO adds the id parameter. Any other index name leaves Parameters
			// empty.
			switch(IndexName)
			{
				case "PK_TB_APOIO":
					CreateParameter(new string[]{"id"});
					break;
			}
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			switch(IndexName)
			{
				case "PK_TB_APOIO":
					CreateParameter(new string[]{"id"});
					break;
			}
			// The base class adds its parameters after the key parameter is in place.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// The filter covers only the id key field, since GetUniqueKeyFields returns just "id".
			return GetFilterExpression(torridor_tb_apoioItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[]{"id"};
		}
	}
}
#pragma warning restore 109
