/*
 * Backs a page that shows rows of file_proc_disc_prel from the torridor database. The page
 * provider binds the host page's main provider to a torridor_file_proc_disc_prelDataProvider keyed
 * by PK_FILE_PROC_DISC_PREL. It also owns a nested repeater provider with its own data provider
 * over the same table. The repeater's InitializeAlias copies ID_FILE, PROC_ID and URL of each row
 * into typed fields and AliasVariables. Neither class adds validation rules, so an item passes
 * when it arrives with no errors, and the process and entry builders start each run from new,
 * empty dictionaries.
 */
namespace zentatro.DataProviders {
	public class PROC_DISC_PREL_ARQUIVOS___CONSULTAPageProvider : GeneralProvider  {
		public FILE_PROC_DISC_PRELRepeaterDataProvider Repeater1RepeaterProvider;
		public PROC_DISC_PREL_ARQUIVOS___CONSULTAPageProvider(IGeneralDataProvider Provider) {
			MainProvider = Provider;
			// Table and database names come from the host provider; the index is
			// PK_FILE_PROC_DISC_PREL and the provider name is PROC_DISC_PREL_ARQUIVOS___CONSULTA.
			MainProvider.DataProvider = new torridor_file_proc_disc_prelDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_FILE_PROC_DISC_PREL", "PROC_DISC_PREL_ARQUIVOS___CONSULTA");
			MainProvider.DataProvider.PageProvider = this;
			Repeater1RepeaterProvider = new FILE_PROC_DISC_PRELRepeaterDataProvider(this);
		}
		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
			// Matched by reference: only this page's own data provider gets a
			// torridor_file_proc_disc_prelItem.
			if (Provider == MainProvider.DataProvider) {
				return new torridor_file_proc_disc_prelItem(MainProvider.DatabaseName);
			}
			else return null;
		}
		
		public override void FillAuxiliarTables() {
		}
		
		public override int GetMaxProcessLanc() {
			return 1;
		}
		
		public override void GetTableIdentity() {
			// Loads the record whose ID_FILE equals the identity value the Dao reports for the
			// main table.
			MainProvider.DataProvider.FindRecord("PK_FILE_PROC_DISC_PREL", false, new string[] {MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_FILE")});
		}
		
		public override string CreateProcessBeforeInsert(string FieldName) {
			return "";
		}
		
		public override void CreateProcess(int Pos) {
			CreateProcess("", true, Pos);
		}
		
		public void ExecuteSingleProcess(string ProcessName) {
			// Builds processes with AllProcess false and position -1, then runs them on the main
			// provider's Dao only if at least one was registered.
			this.CreateProcess(ProcessName, false);
			System.Collections.Generic.List<Process> ProcessList = new System.Collections.Generic.List<Process>(this.Process.Values);
			if(ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess) {
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
			string strProcessKeyFieldsExpression = "";
			object objProcessKeyFieldValue = "";
			object OriginalProcessKeyFieldValue = "";
			// Process is replaced on each call.
			this.Process = new System.Collections.Generic.Dictionary<string, Process>();
			this.Process.Clear();
			GeneralDataProviderItem ParentItem;
		}
		
		public override void CreateReverseProcess(int Pos, string SituationProcess) {
			string strProcessKeyFieldsExpression = "";
			object objProcessKeyFieldValue = "";
			object OriginalProcessKeyFieldValue = "";
			ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem ParentItem;
			System.Collections.Generic.Dictionary<string, bool> vConProcs = new System.Collections.Generic.Dictionary<string, bool>();
		}
		
		public override void CreateEntries(EntryCommand EntryCommand) {
			// Entries is replaced for every command.
			Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {
			}
			else if (EntryCommand == EntryCommand.Delete) {
			}
		}
		
		public override void CreateEntriesItems(Entry Entry, int vgNparc) {
			// Clearing first keeps repeated calls from piling up items.
			Entry.EntryItems.Clear();
			string vgHist = "";
			string vgLog = Entry.Title;
		}
		
		public override bool Validate(GeneralDataProviderItem ProviderItem) {
			// Adds no checks of its own; any error already on the item fails validation.
			return (ProviderItem.Errors.Count == 0);
		}
	
		/// <summary>
		/// Nested provider for the repeater. It is its own MainProvider, and its data provider is
		/// named FILE_PROC_DISC_PREL, the name that GetDataProviderItem matches on.
		/// </summary>
		public class FILE_PROC_DISC_PRELRepeaterDataProvider : GeneralListControlProvider  {
			public long ID_FILEField;
			public long PROC_IDField;
			public string URLField;
			private torridor_file_proc_disc_prelDataProvider _DataProvider;
			public PROC_DISC_PREL_ARQUIVOS___CONSULTAPageProvider ParentPageProvider;
			#region Propriedades
			public override GeneralDataProvider DataProvider { 
				get {
					return _DataProvider;
				}
				set {
					// The as cast stores null when the value is of another provider type.
					_DataProvider = value as torridor_file_proc_disc_prelDataProvider;
				}
			}
			public override string TableName { 
				get {
					return "file_proc_disc_prel";
				} 
			}
			public override string DatabaseName { 
				get {
					return "torridor";
				} 
			}
			public override string FormID { 
				get {
					return "24083";
				} 
			}
			#endregion
			public override bool Validate(GeneralDataProviderItem ProviderItem) {
				return (ProviderItem.Errors.Count == 0);
			}
			
			public FILE_PROC_DISC_PRELRepeaterDataProvider(PROC_DISC_PREL_ARQUIVOS___CONSULTAPageProvider ParentProvider) {
				ParentPageProvider = ParentProvider;
				DataProvider = new torridor_file_proc_disc_prelDataProvider(this, TableName, DatabaseName, "PK_FILE_PROC_DISC_PREL", "FILE_PROC_DISC_PREL");
				MainProvider = this;
				// Relies on MainProvider having just been set to this instance.
				MainProvider.DataProvider.PageProvider = this;
			}
			
			public torridor_file_proc_disc_prelItem GetDataProviderItem() {
				// Yields null when the main data provider's name is not FILE_PROC_DISC_PREL.
				return GetDataProviderItem(MainProvider.DataProvider) as torridor_file_proc_disc_prelItem;
			}

			public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
				if (Provider.Name == "FILE_PROC_DISC_PREL") {
					return new torridor_file_proc_disc_prelItem(DatabaseName);
				}
				else return null;
			}

			public override void SetParametersValues(GeneralDataProvider Provider) {
				try {
				}
				catch {
				}
			}
			
			
			/// <summary>
			/// Adds or overwrites each key, so repeated calls across rows keep one entry per
			/// column.
			/// </summary>
			public override void InitializeAlias(GeneralDataProviderItem Item) {
				if (AliasVariables == null) {
					AliasVariables = new System.Collections.Generic.Dictionary<string, object>(); 
				}
				// Convert.ToInt64 maps a null value to 0 and throws on text that is not a number
				// in the current culture.
				ID_FILEField = System.Convert.ToInt64(Item["ID_FILE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("ID_FILEField")) {
					AliasVariables["ID_FILEField"] = ID_FILEField;
				}
				else {
					AliasVariables.Add("ID_FILEField", ID_FILEField);
				}
				PROC_IDField = System.Convert.ToInt64(Item["PROC_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("PROC_IDField")) {
					AliasVariables["PROC_IDField"] = PROC_IDField;
				}
				else {
					AliasVariables.Add("PROC_IDField", PROC_IDField);
				}
				// A null URL becomes an empty string.
				URLField = System.Convert.ToString(Item["URL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("URLField")) {
					AliasVariables["URLField"] = URLField;
				}
				else {
					AliasVariables.Add("URLField", URLField);
				}

			}
			
			public override void GetTableIdentity() {
			}
		}
	
	}
}
