/*
 * Describes the tb_grupo table of the torridor data layer with two fields, GRU_ID (long) and
 * GRU_DESCRICAO (text), and a data provider that uses them. The item builds its field dictionary
 * either in full or limited to requested names, and reaches the database through a lazily created
 * data access object. The provider reuses that field builder for a full record and, limited to the
 * unique key GRU_ID, for its filter expression and for the parameters of index PK_TB_GRUPO.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Web.SessionState;
using System.Data.SqlTypes;
using Telerik.Web.UI;
using System.Web;
using MySql.Data.Types;

namespace zentatro.DataProviders
{
	public class torridor_tb_grupoItem : GeneralDataProviderItem
	{
		private string DataBaseName;

		private COMPONENTS.Data.DataAccessObject _Dao;
		public COMPONENTS.Data.DataAccessObject Dao
		{  
			get
			{
				// Created on first access from the application's Databases registry under the name
				// given to the constructor, then reused.
				if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}
		
		public torridor_tb_grupoItem(string DataBaseName) : this (DataBaseName, true) {}
		public torridor_tb_grupoItem(string DataBaseName, params string[] FieldNames) : this (DataBaseName, false, FieldNames) {}
		private torridor_tb_grupoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			// With AllFields true, FieldNames is ignored and both columns are present.
			Fields = CreateItemFields(AllFields, FieldNames);
		}

				/// <summary>
				/// GRU_ID is always built first; when only some fields are requested, the result
				/// holds exactly those names in request order. For example, ("GRU_DESCRICAO") drops
				/// GRU_ID, an unknown name throws KeyNotFoundException, and a repeated name throws
				/// ArgumentException from Dictionary.Add.
				/// </summary>
				public static Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, COMPONENTS.Data.FieldBase> fields = new Dictionary<string, COMPONENTS.Data.FieldBase>();
			
			fields.Add("GRU_ID", new COMPONENTS.Data.LongField("GRU_ID","", null,false));
			if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "GRU_DESCRICAO")) fields.Add("GRU_DESCRICAO", new COMPONENTS.Data.TextField("GRU_DESCRICAO","", null,true));
			if(!AllFields)
			{
				Dictionary<string, COMPONENTS.Data.FieldBase> requestedFields = new Dictionary<string, COMPONENTS.Data.FieldBase>();
				foreach(string n in FieldNames){requestedFields.Add(n,fields[n]);}
				fields = requestedFields;
			}
			return fields;
		}
		public override void Validate(GeneralDataProvider provider)
		{
		}
	}

	public class torridor_tb_grupoDataProvider : GeneralDataProvider
	{
		public COMPONENTS.Data.FieldBase this[string ColumnName]
		{
			get
			{
				return Item[ColumnName];
			}
		}

		public override Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
		{
			return torridor_tb_grupoItem.CreateItemFields(true);
		}

		public torridor_tb_grupoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") {}

		public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			switch(IndexName)
			{
				case "PK_TB_GRUPO":
				// Any other index name leaves Parameters empty.
				CreateParameter("GRU_ID");
				break;
			}
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			switch(IndexName)
			{
				case "PK_TB_GRUPO":
				CreateParameter("GRU_ID");
				break;
			}
			// Runs after the key parameter is added, so the base class sees GRU_ID already in
			// place.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Builds the filter from the key fields only, so the record is filtered on GRU_ID
			// alone.
			return GetFilterExpression(torridor_tb_grupoItem.CreateItemFields(false,GetUniqueKeyFields()));
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[] {
				"GRU_ID"
			};
		}
	}
}
