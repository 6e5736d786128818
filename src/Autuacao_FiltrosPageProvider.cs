/*
 * Wires a page to the tb_autuacao table. The constructor gives the shared MainProvider a
 * torridor_tb_autuacaoDataProvider keyed on PK_TB_AUTUACAO, and it creates a grid provider whose
 * SetRelationFields event this class handles. The framework then calls the overrides here to
 * create items, find a newly inserted row, build processes and entries, and validate. The process
 * and entry builders reset their dictionaries and leave them empty.
 */
namespace zentatro.DataProviders {
    using System;
    using System.Collections.Generic;
    using COMPONENTS.Data;
    using System.Web.UI.WebControls;

    public class Autuacao_FiltrosPageProvider : GeneralProvider {
        
        public tb_autuacao_Grid_Grid1GridDataProvider tb_autuacao_Grid_Grid1Provider;
        
        /// <summary>
        /// MainProvider must be assigned before the data provider is built, because its TableName
        /// and DatabaseName feed that constructor. The PageProvider back-link lets the data
        /// provider reach these overrides.
        /// </summary>
        public Autuacao_FiltrosPageProvider(IGeneralDataProvider Provider) {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_autuacaoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_AUTUACAO", "Autuacao_Filtros");
            MainProvider.DataProvider.PageProvider = this;
            // The grid provider is created only after MainProvider.DataProvider exists. Attaching
            // the handler here makes each relation-field request from the grid run against this
            // page.
            tb_autuacao_Grid_Grid1Provider = new tb_autuacao_Grid_Grid1GridDataProvider(this);
            tb_autuacao_Grid_Grid1Provider.SetRelationFields += tb_autuacao_Grid_Grid1Provider_SetRelationFields;
        }
        
        /// <summary>
        /// Makes sure the page has a current item before the grid resolves its relation fields.
        /// When no item is loaded, one is read from the page controls, and then the grid's alias
        /// table is reset to empty. If loading throws, the exception is discarded and
        /// AliasVariables keeps its previous contents.
        /// </summary>
        private void tb_autuacao_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
            try {
                if ((MainProvider.DataProvider.Item == null)) {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                tb_autuacao_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Hands out a new tb_autuacao item with every field only for this page's own data
        /// provider. Any other provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
            if ((Provider == MainProvider.DataProvider)) {
                return new torridor_tb_autuacaoItem(MainProvider.DatabaseName);
            }
            return null;
        }
        
        public override void FillAuxiliarTables() {
        }
        
        public override int GetMaxProcessLanc() {
            return 1;
        }
        
        /// <summary>
        /// After an insert, reads the identity value generated for ID_AUTUACAO and positions the
        /// data provider on that row through the primary-key index.
        /// </summary>
        public override void GetTableIdentity() {
            MainProvider.DataProvider.FindRecord("PK_TB_AUTUACAO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_AUTUACAO"));
        }
        
        public override string CreateProcessBeforeInsert(string FieldName) {
            return "";
        }
        
        public override void CreateProcess(int Pos) {
            CreateProcess("", true, Pos);
        }
        
        /// <summary>
        /// ExecuteProcess runs only when CreateProcess left at least one process in the dictionary.
        /// With none, nothing is sent to the database.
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
        /// Replaces Process with a new dictionary on every call, so no process from an earlier call
        /// survives.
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
        
        /// <summary>
        /// Entries is rebuilt on each call whatever the command is. The All/NoDefinedYet, Update
        /// and Delete branches add nothing to it.
        /// </summary>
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
        /// An item passes only when no errors have been recorded on it.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem) {
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
