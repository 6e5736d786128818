/*
 * Describes the occurrence-register table to the COMPONENTS.Data layer through an item type that
 * builds typed field objects for its columns and a provider that uses those definitions. The
 * item's static CreateItemFields is the single place the columns are defined. The item
 * constructors call it for their own Fields, and the provider calls it both for its full field set
 * and for the key subset behind its filter expression. The item reaches its data access object
 * lazily, through the web application's shared database list.
 */
using COMPONENTS.Data;
using System.Collections.Generic;
using System.Web;
namespace zentatro.DataProviders
{
    /// <summary>
    /// One row of the table; Fields holds either every column or only the requested ones, inserted
    /// in the order they were requested.
    /// </summary>
    public class torridor_registro_ocorrenciasItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Key into the application-wide database collection; set once by the private constructor
        /// and read only when Dao is first used.
        /// </summary>
        string DataBaseName;
        COMPONENTS.Data.DataAccessObject _Dao = null;

        public COMPONENTS.Data.DataAccessObject Dao
        {
            // Created on first read and cached in _Dao, so later reads reuse the same object; the
            // lookup goes through HttpContext.Current, so reading it with no current request
            // throws a NullReferenceException.
            get { if(_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[DataBaseName]); return _Dao; }
        }

         /// <summary>
         /// Builds every column; the params array arrives empty and is not consulted because
         /// AllFields is true.
         /// </summary>
         public torridor_registro_ocorrenciasItem(string DataBaseName) :
            this(DataBaseName, true)
		{
		}

        /// <summary>
        /// Builds only the named columns, in the given order; every name must be one
        /// CreateItemFields defines, or the reorder step there throws.
        /// </summary>
        public torridor_registro_ocorrenciasItem(string DataBaseName, params string[] FieldNames):
			this(DataBaseName, false, FieldNames)
        {
        }

        torridor_registro_ocorrenciasItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
			// Stored before Fields is built, so Dao can resolve the database once the item exists.
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
        }

        public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreatedFields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
			// Each line adds one column when all are wanted or Contains finds its name; with
			// AllFields false and no names, nothing is added in this pass.
			if (AllFields || Contains(FieldNames, "ID_REG_OCOR")) CreatedFields.Add("ID_REG_OCOR", new COMPONENTS.Data.LongField("ID_REG_OCOR", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_NUM_TALAO")) CreatedFields.Add("REG_NUM_TALAO", new COMPONENTS.Data.LongField("REG_NUM_TALAO", "", null, true));
			if (AllFields || Contains(FieldNames, "VIATURA")) CreatedFields.Add("VIATURA", new COMPONENTS.Data.TextField("VIATURA", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_ATENDENTE")) CreatedFields.Add("REG_ATENDENTE", new COMPONENTS.Data.TextField("REG_ATENDENTE", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_PRIORIDADE")) CreatedFields.Add("REG_PRIORIDADE", new COMPONENTS.Data.LongField("REG_PRIORIDADE", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_STATUS")) CreatedFields.Add("REG_STATUS", new COMPONENTS.Data.LongField("REG_STATUS", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_SOLICITANTE")) CreatedFields.Add("REG_SOLICITANTE", new COMPONENTS.Data.TextField("REG_SOLICITANTE", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_TELEFONE")) CreatedFields.Add("REG_TELEFONE", new COMPONENTS.Data.TextField("REG_TELEFONE", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_TIPO_LOGRADOURO")) CreatedFields.Add("REG_TIPO_LOGRADOURO", new COMPONENTS.Data.TextField("REG_TIPO_LOGRADOURO", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_LOGRADOURO")) CreatedFields.Add("REG_LOGRADOURO", new COMPONENTS.Data.TextField("REG_LOGRADOURO", "", null, true));
			if (AllFields || Contains(FieldNames, "BAIRRO")) CreatedFields.Add("BAIRRO", new COMPONENTS.Data.TextField("BAIRRO", "", null, true));
			if (AllFields || Contains(FieldNames, "CIDADE")) CreatedFields.Add("CIDADE", new COMPONENTS.Data.TextField("CIDADE", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_UF")) CreatedFields.Add("REG_UF", new COMPONENTS.Data.TextField("REG_UF", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_CEP")) CreatedFields.Add("REG_CEP", new COMPONENTS.Data.TextField("REG_CEP", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_REFERENCIA")) CreatedFields.Add("REG_REFERENCIA", new COMPONENTS.Data.TextField("REG_REFERENCIA", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_NATUREZA")) CreatedFields.Add("REG_NATUREZA", new COMPONENTS.Data.TextField("REG_NATUREZA", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_NATUREZA_FINAL")) CreatedFields.Add("REG_NATUREZA_FINAL", new COMPONENTS.Data.TextField("REG_NATUREZA_FINAL", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_DATA")) CreatedFields.Add("REG_DATA", new COMPONENTS.Data.DateField("REG_DATA", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_DATA_FINAL")) CreatedFields.Add("REG_DATA_FINAL", new COMPONENTS.Data.DateField("REG_DATA_FINAL", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_RESUMO")) CreatedFields.Add("REG_RESUMO", new COMPONENTS.Data.MemoField("REG_RESUMO", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_HISTORICO")) CreatedFields.Add("REG_HISTORICO", new COMPONENTS.Data.MemoField("REG_HISTORICO", "", null, true));
			if (AllFields || Contains(FieldNames, "REG_HISTORICO_FINAL")) CreatedFields.Add("REG_HISTORICO_FINAL", new COMPONENTS.Data.MemoField("REG_HISTORICO_FINAL", "", null, true));
                                                                            // Subset mode rebuilds the dictionary in the
                                                                            // caller's order, keeping only named fields. A name
                                                                            // no line above created throws KeyNotFoundException,
                                                                            // and a name listed twice throws ArgumentException
                                                                            // from Add. Example: {"CIDADE","ID_REG_OCOR"} yields
                                                                            // CIDADE, then ID_REG_OCOR.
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
        /// Empty override: the item adds no checks of its own, so any combination of field values
        /// passes this step.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }

	/// <summary>
	/// Provider for the same table; its fields and key come from the item class above, and it
	/// overrides no parameter setup.
	/// </summary>
	public class torridor_registro_ocorrenciasDataProvider : GeneralDataProvider
	{
	    /// <summary>
	    /// Shortcut to a column of the current Item by name.
	    /// </summary>
	    public COMPONENTS.Data.FieldBase this[string ColumnName]
        {
            get { return Item[ColumnName]; }
        }

        /// <summary>
        /// The provider's own field set is always the complete column list, built fresh on each
        /// call.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
        {
            return torridor_registro_ocorrenciasItem.CreateItemFields(true);
        }

        public torridor_registro_ocorrenciasDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        /// <summary>
        /// With an empty name list no column passes the first pass and the reorder loop runs zero
        /// times, so GetFilterExpression receives a dictionary with zero entries.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            // The key list comes from GetUniqueKeyFields, which for this table returns null rather
            // than an array of names; null is read as no key, so the filter is empty.
            return GetFilterExpression(torridor_registro_ocorrenciasItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
        }


        /// <summary>
        /// Returning null is what sends ProviderFilterExpression down its empty-array branch.
        /// </summary>
        public override string[] GetUniqueKeyFields() 
        {
            return null;
        }
    }
}
