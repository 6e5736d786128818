/*
 * Describes the two-column group table (GRUBEL_ID and GRUBEL_DESCRICAO) as an item type and builds
 * key parameters and filters for it. Both the item and the data provider obtain their field sets
 * from the same static CreateItemFields. Lookups and filters are driven solely by GRUBEL_ID.
 */
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class torridor_tb_grupo_mat_belicoItem:GeneralDataProviderItem
	{
        private string DataBaseName;
        private COMPONENTS.Data.DataAccessObject _Dao;
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
                // The Dao is resolved once per item from the application-wide "Databases" registry
                // by DataBaseName and then cached. Resolving it requires a current HTTP context.
                if (_Dao == null)
                    _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

		/// <summary>
		/// Requests all fields; the empty name list is ignored when AllFields is true.
		/// </summary>
		public torridor_tb_grupo_mat_belicoItem(string DataBaseName) : this(DataBaseName, true, new string[] { })
		{
        }

        public torridor_tb_grupo_mat_belicoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
        {
        }

        private torridor_tb_grupo_mat_belicoItem(string DataBaseName, bool AllFields, params string[] FieldNames) : base()
		{
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
              
        }

        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> Items = new Dictionary<string, FieldBase>();
                
            // Outros
            Items.Add("GRUBEL_ID", new LongField("GRUBEL_ID", "", null, false));

            // Atributos
            if (AllFields || Contains(FieldNames, "GRUBEL_DESCRICAO"))
                Items.Add("GRUBEL_DESCRICAO", new TextField("GRUBEL_DESCRICAO", "", null, true));
                // With specific names, the result keeps only those names, in the order given. For
                // example, {"GRUBEL_ID"} yields a single entry. An unknown name throws
                // KeyNotFoundException, and a repeated name throws ArgumentException from Add.
                if(!AllFields)
                {
                    Dictionary<string, FieldBase> TempItems = new Dictionary<string, FieldBase>();
                    foreach (string Name in FieldNames)
                        TempItems.Add(Name, Items[Name]);
                    Items = TempItems;
                }   
            return Items;
        }

		public override void Validate(GeneralDataProvider provider)
		{
		}
	}

	public class torridor_tb_grupo_mat_belicoDataProvider : GeneralDataProvider
	{
        public FieldBase this[string ColumnName]
        {
            get
            {
                // Delegates to the base Item for the current row's field with that column name.
                return Item[ColumnName];
            }
        }

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_grupo_mat_belicoItem.CreateItemFields(true);
        }
        
        public torridor_tb_grupo_mat_belicoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
			: base(BasePage, TableName, DataBaseName, IndexName, Name, "")
		{

        }

        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            // Only the primary-key index name produces a GRUBEL_ID parameter; any other index
            // leaves Parameters empty.
            switch (IndexName)
            {
                case "PK_TB_GRUPO_MAT_BELICO":
                    CreateParameter("GRUBEL_ID");
                    break;

              default:
                    break;
            }
        }

        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_GRUPO_MAT_BELICO":
                    CreateParameter("GRUBEL_ID");
                    break;

              default:
                    break;
            }
            // Runs after the key parameter is added, so the base class sees it.
            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // The filter is built only from the unique-key fields, which here means GRUBEL_ID
            // alone.
            return GetFilterExpression(torridor_tb_grupo_mat_belicoItem.CreateItemFields(false, this.GetUniqueKeyFields()));
        }

		// *** All unique columns for this provider ***
        public override string[] GetUniqueKeyFields()
        {
            return new string[]{"GRUBEL_ID"};
        }
    }
}
