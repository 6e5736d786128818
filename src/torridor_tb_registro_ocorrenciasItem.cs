/*
 * Describes one row as twenty-two typed fields: five long, twelve text, three memo and two date,
 * with ID_REG_OCOR as the key. An item builds either every field or a chosen subset at
 * construction, and opens its data access object lazily through Dao.
 * torridor_tb_registro_ocorrenciasDataProvider uses the static CreateItemFields both for full rows
 * and for its key-only filter.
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
    #region torridor_tb_registro_ocorrenciasItem
    public class torridor_tb_registro_ocorrenciasItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private DataAccessObject _Dao;

        /// <summary>
        /// Resolved once from the Databases collection in the current HTTP application state, keyed
        /// by DataBaseName, then cached. The first access needs HttpContext.Current to be set.
        /// </summary>
        public DataAccessObject Dao
        {
            get
            {
                if (_Dao == null) _Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]);
                return _Dao;
            }
        }

        public torridor_tb_registro_ocorrenciasItem(string DataBaseName) :
            this(DataBaseName, true, new string[] { }) {}
			
        public torridor_tb_registro_ocorrenciasItem(string DataBaseName, params string[] FieldNames) :
            this(DataBaseName, false, FieldNames) {}
        
        /// <summary>
        /// Shared by both public constructors; when AllFields is true, FieldNames is not consulted.
        /// </summary>
        private torridor_tb_registro_ocorrenciasItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// ID_REG_OCOR is created on every call and, unlike every other field, gets false as its
        /// last constructor argument. With AllFields false, the result is rebuilt from FieldNames
        /// alone, so the key survives only if it is named. For example, (false, "ID_REG_OCOR")
        /// gives just the key, while (false, "REG_UF") gives only REG_UF. Names not defined here
        /// throw KeyNotFoundException, and repeated names throw ArgumentException.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            var ItemFields = new Dictionary<string, FieldBase>();

            
            // Added unconditionally, so the subset step can always find the key when it is asked
            // for.
            ItemFields.Add("ID_REG_OCOR", new LongField("ID_REG_OCOR", "", null, false));

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_NUM_TALAO"))
            {
                ItemFields.Add("REG_NUM_TALAO", new LongField("REG_NUM_TALAO", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_VIATURA"))
            {
                ItemFields.Add("REG_VIATURA", new LongField("REG_VIATURA", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_ATENDENTE"))
            {
                ItemFields.Add("REG_ATENDENTE", new TextField("REG_ATENDENTE", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_PRIORIDADE"))
            {
                ItemFields.Add("REG_PRIORIDADE", new LongField("REG_PRIORIDADE", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_SOLICITANTE"))
            {
                ItemFields.Add("REG_SOLICITANTE", new TextField("REG_SOLICITANTE", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_TELEFONE"))
            {
                ItemFields.Add("REG_TELEFONE", new TextField("REG_TELEFONE", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_TIPO_LOGRADOURO"))
            {
                ItemFields.Add("REG_TIPO_LOGRADOURO", new TextField("REG_TIPO_LOGRADOURO", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_LOGRADOURO"))
            {
                ItemFields.Add("REG_LOGRADOURO", new TextField("REG_LOGRADOURO", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_BAIRRO"))
            {
                ItemFields.Add("REG_BAIRRO", new TextField("REG_BAIRRO", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_CIDADE"))
            {
                ItemFields.Add("REG_CIDADE", new TextField("REG_CIDADE", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_UF"))
            {
                ItemFields.Add("REG_UF", new TextField("REG_UF", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_CEP"))
            {
                ItemFields.Add("REG_CEP", new TextField("REG_CEP", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_REFERENCIA"))
            {
                ItemFields.Add("REG_REFERENCIA", new TextField("REG_REFERENCIA", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_NATUREZA"))
            {
                ItemFields.Add("REG_NATUREZA", new TextField("REG_NATUREZA", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_NATUREZA_FINAL"))
            {
                ItemFields.Add("REG_NATUREZA_FINAL", new TextField("REG_NATUREZA_FINAL", "", null, true));
            }

            // REG_HISTORICO, REG_HISTORICO_FINAL and REG_RESUMO use MemoField, while the other
            // text columns use TextField.
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_HISTORICO"))
            {
                ItemFields.Add("REG_HISTORICO", new MemoField("REG_HISTORICO", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_HISTORICO_FINAL"))
            {
                ItemFields.Add("REG_HISTORICO_FINAL", new MemoField("REG_HISTORICO_FINAL", "", null, true));
            }

            // The two date columns use DateField.
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_DATA"))
            {
                ItemFields.Add("REG_DATA", new DateField("REG_DATA", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_DATA_FINAL"))
            {
                ItemFields.Add("REG_DATA_FINAL", new DateField("REG_DATA_FINAL", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_STATUS"))
            {
                ItemFields.Add("REG_STATUS", new LongField("REG_STATUS", "", null, true));
            }

            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "REG_RESUMO"))
            {
                ItemFields.Add("REG_RESUMO", new MemoField("REG_RESUMO", "", null, true));
            }

            // Rebuilding from FieldNames drops every built field that was not asked for, including
            // the key.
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
