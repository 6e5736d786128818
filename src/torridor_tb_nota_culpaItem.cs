/*
 * Defines the fifteen columns of a nota culpa row, keyed on NOTA_ID, and lazily opens the data
 * access object for the item's database. The public constructors choose between the full column
 * set and a named subset, and both go through CreateItemFields to fill Fields.
 */
using System.Collections.Generic;
using System.Net.Mime;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using COMPONENTS.Configuration;
using COMPONENTS.Data;


namespace zentatro.DataProviders
{
    public class torridor_tb_nota_culpaItem : GeneralDataProviderItem
    {
    private string DataBaseName;
    private DataAccessObject _Dao;
    public DataAccessObject Dao
    {
      get
      {
        // Looked up once by DataBaseName in the Databases collection held in application state,
        // then reused; the first access needs HttpContext.Current.
        if (this._Dao == null)
          this._Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]);
        return this._Dao;
      }
    }
	    /// <summary>
	    /// A call with only a database name binds here rather than to the params overload, so every
	    /// column is built.
	    /// </summary>
	    public torridor_tb_nota_culpaItem(string DataBaseName): this(DataBaseName, true, new string[]{}) {}

		/// <summary>
		/// Only the named columns are built; an explicit empty array gives an empty Fields
		/// dictionary.
		/// </summary>
		public torridor_tb_nota_culpaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }

		private torridor_tb_nota_culpaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
            this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			// NOTA_ID is always created so it can be copied when named. With AllFields false, the
			// result keeps just FieldNames in the order given, so ("NOTA_DATA", "NOTA_ID") yields
			// NOTA_DATA then NOTA_ID, and a call without NOTA_ID drops the key.
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
		// NOTA_ID is the only field built with false as its last argument.
		Fields.Add("NOTA_ID", new LongField("NOTA_ID", "", null, false));
		if (AllFields || Contains(FieldNames,"NOTA_TORRIDOR")) Fields.Add("NOTA_TORRIDOR", new LongField("NOTA_TORRIDOR", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_PROCESSO")) Fields.Add("NOTA_PROCESSO", new TextField("NOTA_PROCESSO", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_TRANSGRESSAO")) Fields.Add("NOTA_TRANSGRESSAO", new TextField("NOTA_TRANSGRESSAO", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_DATA")) Fields.Add("NOTA_DATA", new DateField("NOTA_DATA", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_TIPO_PUNICAO")) Fields.Add("NOTA_TIPO_PUNICAO", new TextField("NOTA_TIPO_PUNICAO", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_PUBLICACAO")) Fields.Add("NOTA_PUBLICACAO", new DateField("NOTA_PUBLICACAO", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_STATUS")) Fields.Add("NOTA_STATUS", new LongField("NOTA_STATUS", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_DOC_FOTO")) Fields.Add("NOTA_DOC_FOTO", new TextField("NOTA_DOC_FOTO", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_TIPO_NOTA")) Fields.Add("NOTA_TIPO_NOTA", new TextField("NOTA_TIPO_NOTA", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_DATA_PUNICAO")) Fields.Add("NOTA_DATA_PUNICAO", new DateField("NOTA_DATA_PUNICAO", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_COMPORTAMENTO")) Fields.Add("NOTA_COMPORTAMENTO", new TextField("NOTA_COMPORTAMENTO", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_ENQUADRAMENTO")) Fields.Add("NOTA_ENQUADRAMENTO", new MemoField("NOTA_ENQUADRAMENTO", "", null, true));
		if (AllFields || Contains(FieldNames,"NOTA_RESUMO")) Fields.Add("NOTA_RESUMO", new MemoField("NOTA_RESUMO", "", null, true));
		if (AllFields || Contains(FieldNames,"N_NOTA")) Fields.Add("N_NOTA", new TextField("N_NOTA", "", null, true));
			// An unknown name throws KeyNotFoundException on the Fields lookup, and a repeated
			// name throws on its second NewFields.Add.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames) NewFields.Add(FieldName, Fields[FieldName]);
				Fields = NewFields;
			}
			return Fields;
		}
        /// <summary>
        /// This override adds no errors of its own for the row.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }
	}
}
