/*
 * Describes one tb_postos_fixos_mapa row as a dictionary of long-valued fields, holding either
 * every column or only the columns the caller names. The static CreateItemFields lets data
 * providers, including the one that filters on ID_PF, build the same field set without an item.
 * Dao lazily opens a data access object for the database name given at construction, read from the
 * application's Databases collection.
 */
namespace zentatro.DataProviders {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using COMPONENTS.Data;
    using COMPONENTS.Configuration;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Security.AccessControl;
    using System.Web.Hosting;
    
    
    public class torridor_tb_postos_fixos_mapaItem : GeneralDataProviderItem {
        
        private string DataBaseName;

        private COMPONENTS.Data.DataAccessObject _Dao;

        public COMPONENTS.Data.DataAccessObject Dao {
            get {
                if ((_Dao == null)) {
                    // Built once per item on first access. HttpContext.Current must be available,
                    // so this works only within a request.
                    _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)(HttpContext.Current.Application["Databases"]))[DataBaseName]);
                }
                return _Dao;
            }
        }
        
        /// <summary>
        /// Loads all nine columns.
        /// </summary>
        public torridor_tb_postos_fixos_mapaItem(string DataBaseName) : 
                this(DataBaseName, true, new string[0]) {
        }
        
        /// <summary>
        /// Loads only the named columns, keeping the caller's order.
        /// </summary>
        public torridor_tb_postos_fixos_mapaItem(string DataBaseName, params string[] FieldNames) : 
                this(DataBaseName, false, FieldNames) {
        }
        
        private torridor_tb_postos_fixos_mapaItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }
        
        public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) {
            System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> result = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
            // ID_PF is always added first, yet with a name list it survives only when it is named,
            // as ProviderFilterExpression does through GetUniqueKeyFields.
            result.Add("ID_PF", new COMPONENTS.Data.LongField("ID_PF", "", null, false));
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "PF_ID_MAPA"))) {
                result.Add("PF_ID_MAPA", new COMPONENTS.Data.LongField("PF_ID_MAPA", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "PF_POSTO"))) {
                result.Add("PF_POSTO", new COMPONENTS.Data.LongField("PF_POSTO", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "PF_TORRIDOR"))) {
                result.Add("PF_TORRIDOR", new COMPONENTS.Data.LongField("PF_TORRIDOR", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "PF_TORRIDOR2"))) {
                result.Add("PF_TORRIDOR2", new COMPONENTS.Data.LongField("PF_TORRIDOR2", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "PF_TORRIDOR3"))) {
                result.Add("PF_TORRIDOR3", new COMPONENTS.Data.LongField("PF_TORRIDOR3", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "PF_TORRIDOR4"))) {
                result.Add("PF_TORRIDOR4", new COMPONENTS.Data.LongField("PF_TORRIDOR4", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "PF_TORRIDOR5"))) {
                result.Add("PF_TORRIDOR5", new COMPONENTS.Data.LongField("PF_TORRIDOR5", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "PF_HORARIO"))) {
                result.Add("PF_HORARIO", new COMPONENTS.Data.LongField("PF_HORARIO", "", null, true));
            }
            // The named columns are copied in the order given. CreateItemFields(false, "PF_POSTO",
            // "ID_PF") returns PF_POSTO then ID_PF, and no names give an empty dictionary. An
            // unknown name throws KeyNotFoundException, and a duplicate throws ArgumentException.
            if ((AllFields == false)) {
                Dictionary<string, FieldBase> Temp = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames) {
                    Temp.Add(FieldName, result[FieldName]);
                }
                result = Temp;
            }
            return result;
        }
        
        public override void Validate(GeneralDataProvider provider) {
        }
    }
}
