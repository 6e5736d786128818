/*
 * Maps MOTOMECFOTO_ID, MOTOMECFOTO_ID_REL and MOTOMEC_DOC_FOTO to typed fields, builds either the
 * full set or a named subset in the caller's order, and opens its DAO lazily from the
 * application's database list.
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
    public class torridor_tb_rel_motomec_fotoItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private DataAccessObject _Dao;
        public  DataAccessObject Dao
        {
            get
            {
                // Created on first access and cached; this needs HttpContext.Current and a
                // Databases entry for DataBaseName.
                if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        public torridor_tb_rel_motomec_fotoItem(string DataBaseName):this(DataBaseName, true)
        {
        }

		public torridor_tb_rel_motomec_fotoItem(string DataBaseName, params string[] FieldNames):this(DataBaseName, false, FieldNames)
        {
        }
	
        private torridor_tb_rel_motomec_fotoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields( AllFields, FieldNames);
        }

		public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> dictFields = new Dictionary<string, FieldBase>();
            
			// MOTOMECFOTO_ID goes into the first map unconditionally. When AllFields is false, the
			// loop below keeps only the listed names, so a subset that omits it leaves the key
			// out.
			dictFields.Add("MOTOMECFOTO_ID", new LongField("MOTOMECFOTO_ID", "", null,false));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"MOTOMECFOTO_ID_REL")) dictFields.Add("MOTOMECFOTO_ID_REL", new LongField("MOTOMECFOTO_ID_REL", "", null,true));
			if(AllFields || GeneralDataProviderItem.Contains(FieldNames,"MOTOMEC_DOC_FOTO")) dictFields.Add("MOTOMEC_DOC_FOTO", new TextField("MOTOMEC_DOC_FOTO", "", null,true));
			
            // Example: FieldNames {"MOTOMEC_DOC_FOTO"} yields a one-entry map. An unknown name
            // throws KeyNotFoundException, and a repeated one throws ArgumentException.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> DictTemp = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                {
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

}
