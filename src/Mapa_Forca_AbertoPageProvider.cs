/*
 * Backs a page that shows a grid over the torridor_mapa_forca_aberto data. The constructor
 * installs the main data provider without an index name, links it back to this object, then
 * creates the grid provider and subscribes to its relation-fields event. Before the grid sets its
 * relation fields, the handler makes sure the main item is loaded from the page controls. Validate
 * adds no checks of its own.
 */
namespace zentatro.DataProviders {
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using COMPONENTS;
    using COMPONENTS.Configuration;
    using COMPONENTS.Data;
    
    public class Mapa_Forca_AbertoPageProvider : GeneralProvider {

        public Mapa_Forca_Aberto_GridGridDataProvider Mapa_Forca_Aberto_GridProvider;

        public Mapa_Forca_AbertoPageProvider(IGeneralDataProvider Provider) {
            this.MainProvider = Provider;
            // The index name is an empty string, so the data provider has no named key index to
            // build parameters from.
            this.MainProvider.DataProvider = new torridor_mapa_forca_abertoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "", "Mapa_Forca_Aberto");
            this.MainProvider.DataProvider.PageProvider = this;
            // The grid provider is created after the main data provider is in place, since it
            // receives this object and reaches the main provider through it.
            this.Mapa_Forca_Aberto_GridProvider = new Mapa_Forca_Aberto_GridGridDataProvider(this);
            Mapa_Forca_Aberto_GridProvider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Mapa_Forca_Aberto_GridProvider_SetRelationFields);
        }

        /// <summary>
        /// Runs when the grid sets its relation fields. If no main item exists yet, one is loaded
        /// from the page controls, and the grid's alias variables are reset to an empty dictionary
        /// each time. Any exception is swallowed, so grid loading goes on without relation values.
        /// </summary>
        private void Mapa_Forca_Aberto_GridProvider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
            try {
                if (this.MainProvider.DataProvider.Item == null) {
                    this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
				}
            Mapa_Forca_Aberto_GridProvider.AliasVariables = new Dictionary<string, object>();
            } catch (Exception) {
            }
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
            if (Provider == this.MainProvider.DataProvider) {
                return new torridor_mapa_forca_abertoItem(MainProvider.DatabaseName);
            }
            return null;
        }

        public override void FillAuxiliarTables() {
        }
        public override int GetMaxProcessLanc() {
            return 1;
        }

        /// <summary>
        /// No identity lookup is done, so the provider is not moved to a newly inserted record.
        /// </summary>
        public override void GetTableIdentity() {                        
        }
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }
        public override void CreateProcess(int Pos) {
            this.CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds only the named process and runs the result against the main DAO, skipping
        /// execution when the set is empty.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName) {
            this.CreateProcess(ProcessName, false);
            List<Process> ProcessList = new List<Process>(this.Process.Values);
			if (ProcessList.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess) {
            this.CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
            string TitleProcess = "";
            object id = "";
            object nmid = "";
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
			GeneralDataProviderItem PItem;
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess) {
            string TitleProcess = "";
            object id = "";
            object nmid = "";
			this.ReverseProcess = new Dictionary<string, Process>();
			this.ReverseProcess.Clear();
			GeneralDataProviderItem PItem;
            Dictionary<string, bool> FieldsInProcess = new Dictionary<string, bool>();
        }

		public override void CreateEntries(EntryCommand EntryCommand) {
			this.Entries = new Dictionary<string, Entry>();
			this.Entries.Clear();
            if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update) {
            } else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete) {
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc) {
			Entry.EntryItems.Clear();
            object value = "";
            string title = Entry.Title;
        }

        /// <summary>
        /// Returns true unless errors were already recorded on the item.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem) {
            return ProviderItem.Errors.Count == 0;
        }
    }
}
