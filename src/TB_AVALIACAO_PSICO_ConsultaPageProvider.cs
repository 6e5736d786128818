/*
 * Serves a consultation page for tb_avaliacao_psico records. The constructor attaches a data
 * provider to the supplied main provider, points that data provider back at this page, creates the
 * Grid1 repeater provider and subscribes to its SetRelationFields event. Before the grid relates
 * its rows, the handler makes sure the page's own item is loaded from the controls, then gives the
 * grid a fresh alias dictionary. The Grid1_GridColumn2 combo methods read tb_torridor through a
 * data access object taken from the application-wide "Databases" collection under "torridor". The
 * process, reverse-process and entry overrides replace their inherited collections with new empty
 * ones.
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
    //zentatro/tb_avaliacao_psico
    public class TB_AVALIACAO_PSICO_ConsultaPageProvider : GeneralProvider {
        /// <summary>
        /// Created in the constructor with this page as its parent; the page handles its
        /// SetRelationFields event.
        /// </summary>
        public TB_AVALIACAO_PSICO_Repeater_Grid1GridDataProvider TB_AVALIACAO_PSICO_Repeater_Grid1Provider;

        /// <summary>
        /// Order matters here. MainProvider.DataProvider must exist before its PageProvider is set.
        /// The grid provider is built last, so it receives a page whose data provider is already in
        /// place.
        /// </summary>
        public TB_AVALIACAO_PSICO_ConsultaPageProvider(IGeneralDataProvider Provider) {
            MainProvider = Provider;
            // Table and database names come from the supplied provider. "PK_TB_AVALIACAO_PSICO" is
            // the key that GetTableIdentity searches by, and "TB_AVALIACAO_PSICO_Consulta" is the
            // name given to this data provider.
            MainProvider.DataProvider = new torridor_tb_avaliacao_psicoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_AVALIACAO_PSICO", "TB_AVALIACAO_PSICO_Consulta");
            // GetDataProviderItem below recognises this same instance by reference.
            MainProvider.DataProvider.PageProvider = this;

            TB_AVALIACAO_PSICO_Repeater_Grid1Provider = new TB_AVALIACAO_PSICO_Repeater_Grid1GridDataProvider(this);
            TB_AVALIACAO_PSICO_Repeater_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_AVALIACAO_PSICO_Repeater_Grid1Provider_SetRelationFields);
        }

        /// <summary>
        /// Runs when the grid raises SetRelationFields. If the page has no current item yet, it is
        /// first built from the page controls. Any exception is caught and ignored, so a failure
        /// while loading also skips the alias reset that follows.
        /// </summary>
        private void TB_AVALIACAO_PSICO_Repeater_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
            try {
                if (MainProvider.DataProvider.Item == null) {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }

                // A new dictionary replaces the old one, which drops every alias the grid held.
                // The grid's InitializeAlias adds them back the next time it runs.
                TB_AVALIACAO_PSICO_Repeater_Grid1Provider.AliasVariables = new Dictionary<string, object>();

            } catch (Exception) {

            }
        }

        /// <summary>
        /// Compares by reference against the data provider made in the constructor. Any other
        /// provider, including the grid's own, gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {

            if (Provider == MainProvider.DataProvider) {
                return new torridor_tb_avaliacao_psicoItem(MainProvider.DatabaseName);
            }
            else return null;
        }
        #region AuxiliarFunctions
        public override void FillAuxiliarTables() {
        }
         #endregion
         
        #region Funções herdadas do Provider
        public override int GetMaxProcessLanc() {
            return 1;
        }

        /// <summary>
        /// Moves the data provider to the PK_TB_AVALIACAO_PSICO record whose key equals the value
        /// Dao.GetIdentity returns for the table's ID column.
        /// </summary>
        public override void GetTableIdentity() {
            MainProvider.DataProvider.FindRecord("PK_TB_AVALIACAO_PSICO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID") });
        }
        #endregion

        #region CreateProcess
        public override string CreateProcessBeforeInsert(string FieldName) {
            return "";
        }

        /// <summary>
        /// Builds every process (empty name, AllProcess true) for the given position.
        /// </summary>
        public override void CreateProcess(int Pos) {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds only the named process, copies the dictionary values into a list, and hands them
        /// with the main provider's DAO to DataProcessEntry. When the list is empty, the count
        /// check skips execution.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName) {
            CreateProcess(ProcessName, false);
            List<Process> plist = new List<Process>(Process.Values);
            if (plist.Count > 0) DataProcessEntry.ExecuteProcess(plist, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess) {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
            #region VarDeclaration
            string ItemControlId = "";
            object value = "";
            object oldValue = "";
            #endregion //VarDeclaration

            // Each call starts from a new dictionary, so processes built by a previous call are
            // discarded.
            Process = new Dictionary<string, Process>();
            Process.Clear();

            GeneralDataProviderItem MainItem;
        }
        #endregion //CreateProcess

        #region CreateReverseProcess
        public override void CreateReverseProcess(int Pos, string SituationProcess) {
            #region VarDeclaration
            string ItemControlId = "";
            object value = "";
            object oldValue = "";
            #endregion

            // ReverseProcess is likewise replaced on each call, so nothing from an earlier call
            // survives.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            GeneralDataProviderItem MainItem;

            Dictionary<string, bool> Situation = new Dictionary<string, bool>();
        }
        #endregion
        #region CreateEntries
        /// <summary>
        /// Entries is replaced on every call. The Insert, Update and Delete branches are empty, and
        /// any other command matches none of them, so Entries is empty when the method returns.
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
            // Clears the given entry's items in place, so the caller's Entry object is changed
            // directly.
            Entry.EntryItems.Clear();

            #region Definição das Variáveis
            string ItemControlID = "";
            string TitleForEntry = Entry.Title;
            #endregion
        }

        #endregion

        #region ControlFunctions
        /// <summary>
        /// Doubles backslashes first, then single quotes, so the value can sit inside a '...'
        /// literal; for example, a\b'c becomes a\\b''c. A null value stays null.
        /// </summary>
        private static string EscapeSqlLiteral(string Value) {
            if (Value == null) return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns the row with DISPLAY_FIELD and TORRIDOR_ID for the tb_torridor record whose
        /// TORRIDOR_ID equals Value. On success, the connection is closed and disposed before the
        /// row is returned.
        /// </summary>
        public DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value) {
            DataAccessObject Dao = null;
            try {
                Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // Display text is registration/nickname/name, joined with "/". When no officer
                // matches, Rows[0] throws, and the catch closes the connection and returns null.
                DataRow ReturnRow = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlLiteral(Value))).Tables[0].Rows[0];

                Dao.CloseConnection();
                Dao.Dispose();

                return ReturnRow;
            } catch {
                if (Dao != null) {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }
        /// <summary>
        /// Hands filtering and filling to Utility.FillComboBox. It passes the same concatenated
        /// expression as the display text, TORRIDOR_ID as the value column, Contains matching on
        /// the typed text, and 15 as given. The return value is whatever that call returns.
        /// </summary>
        public bool FillGrid1_GridColumn2_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            DataAccessObject Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);

            string strSelect = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";

            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", strSelect, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Only "Grid1_GridColumn2" is handled. For any other column id, or for an id with no
        /// matching row, the result is "". For that column, the text is the first column of the
        /// first matching tb_torridor row.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId) {
            DataTable tbGridCombo;

            switch (GridColumnId) {
                case "Grid1_GridColumn2":
                    DataAccessObject Dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);

                    tbGridCombo = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlLiteral(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    // The DataTable is read after the connection closes, which works because a
                    // DataTable holds its rows in memory.
                    if (tbGridCombo.Rows.Count > 0) return tbGridCombo.Rows[0][0].ToString();
                    break;
            }

            return "";
        }
        #endregion
        /// <summary>
        /// Succeeds only when the item carries no errors; this page adds no checks of its own.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem) {
            return ProviderItem.Errors.Count == 0;
        }
    }
}
