/*
 * Defines the columns of one record keyed by the long field bai_nu_sequencial, and a provider that
 * works on that layout. The item and the provider share the static CreateItemFields, so the
 * provider's full layout, its key filter and any partial item all come from the same field
 * definitions. The provider turns its IndexName into query parameters. The item opens its data
 * access object only when Dao is first read.
 */
namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    using System.Resources;
    using System.Web;

    public class banco_cep_log_bairroItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private COMPONENTS.Data.DataAccessObject _Dao;

        public COMPONENTS.Data.DataAccessObject Dao
        {
            // On first read, looks up the Databases collection in application state by
            // DataBaseName and caches the result in _Dao. That first read needs a current HTTP
            // context.
            get
            {
                if (this._Dao is null) { this._Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]); }
                return this._Dao;
            }
        }

        /// <summary>
        /// A call with only a database name binds here, not to the params overload, because C#
        /// prefers the normal form over the expanded one. So it yields all five fields, not an
        /// empty set.
        /// </summary>
        public banco_cep_log_bairroItem(string DataBaseName) : this(DataBaseName, true) { }

        public banco_cep_log_bairroItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }

        private banco_cep_log_bairroItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// When AllFields is true, FieldNames is ignored. Otherwise the fields are built and then
        /// picked in the order given: for FieldNames {"bai_no"}, the key and bai_no are built and
        /// only bai_no is kept. An unlisted name throws on the dictionary lookup, and a repeated
        /// name throws on Add.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> itemFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
            // The key is always built so it can be picked by name, but it stays in a partial set
            // only if FieldNames lists it.
            itemFields.Add("bai_nu_sequencial", new COMPONENTS.Data.LongField("bai_nu_sequencial", "", default, false));
            if (AllFields || Contains(FieldNames, "ufe_sg")) { itemFields.Add("ufe_sg", new COMPONENTS.Data.TextField("ufe_sg", "", default, true)); }

            if (AllFields || Contains(FieldNames, "loc_nu_sequencial")) { itemFields.Add("loc_nu_sequencial", new COMPONENTS.Data.LongField("loc_nu_sequencial", "", default, true)); }

            if (AllFields || Contains(FieldNames, "bai_no")) { itemFields.Add("bai_no", new COMPONENTS.Data.TextField("bai_no", "", default, true)); }

            if (AllFields || Contains(FieldNames, "bai_no_abrev")) { itemFields.Add("bai_no_abrev", new COMPONENTS.Data.TextField("bai_no_abrev", "", default, true)); }

            if (!AllFields)
            {
                System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> selectedFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
                foreach (var fieldName in FieldNames) { selectedFields.Add(fieldName, itemFields[fieldName]); }

                itemFields = selectedFields;
            }
            return itemFields;
        }

        public override void Validate(GeneralDataProvider provider)
        {
        }
    }

    public class banco_cep_log_bairroDataProvider : GeneralDataProvider
    {
        public COMPONENTS.Data.FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        public override System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
        {
            return banco_cep_log_bairroItem.CreateItemFields(true);
        }

        public banco_cep_log_bairroDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            // A null IndexName becomes the empty string, which matches no case and leaves
            // Parameters empty.
            switch (IndexName ?? "")
            {
                case "PK_LOG_BAIRRO":
                    CreateParameter("bai_nu_sequencial");
                    break;
            }
        }

        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName ?? "")
            {
                case "PK_LOG_BAIRRO":
                    CreateParameter("bai_nu_sequencial");
                    break;
            }
            // Called after Parameters has been cleared and the key parameter added.
            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // Passes a set holding only bai_nu_sequencial, so the filter expression covers the key
            // alone.
            return GetFilterExpression(banco_cep_log_bairroItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            return new[] { "bai_nu_sequencial" };
        }
    }
}
