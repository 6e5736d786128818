/*
 * Drives the Grid1 repeater over tb_avaliacao_psico in database "torridor". The constructor gives
 * the grid its own data provider named "TB_AVALIACAO_PSICO_Repeater_Grid1" and makes the grid its
 * own MainProvider, so item creation, identity lookup and alias loading all go through that one
 * data provider. CreateProcess first calls InitializeAlias on the data provider's current item.
 * That copies six columns into typed public fields and mirrors each into AliasVariables, keyed by
 * the column name plus "Field". The parent page replaces AliasVariables in its SetRelationFields
 * handler, and InitializeAlias later adds or overwrites every key.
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
    public class TB_AVALIACAO_PSICO_Repeater_Grid1GridDataProvider : GeneralGridProvider {

        /// <summary>
        /// Holds the data provider only as its concrete assessment type.
        /// </summary>
        private torridor_tb_avaliacao_psicoDataProvider _DataProvider;
        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider.
        /// </summary>
        public TB_AVALIACAO_PSICO_ConsultaPageProvider ParentPageProvider;
        /// <summary>
        /// Each of these fields is filled by InitializeAlias from the column with the same name
        /// minus the Field suffix.
        /// </summary>
        public long IDField;
        public long ID_TORRIDORField;
        public DateTime DATA_AVALIACAOField;
        public DateTime DATA_PROX_AVALIACAOField;
        public string APTIDAOField;
        public string RESUMOField;

        #region Funções herdadas do Provider
        public override int GetMaxProcessLanc() {
            return 1;
        }

        public override GeneralDataProvider DataProvider {
            set {
                // The as cast stores null when given a provider of any other type, so the getter
                // then returns null.
                _DataProvider = value as torridor_tb_avaliacao_psicoDataProvider;
            }
            get {
                return _DataProvider;
            }
        }

        public override string TableName {
            get { return "tb_avaliacao_psico"; }
        }

        public override string DatabaseName {
            get { return "torridor"; }
        }

        public override string FormID {
        	get { return "28579"; }
        }

        public override void SetOldParameters(GeneralDataProviderItem Item) {
        }
        #endregion

        #region Validação
        /// <summary>
        /// True only when the item has no errors; this grid adds no checks.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem) {
            return ProviderItem.Errors.Count == 0;
        }
        #endregion

        /// <summary>
        /// Order matters here. DataProvider is set before MainProvider = this. The PageProvider
        /// assignment then reads DataProvider back through MainProvider, so it needs both steps
        /// done first.
        /// </summary>
        public TB_AVALIACAO_PSICO_Repeater_Grid1GridDataProvider(TB_AVALIACAO_PSICO_ConsultaPageProvider ParentProvider) {
            ParentPageProvider = ParentProvider;
            // The name passed here must equal the string GetDataProviderItem compares
            // Provider.Name against, or items for this grid come back null.
            DataProvider = new torridor_tb_avaliacao_psicoDataProvider(this, TableName, DatabaseName, "PK_TB_AVALIACAO_PSICO", "TB_AVALIACAO_PSICO_Repeater_Grid1");

            MainProvider = this;

            MainProvider.DataProvider.PageProvider = this;
        }

        /// <summary>
        /// Typed shortcut that yields null if the created item is not a
        /// torridor_tb_avaliacao_psicoItem.
        /// </summary>
        public torridor_tb_avaliacao_psicoItem GetDataProviderItem() {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_avaliacao_psicoItem;
        }

        /// <summary>
        /// Matches by Name rather than by reference, so any provider named
        /// "TB_AVALIACAO_PSICO_Repeater_Grid1" gets a fresh item and every other provider gets
        /// null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
            if (Provider.Name == "TB_AVALIACAO_PSICO_Repeater_Grid1") {
                return new torridor_tb_avaliacao_psicoItem(DatabaseName);
            }
            else return null;
        }

        public override void RefreshParentProvider(GeneralProvider ParentProvider) {
            // The cast throws InvalidCastException when the parent is any other provider type.
            ParentPageProvider = (TB_AVALIACAO_PSICO_ConsultaPageProvider)ParentProvider;
        }

        #region InicializarAlias
        /// <summary>
        /// Converts the columns in order with no exception handling. A value that fails to convert
        /// ends the call, and the later fields and aliases keep whatever the previous item left
        /// there. Null values become 0, DateTime.MinValue or "" depending on the field type.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item) {
            if (AliasVariables == null) {
                AliasVariables = new Dictionary<string, object>();
            }

            // Parsed with the server's current culture. Text such as "42" gives 42, while "4.5"
            // throws FormatException.
            IDField = Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("IDField")) {
                AliasVariables["IDField"] = IDField;
            } else {
                AliasVariables.Add("IDField", IDField);
            }

            // ID_TORRIDOR holds the officer id that the page's officer combo looks up in tb_torridor.
            ID_TORRIDORField = Convert.ToInt64(Item["ID_TORRIDOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ID_TORRIDORField")) {
                AliasVariables["ID_TORRIDORField"] = ID_TORRIDORField;
            } else {
                AliasVariables.Add("ID_TORRIDORField", ID_TORRIDORField);
            }

            // Date text is read in the current culture's date order, so the same string can give
            // different dates on servers set to different cultures.
            DATA_AVALIACAOField = Convert.ToDateTime(Item["DATA_AVALIACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("DATA_AVALIACAOField")) {
                AliasVariables["DATA_AVALIACAOField"] = DATA_AVALIACAOField;
            } else {
                AliasVariables.Add("DATA_AVALIACAOField", DATA_AVALIACAOField);
            }

            DATA_PROX_AVALIACAOField = Convert.ToDateTime(Item["DATA_PROX_AVALIACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("DATA_PROX_AVALIACAOField")) {
                AliasVariables["DATA_PROX_AVALIACAOField"] = DATA_PROX_AVALIACAOField;
            } else {
                AliasVariables.Add("DATA_PROX_AVALIACAOField", DATA_PROX_AVALIACAOField);
            }

            // Unlike the number and date fields, text columns never fail to convert; null becomes
            // "".
            APTIDAOField = Convert.ToString(Item["APTIDAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("APTIDAOField")) {
                AliasVariables["APTIDAOField"] = APTIDAOField;
            } else {
                AliasVariables.Add("APTIDAOField", APTIDAOField);
            }

            RESUMOField = Convert.ToString(Item["RESUMO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("RESUMOField")) {
                AliasVariables["RESUMOField"] = RESUMOField;
            } else {
                AliasVariables.Add("RESUMOField", RESUMOField);
            }

            // Runs only after all six aliases are in place.
            FillAuxiliarTables();
        }
        #endregion;

        /// <summary>
        /// Moves the data provider to the PK_TB_AVALIACAO_PSICO record whose key equals what
        /// Dao.GetIdentity returns for the ID column.
        /// </summary>
        public override void GetTableIdentity() {
            MainProvider.DataProvider.FindRecord("PK_TB_AVALIACAO_PSICO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID") });
        }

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

        public void CreateProcess(string ProcessName, bool AllProcess) {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
            #region VarDeclaration
            string ItemControlId = "";
            object value = "";
            object oldValue = "";
            #endregion

            // Process is rebuilt from an empty dictionary on each call.
            Process = new Dictionary<string, Process>();
            Process.Clear();

            // Needs a current item on the data provider; with none, indexing it inside
            // InitializeAlias throws NullReferenceException.
            InitializeAlias(MainProvider.DataProvider.Item);

            GeneralDataProviderItem MainItem;
        }
        #endregion

        #region CreateReverseProcess
        public override void CreateReverseProcess(int Pos, string SituationProcess) {
            // Builds every reverse process for the given position and situation.
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess) {
            #region VarDeclaration
            string ItemControlId = "";
            object value = "";
            object oldValue = "";
            #endregion

            // Any reverse processes from an earlier call are discarded here.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            GeneralDataProviderItem MainItem;

            Dictionary<string, bool> Situation = new Dictionary<string, bool>();
        }
        #endregion
        #region CreateEntries
        /// <summary>
        /// Entries gets a new empty dictionary on every call. The three command branches hold no
        /// statements, so Entries is still empty when the method returns.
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
            // Clears the given entry's items in place.
            Entry.EntryItems.Clear();

            #region Definição das Variáveis
            string ItemControlID = "";
            string TitleForEntry = Entry.Title;
            #endregion
        }
        #endregion
    }
}
