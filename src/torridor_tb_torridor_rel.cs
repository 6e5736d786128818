/*
 * Describes the torridor_tb_torridor_rel record and its data provider, keyed by REL_ID through the
 * PK_TB_TORRIDOR_REL index. The item builds its fields with the static CreateItemFields and opens
 * a Dao for its database on first use. The provider takes its full field set from the same method.
 * Its key parameters, unique key list and filter expression all use REL_ID.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using zentatro;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;
using System.Collections.Generic;

namespace zentatro.DataProviders
{
    public class torridor_tb_torridor_relItem : GeneralDataProviderItem
    {
        private String DataBaseName;
        private DataAccessObject _Dao;

        public DataAccessObject Dao
        {
            get
            {
                if (_Dao == null)
                {
                    // Created once per item from the Databases collection in application state,
                    // and reused afterwards.
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                }
                return _Dao;
            }
        }

        public torridor_tb_torridor_relItem(String DataBaseName)
            : this(DataBaseName, true)
        {
        }

        /// <summary>
        /// Only the named fields are kept, so REL_ID is present only when it is among the names.
        /// </summary>
        public torridor_tb_torridor_relItem(String DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        private torridor_tb_torridor_relItem(String DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// With AllFields false, only the names given survive the copy at the end: (false,
        /// "REL_ID") returns only REL_ID, and (false, "REL_DESCRICAO") returns only REL_DESCRICAO.
        /// An unknown or repeated name throws from the Dictionary lookup or Add.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();

            // REL_ID is added unconditionally, with false as its fourth argument unlike the other
            // fields, so a filtered request can always pick it.
            Fields.Add("REL_ID", new LongField("REL_ID", "", null, false));
            if (AllFields || Contains(FieldNames, "REL_ID_MOTOMEC"))
                Fields.Add("REL_ID_MOTOMEC", new LongField("REL_ID_MOTOMEC", "", null, true));
            if (AllFields || Contains(FieldNames, "REL_TORRIDOR"))
                Fields.Add("REL_TORRIDOR", new LongField("REL_TORRIDOR", "", null, true));
            if (AllFields || Contains(FieldNames, "REL_DESCRICAO"))
                Fields.Add("REL_DESCRICAO", new TextField("REL_DESCRICAO", "", null, true));

            if (!AllFields)
            {
                Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                {
                    NewFields.Add(FieldName, Fields[FieldName]);
                }
                Fields = NewFields;
            }

            return Fields;
        }

        public override void Validate(GeneralDataProvider provider)
        {
        }

    }

    public class torridor_tb_torridor_relDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Hides the base indexer with a direct lookup into the current Item.
        /// </summary>
        public new FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // The provider always works with all four fields.
            return torridor_tb_torridor_relItem.CreateItemFields(true);
        }

        public torridor_tb_torridor_relDataProvider(IGeneralDataProvider BasePage, String TableName, String DataBaseName, String IndexName, String Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        public override void CreateUniqueParameter()
        {
            // Parameters are cleared first so that repeated calls do not stack a second REL_ID
            // parameter. An index name other than PK_TB_TORRIDOR_REL leaves the list empty.
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_TORRIDOR_REL":
                    CreateParameter("REL_ID");
                    break;
            }
        }

        public override void CreateParameters()
        {
            // Same key setup as CreateUniqueParameter, followed by the base class's own parameters
            // once REL_ID is in place.
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_TORRIDOR_REL":
                    CreateParameter("REL_ID");
                    break;
            }
            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // GetUniqueKeyFields supplies REL_ID, so the filter is built from a dictionary holding
            // just that field.
            return GetFilterExpression(torridor_tb_torridor_relItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        /// <summary>
        /// This must stay in step with the PK_TB_TORRIDOR_REL case above, since the filter expression
        /// and the parameters both use REL_ID.
        /// </summary>
        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "REL_ID" };
        }
    }
}
