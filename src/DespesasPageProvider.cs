/*
 * Serves a page for the despesas table. The constructor attaches a torridor_despesasDataProvider
 * with an empty index name and creates a Grid1 provider whose SetRelationFields event is handled
 * here. GetTableIdentity does nothing, and Validate adds no checks of its own, passing only when
 * ProviderItem already carries no errors.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Linq;
using System.Collections.Generic;


using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;

namespace zentatro.DataProviders {
	public class DespesasPageProvider : GeneralProvider {
		public DESPESAS_Grid_Grid1GridDataProvider DESPESAS_Grid_Grid1Provider;
		public DespesasPageProvider(IGeneralDataProvider Provider) {
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_despesasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "", "Despesas");
			MainProvider.DataProvider.PageProvider = this;
			DESPESAS_Grid_Grid1Provider = new DESPESAS_Grid_Grid1GridDataProvider(this);
			DESPESAS_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(DESPESAS_Grid_Grid1Provider_SetRelationFields);
		}
		/// <summary>
		/// Before the grid sets its relation fields, makes sure the main provider has a current
		/// item, loading it from the page controls when none exists. It then gives the grid a new
		/// empty AliasVariables dictionary, so alias values from an earlier call are dropped. Any
		/// exception is swallowed, so a failed load lets the grid continue without an item.
		/// </summary>
		void DESPESAS_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
			try {
				if (MainProvider.DataProvider.Item == null) {
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				DESPESAS_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
			} catch (Exception) { }
		}
		/// <summary>
		/// Only the main data provider receives a torridor_despesasItem; any other provider gets
		/// null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
			if (
				Provider == MainProvider.DataProvider
			) {
				return new torridor_despesasItem(MainProvider.DatabaseName);
			}
			return null;
		}
		public override void FillAuxiliarTables() {
		}
		public override int GetMaxProcessLanc() {
			return 1;
		}
		public override void GetTableIdentity() {
		}
		public override string CreateProcessBeforeInsert(string FieldName) {
			return "";
		}
		public override void CreateProcess(int Pos) {
			CreateProcess("", true, Pos);
		}
		public void ExecuteSingleProcess(string ProcessName) {
			CreateProcess(ProcessName, false);
			List<Process> Processes = new List<Process>(Process.Values);
			if (Processes.Count > 0)
				DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess) {
			CreateProcess(ProcessName, AllProcess, -1);
		}
		/// <summary>
		/// Replaces Process with a new empty dictionary on each call, so ExecuteSingleProcess finds
		/// no entries left from a previous run.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
			string Name = "";
			object NewVal = null;;
			object OldVal = null;;
			Process = new Dictionary<string, Process>();
			Process.Clear();




		}
		public override void CreateReverseProcess(int Pos, string SituationProcess) {
			string Name = "";
			object NewVal = null;;
			object OldVal = null;;
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem Item;
			Dictionary<string, bool> IntegrateItems = new Dictionary<string, bool>();



		}
		/// <summary>
		/// Entries is replaced before the command is checked, so each call starts from an empty
		/// set.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand) {
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert
				|| EntryCommand == zentatro.DataProviders.EntryCommand.Update
			) {










			} else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete
			) {





			}
		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc) {

			Entry.EntryItems.Clear();
			string KeyName = "";
			string Title = Entry.Title;







		}
		public override bool Validate(GeneralDataProviderItem ProviderItem) {
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
