/*
 * Defines a record item with the three long fields ID, ID_PA and ID_TORRIDOR, and a data provider
 * that builds and queries such items. The provider creates items with all fields, binds ID as the
 * only parameter for the PK_TB_PROC_ADMIN_PARTES index, and filters on a field set holding only
 * the unique key ID. Each item opens its own data access object when first asked for it, taking it
 * from application state.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.Collections.Generic;
using COMPONENTS.Data;
using COMPONENTS;

namespace zentatro.DataProviders
{
	public class torridor_tb_proc_admin_partesItem : GeneralDataProviderItem
	{

        private string DataBaseName;
        private COMPONENTS.Data.DataAccessObject _Dao;
        public COMPONENTS.Data.DataAccessObject Dao
        {
            // Created on first access from the Databases entry in application state for this
            // item's database name, then cached; it needs HttpContext.Current, so it fails outside
            // a web request.
            get
            {
                if (_Dao == null)
                    _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);

                return _Dao;
            }
        }

        /// <summary>
        /// Includes every field; with AllFields true, the empty name list plays no part.
        /// </summary>
        public torridor_tb_proc_admin_partesItem(string DataBaseName) :
            this(DataBaseName, true, new string[0])
        { }

        /// <summary>
        /// Includes only the named fields, in the given order; CreateItemFields decides what
        /// unknown or repeated names do.
        /// </summary>
        public torridor_tb_proc_admin_partesItem(string DataBaseName, params string[] FieldNames) :
            this(DataBaseName, false, FieldNames)
        { }

        private torridor_tb_proc_admin_partesItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
         }

        /// <summary>
        /// ID is always added first. With AllFields false, the result holds exactly FieldNames in
        /// their given order, so ("ID_TORRIDOR") gives only ID_TORRIDOR and drops ID. A name other than ID,
        /// ID_PA or ID_TORRIDOR throws KeyNotFoundException, and a repeated name throws
        /// ArgumentException.
        /// </summary>
        public static Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();

            fields.Add("ID", new LongField("ID", "", null, false));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "ID_PA"))
                fields.Add("ID_PA", new LongField("ID_PA", "", null, true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "ID_TORRIDOR"))
                fields.Add("ID_TORRIDOR", new LongField("ID_TORRIDOR", "", null, true));

            if (!AllFields)
            {
                Dictionary<string, FieldBase> result = new Dictionary<string, FieldBase>();
                foreach (string fieldName in FieldNames)
                    result.Add(fieldName, fields[fieldName]);
        
                fields = result;
            }

            return fields;
        }

        /// <summary>
        /// Adds no item-level checks.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }




    }

    public class torridor_tb_proc_admin_partesDataProvider : GeneralDataProvider
    {
		/// <summary>
		/// Reads the column from the provider's current Item.
		/// </summary>
		public COMPONENTS.Data.FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }

        }

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // Items built by this provider always carry all three fields.
            return torridor_tb_proc_admin_partesItem.CreateItemFields(true);
        }

		public torridor_tb_proc_admin_partesDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) :
			base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}


        public override void CreateUniqueParameter()
        {
            // Parameters is cleared first, so an index other than PK_TB_PROC_ADMIN_PARTES leaves
            // it empty.
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_PROC_ADMIN_PARTES":
                    CreateParameter("ID");
                    break;
            }
        }

        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_PROC_ADMIN_PARTES":
                    CreateParameter("ID");
                    break;
            }

            // Runs after ID has been added, so the base class sees the key parameter.
            base.CreateParameters();
        }


		public override string ProviderFilterExpression()
		{
            // Builds the filter from a field set holding only the unique key fields; here that is
            // CreateItemFields(false, "ID"), which yields just the ID field.
            return GetFilterExpression(torridor_tb_proc_admin_partesItem.CreateItemFields(false, this.GetUniqueKeyFields()));
        }


		public override string[] GetUniqueKeyFields()
        {
            return new string[] { "ID" };
        }
    }
}
