/*
 * Backs a page that edits rows of tb_cod_ocorrencia in the torridor database. The page provider
 * binds the host page's main provider to a torridor_tb_cod_ocorrenciaDataProvider keyed by
 * PK_TB_COD_OCORRENCIA. It also owns a grid provider, which has its own data provider over the
 * same table. Whenever the grid raises SetRelationFields, the page copies four OCO_ columns of its
 * current item into the grid's AliasVariables, and the grid's Validate reads them from there. Both
 * classes reject an item whose OCO_CODIGO alias is empty, and the page also serves a combo box
 * lookup over tb_leis.
 */
namespace zentatro.DataProviders {
	public class C_digos_de_OcorrenciasPageProvider : GeneralProvider  {
		/// <summary>
		/// Grid provider created in the constructor; this page handles its SetRelationFields event.
		/// </summary>
		public C_digos_de_Ocorrencias_Grid1GridDataProvider C_digos_de_Ocorrencias_Grid1Provider;
		public C_digos_de_OcorrenciasPageProvider(IGeneralDataProvider Provider) {
			MainProvider = Provider;
			// Table and database names come from the host provider, and PK_TB_COD_OCORRENCIA is
			// the same index that GetTableIdentity searches.
			MainProvider.DataProvider = new torridor_tb_cod_ocorrenciaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_COD_OCORRENCIA", "C_digos_de_Ocorrencias");
			// Points the data provider back at this page, whose GetDataProviderItem answers only
			// for this exact provider instance.
			MainProvider.DataProvider.PageProvider = this;
			C_digos_de_Ocorrencias_Grid1Provider = new C_digos_de_Ocorrencias_Grid1GridDataProvider(this);
			// Subscribing here makes the handler below run each time the grid asks for relation
			// fields, for as long as this page provider lives.
			C_digos_de_Ocorrencias_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(C_digos_de_Ocorrencias_Grid1Provider_SetRelationFields);
		}
		
		private void C_digos_de_Ocorrencias_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
			try {
				// When no item is loaded yet, one is built with
				// MainProvider.LoadItemFromControl(false) and kept on the data provider for later
				// calls.
				if (MainProvider.DataProvider.Item == null) {
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// A new dictionary replaces the grid's aliases on every call. Because it is
				// assigned before the Adds, an exception while reading a column leaves only the
				// entries added so far, and the empty catch lets the grid carry on.
				C_digos_de_Ocorrencias_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
				C_digos_de_Ocorrencias_Grid1Provider.AliasVariables.Add("OCO_IDField", MainProvider.DataProvider.Item["OCO_ID"].Value);
           		C_digos_de_Ocorrencias_Grid1Provider.AliasVariables.Add("OCO_CODIGOField", MainProvider.DataProvider.Item["OCO_CODIGO"].Value);
           		C_digos_de_Ocorrencias_Grid1Provider.AliasVariables.Add("OCO_OCORRENCIAField", MainProvider.DataProvider.Item["OCO_OCORRENCIA"].Value);
           		C_digos_de_Ocorrencias_Grid1Provider.AliasVariables.Add("OCO_CLASSIFICACAOField", MainProvider.DataProvider.Item["OCO_CLASSIFICACAO"].Value);
			}
			catch (System.Exception) {
			}
		}
		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
			// Matched by reference: only this page's own data provider gets a
			// torridor_tb_cod_ocorrenciaItem, and any other provider gets null.
			if (Provider == MainProvider.DataProvider) {
				return new torridor_tb_cod_ocorrenciaItem(MainProvider.DatabaseName);
			}
			else return null;
		}
		
		public override void FillAuxiliarTables() {
		}
		
		public override int GetMaxProcessLanc() {
			return 1;
		}
		
		public override void GetTableIdentity() {
			// Asks the Dao for the identity value of OCO_ID in the main table, then loads the
			// record with that key through the PK_TB_COD_OCORRENCIA index.
			MainProvider.DataProvider.FindRecord("PK_TB_COD_OCORRENCIA", false, new string[] {MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "OCO_ID")});
		}
		
		public override string CreateProcessBeforeInsert(string FieldName) {
			return "";
		}
		
		public override void CreateProcess(int Pos) {
			// Builds every process (empty name, AllProcess true) for the given position.
			CreateProcess("", true, Pos);
		}
		
		public void ExecuteSingleProcess(string ProcessName) {
			// Builds the processes selected by ProcessName, with AllProcess false and position -1.
			this.CreateProcess(ProcessName, false);
			System.Collections.Generic.List<Process> ProcessList = new System.Collections.Generic.List<Process>(this.Process.Values);
			// ExecuteProcess runs on the main provider's Dao only when CreateProcess left at least
			// one entry in Process.
			if(ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess) {
			// -1 is passed as the position when the caller has none.
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
			string strProcessKeyFieldsExpression = "";
			object objProcessKeyFieldValue = "";
			object OriginalProcessKeyFieldValue = "";
			// Process gets a fresh dictionary on each call, so nothing from an earlier run is
			// carried into ExecuteSingleProcess.
			this.Process = new System.Collections.Generic.Dictionary<string, Process>();
			this.Process.Clear();
			GeneralDataProviderItem ParentItem;
		}
		
		public override void CreateReverseProcess(int Pos, string SituationProcess) {
			string strProcessKeyFieldsExpression = "";
			object objProcessKeyFieldValue = "";
			object OriginalProcessKeyFieldValue = "";
			// ReverseProcess likewise starts empty on every call.
			ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem ParentItem;
			System.Collections.Generic.Dictionary<string, bool> vConProcs = new System.Collections.Generic.Dictionary<string, bool>();
		}
		
		public override void CreateEntries(EntryCommand EntryCommand) {
			// Entries is replaced for each command, whatever its kind.
			Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {
			}
			else if (EntryCommand == EntryCommand.Delete) {
			}
		}
		
		public override void CreateEntriesItems(Entry Entry, int vgNparc) {
			// Clearing first means calling this twice for one entry does not pile up items.
			Entry.EntryItems.Clear();
			string vgHist = "";
			string vgLog = Entry.Title;
		}
		
		/// <summary>
		/// Looks up the tb_leis row for one LEI value and returns its display text and key, or null
		/// when the query fails or finds no row.
		/// </summary>
		public System.Data.DataRow ComboBox1_GetComboItem(string Value) {
			COMPONENTS.Data.DataAccessObject Dao = null;
			try {
				// The Dao is resolved from the application-wide Databases collection under the
				// torridor name.
				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// DISPLAY_FIELD is a space, LEI, a slash and TIPO_LEI, so LEI 123 with TIPO_LEI A
				// shows as ' 123/A'. Before Value goes into the quoted literal, null becomes an
				// empty string and backslashes and single quotes are doubled, so O'X becomes O''X.
				System.Data.DataRow Result = Dao.RunSql(string.Format(
				"SELECT Concat( ' ' , " + Dao.PoeColAspas("LEI") + " , '/' , " + Dao.PoeColAspas("TIPO_LEI") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("LEI") + 
				" FROM " + Dao.PoeColAspas("tb_leis") + 
				" WHERE " + Dao.PoeColAspas("LEI") + " = '{0}' LIMIT 1", 
				(Value ?? "").Replace("\\", "\\\\").Replace("'", "''"))).Tables[0].Rows[0];
				// The connection is closed in the finally block on both the success and failure
				// paths.
				return Result;
			}
			catch {
				// Also reached when the query returns no rows, since Rows[0] then throws.
				return null;
			}
			finally {
				if (Dao != null) {
					Dao.CloseConnection();
					Dao.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Fills the combo from tb_leis with LEI as the value and the same display expression as
		/// ComboBox1_GetComboItem, so text shown while filtering matches the text returned for a
		/// single value. Filtering uses the Contains style.
		/// </summary>
		public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
			COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayFields = 
			"Concat( ' ' , " + Dao.PoeColAspas("LEI") + " , '/' , " + Dao.PoeColAspas("TIPO_LEI") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, 
				"tb_leis", DisplayFields, "LEI", Dao, false, "", 
				GComboBoxOnDemandStyle.Contains, "");
		}
		
		/// <summary>
		/// Reads OCO_CODIGOField from this page's own AliasVariables. A missing key or dictionary
		/// throws, the catch counts that as a failed check, and the error is added.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem) {
			bool validBool = false;
			try {
				validBool = ServerValidation.CheckNotEmpty(AliasVariables["OCO_CODIGOField"]);
			}
			catch (System.Exception) {
				validBool = false;
			}
			if (validBool == false) {
				ProviderItem.Errors.Add("ServerValidationError", "CODIGO não pode ser vazio!");
			}

			// The result counts every error on the item, so errors added before this call also
			// make validation fail.
			return (ProviderItem.Errors.Count == 0);
		}
	}


	/// <summary>
	/// Grid provider with its own data provider over tb_cod_ocorrencia. Its alias values come
	/// either from the page through SetRelationFields or from the current row through
	/// InitializeAlias.
	/// </summary>
	public class C_digos_de_Ocorrencias_Grid1GridDataProvider : GeneralGridProvider  {
		/// <summary>
		/// Typed copies of the current row's columns, refreshed by InitializeAlias together with
		/// the alias dictionary.
		/// </summary>
		public long OCO_IDField;
		public string OCO_CODIGOField;
		public string OCO_OCORRENCIAField;
		public string OCO_CLASSIFICACAOField;
		public string OCO_LEIField;
		private torridor_tb_cod_ocorrenciaDataProvider _DataProvider;
		public C_digos_de_OcorrenciasPageProvider ParentPageProvider;
		public override int GetMaxProcessLanc() {
			return 1;
		}
		
		#region Propriedades
		public override GeneralDataProvider DataProvider { 
			get {
				return _DataProvider;
			}
			set {
				// The as cast stores null when the value is not a
				// torridor_tb_cod_ocorrenciaDataProvider.
				_DataProvider = value as torridor_tb_cod_ocorrenciaDataProvider;
			}
		}
		public override string TableName { 
			get {
				return "tb_cod_ocorrencia";
			} 
		}
		public override string DatabaseName { 
			get {
				return "torridor";
			} 
		}
		public override string FormID { 
			get {
				return "23140";
			} 
		}
		#endregion
		
		public override void SetOldParameters(GeneralDataProviderItem Item) {
		}
		
		/// <summary>
		/// Same rule as the page's Validate, but it reads this grid's AliasVariables.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem) {
			bool validBool = false;
			try {
				validBool = ServerValidation.CheckNotEmpty(AliasVariables["OCO_CODIGOField"]);
			}
			catch (System.Exception) {
				validBool = false;
			}
			if (validBool == false) {
				ProviderItem.Errors.Add("ServerValidationError", "CODIGO não pode ser vazio!");
			}

			return (ProviderItem.Errors.Count == 0);
		}
		
		public C_digos_de_Ocorrencias_Grid1GridDataProvider(C_digos_de_OcorrenciasPageProvider ParentProvider) {
			ParentPageProvider = ParentProvider;
			// The name C_digos_de_Ocorrencias_Grid1 is the one that GetDataProviderItem matches
			// on.
			DataProvider = new torridor_tb_cod_ocorrenciaDataProvider(this, TableName, DatabaseName, "PK_TB_COD_OCORRENCIA", "C_digos_de_Ocorrencias_Grid1");
			// MainProvider must be set before the next line, which reaches the data provider
			// through it.
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}
		
		public torridor_tb_cod_ocorrenciaItem GetDataProviderItem() {
			// Typed wrapper that yields null when the main data provider's name differs from the
			// grid's.
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_cod_ocorrenciaItem;
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
			// Matched by name rather than by reference, unlike the page provider.
			if (Provider.Name == "C_digos_de_Ocorrencias_Grid1") {
				return new torridor_tb_cod_ocorrenciaItem(DatabaseName);
			}
			else return null;
		}
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider) {
			// Direct cast, so a parent of another type throws InvalidCastException.
			ParentPageProvider = (C_digos_de_OcorrenciasPageProvider)ParentProvider;
		}
		
		/// <summary>
		/// Copies five columns of Item into the typed fields and into AliasVariables, adding or
		/// overwriting each key, so repeated calls keep one entry per column.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item) {
			if (AliasVariables == null) {
				AliasVariables = new System.Collections.Generic.Dictionary<string, object>(); 
			}
			// Convert.ToInt64 turns a null value into 0 and throws on text that is not a number in
			// the current culture.
			OCO_IDField = System.Convert.ToInt64(Item["OCO_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("OCO_IDField")) {
				AliasVariables["OCO_IDField"] = OCO_IDField;
			}
			else {
				AliasVariables.Add("OCO_IDField", OCO_IDField);
			}
			// Convert.ToString turns a null value into an empty string.
			OCO_CODIGOField = System.Convert.ToString(Item["OCO_CODIGO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("OCO_CODIGOField")) {
				AliasVariables["OCO_CODIGOField"] = OCO_CODIGOField;
			}
			else {
				AliasVariables.Add("OCO_CODIGOField", OCO_CODIGOField);
			}
			OCO_OCORRENCIAField = System.Convert.ToString(Item["OCO_OCORRENCIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("OCO_OCORRENCIAField")) {
				AliasVariables["OCO_OCORRENCIAField"] = OCO_OCORRENCIAField;
			}
			else {
				AliasVariables.Add("OCO_OCORRENCIAField", OCO_OCORRENCIAField);
			}
			OCO_CLASSIFICACAOField = System.Convert.ToString(Item["OCO_CLASSIFICACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("OCO_CLASSIFICACAOField")) {
				AliasVariables["OCO_CLASSIFICACAOField"] = OCO_CLASSIFICACAOField;
			}
			else {
				AliasVariables.Add("OCO_CLASSIFICACAOField", OCO_CLASSIFICACAOField);
			}
			// OCO_LEI is copied here, although the page's SetRelationFields handler does not pass
			// it.
			OCO_LEIField = System.Convert.ToString(Item["OCO_LEI"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("OCO_LEIField")) {
				AliasVariables["OCO_LEIField"] = OCO_LEIField;
			}
			else {
				AliasVariables.Add("OCO_LEIField", OCO_LEIField);
			}

			// Runs only after all five aliases are in place.
			FillAuxiliarTables();
		}

		public override void GetTableIdentity() {
			MainProvider.DataProvider.FindRecord("PK_TB_COD_OCORRENCIA", false, new string[] {MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "OCO_ID")});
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
			string strProcessKeyFieldsExpression = "";
			object objProcessKeyFieldValue = "";
			object OriginalProcessKeyFieldValue = "";
			this.Process = new System.Collections.Generic.Dictionary<string, Process>();
			this.Process.Clear();
			// Refreshes the aliases from the data provider's current item before processes are
			// built, so Item must not be null at this point.
			InitializeAlias(MainProvider.DataProvider.Item);
			GeneralDataProviderItem ParentItem;
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess) {
			// Forwards with an empty name and AllProcess true.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess) {
			string strProcessKeyFieldsExpression = "";
			object objProcessKeyFieldValue = "";
			object OriginalProcessKeyFieldValue = "";
			ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem ParentItem;
			System.Collections.Generic.Dictionary<string, bool> vConProcs = new System.Collections.Generic.Dictionary<string, bool>();
		}
		
		public override void CreateEntries(EntryCommand EntryCommand) {
			Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {
			}
			else if (EntryCommand == EntryCommand.Delete) {
			}
		}
		
		public override void CreateEntriesItems(Entry Entry, int vgNparc) {
			// Clearing first means repeated calls for one entry do not pile up items.
			Entry.EntryItems.Clear();
			string vgHist = "";
			string vgLog = Entry.Title;
		}
	
	}
}
