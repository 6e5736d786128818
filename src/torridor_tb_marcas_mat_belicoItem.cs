/*
 * Holds tb_marcas_mat_belico columns as field objects, either both columns or a subset chosen by
 * name. It also exposes a Dao that is looked up lazily by database name.
 */
namespace zentatro.DataProviders
{
    public class torridor_tb_marcas_mat_belicoItem : GeneralDataProviderItem
    {
		private string DataBaseName;
		private COMPONENTS.Data.DataAccessObject _Dao;
		public COMPONENTS.Data.DataAccessObject Dao
		{
			get
			{
				// Resolved on first access from the application's Databases collection and then
				// cached. This needs a current HTTP request.
				if (_Dao == null)
					_Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject((System.Web.HttpContext.Current.Application["Databases"] as COMPONENTS.Databases)[DataBaseName]);
				return _Dao;
			}
		}

		public torridor_tb_marcas_mat_belicoItem(string DataBaseName) : this(DataBaseName, true)
		{
		}
		public torridor_tb_marcas_mat_belicoItem(string DataBaseName, params string[] FieldNames)
			: this(DataBaseName, false, FieldNames)
		{
		}
		private torridor_tb_marcas_mat_belicoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
	
		public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> Fields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
			// ID_MARCA_MB is always built. Still, a subset result includes it only when it is
			// named.
			Fields.Add("ID_MARCA_MB", new COMPONENTS.Data.LongField("ID_MARCA_MB", "", null, false));
			if (AllFields || zentatro.DataProviders.GeneralDataProviderItem.Contains(FieldNames, "DESCRICAO"))
			Fields.Add("DESCRICAO", new COMPONENTS.Data.TextField("DESCRICAO", "", null, true));
			// A subset keeps the order of FieldNames. For example, ("DESCRICAO") returns only
			// DESCRICAO, and a name outside the two columns throws KeyNotFoundException.
			if (!AllFields)
			{ //return only requestes fields
				System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> ItemFields = new System.Collections.Generic.Dictionary<string,COMPONENTS.Data.FieldBase>();
				foreach (string FieldName in FieldNames)
					ItemFields.Add(FieldName, Fields[FieldName]);
				return ItemFields;
			}
			else
				return Fields;
		}

		public override void Validate(GeneralDataProvider provider)
		{
		}
	}
}
