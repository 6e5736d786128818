/*
 * Describes a tb_subgrupo row as a set of typed fields and wraps it in a data provider keyed on
 * SUB_ID. The item builds its field dictionary through the static CreateItemFields, which the
 * provider also calls: with all fields for a full row, or with only the key field when building a
 * filter expression. The provider turns the PK_TB_SUBGRUPO index into a single SUB_ID parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace zentatro.DataProviders
{
    public class torridor_tb_subgrupoItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private COMPONENTS.Data.DataAccessObject _Dao = null;
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
                // Created on first access from the application's Databases collection under
                // DataBaseName and reused afterwards, so an item that never touches Dao never
                // requests one.
                if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        public torridor_tb_subgrupoItem(string DataBaseName) : this(DataBaseName, true, new string[] { })
        {
        }

        public torridor_tb_subgrupoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
        {
        }

        /// <summary>
        /// Both public constructors end here; the one without field names asks for every field.
        /// </summary>
        private torridor_tb_subgrupoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        public static Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, COMPONENTS.Data.FieldBase> Fields = new Dictionary<string, COMPONENTS.Data.FieldBase>();
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "SUB_DESCRICAO")) Fields.Add("SUB_DESCRICAO", new COMPONENTS.Data.TextField(@"SUB_DESCRICAO", "", null, true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "SUB_GRUPO")) Fields.Add("SUB_GRUPO", new COMPONENTS.Data.LongField(@"SUB_GRUPO", "", null, true));
            // SUB_ID is added without a check, so the selection below can always find it; for
            // example, CreateItemFields(false, "SUB_ID") returns just that field.
            Fields.Add("SUB_ID", new COMPONENTS.Data.LongField(@"SUB_ID", "", null, false));
            if (!AllFields)
            {
                Dictionary<string, COMPONENTS.Data.FieldBase> SelectedFields = new Dictionary<string, COMPONENTS.Data.FieldBase>();
                // Rebuilds the result in the order of FieldNames. A name not added above throws
                // KeyNotFoundException, and a name given twice throws ArgumentException from Add.
                // With AllFields false and no names, the result is empty.
                foreach (string fieldName in FieldNames)
                {
                    SelectedFields.Add(fieldName, Fields[fieldName]);
                }
                Fields = SelectedFields;
            }
            return Fields;
        }

        public override void Validate(GeneralDataProvider provider)
        {
        }
    }
}
namespace zentatro.DataProviders
{
    public class torridor_tb_subgrupoDataProvider : GeneralDataProvider
    {
        public COMPONENTS.Data.FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        public override Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
        {
            return torridor_tb_subgrupoItem.CreateItemFields(true);
        }

        public torridor_tb_subgrupoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, @"")
        {
        }

        public override void CreateUniqueParameter()
        {
            this.Parameters.Clear();
            // Only PK_TB_SUBGRUPO is recognised; any other index leaves Parameters empty.
            switch (IndexName)
            {
                case "PK_TB_SUBGRUPO":
                    CreateParameter("SUB_ID");
                    break;

                default:
                    break;
            }

        }

        public override void CreateParameters()
        {
            this.Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_SUBGRUPO":
                    CreateParameter("SUB_ID");
                    break;


                default:
                    break;
            }
            // Unlike CreateUniqueParameter, this method also calls the base class, which runs
            // after the SUB_ID parameter has been created.
            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // Builds the filter from a field set holding only SUB_ID, taken from
            // GetUniqueKeyFields, so the expression depends on the key alone.
            return GetFilterExpression(torridor_tb_subgrupoItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "SUB_ID" };
        }
    }
}
