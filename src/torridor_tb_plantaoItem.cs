/*
 * Defines the two columns of a plantao row, the key ID and the text column HORARIO, and lazily
 * opens the data access object for the item's database. The constructors choose either all columns
 * or a named subset through CreateItemFields.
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
    public class torridor_tb_plantaoItem : GeneralDataProviderItem
    {
    private string DataBaseName;
    private DataAccessObject _Dao;
    public DataAccessObject Dao
    {
      get
      {
        // Resolved on first use from the Databases collection in application state by
        // DataBaseName, then cached; the first use needs a current HttpContext.
        if (this._Dao == null)
          this._Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]);
        return this._Dao;
      }
    }
	    /// <summary>
	    /// A call with only a database name binds here, so both columns are built.
	    /// </summary>
	    public torridor_tb_plantaoItem(string DataBaseName): this(DataBaseName, true, new string[]{}) {}

		public torridor_tb_plantaoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }

		private torridor_tb_plantaoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
            this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
		Fields.Add("ID", new LongField("ID", "", null, false));
		if (AllFields || Contains(FieldNames,"HORARIO")) Fields.Add("HORARIO", new TextField("HORARIO", "", null, true));
			// With a subset, only the named fields survive, in the order given: ("HORARIO")
			// returns HORARIO alone and drops ID, and any name other than ID or HORARIO throws
			// KeyNotFoundException.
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
