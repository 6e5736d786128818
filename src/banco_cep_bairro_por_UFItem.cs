/*
 * Defines the five columns of a row, two long and three text. Builds either all of them or a named
 * subset. Each item builds its own field set at construction and fetches its data access object
 * lazily on first use of Dao.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Web;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    #region banco_cep_bairro_por_UFItem
    public class banco_cep_bairro_por_UFItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private DataAccessObject _Dao;

        /// <summary>
        /// Resolved once from the Databases collection in the current HTTP application state, keyed
        /// by DataBaseName, and then cached. The first access therefore needs HttpContext.Current
        /// to be set.
        /// </summary>
        public DataAccessObject Dao
        {
            get
            {
                if (_Dao == null) _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]);
                return _Dao;
            }
        }

        /// <summary>
        /// Builds an item with every column.
        /// </summary>
        public banco_cep_bairro_por_UFItem(string DataBaseName) :
            this(DataBaseName, true, new string[] { }) {}
			
        /// <summary>
        /// Builds an item holding only the named columns.
        /// </summary>
        public banco_cep_bairro_por_UFItem(string DataBaseName, params string[] FieldNames) :
            this(DataBaseName, false, FieldNames) {}
        
        private banco_cep_bairro_por_UFItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// With AllFields false, the result holds exactly the names in FieldNames. An unknown name
        /// throws KeyNotFoundException, and a repeated name throws ArgumentException from Add. An
        /// empty array gives an empty dictionary. For example, (false, "bai_no", "ufe_sg") yields
        /// just those two TextFields.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            var ItemFields = new Dictionary<string, FieldBase>();

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "bai_nu_sequencial"))
            {
                ItemFields.Add("bai_nu_sequencial", new LongField("bai_nu_sequencial", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "ufe_sg"))
            {
                ItemFields.Add("ufe_sg", new TextField("ufe_sg", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "loc_nu_sequencial"))
            {
                ItemFields.Add("loc_nu_sequencial", new LongField("loc_nu_sequencial", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "bai_no"))
            {
                ItemFields.Add("bai_no", new TextField("bai_no", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "bai_no_abrev"))
            {
                ItemFields.Add("bai_no_abrev", new TextField("bai_no_abrev", "", null, true));
            }

            if (!AllFields)
            {
                var Fields = new Dictionary<string, FieldBase>();
                foreach (var fieldName in FieldNames)
                {
                    Fields.Add(fieldName, ItemFields[fieldName]);
                }
                ItemFields = Fields;
            }
            
            

            return ItemFields;
        }
        
        /// <summary>
        /// Left empty, so this item adds no validation of its own.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
            
        }
    }
    #endregion
}
