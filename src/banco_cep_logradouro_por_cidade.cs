/*
 * Describes the banco_cep_logradouro_por_cidade record shape and a data provider for it on top of
 * the COMPONENTS.Data base classes. The item builds its field dictionary through the static
 * CreateItemFields, which the provider also calls to get its full field set. The item opens a Dao
 * on first use for the database it was created with. The provider declares no unique key, so its
 * filter expression is built from an empty field set.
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
    public class banco_cep_logradouro_por_cidadeItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Name of the entry in the application's Databases collection, used when the Dao is first
        /// requested.
        /// </summary>
        private String DataBaseName;
        private DataAccessObject _Dao;

        public DataAccessObject Dao
        {
            get
            {
                // Opened on first read and then reused by later reads of Dao on this item.
                if (_Dao == null)
                {
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                }
                return _Dao;
            }
        }

        /// <summary>
        /// Creates an item holding every field.
        /// </summary>
        public banco_cep_logradouro_por_cidadeItem(String DataBaseName)
            : this(DataBaseName, true)
        {
        }

        /// <summary>
        /// Creates an item holding only the named fields, in the order given.
        /// </summary>
        public banco_cep_logradouro_por_cidadeItem(String DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        private banco_cep_logradouro_por_cidadeItem(String DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// Adds every wanted field and then, when AllFields is false, copies out just the requested
        /// names in their order: (false, "cep", "ufe_sg") gives cep then ufe_sg. A name that is not
        /// a field here throws KeyNotFoundException, a repeated name throws ArgumentException, and
        /// no names give an empty dictionary.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();

            if (AllFields || Contains(FieldNames, "log_nu_sequencial"))
                Fields.Add("log_nu_sequencial", new LongField("log_nu_sequencial", "", null, true));
            if (AllFields || Contains(FieldNames, "ufe_sg"))
                Fields.Add("ufe_sg", new TextField("ufe_sg", "", null, true));
            if (AllFields || Contains(FieldNames, "loc_nu_sequencial"))
                Fields.Add("loc_nu_sequencial", new LongField("loc_nu_sequencial", "", null, true));
            if (AllFields || Contains(FieldNames, "log_no"))
                Fields.Add("log_no", new TextField("log_no", "", null, true));
            if (AllFields || Contains(FieldNames, "log_nome"))
                Fields.Add("log_nome", new TextField("log_nome", "", null, true));
            if (AllFields || Contains(FieldNames, "bai_nu_sequencial_ini"))
                Fields.Add("bai_nu_sequencial_ini", new LongField("bai_nu_sequencial_ini", "", null, true));
            if (AllFields || Contains(FieldNames, "cep"))
                Fields.Add("cep", new TextField("cep", "", null, true));
            if (AllFields || Contains(FieldNames, "bai_nu_sequencial_fim"))
                Fields.Add("bai_nu_sequencial_fim", new LongField("bai_nu_sequencial_fim", "", null, true));
            if (AllFields || Contains(FieldNames, "log_complemento"))
                Fields.Add("log_complemento", new TextField("log_complemento", "", null, true));
            if (AllFields || Contains(FieldNames, "log_tipo_logradouro"))
                Fields.Add("log_tipo_logradouro", new TextField("log_tipo_logradouro", "", null, true));
            if (AllFields || Contains(FieldNames, "log_status_tipo_log"))
                Fields.Add("log_status_tipo_log", new TextField("log_status_tipo_log", "", null, true));
            if (AllFields || Contains(FieldNames, "log_no_sem_acento"))
                Fields.Add("log_no_sem_acento", new TextField("log_no_sem_acento", "", null, true));
            if (AllFields || Contains(FieldNames, "ind_uop"))
                Fields.Add("ind_uop", new TextField("ind_uop", "", null, true));
            if (AllFields || Contains(FieldNames, "ind_gru"))
                Fields.Add("ind_gru", new TextField("ind_gru", "", null, true));
            if (AllFields || Contains(FieldNames, "temp"))
                Fields.Add("temp", new TextField("temp", "", null, true));

            if (!AllFields)
            {
                Dictionary<string, FieldBase> SelectedFields = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                {
                    SelectedFields.Add(FieldName, Fields[FieldName]);
                }
                Fields = SelectedFields;
            }

            return Fields;
        }

        public override void Validate(GeneralDataProvider provider)
        {
        }

    }

    public class banco_cep_logradouro_por_cidadeDataProvider : GeneralDataProvider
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
            // The provider always uses the full field set, whatever fields a caller asks an item
            // for.
            return banco_cep_logradouro_por_cidadeItem.CreateItemFields(true);
        }

        /// <summary>
        /// IndexName and Name are passed through unchanged, and this provider adds no parameter
        /// handling of its own.
        /// </summary>
        public banco_cep_logradouro_por_cidadeDataProvider(IGeneralDataProvider BasePage, String TableName, String DataBaseName, String IndexName, String Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        public override string ProviderFilterExpression()
        {
            // GetUniqueKeyFields returns null here, which is read as no key, so the filter is
            // empty.
            return GetFilterExpression(banco_cep_logradouro_por_cidadeItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
        }

        /// <summary>
        /// Null is returned rather than an empty array, which is why ProviderFilterExpression
        /// applies ?? first. Without it, the foreach over FieldNames in CreateItemFields would
        /// throw.
        /// </summary>
        public override string[] GetUniqueKeyFields()
        {
            return null;
        }
    }
}
