/*
 * Describes the columns of torridor_mapa_forca_aberto as typed field objects and exposes a data
 * provider over that table. The item class keeps a database name, resolves a data access object
 * for it on first use, and fills its Fields from the static CreateItemFields, which builds either
 * all ten columns or only the named ones. The provider reuses that same static method for its full
 * field set and, fed with the unique key names, for its filter expression. Because this table
 * reports no unique key, that filter is built from an empty field set.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders {
#region torridor_mapa_forca_abertoItem
///<summary>
///Classe para instancializar um item de torridor_mapa_forca_aberto que é utilizado pelo DataProvider.
///</summary>
public class torridor_mapa_forca_abertoItem : GeneralDataProviderItem{

        // Variável utilizada internamente para armazenar o nome da base de dados
        private string DataBaseName;


    #region Dao - Utilizado para acesso a base de dados
    /// <summary>
    /// Cached per item instance; stays null until Dao is first read.
    /// </summary>
    private COMPONENTS.Data.DataAccessObject _Dao;

    public COMPONENTS.Data.DataAccessObject Dao{
        get{
            if (_Dao==null){
                // Needs a current HTTP request, because the database list is read from the
                // application state under "Databases" and indexed by the name given to the
                // constructor.
                _Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
            }
            return _Dao; 
        }
    }
    #endregion    

        /// <summary>
        /// Contrutor utilizado quando é necessário acessar todas as colunas da tabela.
        /// </summary>
        public torridor_mapa_forca_abertoItem(string DataBaseName)
            : this(DataBaseName, true) {     
        }

        /// <summary>
        /// Contrutor utilizado quando é necessário definir apenas as colunas que vão ser trabalhadas.
        /// </summary>        
        public torridor_mapa_forca_abertoItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames) {     
        }


        /// <summary>
        /// Both public constructors end here. DataBaseName is stored before the fields are built,
        /// and with AllFields true the params array is empty rather than null.
        /// </summary>
        private torridor_mapa_forca_abertoItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
        	this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);        
        }

        #region CreateFields
        /// <summary>
        /// Criar os campos do item, com todas as colunas da tabela ou apenas as informadas.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) {

        	// Each column below is added when AllFields is set or when Contains finds its name in
        	// FieldNames, so the unfiltered pass keeps the declared column order.
        	Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();

			if (AllFields || Contains(FieldNames, "ID_MAPA"))
				Fields.Add("ID_MAPA", new LongField("ID_MAPA","",null,true));
			if (AllFields || Contains(FieldNames, "STATUS"))
				Fields.Add("STATUS", new LongField("STATUS","",null,true));
			if (AllFields || Contains(FieldNames, "DATA"))
				Fields.Add("DATA", new DateField("DATA","",null,true));
			if (AllFields || Contains(FieldNames, "HORARIO_PLANTAO"))
				Fields.Add("HORARIO_PLANTAO", new LongField("HORARIO_PLANTAO","",null,true));
			if (AllFields || Contains(FieldNames, "RADIO_OPERADOR"))
				Fields.Add("RADIO_OPERADOR", new TextField("RADIO_OPERADOR","",null,true));
			if (AllFields || Contains(FieldNames, "EQUIPE"))
				Fields.Add("EQUIPE", new TextField("EQUIPE","",null,true));
			if (AllFields || Contains(FieldNames, "INTERESSADO"))
				Fields.Add("INTERESSADO", new LongField("INTERESSADO","",null,true));
			if (AllFields || Contains(FieldNames, "RELATORIO_INICIO"))
				Fields.Add("RELATORIO_INICIO", new MemoField("RELATORIO_INICIO","",null,true));
			if (AllFields || Contains(FieldNames, "RELATORIO_FIM"))
				Fields.Add("RELATORIO_FIM", new MemoField("RELATORIO_FIM","",null,true));
			if (AllFields || Contains(FieldNames, "PLANTAO"))
				Fields.Add("PLANTAO", new TextField("PLANTAO","",null,true));

         
        	// For a partial request, the dictionary is rebuilt with only the requested names. For
        	// example, FieldNames {"DATA","STATUS"} yields a two-entry dictionary, and an empty
        	// array yields an empty one.
        	if (!AllFields){
        		Dictionary<string, FieldBase> TempFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames) {
					// A name that was never added above throws KeyNotFoundException here, and a
					// name repeated in FieldNames makes Add throw ArgumentException.
					TempFields.Add(FieldName, Fields[FieldName]);
				}
        		Fields = TempFields;
        	}
            return Fields;
        }
        #endregion CreateFields
        
        /// <summary>
        /// No item-level checks are made for this table.
        /// </summary>
        public override void Validate(GeneralDataProvider provider) {			
        }
}
#endregion torridor_mapa_forca_abertoItem
 
        /// <summary>
        /// DataProvider utilizado para selecionar, inserir, alterar ou excluir registros en torridor_mapa_forca_aberto.
        /// </summary>
        public class torridor_mapa_forca_abertoDataProvider : GeneralDataProvider{
         
        /// <summary>
        /// Reads a field straight from the provider's current Item.
        /// </summary>
        public FieldBase this[string ColumnName] {
            get {
                return Item[ColumnName];
            }
        }

        /// <summary>
        /// Retornar todos os campos do item.
        /// </summary>        		
		public override Dictionary<string, FieldBase> CreateItemFields(){
			// The provider's own field set is always the complete column list.
			return torridor_mapa_forca_abertoItem.CreateItemFields(true);
		}

        public torridor_mapa_forca_abertoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name):
            base(BasePage, TableName, DataBaseName, IndexName, Name, "") {
           }

        public override string ProviderFilterExpression() {
            // GetUniqueKeyFields returns null here, so an empty array is substituted.
            // CreateItemFields(false, empty) then returns an empty dictionary instead of failing
            // on a null FieldNames.
            return GetFilterExpression(torridor_mapa_forca_abertoItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
        }

        public override string[] GetUniqueKeyFields() {
        	// No unique key is declared for this table.
        	return null;
        }
    }
}
