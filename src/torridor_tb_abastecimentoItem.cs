/*
 * Describes one row as a dictionary of typed fields: AB_ID plus seven data columns, including a
 * decimal AB_VALOR_LITRO and a date AB_DATA. The dictionary is built by the static
 * CreateItemFields, which torridor_tb_abastecimentoDataProvider also uses. Constructors choose
 * between all fields and a named subset. Dao is created from the application's Databases entry on
 * first access.
 */
namespace zentatro.DataProviders
{
    using System;
    using System.Collections.Generic;
    using Telerik.Web.UI;
    using DataProviders;
    using COMPONENTS.Data;
     
    public class torridor_tb_abastecimentoItem : GeneralDataProviderItem
    {       
        DataAccessObject _Dao;
        public DataAccessObject Dao
        {
            get 
            {
                // Created on first read from the Databases entry named by DataBaseName in
                // application state, then reused for this item.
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
        public torridor_tb_abastecimentoItem (string DataBaseName) : this(DataBaseName, true)
        {}
        
        public torridor_tb_abastecimentoItem (string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
        {}

        torridor_tb_abastecimentoItem (string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields =  CreateItemFields(AllFields, FieldNames);
        }
        
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();
            // AB_ID is added whatever AllFields is, and unlike the other fields its fourth
            // argument is false. In subset mode it still survives only if FieldNames names it. For
            // example, {"AB_PLACA"} yields AB_PLACA alone.
            fields.Add("AB_ID", new LongField("AB_ID","",null,false));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "AB_VIATURA"))
                fields.Add("AB_VIATURA", new TextField("AB_VIATURA","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "AB_PLACA"))
                fields.Add("AB_PLACA", new TextField("AB_PLACA","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "AB_POSTO"))
                fields.Add("AB_POSTO", new LongField("AB_POSTO","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "AB_VALOR_LITRO"))
                fields.Add("AB_VALOR_LITRO", new DecimalField("AB_VALOR_LITRO","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "AB_LITROS_ABASTECIDOS"))
                fields.Add("AB_LITROS_ABASTECIDOS", new LongField("AB_LITROS_ABASTECIDOS","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "AB_HODOMETRO"))
                fields.Add("AB_HODOMETRO", new LongField("AB_HODOMETRO","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "AB_KM"))
                fields.Add("AB_KM", new LongField("AB_KM","",null,true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "AB_DATA"))
                fields.Add("AB_DATA", new DateField("AB_DATA","",null,true));
            // The subset is rebuilt by walking FieldNames, so an unknown name throws
            // KeyNotFoundException and a repeated one throws ArgumentException.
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
