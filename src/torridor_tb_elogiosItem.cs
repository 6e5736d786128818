/*
 * Describes one tb_elogios row as a dictionary of typed fields, holding either every column or
 * only the columns a caller names. CreateItemFields is static, so data providers can build the
 * same field set without creating an item. The Dao property opens a data access object only on
 * first use. It takes the connection settings from the application's Databases collection, using
 * the database name given to the constructor.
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
    
    
    public class torridor_tb_elogiosItem : GeneralDataProviderItem {
        
        private string DataBaseName;

        private COMPONENTS.Data.DataAccessObject _Dao;

        public COMPONENTS.Data.DataAccessObject Dao {
            get {
                if ((_Dao == null)) {
                    // Created once per item and then reused. It needs HttpContext.Current, so it
                    // can only be read during a web request.
                    _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)(HttpContext.Current.Application["Databases"]))[DataBaseName]);
                }
                return _Dao;
            }
        }
        
        /// <summary>
        /// The one-argument form loads all columns.
        /// </summary>
        public torridor_tb_elogiosItem(string DataBaseName) : 
                this(DataBaseName, true, new string[0]) {
        }
        
        /// <summary>
        /// Keeps only the named columns, in the order given.
        /// </summary>
        public torridor_tb_elogiosItem(string DataBaseName, params string[] FieldNames) : 
                this(DataBaseName, false, FieldNames) {
        }
        
        private torridor_tb_elogiosItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }
        
        public static System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) {
            System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase> result = new System.Collections.Generic.Dictionary<string, COMPONENTS.Data.FieldBase>();
            // ID_ELOGIO is always added here, but the filtering below drops it unless it is among
            // the names passed.
            result.Add("ID_ELOGIO", new COMPONENTS.Data.LongField("ID_ELOGIO", "", null, false));
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "ELO_PORTARIA"))) {
                result.Add("ELO_PORTARIA", new COMPONENTS.Data.TextField("ELO_PORTARIA", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "ELO_DATA"))) {
                result.Add("ELO_DATA", new COMPONENTS.Data.DateField("ELO_DATA", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "ELO_NATUREZA"))) {
                result.Add("ELO_NATUREZA", new COMPONENTS.Data.TextField("ELO_NATUREZA", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "ELO_DATA_FATO"))) {
                result.Add("ELO_DATA_FATO", new COMPONENTS.Data.DateField("ELO_DATA_FATO", "", null, true));
            }
            if ((AllFields || GeneralDataProviderItem.Contains(FieldNames, "ELO_RESUMO"))) {
                result.Add("ELO_RESUMO", new COMPONENTS.Data.MemoField("ELO_RESUMO", "", null, true));
            }
            // With a name list, the result is rebuilt in that list's order.
            // CreateItemFields(false, "ELO_DATA", "ID_ELOGIO") yields ELO_DATA then ID_ELOGIO, and
            // an empty list yields an empty dictionary. An unknown name throws
            // KeyNotFoundException, and a repeated name throws ArgumentException.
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
