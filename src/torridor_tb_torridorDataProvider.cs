/*
 * Describes the columns of torridor_tb_torridor as typed field objects and exposes a data provider
 * that selects, inserts, updates and deletes rows by one of four indexes. The item class resolves
 * a data access object for its database name on first use and fills its Fields from the static
 * CreateItemFields, which the provider also calls for its full field set and for its filter.
 * IndexName picks which columns become parameters. The primary key case binds TORRIDOR_ID together
 * with the matricula, RG and CPF columns, and GetUniqueKeyFields returns those same four names to
 * build the filter expression.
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
#region torridor_tb_torridorItem
///<summary>
///Classe para instancializar um item de torridor_tb_torridor que é utilizado pelo DataProvider.
///</summary>
public class torridor_tb_torridorItem : GeneralDataProviderItem{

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
                // Needs a current HTTP request, because the database list comes from the
                // application state under "Databases" and is indexed by the stored DataBaseName.
                _Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
            }
            return _Dao; 
        }
    }
    #endregion    

        /// <summary>
        /// Contrutor utilizado quando é necessário acessar todas as colunas da tabela.
        /// </summary>
        public torridor_tb_torridorItem(string DataBaseName)
            : this(DataBaseName, true) {     
        }

        /// <summary>
        /// Contrutor utilizado quando é necessário definir apenas as colunas que vão ser trabalhadas.
        /// </summary>        
        public torridor_tb_torridorItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames) {     
        }


        /// <summary>
        /// Both public constructors end here. The name is stored first, and with AllFields true the
        /// params array is empty rather than null.
        /// </summary>
        private torridor_tb_torridorItem(string DataBaseName, bool AllFields, params string[] FieldNames) {
        	this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);        
        }

        #region CreateFields
        /// <summary>
        /// Criar os campos do item, com todas as colunas da tabela ou apenas as informadas.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames) {

        	Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
			// TORRIDOR_ID is added even when it was not requested. When only some fields are asked for,
			// the filtering step below still drops it unless it is named in FieldNames.
			Fields.Add("TORRIDOR_ID", new LongField("TORRIDOR_ID","",null,false));

			// From here on, each column is added only when AllFields is set or Contains finds its
			// name in FieldNames.
			if (AllFields || Contains(FieldNames, "TORRIDOR_NOME"))
				Fields.Add("TORRIDOR_NOME", new TextField("TORRIDOR_NOME","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_GUERRA"))
				Fields.Add("TORRIDOR_GUERRA", new TextField("TORRIDOR_GUERRA","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_RE_MATRICULA"))
				Fields.Add("TORRIDOR_RE_MATRICULA", new LongField("TORRIDOR_RE_MATRICULA","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_RG"))
				Fields.Add("TORRIDOR_RG", new TextField("TORRIDOR_RG","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CPF"))
				Fields.Add("TORRIDOR_CPF", new TextField("TORRIDOR_CPF","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_ENDERECO"))
				Fields.Add("TORRIDOR_ENDERECO", new TextField("TORRIDOR_ENDERECO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NUMERO"))
				Fields.Add("TORRIDOR_NUMERO", new LongField("TORRIDOR_NUMERO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_BAIRRO"))
				Fields.Add("TORRIDOR_BAIRRO", new TextField("TORRIDOR_BAIRRO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CIDADE"))
				Fields.Add("TORRIDOR_CIDADE", new TextField("TORRIDOR_CIDADE","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_PAI"))
				Fields.Add("TORRIDOR_PAI", new TextField("TORRIDOR_PAI","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_MAE"))
				Fields.Add("TORRIDOR_MAE", new TextField("TORRIDOR_MAE","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_FUNCAO"))
				Fields.Add("TORRIDOR_FUNCAO", new TextField("TORRIDOR_FUNCAO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NUMERO_PORTE"))
				Fields.Add("TORRIDOR_NUMERO_PORTE", new TextField("TORRIDOR_NUMERO_PORTE","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_VALIDADE_PORTE"))
				Fields.Add("TORRIDOR_VALIDADE_PORTE", new DateField("TORRIDOR_VALIDADE_PORTE","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_NASC"))
				Fields.Add("TORRIDOR_DATA_NASC", new DateField("TORRIDOR_DATA_NASC","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CNH"))
				Fields.Add("TORRIDOR_CNH", new TextField("TORRIDOR_CNH","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_VALIDADE_CNH"))
				Fields.Add("TORRIDOR_VALIDADE_CNH", new DateField("TORRIDOR_VALIDADE_CNH","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_ADMISSAO"))
				Fields.Add("TORRIDOR_DATA_ADMISSAO", new DateField("TORRIDOR_DATA_ADMISSAO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_DEMISSAO"))
				Fields.Add("TORRIDOR_DATA_DEMISSAO", new DateField("TORRIDOR_DATA_DEMISSAO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_TIPO_SANGUINEO"))
				Fields.Add("TORRIDOR_TIPO_SANGUINEO", new TextField("TORRIDOR_TIPO_SANGUINEO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NATURALIDADE"))
				Fields.Add("TORRIDOR_NATURALIDADE", new TextField("TORRIDOR_NATURALIDADE","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_NACIONALIDADE"))
				Fields.Add("TORRIDOR_NACIONALIDADE", new TextField("TORRIDOR_NACIONALIDADE","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_FATOR_RH"))
				Fields.Add("TORRIDOR_FATOR_RH", new TextField("TORRIDOR_FATOR_RH","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_EXP_PORTE"))
				Fields.Add("TORRIDOR_DATA_EXP_PORTE", new DateField("TORRIDOR_DATA_EXP_PORTE","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_DATA_EXP_ID_FUNCIONAL"))
				Fields.Add("TORRIDOR_DATA_EXP_ID_FUNCIONAL", new DateField("TORRIDOR_DATA_EXP_ID_FUNCIONAL","",null,true));
			// The only binary column of the item.
			if (AllFields || Contains(FieldNames, "TORRIDOR_FOTO"))
				Fields.Add("TORRIDOR_FOTO", new BinaryField("TORRIDOR_FOTO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CATEG_CNH"))
				Fields.Add("TORRIDOR_CATEG_CNH", new TextField("TORRIDOR_CATEG_CNH","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_TELEFONE"))
				Fields.Add("TORRIDOR_TELEFONE", new LongField("TORRIDOR_TELEFONE","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CELULAR"))
				Fields.Add("TORRIDOR_CELULAR", new LongField("TORRIDOR_CELULAR","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CONTATO"))
				Fields.Add("TORRIDOR_CONTATO", new TextField("TORRIDOR_CONTATO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_TIPO_LOGRADOURO"))
				Fields.Add("TORRIDOR_TIPO_LOGRADOURO", new TextField("TORRIDOR_TIPO_LOGRADOURO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_UF"))
				Fields.Add("TORRIDOR_UF", new TextField("TORRIDOR_UF","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CEP"))
				Fields.Add("TORRIDOR_CEP", new TextField("TORRIDOR_CEP","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_OBSERVACAO"))
				Fields.Add("TORRIDOR_OBSERVACAO", new MemoField("TORRIDOR_OBSERVACAO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_COMPORTAMENTO"))
				Fields.Add("TORRIDOR_COMPORTAMENTO", new TextField("TORRIDOR_COMPORTAMENTO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_RG_FUNCIONAL_TELRALIA"))
				Fields.Add("TORRIDOR_RG_FUNCIONAL_TELRALIA", new TextField("TORRIDOR_RG_FUNCIONAL_TELRALIA","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_ELOGIOS"))
				Fields.Add("TORRIDOR_ELOGIOS", new TextField("TORRIDOR_ELOGIOS","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_CARTEIRA_TRABALHO"))
				Fields.Add("TORRIDOR_CARTEIRA_TRABALHO", new TextField("TORRIDOR_CARTEIRA_TRABALHO","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_TITULO_ELEITOR"))
				Fields.Add("TORRIDOR_TITULO_ELEITOR", new LongField("TORRIDOR_TITULO_ELEITOR","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_RG_FUNCIONAL"))
				Fields.Add("TORRIDOR_RG_FUNCIONAL", new TextField("TORRIDOR_RG_FUNCIONAL","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_STATUS"))
				Fields.Add("TORRIDOR_STATUS", new LongField("TORRIDOR_STATUS","",null,true));
			if (AllFields || Contains(FieldNames, "TORRIDOR_EMAIL"))
				Fields.Add("TORRIDOR_EMAIL", new TextField("TORRIDOR_EMAIL","",null,true));

         
        	// A partial request is narrowed to exactly the names given. For example,
        	// {"TORRIDOR_CPF"} yields one entry, and the TORRIDOR_ID built above is discarded.
        	if (!AllFields){
        		Dictionary<string, FieldBase> TempFields = new Dictionary<string, FieldBase>();
				foreach (string FieldName in FieldNames) {
					// A name not added above, such as a misspelled column, throws
					// KeyNotFoundException, and a name repeated in FieldNames makes Add throw
					// ArgumentException.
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
#endregion torridor_tb_torridorItem
 
        /// <summary>
        /// DataProvider utilizado para selecionar, inserir, alterar ou excluir registros en torridor_tb_torridor.
        /// </summary>
        public class torridor_tb_torridorDataProvider : GeneralDataProvider{
         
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
			return torridor_tb_torridorItem.CreateItemFields(true);
		}

        /// <summary>
        /// The index name passed here is what CreateUniqueParameter and CreateParameters later
        /// switch on.
        /// </summary>
        public torridor_tb_torridorDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name):
            base(BasePage, TableName, DataBaseName, IndexName, Name, "") {
           }

        /// <summary>
        /// Criar o parâmetro para atualiar um registro através da chave única, utilizado nos métodos Select, Update e Delete.
        /// </summary>
        public override void CreateUniqueParameter() {
            // Cleared first, so parameters from an earlier call don't pile up. If IndexName
            // matches none of the cases, the collection stays empty.
            Parameters.Clear();
	        // Each secondary index binds its single column. For example, "NK_TB_TORRIDOR3" yields
	        // one parameter for TORRIDOR_RG.
	        switch (IndexName){
	           case "NK_TB_TORRIDOR2":
	               CreateParameter(new string[] {"TORRIDOR_RE_MATRICULA"});
	               break;
	           case "NK_TB_TORRIDOR3":
	               CreateParameter(new string[] {"TORRIDOR_RG"});
	               break;
	           case "NK_TB_TORRIDOR4":
	               CreateParameter(new string[] {"TORRIDOR_CPF"});
	               break;
	           // The primary key case adds four parameters, one per column and in this order:
	           // TORRIDOR_ID, TORRIDOR_RE_MATRICULA, TORRIDOR_RG, TORRIDOR_CPF.
	           case "PK_TB_TORRIDOR":
	               CreateParameter(new string[] {"TORRIDOR_ID"});
	               CreateParameter(new string[] {"TORRIDOR_RE_MATRICULA"});
	               CreateParameter(new string[] {"TORRIDOR_RG"});
	               CreateParameter(new string[] {"TORRIDOR_CPF"});
	               break;
	        }
        }

        /// <summary>        
        /// Criar os parâmetros para atualiar os registros em torridor_tb_torridor.
        /// </summary>
        public override void CreateParameters() {
            // Cleared first, so the key parameters below replace, rather than add to, those of an
            // earlier call.
            Parameters.Clear();
	        // Same index-to-column mapping as CreateUniqueParameter, so both methods bind the same
	        // key columns for a given IndexName.
	        switch (IndexName){
	           case "NK_TB_TORRIDOR2":
	               CreateParameter(new string[] {"TORRIDOR_RE_MATRICULA"});
	               break;
	           case "NK_TB_TORRIDOR3":
	               CreateParameter(new string[] {"TORRIDOR_RG"});
	               break;
	           case "NK_TB_TORRIDOR4":
	               CreateParameter(new string[] {"TORRIDOR_CPF"});
	               break;
	           case "PK_TB_TORRIDOR":
	               CreateParameter(new string[] {"TORRIDOR_ID"});
	               CreateParameter(new string[] {"TORRIDOR_RE_MATRICULA"});
	               CreateParameter(new string[] {"TORRIDOR_RG"});
	               CreateParameter(new string[] {"TORRIDOR_CPF"});
	               break;
	        }
            // The base implementation runs only after the key parameters are in place, and it also
            // runs when IndexName matched no case.
            base.CreateParameters();
        }

        public override string ProviderFilterExpression() {
            // Passes the four key names, so the filter is built from a field dictionary holding
            // just those four columns. Unlike the mapa provider, there is no null guard here,
            // because GetUniqueKeyFields always returns an array.
            return GetFilterExpression(torridor_tb_torridorItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields() {
        	// Same four columns, in the same order, as the PK_TB_TORRIDOR parameters.
        	return new string[]{"TORRIDOR_ID","TORRIDOR_RE_MATRICULA","TORRIDOR_RG","TORRIDOR_CPF"};
        }
    }
}
