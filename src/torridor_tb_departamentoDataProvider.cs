/*
 * Maps the DEP_ID and DEP_DESCRICAO columns to typed fields and supplies the data provider that
 * reads them. DEP_ID acts as the key in three places. It is the only parameter built for the
 * PK_TB_DEPARTAMENTO index, the only field in the provider's filter, and the only field added
 * without being requested.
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
    public class torridor_tb_departamentoItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private DataAccessObject _Dao;
        public  DataAccessObject Dao
        {
            get
            {
                // Opened once, on first access, from the application's Databases entry for
                // DataBaseName; this needs a current HTTP context.
                if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        public torridor_tb_departamentoItem(string DataBaseName):this(DataBaseName, true)
        {
        }

		public torridor_tb_departamentoItem(string DataBaseName, params string[] FieldNames):this(DataBaseName, false, FieldNames)
        {
        }
	
        private torridor_tb_departamentoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields( AllFields, FieldNames);
        }

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> dictFields = new Dictionary<string, FieldBase>();
            
			// DEP_ID enters the first map unconditionally and is the only field built with false
			// as the last argument. When AllFields is false, it survives the rebuild below only if
			// it is listed in FieldNames.
			dictFields.Add("DEP_ID", new LongField("DEP_ID", "", null,false));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"DEP_DESCRICAO")) dictFields.Add("DEP_DESCRICAO", new TextField("DEP_DESCRICAO", "", null,true));
			
            if (!AllFields)
            {
                Dictionary<string, FieldBase> DictTemp = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                {
                    // A name other than DEP_ID or DEP_DESCRICAO throws KeyNotFoundException, and a
                    // repeated name throws ArgumentException.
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

	public class torridor_tb_departamentoDataProvider : GeneralDataProvider
	{
        public FieldBase this[string ColumnName]
        {
            get { return this.Item[ColumnName]; }
        }

		public override Dictionary<string, FieldBase> CreateItemFields()
		{ 
			return torridor_tb_departamentoItem.CreateItemFields(true, null);
		}

        public torridor_tb_departamentoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName,string IndexName,string Name)
            : base(BasePage, TableName, DataBaseName,IndexName, Name, "")
        {
        }
		
		public override void CreateUniqueParameter()
		{
		    Parameters.Clear();
			// Only the PK_TB_DEPARTAMENTO index gets a DEP_ID parameter; for any other IndexName,
			// Parameters stays empty after the Clear.
			switch (IndexName)
			{
				//Use para definir DbTypes diferente de Decimal 
				//Ou para definir parametros de blobs
				case "PK_TB_DEPARTAMENTO" : CreateParameter(
								new string[] { 
								"DEP_ID" 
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
				case "PK_TB_DEPARTAMENTO" : CreateParameter(
								new string[] { 
								"DEP_ID" 
								}
							);
				 break;
			}
			
			// Called after the switch, so for PK_TB_DEPARTAMENTO the DEP_ID parameter is already
			// in Parameters when the base runs.
			base.CreateParameters();
		}

		public override string ProviderFilterExpression()
		{
			// Passes {"DEP_ID"}, so the filter is built from a map holding that single field.
			return GetFilterExpression(torridor_tb_departamentoItem.CreateItemFields(false, GetUniqueKeyFields()));         
		}

		public override string[] GetUniqueKeyFields()
		{
			return new string[] { "DEP_ID" }; 
		}

	}

}
