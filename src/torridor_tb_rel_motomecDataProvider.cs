/*
 * Maps the torridor_tb_rel_motomec table. The item class describes RELMOT_ID plus eight typed
 * columns (a date, longs, texts and a memo) and opens its connection lazily. The provider uses
 * RELMOT_ID as its only key under the PK_TB_REL_MOTOMEC index, for unique lookups, listings and
 * the filter expression alike.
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
	public class torridor_tb_rel_motomecItem : GeneralDataProviderItem
	{
		private string DataBaseName;		
		private DataAccessObject _Dao;

		public DataAccessObject Dao
		{
			get
			{
				if (_Dao == null)
				{
					// The Databases lookup runs only on first use; later calls return the same
					// object.
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				}
				return _Dao;
			}
		}

		// Constructor for all fields!
		public torridor_tb_rel_motomecItem (string DataBaseName)
			: this (DataBaseName, true)
		{			
		}
		
		// Constructor for selected fields only!
		public torridor_tb_rel_motomecItem (string DataBaseName, params string [] FieldNames)
			: this (DataBaseName, false, FieldNames)
		{
		}
		
		// All Constructors must call this one!
		private torridor_tb_rel_motomecItem (string DataBaseName, bool AllFields, params string [] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			// Fields is set only here, and both public constructors route through this one.
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		
		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string [] FieldNames)
		{
			Dictionary <string, FieldBase> _Fields = new Dictionary<string, FieldBase>();
// Primary Key Fields 
			_Fields.Add("RELMOT_ID", new LongField("RELMOT_ID", "", null, false) );
			// RELMOT_ID is always built first, just above; each remaining column is built only
			// when AllFields is set or its name is listed.
			if (AllFields || Contains(FieldNames, "RELMOT_DATA")) _Fields.Add("RELMOT_DATA", new DateField("RELMOT_DATA", "", null, true) );
			if (AllFields || Contains(FieldNames, "RELMOT_N_PROTOCOLO")) _Fields.Add("RELMOT_N_PROTOCOLO", new LongField("RELMOT_N_PROTOCOLO", "", null, true) );
			if (AllFields || Contains(FieldNames, "RELMOT_DESCRICAO")) _Fields.Add("RELMOT_DESCRICAO", new TextField("RELMOT_DESCRICAO", "", null, true) );
			// RELMOT_RESUMO is the only MemoField and RELMOT_DATA the only DateField;
			// RELMOT_VIATURA, RELMOT_PLACA and RELMOT_PREFIXO are plain text.
			if (AllFields || Contains(FieldNames, "RELMOT_RESUMO")) _Fields.Add("RELMOT_RESUMO", new MemoField("RELMOT_RESUMO", "", null, true) );
			if (AllFields || Contains(FieldNames, "RELMOT_STATUS")) _Fields.Add("RELMOT_STATUS", new LongField("RELMOT_STATUS", "", null, true) );
			if (AllFields || Contains(FieldNames, "RELMOT_VIATURA")) _Fields.Add("RELMOT_VIATURA", new TextField("RELMOT_VIATURA", "", null, true) );
			if (AllFields || Contains(FieldNames, "RELMOT_PLACA")) _Fields.Add("RELMOT_PLACA", new TextField("RELMOT_PLACA", "", null, true) );
			if (AllFields || Contains(FieldNames, "RELMOT_PREFIXO")) _Fields.Add("RELMOT_PREFIXO", new TextField("RELMOT_PREFIXO", "", null, true) );
		
// Removing Disabled fields
			if (!AllFields)
			{
				// With AllFields false and FieldNames RELMOT_STATUS then RELMOT_ID, both names
				// exist in _Fields, so the result holds exactly those two, in that order. A name
				// outside these nine throws KeyNotFoundException.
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
	/// Summary description for torridor_tb_rel_motomecDataProvider
	/// </summary>
	public class torridor_tb_rel_motomecDataProvider : GeneralDataProvider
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
			// Returns the full set of all nine columns.
			return torridor_tb_rel_motomecItem.CreateItemFields(true);
		}		
		
		public torridor_tb_rel_motomecDataProvider (IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
			base (BasePage, TableName, DataBaseName, IndexName, Name, "")
		{
		}

        public override void CreateUniqueParameter()
		{
			Parameters.Clear();
			// Any index other than PK_TB_REL_MOTOMEC leaves Parameters empty.
			switch (IndexName)
			{
				case "PK_TB_REL_MOTOMEC":
					CreateParameter("RELMOT_ID");
					break;				
			}			
		}

		public override void CreateParameters()
		{
			Parameters.Clear();
			// Listings use the same RELMOT_ID parameter as the unique lookup.
			switch (IndexName)
			{
				case "PK_TB_REL_MOTOMEC":
					CreateParameter("RELMOT_ID");
					break;							
				default: break;
			}
			// Runs for every index name after the switch.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// GetUniqueKeyFields supplies RELMOT_ID, so the filter is built from that one
			// LongField.
			return GetFilterExpression(torridor_tb_rel_motomecItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

        public override string[] GetUniqueKeyFields()
		{
			// Keep in step with the field named in CreateUniqueParameter and CreateParameters.
			return new string[] {"RELMOT_ID"};
		}
	}
}
