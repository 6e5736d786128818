/*
 * Describes one row as a dictionary of nine typed fields, three LongField and six TextField. The
 * dictionary is built by the static CreateItemFields, which the matching data provider also calls.
 * Constructors choose between every field and a named subset. A data access object for the item's
 * database is created on the first read of Dao.
 */
namespace zentatro.DataProviders
{
    using System;
    using System.Collections.Generic;
    using Telerik.Web.UI;
    using DataProviders;
    using COMPONENTS.Data;
     
    public class banco_cep_cidade_por_ufItem : GeneralDataProviderItem
    {       
        DataAccessObject _Dao;
        public DataAccessObject Dao
        {
            // Created on first read from the Databases entry named by DataBaseName in application
            // state, then reused for this item.
            get 
            {
                if (_Dao == null)
                    _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        private string DataBaseName;
        
        /// <summary>
        /// Chains to the private constructor with AllFields true and an empty FieldNames, so every
        /// field is created.
        /// </summary>
        public banco_cep_cidade_por_ufItem (string DataBaseName) : this(DataBaseName, true)
        {}
        
        /// <summary>
        /// Builds only the named fields; passing no names gives an empty field set.
        /// </summary>
        public banco_cep_cidade_por_ufItem (string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
        {}

        banco_cep_cidade_por_ufItem (string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields =  CreateItemFields(AllFields, FieldNames);
        }
        
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            // With AllFields, every column is added and FieldNames is ignored. Otherwise a column
            // is added only when named, and the result is rebuilt by walking FieldNames. A name
            // that is not one of the nine columns throws KeyNotFoundException, and a repeated name
            // throws ArgumentException from Add. For example, FieldNames {"cep", "ufe_sg"} yields
            // just those two fields.
            Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "loc_nu_sequencial"))
                fields.Add("loc_nu_sequencial", new LongField("loc_nu_sequencial","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "loc_nosub"))
                fields.Add("loc_nosub", new TextField("loc_nosub","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "loc_no"))
                fields.Add("loc_no", new TextField("loc_no","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "cep"))
                fields.Add("cep", new TextField("cep","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "ufe_sg"))
                fields.Add("ufe_sg", new TextField("ufe_sg","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "loc_in_situacao"))
                fields.Add("loc_in_situacao", new LongField("loc_in_situacao","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "loc_in_tipo_localidade"))
                fields.Add("loc_in_tipo_localidade", new TextField("loc_in_tipo_localidade","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "loc_nu_sequencial_sub"))
                fields.Add("loc_nu_sequencial_sub", new LongField("loc_nu_sequencial_sub","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "temp"))
                fields.Add("temp", new TextField("temp","",null,true));
            if (!AllFields)
            {
                Dictionary<string, FieldBase> FinalFields = new Dictionary<string, FieldBase>();
                foreach(string FieldName in FieldNames)
                {
                    FinalFields.Add(FieldName, fields[FieldName]);
                }
                fields = FinalFields;
            }
            return fields;
        }

        public override void Validate(GeneralDataProvider provider) { }
    }
}
