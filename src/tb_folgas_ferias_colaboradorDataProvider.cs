/*
 * Describes the columns of tb_folgas_ferias_colaborador and gives access to them. The item class
 * builds a dictionary of typed fields, either all of them or only the names asked for, and lazily
 * opens a data access object for its database. The data provider class uses the same static
 * CreateItemFields both for its own fields and for the filter built from its unique key. FERIAS_ID
 * is the single key column: it is the only parameter for the PK_TB_FOLGAS_FERIAS_COLABORADOR index
 * and the only name GetUniqueKeyFields returns.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    public class torridor_tb_folgas_ferias_colaboradorItem : GeneralDataProviderItem
    {

        /// <summary>
        /// Key used to pick this item's database out of the application's Databases collection when
        /// Dao is first read.
        /// </summary>
        private string DataBaseName;

        #region Data Access Object

        private COMPONENTS.Data.DataAccessObject _Dao;
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
                // Built on first access and cached for the life of the item. This needs a current
                // HTTP request, since HttpContext.Current is null outside one.
                if (_Dao == null)
                    _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])[this.DataBaseName]);
                return _Dao;
            }
        }

        #endregion
        #region Construtores

        /// <summary>
        /// Builds every column.
        /// </summary>
        public torridor_tb_folgas_ferias_colaboradorItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }

        /// <summary>
        /// Builds only the named columns, in the order they are given.
        /// </summary>
        public torridor_tb_folgas_ferias_colaboradorItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        private torridor_tb_folgas_ferias_colaboradorItem(string DataBaseName, bool AllFields, params string[] FieldNames)
            : base()
        {
            this.DataBaseName = DataBaseName;

            Fields = CreateItemFields(AllFields, FieldNames);
        }

        #endregion

        #region Create Fields

        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();
            // FERIAS_ID is created unconditionally, unlike the other columns, so it exists for the
            // filter step below even if Contains does not find it.
            ItemFields.Add("FERIAS_ID", new LongField("FERIAS_ID", "", null, false));

            if (AllFields || Contains(FieldNames, "FERIAS_ID_COLABORADOR")) ItemFields.Add("FERIAS_ID_COLABORADOR", new LongField("FERIAS_ID_COLABORADOR", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_DESCRICAO")) ItemFields.Add("FERIAS_DESCRICAO", new TextField("FERIAS_DESCRICAO", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_TIPO_FOLGA")) ItemFields.Add("FERIAS_TIPO_FOLGA", new LongField("FERIAS_TIPO_FOLGA", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_DATA_INICIO")) ItemFields.Add("FERIAS_DATA_INICIO", new DateField("FERIAS_DATA_INICIO", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_DIAS")) ItemFields.Add("FERIAS_DIAS", new LongField("FERIAS_DIAS", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_DATA_TERMINO")) ItemFields.Add("FERIAS_DATA_TERMINO", new DateField("FERIAS_DATA_TERMINO", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_RESUMO")) ItemFields.Add("FERIAS_RESUMO", new MemoField("FERIAS_RESUMO", "", null, true));

            // Rebuilds the dictionary in FieldNames order. For FieldNames {"FERIAS_DIAS"}, the
            // first pass holds FERIAS_ID and FERIAS_DIAS, and the result holds only FERIAS_DIAS. A
            // name that matches no column throws KeyNotFoundException, and a repeated name throws
            // ArgumentException from Add.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> FilteredFields = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                {
                    FilteredFields.Add(FieldName, ItemFields[FieldName]);
                }
                ItemFields = FilteredFields;
            }
            return ItemFields;
        }

        #endregion
        #region Validate

        /// <summary>
        /// Performs no checks for this table.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }

        #endregion
    }
    public class torridor_tb_folgas_ferias_colaboradorDataProvider : GeneralDataProvider
    {
        #region Propriedades

        /// <summary>
        /// Reads a column of the provider's current Item by name.
        /// </summary>
        public FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        #endregion

        #region Create Fields

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // Always builds the full column set.
            return torridor_tb_folgas_ferias_colaboradorItem.CreateItemFields(true);
        }

        #endregion

        public torridor_tb_folgas_ferias_colaboradorDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        #region Creates

        public override void CreateUniqueParameter()
        {
            // Clearing first keeps repeated calls from piling up parameters; for any other index
            // name the list stays empty.
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_FOLGAS_FERIAS_COLABORADOR":
                    CreateParameter("FERIAS_ID");
                    break;
            }
        }
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_FOLGAS_FERIAS_COLABORADOR":
                    CreateParameter("FERIAS_ID");
                    break;
                default:
                    break;
            }
            // Runs after the key parameter has been added, so the base step finds FERIAS_ID
            // already in Parameters.
            base.CreateParameters();
        }
        #endregion

        public override string ProviderFilterExpression()
        {
            // Builds the filter from an item that holds only the key fields, here just FERIAS_ID.
            return GetFilterExpression(torridor_tb_folgas_ferias_colaboradorItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "FERIAS_ID" };
        }
    }
}
