/*
 * Holds TB_LOGIN_USER columns as field objects, either all five columns or a subset chosen by
 * name. It also exposes a Dao that is looked up lazily by database name.
 */
namespace zentatro.DataProviders
{
    public class torridor_TB_LOGIN_USERItem : GeneralDataProviderItem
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

		public torridor_TB_LOGIN_USERItem(string DataBaseName) : this(DataBaseName, true)
		{
		}
		/// <summary>
		/// Builds only the fields named, in the order given.
		/// </summary>
		public torridor_TB_LOGIN_USERItem(string DataBaseName, params string[] FieldNames)
			: this(DataBaseName, false, FieldNames)
		{
		}
		private torridor_TB_LOGIN_USERItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
	
		/// <summary>
		/// With AllFields true, all five fields are returned. Otherwise each requested field is
		/// built and then copied in the order asked. A name outside the five throws
		/// KeyNotFoundException, and a repeated name throws at Add. For example,
		/// ("LOGIN_USER_LOGIN") yields a single-entry dictionary.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> Fields = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
			if (AllFields || zentatro.DataProviders.GeneralDataProviderItem.Contains(FieldNames, "LOGIN_GROUP_NAME"))
			Fields.Add("LOGIN_GROUP_NAME", new COMPONENTS.Data.TextField("LOGIN_GROUP_NAME", "", null, true));
			if (AllFields || zentatro.DataProviders.GeneralDataProviderItem.Contains(FieldNames, "LOGIN_USER_LOGIN"))
			Fields.Add("LOGIN_USER_LOGIN", new COMPONENTS.Data.TextField("LOGIN_USER_LOGIN", "", null, true));
			if (AllFields || zentatro.DataProviders.GeneralDataProviderItem.Contains(FieldNames, "LOGIN_USER_PASSWORD"))
			Fields.Add("LOGIN_USER_PASSWORD", new COMPONENTS.Data.TextField("LOGIN_USER_PASSWORD", "", null, true));
			if (AllFields || zentatro.DataProviders.GeneralDataProviderItem.Contains(FieldNames, "LOGIN_USER_NAME"))
			Fields.Add("LOGIN_USER_NAME", new COMPONENTS.Data.TextField("LOGIN_USER_NAME", "", null, true));
			if (AllFields || zentatro.DataProviders.GeneralDataProviderItem.Contains(FieldNames, "LOGIN_USER_OBS"))
			Fields.Add("LOGIN_USER_OBS", new COMPONENTS.Data.MemoField("LOGIN_USER_OBS", "", null, true));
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
