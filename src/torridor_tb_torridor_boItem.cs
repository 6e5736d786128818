/*
 * Describes one record as typed fields keyed by column name: id is always added, bo_id and
 * torridor_re are added when all fields are wanted or when named. The one-argument constructor
 * selects every field; the params constructor selects only the named ones, rebuilt in the given
 * order, so id is dropped unless named, an unknown name throws on lookup and a repeated one throws
 * on Add. Dao is created from the application's Databases collection on first read and then
 * reused, and Validate adds no errors.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	public class torridor_tb_torridor_boItem : GeneralDataProviderItem
	{
		
		private string DataBaseName;
		
		private DataAccessObject _Dao;
		
		public DataAccessObject Dao {
			get {
				if ((_Dao == null)) {
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				}
				
				return _Dao;
			}
		}
		
		public torridor_tb_torridor_boItem (string DataBaseName) : this(DataBaseName, true, new string[0])
		{
		}
		
		public torridor_tb_torridor_boItem (string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
		{
		}
		
		private torridor_tb_torridor_boItem (string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		
		public static Dictionary<string, FieldBase> CreateItemFields (bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();
			
			ItemFields.Add("id", new LongField("id", "", null, false));
			
			if (AllFields || Contains(FieldNames, "bo_id")) {
				ItemFields.Add("bo_id", new LongField("bo_id", "", null, true));
			}
			
			if (AllFields || Contains(FieldNames, "torridor_re")) {
				ItemFields.Add("torridor_re", new LongField("torridor_re", "", null, true));
			}
			
			if (!AllFields) {
				Dictionary<string, FieldBase> NewItemFields = new Dictionary<string, FieldBase>();
				
				foreach (string FieldName in FieldNames) {
					NewItemFields.Add(FieldName, ItemFields[FieldName]);
				}
				
				ItemFields = NewItemFields;
			}
			
			return ItemFields;
		}
		
		public override void Validate (GeneralDataProvider provider)
		{
		}
		
	}

}
