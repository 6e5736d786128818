/*
 * Defines the row type and data provider for the tb_cursos_colaborador table. The item builds its
 * field set through the static CreateItemFields, either with every column or with only the names
 * the caller lists, and fetches its data access object lazily from the application's Databases
 * collection. The provider reuses the same static method for its full field set and for a key-only
 * set. It turns the PK_TB_CURSOS_COLABORADOR index into the CUR_ID parameter before deferring to
 * the base class.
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
	/// Represents a torridor_tb_cursos_colaborador data item.
	/// </summary>
	[Serializable]
	public class torridor_TBCURSOS_COLABORADORItem : GeneralDataProviderItem
	{

		private string DataBaseName;

		private DataAccessObject _Dao;
		/// <summary>
		/// Created on first read and cached. The first read needs HttpContext.Current and the
		/// application's "Databases" entry to exist for DataBaseName.
		/// </summary>
		public DataAccessObject Dao {
			get { 
			if(_Dao == null)
				_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]); 

				return _Dao;
			}
		}

		#region "Constructors"
		
		/// <summary>
		/// Builds an item with every column.
		/// </summary>
		public torridor_TBCURSOS_COLABORADORItem(string DataBaseName) : this(DataBaseName, true) { }
		/// <summary>
		/// Builds an item holding only the named columns, in the order given.
		/// </summary>
		public torridor_TBCURSOS_COLABORADORItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }
		private torridor_TBCURSOS_COLABORADORItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		#endregion // Constructors

		#region "Protected methods"

		/// <summary>
		/// CUR_ID is always added. Each other column is added when AllFields is true or its name is
		/// listed. With a list such as {"CUR_UF", "CUR_ID"}, the result holds CUR_UF then CUR_ID.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();

			
        ItemFields.Add("CUR_ID", new LongField("CUR_ID", "", null, false));
        if(AllFields || Contains(FieldNames, "CUR_ID_COLABORADOR")) ItemFields.Add("CUR_ID_COLABORADOR", new LongField("CUR_ID_COLABORADOR", "", null, true));
        if(AllFields || Contains(FieldNames, "CUR_CURSO")) ItemFields.Add("CUR_CURSO", new TextField("CUR_CURSO", "", null, true));
        if(AllFields || Contains(FieldNames, "CUR_INSTITUICAO")) ItemFields.Add("CUR_INSTITUICAO", new TextField("CUR_INSTITUICAO", "", null, true));
        if(AllFields || Contains(FieldNames, "CUR_ANO_INICIO")) ItemFields.Add("CUR_ANO_INICIO", new DateField("CUR_ANO_INICIO", "", null, true));
        if(AllFields || Contains(FieldNames, "CUR_ANO_CONCLUSAO")) ItemFields.Add("CUR_ANO_CONCLUSAO", new DateField("CUR_ANO_CONCLUSAO", "", null, true));
        if(AllFields || Contains(FieldNames, "CUR_CARGA_HORARIA")) ItemFields.Add("CUR_CARGA_HORARIA", new LongField("CUR_CARGA_HORARIA", "", null, true));
        if(AllFields || Contains(FieldNames, "CUR_CIDADE")) ItemFields.Add("CUR_CIDADE", new TextField("CUR_CIDADE", "", null, true));
        if(AllFields || Contains(FieldNames, "CUR_UF")) ItemFields.Add("CUR_UF", new TextField("CUR_UF", "", null, true));
			// Rebuilds the dictionary from FieldNames alone, so CUR_ID is dropped unless it is
			// listed. A name that is not a column throws KeyNotFoundException, and a repeated name
			// throws ArgumentException.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames)
				{
					NewFields.Add(FieldName, ItemFields[FieldName]);
				}
				ItemFields = NewFields;
			}

			return ItemFields;
		}

		public override void Validate(GeneralDataProvider provider) {}
		#endregion // Protected methods

	}
    #region "DataProvider"

	public class torridor_TBCURSOS_COLABORADORDataProvider : GeneralDataProvider
	{

		/// <summary>
		/// Gets a FieldBase object by it's name.
		/// </summary>
		public new FieldBase this[string ColumnName]
		{
			// Reads from the current Item, hiding the base indexer.
			get { return Item[ColumnName]; }
		}

		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_TBCURSOS_COLABORADORItem.CreateItemFields(true);
		}

		#region "Constructors"

		public torridor_TBCURSOS_COLABORADORDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") {}

		#endregion // Constructors
		
		#region "Protected methods"
        
		/// <summary>
		/// Only the PK_TB_CURSOS_COLABORADOR index adds the CUR_ID parameter; any other index name
		/// leaves Parameters empty.
		/// </summary>
		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			switch (this.IndexName)
			{
				case "PK_TB_CURSOS_COLABORADOR":
					CreateParameter("CUR_ID");
					break;
			}
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (this.IndexName)
			{
				case "PK_TB_CURSOS_COLABORADOR":
					CreateParameter("CUR_ID");
					break;
			}
			// The base class runs after the key parameter has been added.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Builds the filter from a dictionary holding only the unique key fields, which here
			// is just CUR_ID.
			return base.GetFilterExpression(torridor_TBCURSOS_COLABORADORItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[]{"CUR_ID"};
		}
		#endregion // Protected methods

	}
	#endregion

}
