/*
 * Defines the field set of tb_manutencao_frota and a data provider over it. The item class builds
 * a name-to-field dictionary: either all fields, or exactly the requested names in the requested
 * order. The data provider always uses the full set, creates a MANUT_ID parameter for index
 * PK_TB_MANUTENCAO_FROTA, and builds its filter from a dictionary holding only the unique key
 * fields.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
    public class torridor_tb_manutencao_frotaItem : GeneralDataProviderItem
    {
        private string DataBaseName;

        DataAccessObject _Dao;

        /// <summary>
        /// Created on first access from the application-wide Databases entry for DataBaseName, then
        /// reused by this item.
        /// </summary>
        public DataAccessObject Dao
        {
            get
            {
                if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        /// <summary>
        /// Item with every field of the table.
        /// </summary>
        public torridor_tb_manutencao_frotaItem(string DataBaseName)
            : this(DataBaseName, true, new string[0])
        {
        }

        /// <summary>
        /// Item with only the named fields.
        /// </summary>
        public torridor_tb_manutencao_frotaItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        private torridor_tb_manutencao_frotaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> Result = new Dictionary<string, FieldBase>();
            // MANUT_ID is added in every case, and it is the only field built with false as the
            // last argument.
            Result.Add("MANUT_ID", new LongField("MANUT_ID", "", null, false));
            if (AllFields || Contains(FieldNames, "MANUT_OFICINA"))
                Result.Add("MANUT_OFICINA", new LongField("MANUT_OFICINA", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_TIPO_SERVICO"))
                Result.Add("MANUT_TIPO_SERVICO", new LongField("MANUT_TIPO_SERVICO", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_DESCRICAO"))
                Result.Add("MANUT_DESCRICAO", new TextField("MANUT_DESCRICAO", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_PLACA"))
                Result.Add("MANUT_PLACA", new TextField("MANUT_PLACA", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_VIATURA"))
                Result.Add("MANUT_VIATURA", new TextField("MANUT_VIATURA", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_DATA"))
                Result.Add("MANUT_DATA", new DateField("MANUT_DATA", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_DATA_INICIO"))
                Result.Add("MANUT_DATA_INICIO", new DateField("MANUT_DATA_INICIO", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_DATA_PREVISTA_TERMINO"))
                Result.Add("MANUT_DATA_PREVISTA_TERMINO", new DateField("MANUT_DATA_PREVISTA_TERMINO", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_DATA_PREVISTA"))
                Result.Add("MANUT_DATA_PREVISTA", new DateField("MANUT_DATA_PREVISTA", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_RESPONSAVEL"))
                Result.Add("MANUT_RESPONSAVEL", new TextField("MANUT_RESPONSAVEL", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_TIPO"))
                Result.Add("MANUT_TIPO", new TextField("MANUT_TIPO", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_VALOR"))
                Result.Add("MANUT_VALOR", new DecimalField("MANUT_VALOR", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_KM"))
                Result.Add("MANUT_KM", new LongField("MANUT_KM", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_OBSERVACAO"))
                Result.Add("MANUT_OBSERVACAO", new MemoField("MANUT_OBSERVACAO", "", null, true));
            if (AllFields || Contains(FieldNames, "MANUT_PREFIXO"))
                Result.Add("MANUT_PREFIXO", new TextField("MANUT_PREFIXO", "", null, true));

            // Narrows the result to exactly the requested names. Example: ("MANUT_PLACA",
            // "MANUT_ID") yields those two keys, and MANUT_ID is kept only because it was listed.
            // An unknown name throws KeyNotFoundException, and a repeated name throws from Add.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> SelectResult = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                    SelectResult.Add(FieldName, Result[FieldName]);

                Result = SelectResult;
            }

            return Result;
        }

        /// <summary>
        /// Does nothing for any provider.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }

    public class torridor_tb_manutencao_frotaDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Reads the named field of the provider's current Item.
        /// </summary>
        public FieldBase this[string ColumnName]
        {
            get { return this.Item[ColumnName]; }
        }

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_manutencao_frotaItem.CreateItemFields(true);
        }

        public torridor_tb_manutencao_frotaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        /// <summary>
        /// Only index PK_TB_MANUTENCAO_FROTA gets a parameter (MANUT_ID); any other IndexName
        /// leaves Parameters empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            this.Parameters.Clear();
            switch (this.IndexName)
            {
                case "PK_TB_MANUTENCAO_FROTA":
                    {
                        CreateParameter("MANUT_ID");
                        break;
                    }
            }
        }

        /// <summary>
        /// The key parameter is created first, and the base class's CreateParameters then runs
        /// after it.
        /// </summary>
        public override void CreateParameters()
        {
            this.Parameters.Clear();
            switch (this.IndexName)
            {
                case "PK_TB_MANUTENCAO_FROTA":
                    {
                        CreateParameter("MANUT_ID");
                        break;
                    }
            }

            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // The filter is built from a key-only field set, here the single field MANUT_ID.
            return this.GetFilterExpression(torridor_tb_manutencao_frotaItem.CreateItemFields(false, this.GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            // A new array on each call, holding the one key column.
            return new string[]
			{
				"MANUT_ID"
			};
        }
    }
}
