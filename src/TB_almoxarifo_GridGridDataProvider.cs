/*
 * Drives the stock grid of the warehouse-control page over tb_estoque in database "torridor", form
 * id "28571". The constructor builds a data provider named "TB_almoxarifo_Grid" and makes the grid
 * its own MainProvider. CreateProcess calls InitializeAlias on the current item, which copies 17
 * columns into typed public fields and mirrors each into AliasVariables as the column name plus
 * "Field". Validate reads those aliases, so it sees the values from the last InitializeAlias run.
 * It adds a "ServerValidationError" entry when DESCRICAO or DEPARTAMENTO is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using Telerik.Web.UI;
using System.Xml.XPath;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Data.SqlClient;
using zentatro.DataProviders;

namespace zentatro.DataProviders {
    //zentatro/tb_estoque
    public class TB_almoxarifo_GridGridDataProvider : GeneralGridProvider {

        /// <summary>
        /// Stored only as the concrete stock type; the setter's as cast leaves null for a provider
        /// of any other type.
        /// </summary>
        private torridor_tb_estoqueDataProvider _DataProvider;
        /// <summary>
        /// Set by the constructor; RefreshParentProvider casts any replacement to the
        /// warehouse-control page type.
        /// </summary>
        public Controle_do_AlmoxarifadoPageProvider ParentPageProvider;
        /// <summary>
        /// Each field below mirrors the tb_estoque column with the same name minus the Field
        /// suffix. InitializeAlias sets each field together with the AliasVariables entry of the
        /// same name.
        /// </summary>
        public long ESTOQUE_IDField;
        public long ESTOQUE_N_CONTROLEField;
        public long ESTOQUE_N_PATRIMONIOField;
        public string ESTOQUE_DESCRICAOField;
        public long ESTOQUE_GRUPOField;
        public long ESTOQUE_SUBGRUPOField;
        public long ESTOQUE_DEPARTAMENTOField;
        public string ESTOQUE_MODELOField;
        public string ESTOQUE_MARCAField;
        public string ESTOQUE_TIPOField;
        public long ESTOQUE_FORNECEDORField;
        public string ESTOQUE_REFERENCIAField;
        public long ESTOQUE_QTDEField;
        /// <summary>
        /// The only floating-point field; InitializeAlias parses it on its own path and falls back
        /// to 0.
        /// </summary>
        public double ESTOQUE_VALORField;
        public long ESTOQUE_MINIMOField;
        public long ESTOQUE_MAXIMOField;
        public string ESTOQUE_OBSERVACAOField;
        
        #region Funções herdadas do Provider
        public override int GetMaxProcessLanc() {
            return 1;
        }
        
        public override GeneralDataProvider DataProvider {
            set{
                _DataProvider = value as torridor_tb_estoqueDataProvider;
            }
            get{
                return _DataProvider;
                }
        }
        
        public override string TableName {
            get { return "tb_estoque"; }
        }

        public override string DatabaseName {
            get { return "torridor"; }
        }
        
        public override string FormID {
        	get { return "28571"; }
        }

        public override void SetOldParameters(GeneralDataProviderItem Item) {
        }
        #endregion
        
        #region Validação
        /// <summary>
        /// The final check counts every error on the item, including errors added before this call.
        /// Both checks run in order, description then department, even when the first fails, so one
        /// call can add two messages.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem) 
        {
            // Each try block overwrites this flag, so the department check never inherits the
            // description result.
            bool bValidationSucess = false;
            
            #region ValidateNotEmpty
            try
            {
                // A missing key or a null AliasVariables throws here, and the catch turns that
                // into a failure. Validating before InitializeAlias has run therefore reports
                // DESCRICAO as empty.
                bValidationSucess = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_DESCRICAOField"]);
            } catch(Exception) {
                bValidationSucess = false;
            }
            
            if(!bValidationSucess)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }
            #endregion
            
            #region ValidateNotEmpty
            try
            {
                // The alias holds a long, so the check receives a boxed number rather than text. A
                // missing alias also counts as empty here.
                bValidationSucess = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_DEPARTAMENTOField"]);
            } catch(Exception) {
                bValidationSucess = false;
            }
            
            if(!bValidationSucess)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DEPARTAMENTO não pode ser vazio!");
            }
            #endregion
            
            // True only when no error, old or new, is on the item.
            return ProviderItem.Errors.Count == 0;
        }
        #endregion
        
        /// <summary>
        /// The same order rule applies: DataProvider first, then MainProvider = this, then
        /// PageProvider through MainProvider.DataProvider.
        /// </summary>
        public TB_almoxarifo_GridGridDataProvider(Controle_do_AlmoxarifadoPageProvider ParentProvider){
            ParentPageProvider = ParentProvider;
            // "TB_almoxarifo_Grid" must match the name GetDataProviderItem tests, and
            // "PK_TB_ESTOQUE" is the key GetTableIdentity searches by.
            DataProvider = new torridor_tb_estoqueDataProvider(this, TableName, DatabaseName, "PK_TB_ESTOQUE", "TB_almoxarifo_Grid");
            
            MainProvider = this;
            
            MainProvider.DataProvider.PageProvider = this;
        }

        /// <summary>
        /// Typed shortcut that yields null when the created item is not a torridor_tb_estoqueItem.
        /// </summary>
        public torridor_tb_estoqueItem GetDataProviderItem () {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_estoqueItem;
        }
       
        /// <summary>
        /// Matches by Provider.Name, so only a provider named "TB_almoxarifo_Grid" gets a fresh
        /// stock item.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
            if (Provider.Name == "TB_almoxarifo_Grid"){
                return new torridor_tb_estoqueItem(DatabaseName);
            }
            else return null;
        }
        
        public override void RefreshParentProvider(GeneralProvider ParentProvider) {
            // Throws InvalidCastException for any other parent type.
            ParentPageProvider = (Controle_do_AlmoxarifadoPageProvider)ParentProvider;
        }
       
        #region InicializarAlias
        /// <summary>
        /// Converts the columns in declaration order, with exception handling only around
        /// ESTOQUE_VALOR. One bad value elsewhere ends the call, and the later fields and aliases
        /// keep what the previous item left. Null becomes 0 for whole numbers and "" for text.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item) {
            if (AliasVariables == null) {
                AliasVariables = new Dictionary<string, object>();
            }
        
            // Whole-number columns use the current culture. "15" gives 15, while "15.0" or "15,0"
            // throws FormatException and stops the method.
            ESTOQUE_IDField = Convert.ToInt64(Item["ESTOQUE_ID"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_IDField")) {
                AliasVariables["ESTOQUE_IDField"] = ESTOQUE_IDField;
            } else {
                AliasVariables.Add("ESTOQUE_IDField",ESTOQUE_IDField);
            }
        
            // ESTOQUE_N_CONTROLE and ESTOQUE_N_PATRIMONIO are read as whole numbers, so values
            // containing letters or separators throw here rather than being kept as text.
            ESTOQUE_N_CONTROLEField = Convert.ToInt64(Item["ESTOQUE_N_CONTROLE"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_N_CONTROLEField")) {
                AliasVariables["ESTOQUE_N_CONTROLEField"] = ESTOQUE_N_CONTROLEField;
            } else {
                AliasVariables.Add("ESTOQUE_N_CONTROLEField",ESTOQUE_N_CONTROLEField);
            }
        
            ESTOQUE_N_PATRIMONIOField = Convert.ToInt64(Item["ESTOQUE_N_PATRIMONIO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_N_PATRIMONIOField")) {
                AliasVariables["ESTOQUE_N_PATRIMONIOField"] = ESTOQUE_N_PATRIMONIOField;
            } else {
                AliasVariables.Add("ESTOQUE_N_PATRIMONIOField",ESTOQUE_N_PATRIMONIOField);
            }
        
            // Text columns cannot fail here. A null value gives "", which is what Validate's
            // not-empty check then receives for DESCRICAO.
            ESTOQUE_DESCRICAOField = Convert.ToString(Item["ESTOQUE_DESCRICAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_DESCRICAOField")) {
                AliasVariables["ESTOQUE_DESCRICAOField"] = ESTOQUE_DESCRICAOField;
            } else {
                AliasVariables.Add("ESTOQUE_DESCRICAOField",ESTOQUE_DESCRICAOField);
            }
        
            // ESTOQUE_GRUPO and ESTOQUE_SUBGRUPO are converted independently; nothing here checks
            // that one belongs to the other.
            ESTOQUE_GRUPOField = Convert.ToInt64(Item["ESTOQUE_GRUPO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_GRUPOField")) {
                AliasVariables["ESTOQUE_GRUPOField"] = ESTOQUE_GRUPOField;
            } else {
                AliasVariables.Add("ESTOQUE_GRUPOField",ESTOQUE_GRUPOField);
            }
        
            ESTOQUE_SUBGRUPOField = Convert.ToInt64(Item["ESTOQUE_SUBGRUPO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_SUBGRUPOField")) {
                AliasVariables["ESTOQUE_SUBGRUPOField"] = ESTOQUE_SUBGRUPOField;
            } else {
                AliasVariables.Add("ESTOQUE_SUBGRUPOField",ESTOQUE_SUBGRUPOField);
            }
        
            // Stored as a number, so a null department becomes 0 rather than staying absent, and
            // that 0 is what Validate checks.
            ESTOQUE_DEPARTAMENTOField = Convert.ToInt64(Item["ESTOQUE_DEPARTAMENTO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_DEPARTAMENTOField")) {
                AliasVariables["ESTOQUE_DEPARTAMENTOField"] = ESTOQUE_DEPARTAMENTOField;
            } else {
                AliasVariables.Add("ESTOQUE_DEPARTAMENTOField",ESTOQUE_DEPARTAMENTOField);
            }
        
            ESTOQUE_MODELOField = Convert.ToString(Item["ESTOQUE_MODELO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_MODELOField")) {
                AliasVariables["ESTOQUE_MODELOField"] = ESTOQUE_MODELOField;
            } else {
                AliasVariables.Add("ESTOQUE_MODELOField",ESTOQUE_MODELOField);
            }
        
            ESTOQUE_MARCAField = Convert.ToString(Item["ESTOQUE_MARCA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_MARCAField")) {
                AliasVariables["ESTOQUE_MARCAField"] = ESTOQUE_MARCAField;
            } else {
                AliasVariables.Add("ESTOQUE_MARCAField",ESTOQUE_MARCAField);
            }
        
            ESTOQUE_TIPOField = Convert.ToString(Item["ESTOQUE_TIPO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_TIPOField")) {
                AliasVariables["ESTOQUE_TIPOField"] = ESTOQUE_TIPOField;
            } else {
                AliasVariables.Add("ESTOQUE_TIPOField",ESTOQUE_TIPOField);
            }
        
            // ESTOQUE_FORNECEDOR is kept as a whole-number id, with the same FormatException rule
            // as the other long columns.
            ESTOQUE_FORNECEDORField = Convert.ToInt64(Item["ESTOQUE_FORNECEDOR"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_FORNECEDORField")) {
                AliasVariables["ESTOQUE_FORNECEDORField"] = ESTOQUE_FORNECEDORField;
            } else {
                AliasVariables.Add("ESTOQUE_FORNECEDORField",ESTOQUE_FORNECEDORField);
            }
        
            ESTOQUE_REFERENCIAField = Convert.ToString(Item["ESTOQUE_REFERENCIA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_REFERENCIAField")) {
                AliasVariables["ESTOQUE_REFERENCIAField"] = ESTOQUE_REFERENCIAField;
            } else {
                AliasVariables.Add("ESTOQUE_REFERENCIAField",ESTOQUE_REFERENCIAField);
            }
        
            // Quantity, minimum and maximum are separate whole numbers; nothing in this method
            // compares them with each other.
            ESTOQUE_QTDEField = Convert.ToInt64(Item["ESTOQUE_QTDE"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_QTDEField")) {
                AliasVariables["ESTOQUE_QTDEField"] = ESTOQUE_QTDEField;
            } else {
                AliasVariables.Add("ESTOQUE_QTDEField",ESTOQUE_QTDEField);
            }
        
            // The decimal comma is replaced by a dot before parsing in the invariant culture, so
            // "12,5" becomes "12.5" and parses to 12.5 under any server culture. If parsing
            // fails, or the value is empty, the field is 0.
            try {
            ESTOQUE_VALORField = Convert.ToDouble(Item["ESTOQUE_VALOR"].GetValue().ToString().Replace(",","."),System.Globalization.CultureInfo.InvariantCulture);
        	} 
            catch (Exception) 
            {
                ESTOQUE_VALORField = 0;
        	}
            // Because of the fallback, this alias is always written once the earlier columns
            // succeed. A bad amount therefore leaves 0 here, not the previous item's value.
            if (AliasVariables.ContainsKey("ESTOQUE_VALORField")) {
                AliasVariables["ESTOQUE_VALORField"] = ESTOQUE_VALORField;
            } else {
                AliasVariables.Add("ESTOQUE_VALORField",ESTOQUE_VALORField);
            }
        
            // A failure here or in ESTOQUE_MAXIMO leaves ESTOQUE_OBSERVACAOField from the previous
            // item, since later steps are skipped.
            ESTOQUE_MINIMOField = Convert.ToInt64(Item["ESTOQUE_MINIMO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_MINIMOField")) {
                AliasVariables["ESTOQUE_MINIMOField"] = ESTOQUE_MINIMOField;
            } else {
                AliasVariables.Add("ESTOQUE_MINIMOField",ESTOQUE_MINIMOField);
            }
        
            ESTOQUE_MAXIMOField = Convert.ToInt64(Item["ESTOQUE_MAXIMO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_MAXIMOField")) {
                AliasVariables["ESTOQUE_MAXIMOField"] = ESTOQUE_MAXIMOField;
            } else {
                AliasVariables.Add("ESTOQUE_MAXIMOField",ESTOQUE_MAXIMOField);
            }
        
            ESTOQUE_OBSERVACAOField = Convert.ToString(Item["ESTOQUE_OBSERVACAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESTOQUE_OBSERVACAOField")) {
                AliasVariables["ESTOQUE_OBSERVACAOField"] = ESTOQUE_OBSERVACAOField;
            } else {
                AliasVariables.Add("ESTOQUE_OBSERVACAOField",ESTOQUE_OBSERVACAOField);
            }
        
            // Runs only when all 17 conversions have completed.
            FillAuxiliarTables();
        }
        #endregion

        /// <summary>
        /// Moves the data provider to the PK_TB_ESTOQUE record whose key equals what
        /// Dao.GetIdentity returns for ESTOQUE_ID.
        /// </summary>
        public override void GetTableIdentity() {
            MainProvider.DataProvider.FindRecord("PK_TB_ESTOQUE", false , new string[]{MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESTOQUE_ID")});
        }
        
        #region CreateProcess
        public override string CreateProcessBeforeInsert(string FieldName){
            return "";
        }
        
        /// <summary>
        /// Builds every process (empty name, AllProcess true) for the given position.
        /// </summary>
        public override void CreateProcess(int Pos) {
            CreateProcess("", true, Pos);
        }

        public void CreateProcess(string ProcessName, bool AllProcess) {
            CreateProcess(ProcessName, AllProcess , -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            #region VarDeclaration
            string ItemControlId = "";
            object value = "";
            object oldValue = "";
            #endregion

            // Process starts as a new empty dictionary on each call.
            Process = new Dictionary<string, Process>();
            Process.Clear();
            
            // Refreshes the aliases from the current item, so a later Validate reads this item's
            // values. A null current item throws NullReferenceException inside InitializeAlias.
            InitializeAlias(MainProvider.DataProvider.Item);
            GeneralDataProviderItem MainItem;
        }
        #endregion

        #region CreateReverseProcess
        public override void CreateReverseProcess(int Pos, string SituationProcess) {
            // Builds every reverse process for the given position and situation.
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            #region VarDeclaration
            string ItemControlId = "";
            object value = "";
            object oldValue = "";
            #endregion
            
            // ReverseProcess is replaced with a new empty dictionary, discarding whatever an
            // earlier call built.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            GeneralDataProviderItem MainItem;
            
            Dictionary<string, bool> Situation = new Dictionary<string, bool>();
        }
        #endregion
        
        #region CreateEntries
        /// <summary>
        /// Entries is rebuilt empty on each call. The Insert, Update and Delete branches hold no
        /// statements, and other commands match no branch, so Entries stays empty.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand) {
            //Cria o objeto para armazenar os lançamentos contábeis.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            
            #region Definição das Variáveis
            string ItemControlId = "";
            string ConditionEntries = "";
            
            #endregion
            
            #region Lançamentos do Modo de Inserção (ModeIns = 0)
            if (EntryCommand == EntryCommand.Insert) {
            }
            #endregion
            #region Lançamentos do Modo de Edição (ModeIns = 1)
            else if (EntryCommand == EntryCommand.Update) {
            }
            #endregion
            #region Lançamentos do Modo de Exclusão (ModeIns = 2)
            else if (EntryCommand == EntryCommand.Delete) {
            }
            #endregion
        }
        #endregion

        #region CreateEntriesItems
        public override void CreateEntriesItems(Entry Entry, int vgNparc) {
            // Clears the given entry's items in place, changing the caller's Entry directly.
            Entry.EntryItems.Clear();
            
            #region Definição das Variáveis
            string ItemControlID = "";
            string TitleForEntry = Entry.Title;
            #endregion
        }
        #endregion
        
    }
}
