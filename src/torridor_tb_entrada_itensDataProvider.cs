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
	public class torridor_tb_entrada_itensItem : GeneralDataProviderItem
	{
		private string DataBaseName;		
		private DataAccessObject _Dao;

		public DataAccessObject Dao
		{
			get
			{
				if (_Dao == null)
				{
					// Created on first read and reused. It needs a live HttpContext and the
					// "Databases" application entry.
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				}
				return _Dao;
			}
		}

		// Constructor for all fields!
		public torridor_tb_entrada_itensItem (string DataBaseName)
			: this (DataBaseName, true)
		{			
		}
		
		// Constructor for selected fields only!
		public torridor_tb_entrada_itensItem (string DataBaseName, params string [] FieldNames)
			: this (DataBaseName, false, FieldNames)
		{
		}
		
		// All Constructors must call this one!
		private torridor_tb_entrada_itensItem (string DataBaseName, bool AllFields, params string [] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string [] FieldNames)
		{
			Dictionary <string, FieldBase> _Fields = new Dictionary<string, FieldBase>();
// Primary Key Fields 
			if (AllFields || Contains(FieldNames, "FD_NUMERO")) _Fields.Add("FD_NUMERO", new LongField("FD_NUMERO", "", null, true) );
			if (AllFields || Contains(FieldNames, "FD_CODIGO_PRODUTO")) _Fields.Add("FD_CODIGO_PRODUTO", new LongField("FD_CODIGO_PRODUTO", "", null, true) );
			if (AllFields || Contains(FieldNames, "FD_QTDE_ENTRADA")) _Fields.Add("FD_QTDE_ENTRADA", new LongField("FD_QTDE_ENTRADA", "", null, true) );
			// FD_ID_ITEM_ENTRADA is added even when it is not requested. The selected-fields
			// branch below then drops it unless its name was passed. It is the only field here
			// built with false as the last argument.
			_Fields.Add("FD_ID_ITEM_ENTRADA", new LongField("FD_ID_ITEM_ENTRADA", "", null, false) );

		
// Removing Disabled fields
			if (!AllFields)
			{
				Dictionary<string, FieldBase> _AuxFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames)
				{
					// Names must be among the four built above. An unknown name throws
					// KeyNotFoundException, and a duplicate throws on Add.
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
	/// Summary description for torridor_tb_entrada_itensDataProvider
	/// </summary>
	public class torridor_tb_entrada_itensDataProvider : GeneralDataProvider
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
			return torridor_tb_entrada_itensItem.CreateItemFields(true);
		}		
		
		public torridor_tb_entrada_itensDataProvider (IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
			base (BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

        public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				// A lookup by this index finds one line by FD_ID_ITEM_ENTRADA (FD_NUMERO is the
				// receipt number its lines share). Other index names add no parameter.
				case "PK_TB_ENTRADA_ITENS":
					CreateParameter("FD_ID_ITEM_ENTRADA");
					break;				
			}			
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			switch (IndexName)
			{
				case "PK_TB_ENTRADA_ITENS":
					CreateParameter("FD_NUMERO");
					break;							
				default: break;
			}
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// The filter comes from FD_ID_ITEM_ENTRADA alone, matching GetUniqueKeyFields.
			return GetFilterExpression(torridor_tb_entrada_itensItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

        public override string[] GetUniqueKeyFields()
		{
			// Must match the field CreateUniqueParameter keys on for PK_TB_ENTRADA_ITENS; the
			// FD_NUMERO parameter of CreateParameters lists the lines of one receipt.
			return new string[] {"FD_ID_ITEM_ENTRADA"};
		}
	}
}
