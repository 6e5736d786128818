/*
 * Supports a page that edits and closes records through a single data provider: the constructor
 * attaches a torridor_registros_em_atendimentoDataProvider to the main provider and points it back
 * at this page provider, and GetDataProviderItem supplies items only for that provider. The
 * process, reverse-process and entry hooks each start from a fresh, empty collection and add
 * nothing to it. Five combo boxes each have a pair of methods. GetComboItem looks up one display
 * row by id on its own connection, and FillComboBox hands a display expression and a new
 * connection to Utility.FillComboBox. Validate adds one error for each required alias variable
 * that is empty and passes only when the item has no errors.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Security;
using Telerik.Web.UI;
//System

//GeneralTypes
using COMPONENTS.Localization;
using zentatro.DataProviders;


namespace zentatro.DataProviders
{
    /// <summary>
    /// Page provider for the "Registros_Em_Editar_Encerrar" page; it is built around the
    /// IGeneralDataProvider passed to its constructor.
    /// </summary>
    public class Registros_Em_Editar_EncerrarPageProvider : GeneralProvider
    {
        /// <summary>
        /// Replaces the main provider's DataProvider before wiring it back to this object. Later
        /// calls such as GetDataProviderItem and ExecuteSingleProcess reach the data provider
        /// through MainProvider.DataProvider, so they use this new instance.
        /// </summary>
        public Registros_Em_Editar_EncerrarPageProvider(IGeneralDataProvider Provider) {
            MainProvider = Provider;
            // The table and database names come from the supplied provider, and the last argument
            // names this page.
            MainProvider.DataProvider = new torridor_registros_em_atendimentoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "", "Registros_Em_Editar_Encerrar");
            MainProvider.DataProvider.PageProvider = this;
        }
    	
    
        /// <summary>
        /// Compares references, so only the exact data provider created in the constructor gets an
        /// item; any other provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
            if (Provider == MainProvider.DataProvider) {
                // The item is built for the main provider's database, so the database matches the
                // one used by the data provider.
                return new torridor_registros_em_atendimentoItem(MainProvider.DatabaseName);
            }
            else {
                return null;
            }
        }

        public override void FillAuxiliarTables() {
        }

        /// <summary>
        /// Reports 1 as the page's maximum process count.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override void GetTableIdentity()
        {
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string ret = "";

            return ret;
        }

        /// <summary>
        /// Builds every process (AllProcess true) with no specific name for the given position.
        /// </summary>
        public override void CreateProcess(int Pos) {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the named process without AllProcess and copies Process.Values into a list, which
        /// runs only when the list has entries. The CreateProcess body shown adds none, so the list
        /// stays empty and nothing runs.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName) {
            CreateProcess(ProcessName, false);
            List<Process> Processes = new List<Process>(Process.Values);
            if (Processes.Count > 0) {
                DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
            }
        }

        /// <summary>
        /// Uses -1 as the position when the caller gives none.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess) {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
            string Description = "";
            object Param1;
            object Param2;
            // Each call gives Process a new, empty dictionary, so processes from an earlier call
            // never carry over.
            Process = new Dictionary<string, Process>();
            Process.Clear();
            GeneralDataProviderItem Item;

        }

        public override void CreateReverseProcess(int Pos, string SituationProcess) {
            string Description = "";
            object Param1;
            object Param2;
            // ReverseProcess is likewise recreated on every call, whatever the position or
            // situation passed in.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem Item;

            Dictionary<string, bool> Added =  new Dictionary<string, bool>();

        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is rebuilt empty for every command. Insert, Update and Delete all reach
            // branches that add nothing, and any other command skips both branches.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update)) {
            }
            else
                if (EntryCommand == EntryCommand.Delete) {
            }
        }


        public override void CreateEntriesItems(Entry Entry, int vgNparc) {
            // Clears the entry's existing items before anything else, so a repeated call never
            // keeps stale items.
            Entry.EntryItems.Clear();
            string WhereCondition;
            NotFormated UnknowValue;

            DataRow RowSummarize;
            DataSet DataSet;
            string DisplayFields = "";
            // The entry's title is read as the where condition; nothing else in the method uses
            // it.
            WhereCondition = Entry.Title;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside the quoted literal in
        /// the lookup queries. For example, O'Neil becomes O''Neil and a\b becomes a\\b. A null
        /// value stays null.
        /// </summary>
        private static string EscapeSqlValue(string Value) {
            if (Value == null) {
                return null;
            }
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Looks up the vehicle row for one VIA_ID. It returns the row with DISPLAY_FIELD and
        /// VIA_ID, or null on any failure, including when no row matches.
        /// </summary>
        public DataRow ComboBox1_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject dao = null;
            try {
                // Opens its own data access object on the "torridor" database, which it takes from
                // the application's "Databases" collection.
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // DISPLAY_FIELD joins a leading space, the vehicle and the plate: vehicle 12 and
                // plate ABC1234 give " 12/ABC1234". When no row matches, Rows[0] throws and the
                // catch returns null. A null Value is formatted as an empty string, so the query
                // compares against ''.
                DataRow ComboBoxRow = dao.RunSql(String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                // The connection is closed and disposed here after a successful read; the catch
                // closes and disposes it when the read fails.
                dao.CloseConnection();
                dao.Dispose();
                return ComboBoxRow;
            }
            catch {
                // The null check covers a failure in GetDataAccessObject itself, when no
                // connection exists to close.
                if (dao != null) {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Fills the combo box with up to NumberOfItems vehicles that match TextFilter (a Contains
        /// match), using the same display expression as ComboBox1_GetComboItem so the listed text
        /// and the looked-up text agree.
        /// </summary>
        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // This connection is passed to Utility.FillComboBox and is not closed in this method.
            COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ")";
            // The value field is VIA_ID, the same column ComboBox1_GetComboItem searches, so a
            // selected value can be looked up again.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up one occurrence-code row by OCO_ID, shown as " code/description", and returns
        /// null when the query fails or finds nothing.
        /// </summary>
        public DataRow ComboBox2_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject dao = null;
            try {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow ComboBoxRow = dao.RunSql(String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("OCO_ID") + " FROM " + dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + dao.PoeColAspas("OCO_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return ComboBoxRow;
            }
            catch {
                if (dao != null) {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Lists occurrence codes from tb_cod_ocorrencia with the code/description text that
        /// ComboBox2_GetComboItem returns.
        /// </summary>
        public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", DisplayField, "OCO_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up one status row by ID_STATUS. The numeric id is cast to char before it is joined
        /// with DESCRICAO, and the method returns null on failure or no match.
        /// </summary>
        public DataRow ComboBox3_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject dao = null;
            try {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow ComboBoxRow = dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("ID_STATUS") + " as char)  , '/' , " + dao.PoeColAspas("DESCRICAO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID_STATUS") + " FROM " + dao.PoeColAspas("tb_status_ocorrencia") + " WHERE " + dao.PoeColAspas("ID_STATUS") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return ComboBoxRow;
            }
            catch {
                if (dao != null) {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Lists statuses from tb_status_ocorrencia with the same cast-and-join display text as
        /// ComboBox3_GetComboItem, using ID_STATUS as the value.
        /// </summary>
        public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("ID_STATUS") + " as char)  , '/' , " + dao.PoeColAspas("DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_status_ocorrencia", DisplayField, "ID_STATUS", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up one priority row by ID_PRIORIDADE, joining the cast id with PRE_DESCRICAO, and
        /// returns null on failure or no match.
        /// </summary>
        public DataRow ComboBox4_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject dao = null;
            try {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow ComboBoxRow = dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("ID_PRIORIDADE") + " as char)  , '/' , " + dao.PoeColAspas("PRE_DESCRICAO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID_PRIORIDADE") + " FROM " + dao.PoeColAspas("tb_prioridade") + " WHERE " + dao.PoeColAspas("ID_PRIORIDADE") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return ComboBoxRow;
            }
            catch {
                if (dao != null) {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Lists priorities from tb_prioridade, keyed by ID_PRIORIDADE, with the display text used
        /// by ComboBox4_GetComboItem.
        /// </summary>
        public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("ID_PRIORIDADE") + " as char)  , '/' , " + dao.PoeColAspas("PRE_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_prioridade", DisplayField, "ID_PRIORIDADE", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Runs the same tb_cod_ocorrencia lookup as ComboBox2_GetComboItem, so both combo boxes
        /// show identical text for a given OCO_ID.
        /// </summary>
        public DataRow ComboBox5_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject dao = null;
            try {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow ComboBoxRow = dao.RunSql(String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("OCO_ID") + " FROM " + dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + dao.PoeColAspas("OCO_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return ComboBoxRow;
            }
            catch {
                if (dao != null) {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Fills a second combo box from tb_cod_ocorrencia with the same display expression and
        /// value field as FillComboBox2.
        /// </summary>
        public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", DisplayField, "OCO_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }


        /// <summary>
        /// Checks each required field through its alias variable, one at a time. An empty value, or
        /// an exception while reading or checking it, adds a "não pode ser vazio!" error named
        /// after the field. Every field is checked even after a failure, so all empty fields are
        /// reported together.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem) {
            // Valid is overwritten by each check, so one field's result never carries over to the
            // next.
            bool Valid = false;
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_NUM_TALAOField"]);
            }
            catch (Exception) {
                // Any exception, for example from reading the alias variable, counts as an empty
                // field rather than stopping validation.
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_NUM_TALAO" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_VIATURAField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_VIATURA" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_STATUSField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_STATUS" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_PRIORIDADEField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_PRIORIDADE" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_ATENDENTEField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_ATENDENTE" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_NATUREZAField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_NATUREZA" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_SOLICITANTEField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_SOLICITANTE" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_TELEFONEField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_TELEFONE" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_TIPO_LOGRADOUROField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_TIPO_LOGRADOURO" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_LOGRADOUROField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_LOGRADOURO" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_BAIRROField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_BAIRRO" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_CIDADEField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_CIDADE" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_UFField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_UF" + " não pode ser vazio!"); }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["REG_CEPField"]);
            }
            catch (Exception) {
                Valid = false;
            } if (!Valid) { ProviderItem.Errors.Add("ServerValidationError", "REG_CEP" + " não pode ser vazio!"); }
            // The result depends on the total error count, so errors already in
            // ProviderItem.Errors before this call also make validation fail.
            return ProviderItem.Errors.Count == 0;
        }
    }

}
