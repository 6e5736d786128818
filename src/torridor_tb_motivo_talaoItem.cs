/*
 * Defines the row type and data provider for the tb_motivo_talao table, which has two columns: the
 * ID_MOTIVO_TALAO key and MOTIVO_DESCRICAO. The item gets its fields from the static
 * CreateItemFields, as the full set or as a chosen subset. The provider uses that same method both
 * for full rows and for a key-only filter. The PK_TB_MOTIVO_TALAO index maps to the
 * ID_MOTIVO_TALAO parameter.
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
	/// Represents a TORRIDOR_torridor_tb_motivo_talao data item.
	/// </summary>
	[Serializable]
	public class torridor_tb_motivo_talaoItem : GeneralDataProviderItem
	{

		private string DataBaseName;

		private DataAccessObject _Dao;
		/// <summary>
		/// Resolved once from the application's Databases collection by DataBaseName and reused
		/// after that; the first read needs a current HTTP context.
		/// </summary>
		public DataAccessObject Dao {
			get { 
			if(_Dao == null)
				_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]); 

				return _Dao;
			}
		}

		#region "Constructors"
		
		public torridor_tb_motivo_talaoItem(string DataBaseName) : this(DataBaseName, true) { }
		public torridor_tb_motivo_talaoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }
		private torridor_tb_motivo_talaoItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		#endregion // Constructors

		#region "Protected methods"

		/// <summary>
		/// ID_MOTIVO_TALAO is always added first; MOTIVO_DESCRICAO is added when all fields are
		/// wanted or it is named.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();

			
        Fields.Add("ID_MOTIVO_TALAO", new LongField("ID_MOTIVO_TALAO", "", null, false));
        if(AllFields || Contains(FieldNames, "MOTIVO_DESCRICAO")) Fields.Add("MOTIVO_DESCRICAO", new TextField("MOTIVO_DESCRICAO", "", null, true));
			// For a subset, only the listed names are kept, in list order. A listed name that is
			// not one of the two columns throws KeyNotFoundException, and a name listed twice
			// throws ArgumentException.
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

	public class torridor_tb_motivo_talaoDataProvider : GeneralDataProvider
	{

		/// <summary>
		/// Gets a FieldBase object by it's name.
		/// </summary>
		public new FieldBase this[string ColumnName]
		{
			// Returns the named field of the current Item.
			get { return Item[ColumnName]; }
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_motivo_talaoItem.CreateItemFields(true);
		}

		#region "Constructors"

		public torridor_tb_motivo_talaoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") {}

		#endregion // Constructors
		
		#region "Protected methods"
        
		/// <summary>
		/// Parameters is cleared first, so it holds ID_MOTIVO_TALAO only under the
		/// PK_TB_MOTIVO_TALAO index and nothing otherwise.
		/// </summary>
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			switch (this.IndexName)
			{
				case "PK_TB_MOTIVO_TALAO":
					CreateParameter("ID_MOTIVO_TALAO");
					break;
			}
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (this.IndexName)
			{
				case "PK_TB_MOTIVO_TALAO":
					CreateParameter("ID_MOTIVO_TALAO");
					break;
			}
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// GetUniqueKeyFields yields {"ID_MOTIVO_TALAO"}, so the filter is built from that
			// single field.
			return base.GetFilterExpression(torridor_tb_motivo_talaoItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[]{"ID_MOTIVO_TALAO"};
		}
		#endregion // Protected methods

	}
	#endregion

}
