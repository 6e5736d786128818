/*
 * Describes the field set of one item: nine fields, seven of them text and two long, plus a data
 * access object for the item's database that is created on first use. Callers choose all fields or
 * a named subset through the two public constructors, and both go through the static
 * CreateItemFields.
 */
using System.Collections.Generic;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    public class torridor_radio_comunicadorItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Created on first access from the application's Databases collection, using DataBaseName,
        /// and reused afterwards.
        /// </summary>
        public DataAccessObject Dao
        {
            get
            {
                if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        private string DataBaseName;
        private COMPONENTS.Data.DataAccessObject _Dao;

        public torridor_radio_comunicadorItem(string DataBaseName) : this(DataBaseName, true, new string[] { }) { }
        public torridor_radio_comunicadorItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }
        private torridor_radio_comunicadorItem(string DataBaseName,  bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// With AllFields true every field is returned and FieldNames is ignored. Otherwise the
        /// result holds only the named fields, rebuilt in FieldNames order. No names gives an empty
        /// dictionary, a name outside the nine throws KeyNotFoundException, and a repeated name
        /// throws ArgumentException.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            var Fields = new Dictionary<string, FieldBase>();

            if (AllFields || Contains(FieldNames, "MATBEL_DESCRICAO")) Fields.Add("MATBEL_DESCRICAO", new TextField("MATBEL_DESCRICAO", "", null, true));
            if (AllFields || Contains(FieldNames, "MATBEL_REF")) Fields.Add("MATBEL_REF", new TextField("MATBEL_REF", "", null, true));
            if (AllFields || Contains(FieldNames, "MATBEL_MODELO")) Fields.Add("MATBEL_MODELO", new TextField("MATBEL_MODELO", "", null, true));
            if (AllFields || Contains(FieldNames, "MATBEL_SERIE")) Fields.Add("MATBEL_SERIE", new TextField("MATBEL_SERIE", "", null, true));
            if (AllFields || Contains(FieldNames, "MATBEL_LOTE")) Fields.Add("MATBEL_LOTE", new TextField("MATBEL_LOTE", "", null, true));
            if (AllFields || Contains(FieldNames, "MATBEL_STATUS")) Fields.Add("MATBEL_STATUS", new LongField("MATBEL_STATUS", "", null, true));
            if (AllFields || Contains(FieldNames, "GRUPO")) Fields.Add("GRUPO", new TextField("GRUPO", "", null, true));
            if (AllFields || Contains(FieldNames, "SUBGRUPO")) Fields.Add("SUBGRUPO", new TextField("SUBGRUPO", "", null, true));
            if (AllFields || Contains(FieldNames, "MATBEL_ID")) Fields.Add("MATBEL_ID", new LongField("MATBEL_ID", "", null, true));




            if (!AllFields)
            {
                Dictionary<string, FieldBase> AuxFields = new Dictionary<string, FieldBase>();
                foreach (string s in FieldNames) AuxFields.Add(s, Fields[s]);
                Fields = AuxFields;
            }

            return Fields;
        }

        /// <summary>
        /// No item-level checks are made, so validation of this item never fails here.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }
}
