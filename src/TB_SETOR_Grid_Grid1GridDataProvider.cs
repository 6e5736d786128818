/*
 * Serves the tb_setor grid on the Setor page as a provider in its own right. It fixes the table to
 * torridor.tb_setor and the form ID to 28623, builds a torridor_tb_setorDataProvider named
 * TB_SETOR_Grid_Grid1, and acts as that provider's MainProvider and PageProvider. Before processes
 * are built, InitializeAlias copies the current row's ID and SETOR into public fields and into
 * AliasVariables, where they can be looked up by name. ParentPageProvider points back to the
 * SetorPageProvider and can be replaced through RefreshParentProvider.
 */
namespace zentatro.DataProviders {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Web.UI.WebControls;
    using COMPONENTS.Data;
    using System.Data;
    using System.Web;

    public class TB_SETOR_Grid_Grid1GridDataProvider : GeneralGridProvider {
        
        /// <summary>
        /// Copy of the current row's ID, refreshed by InitializeAlias.
        /// </summary>
        public long IDField;

        /// <summary>
        /// Copy of the current row's SETOR, refreshed by InitializeAlias.
        /// </summary>
        public string SETORField;
        
        private torridor_tb_setorDataProvider _DataProvider;
        public SetorPageProvider ParentPageProvider;

        public override int GetMaxProcessLanc() {
            return 1;
        }
        
        /// <summary>
        /// The setter casts with as, so a provider that is not a torridor_tb_setorDataProvider is
        /// stored as null.
        /// </summary>
        public override GeneralDataProvider DataProvider {
            get {
                return _DataProvider;
            }
            set {
                _DataProvider = (value as torridor_tb_setorDataProvider);
            }
        }
        
        public override string TableName {
            get {
                return "tb_setor";
            }
        }
        
        public override string DatabaseName {
            get {
                return "torridor";
            }
        }
        
        public override string FormID {
            get {
                return "28623";
            }
        }
        
        public override void SetOldParameters(GeneralDataProviderItem Item) {
        }

        public override bool Validate(GeneralDataProviderItem ProviderItem) {
            return (ProviderItem.Errors.Count == 0);
        }
        
        /// <summary>
        /// TableName and DatabaseName are fixed overrides, so this grid always reads torridor.tb_setor.
        /// </summary>
        public TB_SETOR_Grid_Grid1GridDataProvider(SetorPageProvider ParentProvider) {
            // The parent is stored first. DataProvider is then built with the fixed table and
            // database, and the grid becomes its own MainProvider, so MainProvider.DataProvider on
            // the last line is the provider just created.
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_setorDataProvider(this, TableName, DatabaseName, "PK_TB_SETOR", "TB_SETOR_Grid_Grid1");
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }
        
        /// <summary>
        /// Typed shortcut that returns the item for this grid's own data provider.
        /// </summary>
        public torridor_tb_setorItem GetDataProviderItem() {
            return (GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_setorItem);
        }
        
        /// <summary>
        /// Matches on the provider name given in the constructor, so only a provider called
        /// TB_SETOR_Grid_Grid1 gets a new item. Any other name yields null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
            if ((Provider.Name == "TB_SETOR_Grid_Grid1")) {
                return new torridor_tb_setorItem(DatabaseName);
            }
            return null;
        }
        
        public override void RefreshParentProvider(GeneralProvider ParentProvider) {
            // The cast throws InvalidCastException if the parent is not a SetorPageProvider.
            ParentPageProvider = ((SetorPageProvider)(ParentProvider));
        }
        
        /// <summary>
        /// The item must hold ID and SETOR fields. Each value is written to its field and then into
        /// AliasVariables, updating the key if it is present and adding it otherwise, so repeated
        /// calls overwrite instead of failing on a duplicate key. Conversions use the current
        /// culture.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item) {
            if ((AliasVariables == null)) {
                AliasVariables = new Dictionary<string, object>();
            }
            IDField = Convert.ToInt64(Item["ID"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("IDField")) {
                AliasVariables["IDField"] = IDField;
            }
            else {
                AliasVariables.Add("IDField", IDField);
            }
            SETORField = Convert.ToString(Item["SETOR"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("SETORField")) {
                AliasVariables["SETORField"] = SETORField;
            }
            else {
                AliasVariables.Add("SETORField", SETORField);
            }
            // Auxiliary tables are filled only after both aliases hold the current row's values.
            FillAuxiliarTables();
        }
        
        public override void GetTableIdentity() {
            // Finds the freshly inserted row by the identity generated for ID, through
            // PK_TB_SETOR.
            MainProvider.DataProvider.FindRecord("PK_TB_SETOR", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
        }
        
        public override string CreateProcessBeforeInsert(string FieldName) {
            return "";
        }
        
        public override void CreateProcess(int Pos) {
            CreateProcess("", true, Pos);
        }
        
        public void CreateProcess(string ProcessName, bool AllProcess) {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
            string RelacaoStyle = "";
            object Val;
            object PCPosicao;
            Process = new Dictionary<string, Process>();
            Process.Clear();
            // The aliases are refreshed from the current item each time processes are built, so
            // MainProvider.DataProvider.Item has to be set before this call.
            InitializeAlias(MainProvider.DataProvider.Item);
            GeneralDataProviderItem ProviderItem;
        }
        
        public override void CreateReverseProcess(int Pos, string SituationProcess) {
            // Forwards with an empty process name and AllProcess set to true.
            CreateReverseProcess("", true, Pos, SituationProcess);
        }
        
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess) {
            string RelacaoStyle = "";
            object Val;
            object PCPosicao;
            // Each call replaces ReverseProcess with a new dictionary.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem ProviderItem;
            Dictionary<string, bool> SituationProcep = new Dictionary<string, bool>();
        }
        
        public override void CreateEntries(EntryCommand EntryCommand) {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (((EntryCommand == EntryCommand.All) 
                        || (EntryCommand == EntryCommand.NoDefinedYet))) {
            }
            else if ((EntryCommand == EntryCommand.Update)) {
            }
            else if ((EntryCommand == EntryCommand.Delete)) {
            }
        }
        
        public override void CreateEntriesItems(Entry Entry, int vgNparc) {
            Entry.EntryItems.Clear();
            object Val;
            string Settings = "";
        }
    }
}
