/*
 * Holds one row of the service order table as a dictionary of typed fields. The static
 * CreateItemFields builds that dictionary, either with every column or with only the requested
 * ones. The DAO is created on first access from the application-wide "Databases" collection,
 * looked up by the database name given to the constructor.
 */
using System;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    using System.Collections.Generic;
    
    public class torridor_tb_ordem_servicoItem: GeneralDataProviderItem
    {
        private string DataBaseName;
        
        private DataAccessObject _Dao;
        public DataAccessObject Dao
        {
            get
            {
                // Created once and then cached. The first access needs HttpContext.Current and the
                // "Databases" application entry to be present, otherwise it throws.
                if (_Dao == null)
                  _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        /// <summary>
        /// Builds an item with every column.
        /// </summary>
        public torridor_tb_ordem_servicoItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }

        /// <summary>
        /// Builds an item with only the named columns, in the order given.
        /// </summary>
        public torridor_tb_ordem_servicoItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        private torridor_tb_ordem_servicoItem(string DataBaseName, Boolean AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        public static Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(Boolean AllFields, params string[] FieldNames)
        {
            Dictionary<string, COMPONENTS.Data.FieldBase> _Fields = new Dictionary<string, COMPONENTS.Data.FieldBase>();
            // ID_OS is added unconditionally so that it is available for the lookups below.
            _Fields.Add("ID_OS", new COMPONENTS.Data.LongField("ID_OS", "", null, false));    
            if (AllFields || Contains(FieldNames, "OS_DATA"))
                _Fields.Add("OS_DATA", new COMPONENTS.Data.DateField("OS_DATA", "", null, true));
            if (AllFields || Contains(FieldNames, "OS_HORA"))
                _Fields.Add("OS_HORA", new COMPONENTS.Data.DateField("OS_HORA", "", null, true));
            if (AllFields || Contains(FieldNames, "OS_STATUS"))
                _Fields.Add("OS_STATUS", new COMPONENTS.Data.TextField("OS_STATUS", "", null, true));
            if (AllFields || Contains(FieldNames, "OS_PRIORIDADE"))
                _Fields.Add("OS_PRIORIDADE", new COMPONENTS.Data.TextField("OS_PRIORIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "OS_VIATURA"))
                _Fields.Add("OS_VIATURA", new COMPONENTS.Data.LongField("OS_VIATURA", "", null, true));
            if (AllFields || Contains(FieldNames, "OS_DESCRICAO"))
                _Fields.Add("OS_DESCRICAO", new COMPONENTS.Data.TextField("OS_DESCRICAO", "", null, true));
            if (AllFields || Contains(FieldNames, "OS_RESUMO"))
                _Fields.Add("OS_RESUMO", new COMPONENTS.Data.MemoField("OS_RESUMO", "", null, true));
            
            // When not all fields are wanted, the result is rebuilt in FieldNames order. For
            // example, {"OS_STATUS"} gives only OS_STATUS, and ID_OS is dropped unless it is
            // listed. An unknown name throws KeyNotFoundException, a repeated name throws
            // ArgumentException, and an empty list gives an empty dictionary.
            if (!AllFields)
            {
                Dictionary<string, COMPONENTS.Data.FieldBase> _NewFields = new Dictionary<string, COMPONENTS.Data.FieldBase>();
                foreach (string FieldName in FieldNames)
                {
                    _NewFields.Add(FieldName, _Fields[FieldName]);
                }
                _Fields = _NewFields;
            }
            return _Fields;
        }

        /// <summary>
        /// Adds no checks of its own for this item.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }
}
