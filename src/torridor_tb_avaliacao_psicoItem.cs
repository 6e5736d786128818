/*
 * Describes the columns of one avaliacao psico row as a name-to-field dictionary and lazily opens
 * the data access object for the database the item was created with. Each constructor passes
 * either all columns or a chosen subset to CreateItemFields, and the result becomes Fields.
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
    public class torridor_tb_avaliacao_psicoItem : GeneralDataProviderItem
    {
    private string DataBaseName;
    private DataAccessObject _Dao;
    public DataAccessObject Dao
    {
      get
      {
        // Resolved on first access by looking up DataBaseName in the application-wide Databases
        // collection, then cached; that first access needs a current HttpContext.
        if (this._Dao == null)
          this._Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]);
        return this._Dao;
      }
    }
	    /// <summary>
	    /// A call with only a database name binds here rather than to the params overload, so it
	    /// yields every column.
	    /// </summary>
	    public torridor_tb_avaliacao_psicoItem(string DataBaseName): this(DataBaseName, true, new string[]{}) {}

		/// <summary>
		/// Only the named columns are built, so passing an explicit empty array leaves Fields
		/// empty.
		/// </summary>
		public torridor_tb_avaliacao_psicoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }

		private torridor_tb_avaliacao_psicoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
            this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		/// <summary>
		/// The key "ID" is always created. When AllFields is false, the result holds exactly
		/// FieldNames in the order passed. For ("RESUMO", "ID_TORRIDOR") it returns RESUMO then ID_TORRIDOR,
		/// and ID is dropped unless it was named.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			// A name in FieldNames that is not one of these columns throws KeyNotFoundException in
			// the lookup below, and a name given twice throws on its second Add.
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
		// ID is the only field built with false as its last argument.
		Fields.Add("ID", new LongField("ID", "", null, false));
		if (AllFields || Contains(FieldNames,"ID_TORRIDOR")) Fields.Add("ID_TORRIDOR", new LongField("ID_TORRIDOR", "", null, true));
		if (AllFields || Contains(FieldNames,"DATA_AVALIACAO")) Fields.Add("DATA_AVALIACAO", new DateField("DATA_AVALIACAO", "", null, true));
		if (AllFields || Contains(FieldNames,"DATA_PROX_AVALIACAO")) Fields.Add("DATA_PROX_AVALIACAO", new DateField("DATA_PROX_AVALIACAO", "", null, true));
		if (AllFields || Contains(FieldNames,"APTIDAO")) Fields.Add("APTIDAO", new TextField("APTIDAO", "", null, true));
		if (AllFields || Contains(FieldNames,"RESUMO")) Fields.Add("RESUMO", new MemoField("RESUMO", "", null, true));
			if (!AllFields)
			{
				Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames) NewFields.Add(FieldName, Fields[FieldName]);
				Fields = NewFields;
			}
			return Fields;
		}
        public override void Validate(GeneralDataProvider provider)
        {
        }
	}
}
