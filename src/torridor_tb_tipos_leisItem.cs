/*
 * Defines the row type and data provider for the tb_tipos_leis table, which has two columns: the
 * ID key and TIPO_LEI. The item builds its fields through the static CreateItemFields, either all
 * of them or those named. The provider reuses that method for full rows and for a key-only filter,
 * and maps the PK_TB_TIPOS_LEIS index to the ID parameter.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders{
	/// <summary>
	/// Represents a TORRIDOR_torridor_tb_tipos_leis data item.
	/// </summary>
	[Serializable]
	public class torridor_tb_tipos_leisItem : GeneralDataProviderItem
	{

		private string DataBaseName;

		private DataAccessObject _Dao;
		/// <summary>
		/// Fetched on first use from the application's Databases collection for DataBaseName, then
		/// cached; that first use requires HttpContext.Current.
		/// </summary>
		public DataAccessObject Dao {
			get { 
			if(_Dao == null)
				_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]); 

				return _Dao;
			}
		}

		#region "Constructors"
		
		public torridor_tb_tipos_leisItem(string DataBaseName) : this(DataBaseName, true) { }
		public torridor_tb_tipos_leisItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }
		private torridor_tb_tipos_leisItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		#endregion // Constructors

		#region "Protected methods"

		/// <summary>
		/// ID is always added; TIPO_LEI is added when AllFields is true or its name is listed.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();

			
        Fields.Add("ID", new LongField("ID", "", null, false));
        if(AllFields || Contains(FieldNames, "TIPO_LEI")) Fields.Add("TIPO_LEI", new TextField("TIPO_LEI", "", null, true));
			// With a subset such as {"TIPO_LEI"}, only TIPO_LEI is returned. An unknown name
			// throws KeyNotFoundException, and a duplicate name throws ArgumentException.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames)
				{
					NewFields.Add(FieldName, Fields[FieldName]);
				}
				Fields = NewFields;
			}

			return Fields;
		}

		public override void Validate(GeneralDataProvider provider) {}
		#endregion // Protected methods

	}
    #region "DataProvider"

	public class torridor_tb_tipos_leisDataProvider : GeneralDataProvider
	{

		/// <summary>
		/// Gets a FieldBase object by it's name.
		/// </summary>
		public new FieldBase this[string ColumnName]
		{
			// Looks the column up on the current Item.
			get { return Item[ColumnName]; }
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_tipos_leisItem.CreateItemFields(true);
		}

		#region "Constructors"

		public torridor_tb_tipos_leisDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") {}

		#endregion // Constructors
		
		#region "Protected methods"
        
		/// <summary>
		/// Under the PK_TB_TIPOS_LEIS index the only parameter is ID; any other index name leaves
		/// Parameters empty after the clear.
		/// </summary>
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			switch (this.IndexName)
			{
				case "PK_TB_TIPOS_LEIS":
					CreateParameter("ID");
					break;
			}
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (this.IndexName)
			{
				case "PK_TB_TIPOS_LEIS":
					CreateParameter("ID");
					break;
			}
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// The filter is built from the ID field alone, because that is the only name
			// GetUniqueKeyFields returns.
			return base.GetFilterExpression(torridor_tb_tipos_leisItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[]{"ID"};
		}
		#endregion // Protected methods

	}
	#endregion

}
