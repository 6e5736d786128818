/*
 * Represents one row of a nine-column table as a GeneralDataProviderItem. Its field dictionary
 * holds either every column or only the names asked for. The data access object is opened lazily
 * from the application-wide "Databases" collection, keyed by the database name given to the
 * constructor. Validate adds no checks.
 */
using System.Collections.Generic;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    public class banco_cep_log_localidadeItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private COMPONENTS.Data.DataAccessObject _Dao;
        /// <summary>
        /// Created on first access and then cached. This needs HttpContext.Current, so a first
        /// access outside a web request throws NullReferenceException.
        /// </summary>
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get {
                  if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)global::System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
                  return _Dao;
                }
        }
        /// <summary>
        /// Builds the item with every column.
        /// </summary>
        public banco_cep_log_localidadeItem(string DataBaseName) : this(DataBaseName , true, new string[]{})
        {
        }
        /// <summary>
        /// Builds the item with only the named columns.
        /// </summary>
        public banco_cep_log_localidadeItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
        {
        }
        private banco_cep_log_localidadeItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// The first pass adds each known column that is requested. When a subset is asked for, the
        /// second pass rebuilds the dictionary from FieldNames alone, so a name that is not one of
        /// the nine throws KeyNotFoundException and a repeated name throws ArgumentException from
        /// Add. For example, {"cep"} gives a dictionary holding only the cep field.
        /// </summary>
        public static Dictionary<string,FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string,FieldBase> Fields = new Dictionary<string, FieldBase>();
            if (AllFields || Contains(FieldNames, "loc_nu_sequencial")) Fields.Add("loc_nu_sequencial", new LongField("loc_nu_sequencial", "", null, true));
            if (AllFields || Contains(FieldNames, "loc_nosub")) Fields.Add("loc_nosub", new TextField("loc_nosub", "", null, true));
            if (AllFields || Contains(FieldNames, "loc_no")) Fields.Add("loc_no", new TextField("loc_no", "", null, true));
            if (AllFields || Contains(FieldNames, "cep")) Fields.Add("cep", new TextField("cep", "", null, true));
            if (AllFields || Contains(FieldNames, "ufe_sg")) Fields.Add("ufe_sg", new TextField("ufe_sg", "", null, true));
            if (AllFields || Contains(FieldNames, "loc_in_situacao")) Fields.Add("loc_in_situacao", new LongField("loc_in_situacao", "", null, true));
            if (AllFields || Contains(FieldNames, "loc_in_tipo_localidade")) Fields.Add("loc_in_tipo_localidade", new TextField("loc_in_tipo_localidade", "", null, true));
            if (AllFields || Contains(FieldNames, "loc_nu_sequencial_sub")) Fields.Add("loc_nu_sequencial_sub", new LongField("loc_nu_sequencial_sub", "", null, true));
            if (AllFields || Contains(FieldNames, "temp")) Fields.Add("temp", new TextField("temp", "", null, true));
            if (!AllFields)
            {
                Dictionary<string, FieldBase> FieldsSource = new Dictionary<string, FieldBase>();
                foreach(string Name in FieldNames)
                {
                    FieldsSource.Add(Name, Fields[Name]);
                }
                Fields = FieldsSource;
            }
            return Fields;
        }
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }
}
