/*
 * Describes the tb_servicos table as a set of fields and provides a data provider that builds
 * items, parameters and filters from that set. The static CreateItemFields on the item is the
 * single place where fields are defined. The provider calls it with all fields for its full item,
 * and with only the unique key fields when it builds the filter expression. Parameters are created
 * only when the index name is PK_TB_SERVICOS.
 */
using System;
using System.Configuration;
using System.Collections.Generic;

using COMPONENTS.Data;
using COMPONENTS.Configuration;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
    public class torridor_tb_servicosItem : GeneralDataProviderItem
    {
        string DataBaseName;
        COMPONENTS.Data.DataAccessObject _Dao;
        /// <summary>
        /// The data access object is created on the first read from the application-wide
        /// "Databases" entry for this item's database name, and the same object is returned on
        /// every later read. This first read needs a current HttpContext.
        /// </summary>
        public COMPONENTS.Data.DataAccessObject Dao 
        {
            get
            {
                if (_Dao == null)
                    _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[this.DataBaseName]);

                return _Dao;
            }
        }
        #region << Constructors >>
        /// <summary>
        /// Construtor da classe utilizado para a criação e manipulação dos campos torridor_tb_servicos.
        /// </summary>
        public torridor_tb_servicosItem(string DataBaseName)
            : this(DataBaseName, true, new String[] {})
        {
		}
		
        public torridor_tb_servicosItem(string DataBaseName, params string[] FieldNames) 
            : this(DataBaseName, false, FieldNames)
        {
        }
        
        /// <summary>
        /// Both public constructors lead here. The one-argument constructor passes AllFields true
        /// with no names, so its item holds every column.
        /// </summary>
        private torridor_tb_servicosItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }
        #endregion
        public static new Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();
            // SER_ID is always built first, so that a subset request for the key alone can find
            // it.
            ItemFields.Add("SER_ID", new LongField("SER_ID", "", null, false));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "SER_DESCRICAO")) ItemFields.Add("SER_DESCRICAO", new TextField("SER_DESCRICAO", "", null, true));
            
            // Example: AllFields false with FieldNames {"SER_ID"} gives a dictionary holding only
            // SER_ID. An empty FieldNames gives an empty dictionary. A name that was not added
            // above makes the indexer throw KeyNotFoundException, and a repeated name makes Add
            // throw ArgumentException.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> outTable = new Dictionary<string, FieldBase>();
                foreach(string FieldName in FieldNames)
                {
                    outTable.Add(FieldName, ItemFields[FieldName]);
                }
                ItemFields = outTable;
            }
            return ItemFields;

        }

        public override void Validate(GeneralDataProvider provider)
        {
        }
    }

    public class torridor_tb_servicosDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Reads from the current Item, so it needs a record to be loaded before it is used.
        /// </summary>
        public FieldBase this[string ColumnName]
        {
            get { return this.Item[ColumnName]; }
        }

        public override Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
        {
            return torridor_tb_servicosItem.CreateItemFields(true);
        }

        public torridor_tb_servicosDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

		/// <summary>
		/// Para combos que utilizam CreateUniqueParameter, apenas temos uma chave, que é a pk da tabela, no caso PK_TB_SERVICOS.
		/// Agora, para combos onde temos mais que um campo na DataProviderFields, utilizamos o CreateParameter junto com um novo parametro informando a DataProviderFields.
		/// </summary>
        public override void CreateUniqueParameter()
        {
            // Clearing first means only the parameters for the current IndexName remain. Any other
            // index name leaves Parameters empty.
            Parameters.Clear();
			switch (this.IndexName)
            {
                case "PK_TB_SERVICOS":
                    this.CreateParameter("SER_ID");
                    break;
            }
        }

        public override void CreateParameters()
        {
            // The same key parameter as in CreateUniqueParameter is set up before the base
            // implementation runs.
            Parameters.Clear();

            switch (IndexName)
            {
                case "PK_TB_SERVICOS":
                    this.CreateParameter("SER_ID");
                    break;
            }

            base.CreateParameters();
        }

        /// <summary>
        /// Providers com mais de uma chave devem utilizar o Filter expression em vez do GetWhereExpression
        /// </summary>
        public override string ProviderFilterExpression()
        {
            // GetUniqueKeyFields returns {"SER_ID"}, so the subset builder yields only SER_ID, and
            // GetFilterExpression builds the filter from that field.
            return this.GetFilterExpression(torridor_tb_servicosItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override String[] GetUniqueKeyFields()
        {
            return new string[] { "SER_ID" };
        }
    }
}
