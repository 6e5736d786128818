/*
 * Describes the tb_apreensao table of a named database. The item class builds its field set from
 * either all columns or a chosen subset. The data provider uses the full field set and keys its
 * lookups on ID. The provider's filter expression is built from an item that holds only the unique
 * key fields.
 */
using System;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Collections.Generic;
using System.Web;

namespace zentatro.DataProviders {
	public class torridor_tb_apreensaoItem : GeneralDataProviderItem  {
		private string DataBaseName;
		private DataAccessObject _Dao;

		public DataAccessObject Dao {
			get {
				// Created on first use from the application's Databases entry for the name given
				// to the constructor; with no setter, it stays for the item's lifetime.
				if (_Dao == null)
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);

				return _Dao;
			}
		}

		public torridor_tb_apreensaoItem(string DataBaseName) : this(DataBaseName, true, new String[] { }) {
		}

		public torridor_tb_apreensaoItem(string DataBaseName, params String[] FieldNames) : this(DataBaseName, false, FieldNames) {
		}

		private torridor_tb_apreensaoItem(string DataBaseName, bool AllFields, params System.String[] FieldNames) {
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}

		/// <summary>
		/// ID is always added first, and each other column only when AllFields is true or its name
		/// is listed. With AllFields false, the result is rebuilt in FieldNames order from just the
		/// listed names, so {"OBJETO"} yields only OBJETO and ID is dropped unless asked for. A
		/// listed name that is not a column throws KeyNotFoundException, and a repeated name throws
		/// ArgumentException.
		/// </summary>
		public static Dictionary <String, FieldBase >  CreateItemFields(bool AllFields, params String[] FieldNames) {
			Dictionary <String, FieldBase >  Fields = new Dictionary <string, FieldBase >  ();
			Fields.Add("ID", new LongField("ID", "", null, false));
			if (AllFields || Contains(FieldNames, "ID_INFO_CRIME")) Fields.Add("ID_INFO_CRIME", new LongField("ID_INFO_CRIME", "", null, true));
			if (AllFields || Contains(FieldNames, "OBJETO")) Fields.Add("OBJETO", new TextField("OBJETO", "", null, true));
			if (AllFields || Contains(FieldNames, "DATA")) Fields.Add("DATA", new DateField("DATA", "", null, true));
			if (!AllFields) {
				Dictionary <String, FieldBase >  NewFields = new Dictionary <String, FieldBase > ();
				foreach (string Field in FieldNames) {
				  NewFields.Add(Field, Fields[Field]);
				}
				Fields = NewFields;
			}
			return Fields;
		}

	public override void Validate(GeneralDataProvider provider)  {
	}

	}


	public class torridor_tb_apreensaoDataProvider  : GeneralDataProvider  {

		#region Get Service Informations

		public FieldBase this[string ColumnName] {
			get {
				return Item[ColumnName];
			}
		}

		#endregion Get Service Informations

		public override Dictionary <String, FieldBase >  CreateItemFields()  {
			return torridor_tb_apreensaoItem.CreateItemFields(true);
		 }


		public torridor_tb_apreensaoDataProvider(IGeneralDataProvider BasePage, String TableName, String DataBaseName, String IndexName, String Name  ) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") {
		}

		#region Unique Parameter
		public override void CreateUniqueParameter() {
			Parameters.Clear();
			// Only the PK_TB_APREENSAO index adds a parameter (ID); any other index name leaves
			// Parameters empty.
			switch( IndexName ){
				case "PK_TB_APREENSAO":
					CreateParameter("ID");
					break;
			 }
		}
		#endregion Unique Parameter

        #region Parameter
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_APREENSAO":
                    CreateParameter("ID");
                    break;
            }

            base.CreateParameters();
        }

        #endregion Parameter
		public override string  ProviderFilterExpression()  {
			return GetFilterExpression(torridor_tb_apreensaoItem.CreateItemFields(false, GetUniqueKeyFields()));
		}

		public override String[] GetUniqueKeyFields() {
			return new String[] {"ID"};
		}
	}
}
