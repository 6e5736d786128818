/*
 * Describes the torridor_tb_armas_modelo table to the data-provider framework. The item class
 * builds the field dictionary (MOD_ID, MOD_ID_ESPECIE, MOD_DESCRICAO) and opens its connection
 * lazily. The provider keys single-row lookups, listings and filters on MOD_ID under the
 * PK_TB_ARMAS_MODELO index.
 */
using System.Collections.Generic;
using System.Web;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

using System.Collections.Generic;

namespace zentatro.DataProviders
{
	public class torridor_tb_armas_modeloItem : GeneralDataProviderItem
	{
		private string DataBaseName;		
		private DataAccessObject _Dao;

		/// <summary>
		/// Created on first access from the application's Databases collection by DataBaseName,
		/// then reused for the item's lifetime.
		/// </summary>
		public DataAccessObject Dao
		{
			get
			{
				if (_Dao == null)
				{
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				}
				return _Dao;
			}
		}

		// Constructor for all fields!
		public torridor_tb_armas_modeloItem (string DataBaseName)
			: this (DataBaseName, true)
		{			
		}
		
		// Constructor for selected fields only!
		public torridor_tb_armas_modeloItem (string DataBaseName, params string [] FieldNames)
			: this (DataBaseName, false, FieldNames)
		{
		}
		
		// All Constructors must call this one!
		private torridor_tb_armas_modeloItem (string DataBaseName, bool AllFields, params string [] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string [] FieldNames)
		{
			Dictionary <string, FieldBase> _Fields = new Dictionary<string, FieldBase>();
// Primary Key Fields 
			_Fields.Add("MOD_ID", new LongField("MOD_ID", "", null, false) );
			// MOD_ID is added unconditionally above; the other fields are added only when
			// AllFields is set or their name is listed.
			if (AllFields || Contains(FieldNames, "MOD_ID_ESPECIE")) _Fields.Add("MOD_ID_ESPECIE", new LongField("MOD_ID_ESPECIE", "", null, true) );
			if (AllFields || Contains(FieldNames, "MOD_DESCRICAO")) _Fields.Add("MOD_DESCRICAO", new TextField("MOD_DESCRICAO", "", null, true) );
		
// Removing Disabled fields
			if (!AllFields)
			{
				// Rebuilds the dictionary from the given names, in the caller's order. For
				// example, FieldNames containing only MOD_DESCRICAO yields just MOD_DESCRICAO and
				// drops MOD_ID. An unknown name throws KeyNotFoundException, and a repeated name
				// throws ArgumentException.
				Dictionary<string, FieldBase> _AuxFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames)
				{
					_AuxFields.Add(FieldName, _Fields[FieldName]);
				}
				_Fields = _AuxFields;
			}
			return _Fields;
		}

        public override void Validate(GeneralDataProvider provider)
        {
        } 
    }

	/// <summary>
	/// Summary description for torridor_tb_armas_modeloDataProvider
	/// </summary>
	public class torridor_tb_armas_modeloDataProvider : GeneralDataProvider
	{
		public FieldBase this[string ColumnName]
		{
			get
			{
				return Item[ColumnName];
			}
		}
		
		public override Dictionary<string, FieldBase> CreateItemFields()
		{
			return torridor_tb_armas_modeloItem.CreateItemFields(true);
		}		
		
		public torridor_tb_armas_modeloDataProvider (IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
			base (BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

        public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			// Only PK_TB_ARMAS_MODELO adds a parameter; any other index name leaves Parameters
			// empty.
			switch (IndexName)
			{
				case "PK_TB_ARMAS_MODELO":
					CreateParameter("MOD_ID");
					break;				
			}			
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_ARMAS_MODELO":
					CreateParameter("MOD_ID");
					break;							
				default: break;
			}
			// The base step runs for every index name, including those the switch ignores.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Builds a one-field dictionary holding MOD_ID and lets the base class turn it into
			// the filter.
			return GetFilterExpression(torridor_tb_armas_modeloItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

        public override string[] GetUniqueKeyFields()
		{
			// Must name the same field that CreateUniqueParameter uses for PK_TB_ARMAS_MODELO.
			return new string[] {"MOD_ID"};
		}
	}
}
