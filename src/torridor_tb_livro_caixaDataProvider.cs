using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.ApplicationServices;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{	
    #region Item Class
    /// <summary>
    /// Text Component Item for TbLivroCaixaDataProvider.
    /// </summary>
    public class torridor_tb_livro_caixaItem : GeneralDataProviderItem
    {
        private DataAccessObject _Dao;
        /// <summary>
        /// Data Acces Object
        /// </summary>
        public DataAccessObject Dao
        {
            get
            {
                // The data access object is created on first use and then reused; this requires an
                // HttpContext with the "Databases" application entry holding DataBaseName.
                if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        string DataBaseName;

        /// <summary>
        /// Item Interface Constructor
        /// </summary>
        /// <param name="DataBaseName">DataBase Name</param>
        public torridor_tb_livro_caixaItem(string DataBaseName) : this(DataBaseName, true, new string[0]) { }

        /// <summary>
        /// Item Interface Constructor, with Specifics Fields
        /// </summary>
        /// <param name="DataBaseName">DataBase Name</param>
        /// <param name="FieldNames">Field Names</param>
        public torridor_tb_livro_caixaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }

        /// <summary>
        /// Item Interface Constructor
        /// </summary>
        /// <param name="DataBaseName">DataBase Name</param>
        /// <param name="AllFields">Create All Fields</param>
        /// <param name="FieldNames">Field Names</param>
        private torridor_tb_livro_caixaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            // DataBaseName is set before the fields are built, so Dao can resolve the database
            // whenever it is first read.
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// Create a <see cref="Dictionary<string, FieldBase>"/> with all the fields for torridor_tb_livro_caixaDataProvider.
        /// </summary>
        /// <returns><see cref="Dictionary<string, FieldBase>"/></returns>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
            
            // ID is always added, even when FieldNames omits it, so every field set can identify
            // its row.
            Fields.Add("ID", new LongField("ID", "", null, false));
            
            if (AllFields || Contains(FieldNames, "TIPO"))
                Fields.Add("TIPO", new TextField("TIPO", "", null, true));
            
            if (AllFields || Contains(FieldNames, "DATA"))
                Fields.Add("DATA", new DateField("DATA", "", null, true));
            
            // VALOR is held as a long, so amounts carry no fractional part in this field.
            if (AllFields || Contains(FieldNames, "VALOR"))
                Fields.Add("VALOR", new LongField("VALOR", "", null, true));
            
            if (AllFields || Contains(FieldNames, "CATEGORIA"))
                Fields.Add("CATEGORIA", new TextField("CATEGORIA", "", null, true));
            
            if (AllFields || Contains(FieldNames, "DESCRICAO"))
                Fields.Add("DESCRICAO", new MemoField("DESCRICAO", "", null, true));
            
            // When specific fields are asked for, the result keeps only the requested names in the
            // order given. ID is dropped unless it is named, and a name that is not a column
            // throws KeyNotFoundException. A repeated name throws ArgumentException on the second
            // Add. For example, FieldNames {"VALOR","ID"} gives VALOR then ID.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> FinalFields = new Dictionary<string, FieldBase>();
                foreach (string f in FieldNames)
                    FinalFields.Add(f, Fields[f]);
                Fields = FinalFields;
            }
            return Fields;
        }

        /// <summary>
        /// Item Interface Validate
        /// </summary>
        /// <param name="provider">The "parent" DataProvider to Validate</param>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }
    #endregion

    /// <summary>
    /// Text Component DataProvider for TbLivroCaixaDataProvider.
    /// </summary>
    public class torridor_tb_livro_caixaDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Direct Field Reference to Database Table.
        /// </summary>
        /// <param name="ColumnName">Column Name</param>
        /// <returns>FieldBase</returns>
        public FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        /// <summary>
        /// Creates a <see cref="Dictionary<string, FieldBase>"/> with all the fields for torridor_tb_livro_caixaDataProvider.
        /// </summary>
        /// <returns><see cref="Dictionary<string, FieldBase>"/></returns>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_livro_caixaItem.CreateItemFields(true);
        }

        /// <summary>
        /// Provider Constructor.
        /// </summary>
        /// <param name="BasePage"><see cref="IGeneralDataProvider"/></param>
        /// <param name="TableName">Table Name</param>
        /// <param name="DataBaseName">DataBase Name</param>
        /// <param name="IndexName">Index Name</param>
        /// <param name="Name">Provider Name</param>
        public torridor_tb_livro_caixaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "") 
        { 
        }

        /// <summary>
        /// Create the parameters that will be used to bind the provider.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
			
            // Only the index "PK_TB_LIVRO_CAIXA" creates a parameter; with any other IndexName the
            // parameter list stays empty after the Clear.
            switch (IndexName)
            {
				case "PK_TB_LIVRO_CAIXA":
                    CreateParameter(new string[] { "ID" });
                    break;
            }
        }
        
        public override void CreateParameters()
        {
            Parameters.Clear();
			
            switch (IndexName)
            {
				case "PK_TB_LIVRO_CAIXA":
                    CreateParameter(new string[] { "ID" });
                    break;
            }

            // The key parameter is created before the base call, so base.CreateParameters runs
            // with "ID" already in Parameters.
            base.CreateParameters();
		}
        
        /// <summary>
        /// Static Expression Filter configured in Provider
        /// </summary>
        /// <returns>A Expression to be Concat with main WHERE Clause</returns>
        public override string ProviderFilterExpression()
        {
            // Passing false with the key names yields a dictionary holding only ID, so the filter
            // built from it is on the primary key alone.
            return GetFilterExpression(torridor_tb_livro_caixaItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        /// <summary>
        /// The Unique Key Fields from this Provider
        /// </summary>
        /// <returns></returns>
        public override string[] GetUniqueKeyFields()
        {
            // This key name must match the name used in CreateUniqueParameter and CreateParameters
            // and the "ID" field in torridor_tb_livro_caixaItem, including case.
            return new string[] {"ID",};
        }
    }
}
