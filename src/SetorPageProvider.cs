/*
 * Binds a page to tb_setor. The constructor gives MainProvider a torridor_tb_setorDataProvider
 * keyed on PK_TB_SETOR, creates a TB_SETOR_Grid_Grid1GridDataProvider and subscribes to its
 * SetRelationFields event. The framework calls the overrides to create items, find an inserted row
 * by its ID identity, build processes and entries, and validate. The grid provider keeps a
 * reference back to this page through its constructor argument.
 */
namespace zentatro.DataProviders {
    using System;
    using System.Collections.Generic;
    using COMPONENTS.Data;
    using System.Web.UI.WebControls;

    public class SetorPageProvider : GeneralProvider {
        
        public TB_SETOR_Grid_Grid1GridDataProvider TB_SETOR_Grid_Grid1Provider;

        /// <summary>
        /// Order matters: MainProvider is stored first because its TableName and DatabaseName are
        /// read when the data provider is built. PageProvider then links the data provider back to
        /// these overrides.
        /// </summary>
        public SetorPageProvider(IGeneralDataProvider Provider) {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_setorDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SETOR", "Setor");
            MainProvider.DataProvider.PageProvider = this;
            // The grid receives this page as its parent. The handler attached next runs whenever
            // the grid asks for relation fields.
            TB_SETOR_Grid_Grid1Provider = new TB_SETOR_Grid_Grid1GridDataProvider(this);
            TB_SETOR_Grid_Grid1Provider.SetRelationFields += TB_SETOR_Grid_Grid1Provider_SetRelationFields;
        }
        
        /// <summary>
        /// Before the grid resolves relation fields, the page's current item is loaded from the
        /// controls if there is none yet. The grid's alias table is then replaced with an empty
        /// one. Any exception is discarded, and in that case the alias table is left as it was.
        /// </summary>
        private void TB_SETOR_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
            try {
                if ((MainProvider.DataProvider.Item == null)) {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                TB_SETOR_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// A new tb_setor item is produced only for the page's own data provider. Other providers
        /// get null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
            if ((Provider == MainProvider.DataProvider)) {
                return new torridor_tb_setorItem(MainProvider.DatabaseName);
            }
            return null;
        }
        
        public override void FillAuxiliarTables() {
        }
        
        public override int GetMaxProcessLanc() {
            return 1;
        }
        
        /// <summary>
        /// Reads the identity generated for ID in the table and moves the data provider to that row
        /// through PK_TB_SETOR.
        /// </summary>
        public override void GetTableIdentity() {
            MainProvider.DataProvider.FindRecord("PK_TB_SETOR", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
        }
        
        public override string CreateProcessBeforeInsert(string FieldName) {
            return "";
        }
        
        public override void CreateProcess(int Pos) {
            CreateProcess("", true, Pos);
        }
        
        /// <summary>
        /// ExecuteProcess is called only when CreateProcess left processes in the dictionary.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName) {
            CreateProcess(ProcessName, false);
            List<Process> Procs = new List<Process>(Process.Values);
            if ((Procs.Count > 0)) {
                DataProcessEntry.ExecuteProcess(Procs, MainProvider.DataProvider.Dao);
            }
        }
        
        public void CreateProcess(string ProcessName, bool AllProcess) {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        
        /// <summary>
        /// Each call starts a new Process dictionary, discarding earlier entries.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
            string RelacaoStyle = "";
            object Val;
            object PCPosicao;
            Process = new Dictionary<string, Process>();
            Process.Clear();
            GeneralDataProviderItem ProviderItem;
        }
        
        public override void CreateReverseProcess(int Pos, string SituationProcess) {
            string RelacaoStyle = "";
            object Val;
            object PCPosicao;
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

        /// <summary>
        /// Returns true only when the item carries no errors.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem) {
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
