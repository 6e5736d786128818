/*
 * Describes the schooling table to the COMPONENTS.Data layer through an item type and a provider,
 * on the same pattern as the occurrence-register pair. The item's static CreateItemFields defines
 * every column and is reused by the item constructors and the provider. Unlike that pair, this
 * table declares ESCOLA_ID as its key. The provider binds it as the parameter for the
 * PK_TB_ESCOLARIDADE index and uses it as the only field of its filter expression.
 */
using COMPONENTS.Data;
using System.Collections.Generic;
using System.Web;
namespace zentatro.DataProviders
{
    /// <summary>
    /// One schooling row; Fields holds every column or the requested subset in request order.
    /// </summary>
    public class torridor_tb_escolaridadeItem : GeneralDataProviderItem
    {
        string DataBaseName;
        COMPONENTS.Data.DataAccessObject _Dao = null;

        public COMPONENTS.Data.DataAccessObject Dao
        {
            // Created once per item and cached; the lookup needs a current HTTP request, or
            // HttpContext.Current is null and the read throws.
            get { if(_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[DataBaseName]); return _Dao; }
        }

         public torridor_tb_escolaridadeItem(string DataBaseName) :
            this(DataBaseName, true)
		{
		}

        public torridor_tb_escolaridadeItem(string DataBaseName, params string[] FieldNames):
			this(DataBaseName, false, FieldNames)
        {
        }

        /// <summary>
        /// Shared by both public constructors; DataBaseName is set first so Dao can resolve later.
        /// </summary>
        torridor_tb_escolaridadeItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
        }

        public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreatedFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
			// ESCOLA_ID is added unconditionally and is the only field built with false as its
			// last argument. In subset mode it is still dropped unless requested, because the
			// reorder step keeps just the named fields.
			CreatedFields.Add("ESCOLA_ID", new COMPONENTS.Data.LongField("ESCOLA_ID", "", null, false));
			if (AllFields || Contains(FieldNames, "ESCOLA_ID_TORRIDOR")) CreatedFields.Add("ESCOLA_ID_TORRIDOR", new COMPONENTS.Data.LongField("ESCOLA_ID_TORRIDOR", "", null, true));
			if (AllFields || Contains(FieldNames, "ESCOLA_CURSO")) CreatedFields.Add("ESCOLA_CURSO", new COMPONENTS.Data.TextField("ESCOLA_CURSO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESCOLA_INSTITUICAO")) CreatedFields.Add("ESCOLA_INSTITUICAO", new COMPONENTS.Data.TextField("ESCOLA_INSTITUICAO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESCOLA_ANO_INICIO")) CreatedFields.Add("ESCOLA_ANO_INICIO", new COMPONENTS.Data.DateField("ESCOLA_ANO_INICIO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESCOLA_ANO_CONCLUSAO")) CreatedFields.Add("ESCOLA_ANO_CONCLUSAO", new COMPONENTS.Data.DateField("ESCOLA_ANO_CONCLUSAO", "", null, true));
			if (AllFields || Contains(FieldNames, "ESCOLA_NIVEL")) CreatedFields.Add("ESCOLA_NIVEL", new COMPONENTS.Data.TextField("ESCOLA_NIVEL", "", null, true));
			if (AllFields || Contains(FieldNames, "ESCOLA_CIDADE")) CreatedFields.Add("ESCOLA_CIDADE", new COMPONENTS.Data.TextField("ESCOLA_CIDADE", "", null, true));
			if (AllFields || Contains(FieldNames, "ESCOLA_UF")) CreatedFields.Add("ESCOLA_UF", new COMPONENTS.Data.TextField("ESCOLA_UF", "", null, true));
			if (AllFields || Contains(FieldNames, "ESCOLA_CARGA_HOR")) CreatedFields.Add("ESCOLA_CARGA_HOR", new COMPONENTS.Data.LongField("ESCOLA_CARGA_HOR", "", null, true));
                                                                            // Subset mode rebuilds in request order; an unknown
                                                                            // name throws KeyNotFoundException and a repeated
                                                                            // one throws ArgumentException.
                                                                            if(!AllFields)
            {
                System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> NewFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
                foreach(string FieldName in FieldNames)
                    NewFields.Add(FieldName, CreatedFields[FieldName]);
                CreatedFields = NewFields;
            }
            return CreatedFields;
        }

        /// <summary>
        /// No item-level checks run here.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }

	public class torridor_tb_escolaridadeDataProvider : GeneralDataProvider
	{
	    public COMPONENTS.Data.FieldBase this[string ColumnName]
        {
            get { return Item[ColumnName]; }
        }

        public override System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
        {
            return torridor_tb_escolaridadeItem.CreateItemFields(true);
        }

        public torridor_tb_escolaridadeDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        public override void CreateUniqueParameter()
        {
            // Clearing first means a repeated call does not keep earlier parameters; an IndexName
            // other than PK_TB_ESCOLARIDADE leaves the list empty.
            Parameters.Clear();
            switch(IndexName)
            {
                case "PK_TB_ESCOLARIDADE":
					CreateParameter("ESCOLA_ID");
                    break;
            }
        }

        /// <summary>
        /// Same key binding as CreateUniqueParameter, and base.CreateParameters runs only after
        /// ESCOLA_ID is already in the list for the primary-key index.
        /// </summary>
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch(IndexName)
            {
                case "PK_TB_ESCOLARIDADE":
					CreateParameter("ESCOLA_ID");
                    break;
            }
            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // Trace for {"ESCOLA_ID"}: the first pass adds ESCOLA_ID unconditionally and skips
            // every other column, then the reorder copies it. GetFilterExpression therefore gets
            // exactly one field.
            return GetFilterExpression(torridor_tb_escolaridadeItem.CreateItemFields(false, GetUniqueKeyFields()));
        }


        public override string[] GetUniqueKeyFields() 
        {
            // This key must name a column CreateItemFields creates, or ProviderFilterExpression
            // throws KeyNotFoundException in the reorder step.
            return new string[] {"ESCOLA_ID"};
        }
    }
}
