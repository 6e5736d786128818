/*
 * Describes a record with the long key ID_FILE, a long PROC_ID and a text URL, and a provider
 * built on that layout. Both classes draw their fields from the one static CreateItemFields. The
 * provider asks for the full set as its layout and for the key-only set for its filter. Parameters
 * come from the IndexName handed to the constructor. The data access object is resolved lazily
 * through the application's Databases collection.
 */
namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    using System.Resources;
    using System.Web;

    public class torridor_file_proc_disc_prelItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private COMPONENTS.Data.DataAccessObject _Dao;

        public COMPONENTS.Data.DataAccessObject Dao
        {
            // Resolved once per item from application state, keyed by DataBaseName. Later reads
            // return the cached _Dao.
            get
            {
                if (this._Dao is null) { this._Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]); }
                return this._Dao;
            }
        }

        public torridor_file_proc_disc_prelItem(string DataBaseName) : this(DataBaseName, true) { }

        /// <summary>
        /// Keeps only the named fields. A bare database name goes to the one-argument constructor
        /// and gets every field.
        /// </summary>
        public torridor_file_proc_disc_prelItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }

        private torridor_file_proc_disc_prelItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// Builds ID_FILE plus each requested column, then, for a partial set, rebuilds the
        /// dictionary in FieldNames order. For FieldNames {"URL", "ID_FILE"}, the result is URL
        /// then ID_FILE. A name outside the three columns throws KeyNotFoundException, and a
        /// duplicate throws ArgumentException.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> itemFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
            // Added unconditionally so that a request naming ID_FILE can find it in the selection
            // loop.
            itemFields.Add("ID_FILE", new COMPONENTS.Data.LongField("ID_FILE", "", default, false));
            if (AllFields || Contains(FieldNames, "PROC_ID")) { itemFields.Add("PROC_ID", new COMPONENTS.Data.LongField("PROC_ID", "", default, true)); }

            if (AllFields || Contains(FieldNames, "URL")) { itemFields.Add("URL", new COMPONENTS.Data.TextField("URL", "", default, true)); }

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

    public class torridor_file_proc_disc_prelDataProvider : GeneralDataProvider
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
            return torridor_file_proc_disc_prelItem.CreateItemFields(true);
        }

        public torridor_file_proc_disc_prelDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            // Only the PK_FILE_PROC_DISC_PREL index adds a parameter. Any other name, or null
            // through the coalesce, leaves the list cleared.
            switch (IndexName ?? "")
            {
                case "PK_FILE_PROC_DISC_PREL":
                    CreateParameter("ID_FILE");
                    break;
            }
        }

        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName ?? "")
            {
                case "PK_FILE_PROC_DISC_PREL":
                    CreateParameter("ID_FILE");
                    break;
            }
            // The base step runs after the list is reset and the ID_FILE parameter is created.
            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // The key-only set here contains just ID_FILE.
            return GetFilterExpression(torridor_file_proc_disc_prelItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            return new[] { "ID_FILE" };
        }
    }
}
