/*
 * Lays out a record with the long key ID, text USUARIO, long VIATURA and STATUS, and a memo
 * RESUMO, and a provider that reads that layout. CreateItemFields is the single source of fields
 * for the item's constructors, the provider's full layout and its key filter. The provider maps
 * IndexName to parameters. The item fetches its data access object from application state when Dao
 * is first read, then reuses it.
 */
namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    using System.Resources;
    using System.Web;

    public class torridor_tb_liberar_manutencaoItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private COMPONENTS.Data.DataAccessObject _Dao;

        public COMPONENTS.Data.DataAccessObject Dao
        {
            // The first read casts Application["Databases"] and indexes it by DataBaseName.
            // Without a current HTTP context, that read fails.
            get
            {
                if (this._Dao is null) { this._Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]); }
                return this._Dao;
            }
        }

        /// <summary>
        /// Forwards AllFields as true with an empty name list, so the item carries all five
        /// columns.
        /// </summary>
        public torridor_tb_liberar_manutencaoItem(string DataBaseName) : this(DataBaseName, true) { }

        public torridor_tb_liberar_manutencaoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }

        private torridor_tb_liberar_manutencaoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// Builds ID and whichever of the other four columns are asked for. RESUMO is the only
        /// MemoField. Without AllFields, the returned dictionary holds exactly the names given, in
        /// their order. For {"STATUS", "ID"}, both are found and returned. An unknown name throws
        /// on lookup, and a repeated one throws on Add. An empty list returns an empty dictionary.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> itemFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
            // ID is built first and always, but it appears in a partial result only if it is
            // named.
            itemFields.Add("ID", new COMPONENTS.Data.LongField("ID", "", default, false));
            if (AllFields || Contains(FieldNames, "USUARIO")) { itemFields.Add("USUARIO", new COMPONENTS.Data.TextField("USUARIO", "", default, true)); }

            if (AllFields || Contains(FieldNames, "VIATURA")) { itemFields.Add("VIATURA", new COMPONENTS.Data.LongField("VIATURA", "", default, true)); }

            if (AllFields || Contains(FieldNames, "STATUS")) { itemFields.Add("STATUS", new COMPONENTS.Data.LongField("STATUS", "", default, true)); }

            if (AllFields || Contains(FieldNames, "RESUMO")) { itemFields.Add("RESUMO", new COMPONENTS.Data.MemoField("RESUMO", "", default, true)); }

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

    public class torridor_tb_liberar_manutencaoDataProvider : GeneralDataProvider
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
            return torridor_tb_liberar_manutencaoItem.CreateItemFields(true);
        }

        public torridor_tb_liberar_manutencaoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            // The coalesce lets a null IndexName fall through the switch without error, leaving no
            // parameters.
            switch (IndexName ?? "")
            {
                case "PK_TB_LIBERAR_MANUTENCAO":
                    CreateParameter("ID");
                    break;
            }
        }

        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName ?? "")
            {
                case "PK_TB_LIBERAR_MANUTENCAO":
                    CreateParameter("ID");
                    break;
            }
            // By the time this runs, Parameters holds only what the switch added.
            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // Builds a dictionary holding only ID, so the filter is on the primary key.
            return GetFilterExpression(torridor_tb_liberar_manutencaoItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            return new[] { "ID" };
        }
    }
}
