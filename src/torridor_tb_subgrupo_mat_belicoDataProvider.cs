/*
 * Describes rows of tb_subgrupo_mat_belico through an item class, whose field set is built by the
 * static CreateItemFields, and a data provider that reuses that method for full items and for
 * key-only filter items on BELSUB_ID. The item resolves its data access object lazily from the
 * application's Databases collection, which needs a current HttpContext at first use.
 */
using System.Collections.Generic;
using COMPONENTS.Data;
#pragma warning disable 1591 // Disable warnning about missing XML for Public Members

namespace zentatro.DataProviders
{
    /// <summary>
    /// Row of tb_subgrupo_mat_belico holding the full field set or a chosen subset.
    /// </summary>
    public class torridor_tb_subgrupo_mat_belicoItem : GeneralDataProviderItem
    {
        #region Auxiliar

        private string DataBaseName;

        private COMPONENTS.Data.DataAccessObject _Dao;
        /// <summary>
        /// Resolved on first access and cached, so later reads reuse the same object.
        /// </summary>
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
                if (this._Dao == null)
                    this._Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[this.DataBaseName]);

                return this._Dao;
            }
        }
        #endregion
        #region Constructors

        ///<summary>Instantiate the GeneralDataProviderItem object with the database name</summary>
        public torridor_tb_subgrupo_mat_belicoItem(string DataBaseName) : this(DataBaseName, true) { }
        ///<summary>Instantiate the GeneralDataProviderItem object with the fields names</summary>
        public torridor_tb_subgrupo_mat_belicoItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }
        /// <summary>
        /// The single-argument constructor passes AllFields as true, building all three fields; the
        /// params overload passes false, building only the listed names.
        /// </summary>
        private torridor_tb_subgrupo_mat_belicoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }
        #endregion
        #region Methods

        /// <summary>Create the item fields of the object</summary>
        public static Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, COMPONENTS.Data.FieldBase> Fields = new Dictionary<string, COMPONENTS.Data.FieldBase>();
            // BELSUB_ID is always built, the only field created without the check on FieldNames.
            Fields.Add("BELSUB_ID", new LongField("BELSUB_ID", "", null, false));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "BELSUB_ID_GRUPO")) Fields.Add("BELSUB_ID_GRUPO", new LongField("BELSUB_ID_GRUPO", "", null, true));
            if (AllFields || GeneralDataProviderItem.Contains(FieldNames, "BELSUB_DESCRICAO")) Fields.Add("BELSUB_DESCRICAO", new TextField("BELSUB_DESCRICAO", "", null, true));
            // For a subset, the result holds only the listed names, in the order given. Example:
            // FieldNames {"BELSUB_DESCRICAO"} returns one entry, with BELSUB_ID dropped. A name
            // outside the three columns throws KeyNotFoundException, and a repeated name throws
            // ArgumentException from Add.
            if (!AllFields)
            {
                Dictionary<string, COMPONENTS.Data.FieldBase> ReturnFields = new Dictionary<string, COMPONENTS.Data.FieldBase>();
                foreach (var FieldName in FieldNames)
                {
                    ReturnFields.Add(FieldName, Fields[FieldName]);
                }
                Fields = ReturnFields;
            }

            return Fields;
        }

        public override void Validate(GeneralDataProvider provider)
        {
        }
        #endregion
    }
    
    public class torridor_tb_subgrupo_mat_belicoDataProvider : GeneralDataProvider
    {
        ///<summary>
        ///Indexers
        ///</summary>
        public COMPONENTS.Data.FieldBase this[string ColumnName]
        {
            get { return Item[ColumnName]; }
        }
        /// <summary>Create the item fields of the object</summary>
        public override Dictionary<string, COMPONENTS.Data.FieldBase> CreateItemFields()
        {
            return torridor_tb_subgrupo_mat_belicoItem.CreateItemFields(true);
        }

        public torridor_tb_subgrupo_mat_belicoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName,
                                                      string IndexName, string Name) 
                                                      : base(BasePage, TableName, DataBaseName, IndexName, Name, "") { }

        /// <summary>
        /// Only the PK_TB_SUBGRUPO_MAT_BELICO index gets the BELSUB_ID parameter; any other index
        /// name leaves Parameters empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_SUBGRUPO_MAT_BELICO": //tb_subgrupo_mat_belico
                    CreateParameter("BELSUB_ID"); break;
            }
       }

        /// <summary>
        /// Same key parameter as CreateUniqueParameter, after which the base class adds its own
        /// parameters.
        /// </summary>
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_SUBGRUPO_MAT_BELICO": //tb_subgrupo_mat_belico
                    CreateParameter("BELSUB_ID"); break;
            }
            base.CreateParameters();
        }

        /// <summary>
        /// Builds the filter from an item holding only the unique key fields, so the expression is
        /// based on BELSUB_ID alone.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            return GetFilterExpression(torridor_tb_subgrupo_mat_belicoItem.CreateItemFields(false, this.GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            return new string[]{"BELSUB_ID"};
        }
    }
}
