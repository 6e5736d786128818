/*
 * Describes the fields of the tb_item_ent_arma table and supplies a data provider over it. The
 * item class builds a dictionary of typed fields, either all of them or a named subset, and opens
 * its data access object lazily. The provider uses the same field builder, keys its parameters and
 * filter on ID_ITEM_ARMARIA, and binds the PK_TB_ITEM_ENT_ARMA index.
 */
using System;
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class torridor_tb_item_ent_armaItem : GeneralDataProviderItem
	{
        private string DataBaseName;
        private DataAccessObject _Dao;
        /// <summary>
        /// Created on first use from the Databases collection in application state, keyed by the
        /// item's database name; this needs a current HTTP request.
        /// </summary>
        public DataAccessObject Dao
        {
            get
            {
                if (_Dao == null)
                    _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }


        /// <summary>
        /// Builds an item that holds every field.
        /// </summary>
        public torridor_tb_item_ent_armaItem(string DataBaseName)
            :
            this(DataBaseName, true)
        {
        }

        /// <summary>
        /// Builds an item that holds only the named fields.
        /// </summary>
        public torridor_tb_item_ent_armaItem(string DataBaseName, params string[] FieldNames)
            :
            this(DataBaseName, false, FieldNames)
        {
        }

        private torridor_tb_item_ent_armaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();

			// The key field is added unconditionally so the subset step below can find it when it
			// is named.
			ItemFields.Add("ID_ITEM_ARMARIA", new LongField("ID_ITEM_ARMARIA", "", null, false));
			if (AllFields || Contains(FieldNames, "ID_ARMA"))
				ItemFields.Add("ID_ARMA", new LongField("ID_ARMA", "", null, true));
			if (AllFields || Contains(FieldNames, "ITEM_ENTRADA"))
				ItemFields.Add("ITEM_ENTRADA", new LongField("ITEM_ENTRADA", "", null, true));
			if (AllFields || Contains(FieldNames, "ITEM_QTDE"))
				ItemFields.Add("ITEM_QTDE", new LongField("ITEM_QTDE", "", null, true));
			// For a subset, the result holds exactly the given names in the given order. The key
			// is dropped unless named, an unknown name throws KeyNotFoundException and a repeated
			// name throws ArgumentException; for example, (false, "ITEM_QTDE") returns only
			// ITEM_QTDE.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();
				foreach (var fieldname in FieldNames)
				{
					fields.Add(fieldname, ItemFields[fieldname]);
				}
				ItemFields = fields;
			}
			return ItemFields;
		}

		public override void Validate(GeneralDataProvider provider)
        {
        }
	}

	public class torridor_tb_item_ent_armaDataProvider : GeneralDataProvider
	{
		public new FieldBase this[string ColumnName]
		{
			// Reads from the current Item, so it throws while no record is loaded.
			get { return Item[ColumnName]; }
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_item_ent_armaItem.CreateItemFields(true);
		}

		public torridor_tb_item_ent_armaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{

		}

		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			
			// Any index other than PK_TB_ITEM_ENT_ARMA leaves the parameter list empty.
			switch (IndexName)
			{
				case "PK_TB_ITEM_ENT_ARMA":
					CreateParameter(new String[] { "ID_ITEM_ARMARIA" });
					break;
			}
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			
			switch (IndexName)
			{
				case "PK_TB_ITEM_ENT_ARMA":
					CreateParameter(new String[] { "ID_ITEM_ARMARIA" });
					break;
			}
			// The base step runs after the key parameter has been added.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Builds the filter from a field set that holds only the unique key.
			return GetFilterExpression(torridor_tb_item_ent_armaItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new String[] { "ID_ITEM_ARMARIA" };
		}
	}
}
