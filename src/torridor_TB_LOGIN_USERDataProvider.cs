/*
 * Reads and filters rows of TB_LOGIN_USER keyed by LOGIN_USER_LOGIN. Its item fields come from
 * torridor_TB_LOGIN_USERItem. The key parameter is registered only when IndexName is
 * LOGIN_USER_PK; any other index leaves Parameters empty before the base call.
 */
namespace zentatro.DataProviders
{
    public class torridor_TB_LOGIN_USERDataProvider : GeneralDataProvider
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
			return torridor_TB_LOGIN_USERItem.CreateItemFields(true);
		}
		public torridor_TB_LOGIN_USERDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName,  Name, "")
		{
		}
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "LOGIN_USER_PK":
					CreateParameter("LOGIN_USER_LOGIN");
					break;
			}
		}
		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "LOGIN_USER_PK":
					CreateParameter("LOGIN_USER_LOGIN");
					break;
			}
			// The key parameter is added before the base class adds its own parameters.
			base.CreateParameters();
		}
		public override string ProviderFilterExpression()
        {
			// The filter is built from a dictionary that holds only the unique key column, so it
			// matches on the login alone.
			return GetFilterExpression(zentatro.DataProviders.torridor_TB_LOGIN_USERItem.CreateItemFields(false, GetUniqueKeyFields()));
		}
		public override string[] GetUniqueKeyFields()
		{
			return new string[]{ "LOGIN_USER_LOGIN" };
		}
	}
}
