/*
 * Maps the ID_ELO_TORRIDOR, ID_ELOGIO and ID_TORRIDOR columns to typed fields and supplies the
 * data provider that reads rows through the PK_TB_TORRIDOR_ELOGIOS index. The provider shares the
 * item's static field builder, using it for its full item and, with the names from
 * GetUniqueKeyFields, for its filter. Parameter creation clears Parameters and adds
 * ID_ELO_TORRIDOR only for that index before the base class continues.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.SqlClient;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Item for the commendation link table. ID_ELO_TORRIDOR is the key and is always present. The other
    /// fields are included only when requested.
    /// </summary>
    public class torridor_tb_torridor_elogiosItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private DataAccessObject _Dao;
        public  DataAccessObject Dao
        {
            get
            {
                // Created on first access and cached. The lookup goes through the application's
                // Databases entry for DataBaseName, so it needs a current HTTP context.
                if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        public torridor_tb_torridor_elogiosItem(string DataBaseName):this(DataBaseName, true)
        {
        }

		public torridor_tb_torridor_elogiosItem(string DataBaseName, params string[] FieldNames):this(DataBaseName, false, FieldNames)
        {
        }
	
        private torridor_tb_torridor_elogiosItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields( AllFields, FieldNames);
        }

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> dictFields = new Dictionary<string, FieldBase>();
            
			// With AllFields false, the key is kept only when it is listed. For example,
			// FieldNames {"ID_ELOGIO"} yields just ID_ELOGIO, because the loop below rebuilds the
			// map from the given names.
			dictFields.Add("ID_ELO_TORRIDOR", new LongField("ID_ELO_TORRIDOR", "", null,false));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"ID_ELOGIO")) dictFields.Add("ID_ELOGIO", new LongField("ID_ELOGIO", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"ID_TORRIDOR")) dictFields.Add("ID_TORRIDOR", new LongField("ID_TORRIDOR", "", null,true));
			
            if (!AllFields)
            {
                Dictionary<string, FieldBase> DictTemp = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                {
                    // A name outside the three columns throws KeyNotFoundException, and a repeated
                    // name throws ArgumentException.
                    DictTemp.Add(FieldName, dictFields[FieldName]);
                }
                dictFields = DictTemp;
            }

            return dictFields;
        }

        public override void Validate(GeneralDataProvider provider) 
        {     
            
        }

    }

	public class torridor_tb_torridor_elogiosDataProvider : GeneralDataProvider
	{
        public FieldBase this[string ColumnName]
        {
            // Returns the named field of the provider's current Item.
            get { return this.Item[ColumnName]; }
        }

		public override Dictionary<string, FieldBase> CreateItemFields()
		{ 
			// Passing null for FieldNames is allowed here only because AllFields is true.
			return torridor_tb_torridor_elogiosItem.CreateItemFields(true, null);
		}

        public torridor_tb_torridor_elogiosDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName,string IndexName,string Name)
            : base(BasePage, TableName, DataBaseName,IndexName, Name, "")
        {
        }
		
		public override void CreateUniqueParameter()
		{
		    Parameters.Clear();
			// Only PK_TB_TORRIDOR_ELOGIOS gets a parameter; any other IndexName leaves Parameters
			// empty.
			switch (IndexName)
			{
				//Use para definir DbTypes diferente de Decimal 
				//Ou para definir parametros de blobs
				case "PK_TB_TORRIDOR_ELOGIOS" : CreateParameter(
								new string[] { 
								"ID_ELO_TORRIDOR" 
								}
							);
				break;
			}
		}

		public override void CreateParameters()
		{
		    Parameters.Clear();
			switch (IndexName)
			{
				//Use para definir DbTypes diferente de Decimal 
				//Ou para definir parametros de blobs
				case "PK_TB_TORRIDOR_ELOGIOS" : CreateParameter(
								new string[] { 
								"ID_ELO_TORRIDOR" 
								}
							);
				 break;
			}
			
			// The base call comes last, after the key parameter for the primary-key index is in
			// place.
			base.CreateParameters();
		}

		/// <summary>
		/// The filter is built from the key field alone, for example "ID_ELO_TORRIDOR".
		/// </summary>
		public override string ProviderFilterExpression()
		{
			return GetFilterExpression(torridor_tb_torridor_elogiosItem.CreateItemFields(false, GetUniqueKeyFields()));         
		}

		public override string[] GetUniqueKeyFields()
		{
			// This list also drives ProviderFilterExpression, so changing it changes the filter's
			// fields; every name must be one of the item's three columns.
			return new string[] { "ID_ELO_TORRIDOR" }; 
		}

	}

}
