/*
 * Backs the Registro_de_Ocorrencias_Filtros page with two providers over the registro_ocorrencias
 * table of the torridor database. The page provider's main data provider reads its item from the
 * page controls. The grid provider has its own data provider, named
 * registro_ocorrencias_Grid_Grid1. The page provider creates the grid provider and handles its
 * SetRelationFields event: it makes sure the page item is loaded and gives the grid a fresh alias
 * dictionary. The grid provider copies each column of a row item into a typed field, and into
 * AliasVariables under the column name plus "Field", before it builds processes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using System.Globalization;
using COMPONENTS;
using COMPONENTS.Data;
using Settings = COMPONENTS.Configuration.Settings;
using zentatro;
using zentatro.DataProviders;

namespace zentatro.DataProviders {
	public class Registro_de_Ocorrencias_FiltrosPageProvider  : GeneralProvider {

	#region Others
		/// <summary>
		/// Created in the constructor and kept for the provider's lifetime; its SetRelationFields
		/// event is handled by this class.
		/// </summary>
		public registro_ocorrencias_Grid_Grid1GridDataProvider registro_ocorrencias_Grid_Grid1Provider;
	#endregion Others

		/// <summary>
		/// The main data provider takes the main provider's table and database names, an empty
		/// index name and the page name as its name. It must exist before PageProvider is set on
		/// it. The grid provider is created last and its handler is attached right after its
		/// constructor returns.
		/// </summary>
		public Registro_de_Ocorrencias_FiltrosPageProvider(IGeneralDataProvider Provider) {
			MainProvider=Provider;
			MainProvider.DataProvider = new torridor_registro_ocorrenciasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "","Registro_de_Ocorrencias_Filtros");
			MainProvider.DataProvider.PageProvider=this;
			registro_ocorrencias_Grid_Grid1Provider = new registro_ocorrencias_Grid_Grid1GridDataProvider(this);
			registro_ocorrencias_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(registro_ocorrencias_Grid_Grid1Provider_SetRelationFields);
		}

		#region Grid SetRelationFields
		/// <summary>
		/// Runs when the grid raises SetRelationFields. If the page has no current item, one is
		/// read from the page controls, with false passed to LoadItemFromControl. The grid's
		/// AliasVariables is then replaced by a new empty dictionary, which drops any values a
		/// previous row left there.
		/// </summary>
		private void registro_ocorrencias_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try {
			if (MainProvider.DataProvider.Item == null) {
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
			}

						registro_ocorrencias_Grid_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
			} catch (Exception) {
			}
		}
		#endregion Grid SetRelationFields
		/// <summary>
		/// Returns a new torridor item only for this page's own main data provider; any other
		/// provider, including the grid's, gets null.
		/// </summary>
		public override	GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)  {
			if (Provider == MainProvider.DataProvider) {
				return new torridor_registro_ocorrenciasItem(MainProvider.DatabaseName);
			}
			return null;
		}

		public override void FillAuxiliarTables() {
		}

		public override int GetMaxProcessLanc(){
			return 1;
		}

		public override void GetTableIdentity() {
		}

		/// <summary>
		/// No field has a formula, so every field name gets an empty string.
		/// </summary>
		public override string  CreateProcessBeforeInsert(string FieldName)
		{
			string FormulaString = "";
			return FormulaString;
		}
		/// <summary>
		/// Builds all processes for position Pos by delegating to the three-argument overload with
		/// an empty process name.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		/// <summary>
		/// Rebuilds Process for the given name, then copies its values to a list.
		/// DataProcessEntry.ExecuteProcess runs them on the main data provider's Dao only when that
		/// list is not empty.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}

		/// <summary>
		/// Pos -1 is passed when the caller gives no position.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		/// <summary>
		/// Each call replaces Process with a new dictionary, so processes from an earlier call are
		/// not kept.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			object vgValueObject;
			object vgParamObject;
			string vgn = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();
			GeneralDataProviderItem Item;

		}
		/// <summary>
		/// Each call replaces ReverseProcess with a new dictionary.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			object vgValueObject;
			object vgParamObject;
			string vgn = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem Item;
			Dictionary<string, bool> NoItem = new System.Collections.Generic.Dictionary<string, bool>();

		}

		/// <summary>
		/// Entries is replaced by a new dictionary on every call, and neither the Insert/Update
		/// branch nor the Delete branch adds to it, so it ends empty for every command.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new System.Collections.Generic.Dictionary<string, Entry >();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {
			}else if (EntryCommand == EntryCommand.Delete) {
			}
		}
		/// <summary>
		/// Empties the entry's item list; nothing is added back.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			string vgValue = "";
			string vgCompName = Entry.Title;

		}

		/// <summary>
		/// An item is valid exactly when its Errors collection is empty.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}


	}
	#region Grid DataProvider
	/// <summary>
	/// Grid provider that is its own MainProvider. InitializeAlias reads each row item of
	/// registro_ocorrencias into the public typed fields below and into AliasVariables, so
	/// processes can refer to row values by alias name.
	/// </summary>
	public class registro_ocorrencias_Grid_Grid1GridDataProvider : GeneralGridProvider  {
		/// <summary>
		/// Each of these fields holds the converted value of the column of the same name, without
		/// the Field suffix, from the row last passed to InitializeAlias.
		/// </summary>
		public long ID_REG_OCORField;
		public long REG_NUM_TALAOField;
		public string VIATURAField;
		public long REG_PRIORIDADEField;
		public string BAIRROField;
		public string CIDADEField;
		public string REG_NATUREZAField;
		public string REG_NATUREZA_FINALField;
		public DateTime REG_DATAField;
		public DateTime REG_DATA_FINALField;
		public string REG_ATENDENTEField;
		public long REG_STATUSField;
		public string REG_SOLICITANTEField;
		public string REG_TELEFONEField;
		public string REG_TIPO_LOGRADOUROField;
		public string REG_LOGRADOUROField;
		public string REG_UFField;
		public string REG_CEPField;
		public string REG_REFERENCIAField;
		public string REG_RESUMOField;
		public string REG_HISTORICOField;
		public string REG_HISTORICO_FINALField;
		/// <summary>
		/// Typed backing store for DataProvider. Because the setter uses an as cast, it holds null
		/// when a provider of another type is assigned.
		/// </summary>
		private torridor_registro_ocorrenciasDataProvider _DataProvider;
		/// <summary>
		/// Page provider that owns this grid; set by the constructor and replaced by
		/// RefreshParentProvider.
		/// </summary>
		public Registro_de_Ocorrencias_FiltrosPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc(){
			return 1;
		}

		public override GeneralDataProvider DataProvider{
			get{
				return _DataProvider;
			}
			set{
				_DataProvider = value as torridor_registro_ocorrenciasDataProvider;
			}
		}
		public override String TableName {
			get {
				return "registro_ocorrencias";
			}
		}
		public override String DatabaseName {
			get {
				return "torridor";
			}
		}
		public override String FormID {
			get {
		return "29307";
			}
		}

		public override void SetOldParameters(GeneralDataProviderItem Item)  {
		}
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}

		/// <summary>
		/// DataProvider is built before MainProvider is set to this, and its PageProvider is then
		/// pointed back at this grid. The name registro_ocorrencias_Grid_Grid1 given here is what
		/// GetDataProviderItem matches on.
		/// </summary>
		public registro_ocorrencias_Grid_Grid1GridDataProvider(Registro_de_Ocorrencias_FiltrosPageProvider ParentProvider)  {
			ParentPageProvider = ParentProvider;
			DataProvider = new torridor_registro_ocorrenciasDataProvider(this, TableName, DatabaseName, "", "registro_ocorrencias_Grid_Grid1");
			MainProvider = this;
			MainProvider.DataProvider.PageProvider=this;
		}
		/// <summary>
		/// Asks for an item for the grid's own data provider and casts it; the result is null when
		/// that provider's name does not match.
		/// </summary>
		public torridor_registro_ocorrenciasItem GetDataProviderItem() {
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_registro_ocorrenciasItem;
		}
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Matches by name, not by reference, so any provider named
			// registro_ocorrencias_Grid_Grid1 gets a new item for the torridor database.
			if (Provider.Name == "registro_ocorrencias_Grid_Grid1") {
				return new torridor_registro_ocorrenciasItem(this.DatabaseName);
			}
			return null;
		}




		/// <summary>
		/// The cast throws InvalidCastException when the given parent is not a
		/// Registro_de_Ocorrencias_FiltrosPageProvider.
		/// </summary>
		public override void RefreshParentProvider(GeneralProvider ParentProvider)  {
			ParentPageProvider = (Registro_de_Ocorrencias_FiltrosPageProvider) ParentProvider;
		}

		/// <summary>
		/// Copies 22 columns from Item into the typed fields and AliasVariables, in declaration
		/// order, so Item must be non-null. Values are converted with the current culture. A null
		/// value becomes 0 for the long fields, an empty string for the text fields and
		/// DateTime.MinValue for the date fields.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)  {
			// The dictionary is created only when absent, so aliases already in it stay unless a
			// key here overwrites them.
			if (AliasVariables == null) {
				AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
			}

			// A text value such as "42" is parsed to 42. A value that is not a number throws
			// FormatException, and the remaining columns are not copied.
			ID_REG_OCORField = Convert.ToInt64(Item["ID_REG_OCOR"].GetValue(), CultureInfo.CurrentCulture);
			// Update-or-add keeps one entry per key, so calling InitializeAlias again for another
			// row overwrites the previous row's values instead of failing on a duplicate Add. The
			// same pattern repeats for every column below.
			if (AliasVariables.ContainsKey("ID_REG_OCORField")) {
				AliasVariables["ID_REG_OCORField"] = ID_REG_OCORField;
			} else {
				AliasVariables.Add("ID_REG_OCORField", ID_REG_OCORField);
			}

			REG_NUM_TALAOField = Convert.ToInt64(Item["REG_NUM_TALAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_NUM_TALAOField")) {
				AliasVariables["REG_NUM_TALAOField"] = REG_NUM_TALAOField;
			} else {
				AliasVariables.Add("REG_NUM_TALAOField", REG_NUM_TALAOField);
			}

			// Text columns go through Convert.ToString, so a number or date stored there becomes
			// its current-culture text.
			VIATURAField = Convert.ToString(Item["VIATURA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIATURAField")) {
				AliasVariables["VIATURAField"] = VIATURAField;
			} else {
				AliasVariables.Add("VIATURAField", VIATURAField);
			}

			REG_PRIORIDADEField = Convert.ToInt64(Item["REG_PRIORIDADE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_PRIORIDADEField")) {
				AliasVariables["REG_PRIORIDADEField"] = REG_PRIORIDADEField;
			} else {
				AliasVariables.Add("REG_PRIORIDADEField", REG_PRIORIDADEField);
			}

			BAIRROField = Convert.ToString(Item["BAIRRO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("BAIRROField")) {
				AliasVariables["BAIRROField"] = BAIRROField;
			} else {
				AliasVariables.Add("BAIRROField", BAIRROField);
			}

			CIDADEField = Convert.ToString(Item["CIDADE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("CIDADEField")) {
				AliasVariables["CIDADEField"] = CIDADEField;
			} else {
				AliasVariables.Add("CIDADEField", CIDADEField);
			}

			REG_NATUREZAField = Convert.ToString(Item["REG_NATUREZA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_NATUREZAField")) {
				AliasVariables["REG_NATUREZAField"] = REG_NATUREZAField;
			} else {
				AliasVariables.Add("REG_NATUREZAField", REG_NATUREZAField);
			}

			REG_NATUREZA_FINALField = Convert.ToString(Item["REG_NATUREZA_FINAL"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_NATUREZA_FINALField")) {
				AliasVariables["REG_NATUREZA_FINALField"] = REG_NATUREZA_FINALField;
			} else {
				AliasVariables.Add("REG_NATUREZA_FINALField", REG_NATUREZA_FINALField);
			}

			// Date columns parse text with the current culture's date format, so the same string
			// can give different dates under different cultures.
			REG_DATAField = Convert.ToDateTime(Item["REG_DATA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_DATAField")) {
				AliasVariables["REG_DATAField"] = REG_DATAField;
			} else {
				AliasVariables.Add("REG_DATAField", REG_DATAField);
			}

			REG_DATA_FINALField = Convert.ToDateTime(Item["REG_DATA_FINAL"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_DATA_FINALField")) {
				AliasVariables["REG_DATA_FINALField"] = REG_DATA_FINALField;
			} else {
				AliasVariables.Add("REG_DATA_FINALField", REG_DATA_FINALField);
			}

			REG_ATENDENTEField = Convert.ToString(Item["REG_ATENDENTE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_ATENDENTEField")) {
				AliasVariables["REG_ATENDENTEField"] = REG_ATENDENTEField;
			} else {
				AliasVariables.Add("REG_ATENDENTEField", REG_ATENDENTEField);
			}

			REG_STATUSField = Convert.ToInt64(Item["REG_STATUS"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_STATUSField")) {
				AliasVariables["REG_STATUSField"] = REG_STATUSField;
			} else {
				AliasVariables.Add("REG_STATUSField", REG_STATUSField);
			}

			REG_SOLICITANTEField = Convert.ToString(Item["REG_SOLICITANTE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_SOLICITANTEField")) {
				AliasVariables["REG_SOLICITANTEField"] = REG_SOLICITANTEField;
			} else {
				AliasVariables.Add("REG_SOLICITANTEField", REG_SOLICITANTEField);
			}

			REG_TELEFONEField = Convert.ToString(Item["REG_TELEFONE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_TELEFONEField")) {
				AliasVariables["REG_TELEFONEField"] = REG_TELEFONEField;
			} else {
				AliasVariables.Add("REG_TELEFONEField", REG_TELEFONEField);
			}

			REG_TIPO_LOGRADOUROField = Convert.ToString(Item["REG_TIPO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_TIPO_LOGRADOUROField")) {
				AliasVariables["REG_TIPO_LOGRADOUROField"] = REG_TIPO_LOGRADOUROField;
			} else {
				AliasVariables.Add("REG_TIPO_LOGRADOUROField", REG_TIPO_LOGRADOUROField);
			}

			REG_LOGRADOUROField = Convert.ToString(Item["REG_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_LOGRADOUROField")) {
				AliasVariables["REG_LOGRADOUROField"] = REG_LOGRADOUROField;
			} else {
				AliasVariables.Add("REG_LOGRADOUROField", REG_LOGRADOUROField);
			}

			REG_UFField = Convert.ToString(Item["REG_UF"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_UFField")) {
				AliasVariables["REG_UFField"] = REG_UFField;
			} else {
				AliasVariables.Add("REG_UFField", REG_UFField);
			}

			REG_CEPField = Convert.ToString(Item["REG_CEP"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_CEPField")) {
				AliasVariables["REG_CEPField"] = REG_CEPField;
			} else {
				AliasVariables.Add("REG_CEPField", REG_CEPField);
			}

			REG_REFERENCIAField = Convert.ToString(Item["REG_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_REFERENCIAField")) {
				AliasVariables["REG_REFERENCIAField"] = REG_REFERENCIAField;
			} else {
				AliasVariables.Add("REG_REFERENCIAField", REG_REFERENCIAField);
			}

			REG_RESUMOField = Convert.ToString(Item["REG_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_RESUMOField")) {
				AliasVariables["REG_RESUMOField"] = REG_RESUMOField;
			} else {
				AliasVariables.Add("REG_RESUMOField", REG_RESUMOField);
			}

			REG_HISTORICOField = Convert.ToString(Item["REG_HISTORICO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_HISTORICOField")) {
				AliasVariables["REG_HISTORICOField"] = REG_HISTORICOField;
			} else {
				AliasVariables.Add("REG_HISTORICOField", REG_HISTORICOField);
			}

			REG_HISTORICO_FINALField = Convert.ToString(Item["REG_HISTORICO_FINAL"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REG_HISTORICO_FINALField")) {
				AliasVariables["REG_HISTORICO_FINALField"] = REG_HISTORICO_FINALField;
			} else {
				AliasVariables.Add("REG_HISTORICO_FINALField", REG_HISTORICO_FINALField);
			}

		// Called only after all 22 aliases are in place.
		FillAuxiliarTables();
		}
		public override void GetTableIdentity() {
		}

		public override string  CreateProcessBeforeInsert(string FieldName)
		{
			string FormulaString = "";
			return FormulaString;
		}
		/// <summary>
		/// Delegates with an empty process name and all processes selected.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		/// <summary>
		/// Resets Process, then loads aliases from the data provider's current Item, which must be
		/// non-null before this is called.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			object vgValueObject;
			object vgParamObject;
			string vgn = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();
			InitializeAlias(MainProvider.DataProvider.Item);
			GeneralDataProviderItem Item;

		}
		/// <summary>
		/// Forwards to the four-argument overload with an empty name and all processes selected.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		/// <summary>
		/// Replaces ReverseProcess with a new dictionary on every call.
		/// </summary>
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			object vgValueObject;
			object vgParamObject;
			string vgn = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem Item;
			Dictionary<string, bool> NoItem = new System.Collections.Generic.Dictionary<string, bool>();

		}

		/// <summary>
		/// As in the page provider, Entries ends empty for every command.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new System.Collections.Generic.Dictionary<string, Entry >();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {
			}else if (EntryCommand == EntryCommand.Delete) {
			}
		}
		#region CreateEntriesItems
		/// <summary>
		/// Clears the entry's items and adds none.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			string vgValue = "";
			string vgCompName = Entry.Title;

		}
		#endregion CreateEntriesItems

	}
	#endregion Grid DataProvider
}
