/*
 * Serves one grid over the tb_passa_armaria table in the torridor database, attached to a
 * tb_passa_armariaPageProvider that it keeps as its parent. The constructor gives the grid its own
 * data provider, named "armaria_filtro_Grid1" and keyed on PK_TB_PASSA_ARMARIA, and makes the grid
 * its own main provider. Item creation, identity lookup and process building all run against that
 * provider. CreateProcess replaces the process collection with an empty one and then runs
 * InitializeAlias on the current item. That step copies every column into public fields and into
 * AliasVariables before FillAuxiliarTables is called. Reverse processes and entries are likewise
 * rebuilt as empty collections.
 */
using System;
using COMPONENTS.Data;
using System.Collections.Generic;
using System.Data;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Summary description for armaria_filtro_Grid1GridDataProvider
    /// </summary>
    public class armaria_filtro_Grid1GridDataProvider : GeneralGridProvider
    {

        /// <summary>
        /// Copies of the current row's columns, refreshed by InitializeAlias; each is also stored
        /// in AliasVariables under its own field name, for example "PISTOLAField", so the value is
        /// reachable both as a field and by key.
        /// </summary>
        public long ID_PASS_ARMARIAField;                // Id da passagem
public System.DateTime DATAField;                // Data
public long HORARIOField;                // Horário
public string ARMEIROField;                // Armeiro
public string SUPERVISORField;                // Supervisor
public long PLANTAOField;                // Plantão
public long PISTOLAField;                // Pistola
public long REVOLVERField;                // Revólver
public long ESPINGARDAField;                // Espingarda
public long CARREGADORField;                // Carregador
public long MUNICAOField;                // Munição
public long RADIOField;                // Rádio
public long COLETEField;                // Colete
public long ALGEMAField;                // Algemas
public long TONFAField;                // Tonfa
public string OBSERVACOESField;                // Observações
public string STATUSField;                // Status

        /// <summary>
        /// Typed backing store for DataProvider; the property setter fills it with an "as" cast, so
        /// assigning a provider of any other type leaves it null.
        /// </summary>
        private torridor_tb_passa_armariaDataProvider _DataProvider;
		/// <summary>
		/// Parent page, set by the constructor and replaced by RefreshParentProvider.
		/// </summary>
		public tb_passa_armariaPageProvider ParentPageProvider;
        /// <summary>
        /// Get te maximum number of Process Lancs for this Page
        /// </summary>
        /// <returns></returns>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        /// <summary>
        /// Exposes the typed provider through the base type, which is how MainProvider.DataProvider
        /// reaches it once MainProvider points at this grid.
        /// </summary>
        public override GeneralDataProvider DataProvider
        {
            get
            {
                return _DataProvider;
            }
            set
            {
                _DataProvider = value as torridor_tb_passa_armariaDataProvider;
            }
        }

        /// <summary>
        /// Table and database names are constants, so the constructor can read them before any
        /// other state is set, and GetTableIdentity passes TableName to the identity lookup.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "tb_passa_armaria";
            }
        }

        public override string DatabaseName
        {
            get
            {
                return "torridor";
            }
        }

        public override string FormID
        {
            get
            {
                return "31161";
            }
        }

        /// <summary>
        /// Does nothing, so no earlier values are carried into the item for this grid.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {

        }

        /// <summary>
        /// Adds no checks of its own: an item passes exactly when its Errors collection is empty.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return ProviderItem.Errors.Count == 0;
        }

        /// <summary>
        /// Instantiate Main Provider
        /// </summary>
        /// <param name="Provider"></param>
        public armaria_filtro_Grid1GridDataProvider(tb_passa_armariaPageProvider ParentProvider)
        {
            // The parent is stored first; the data provider created next receives this grid as its
            // base page, and the name "armaria_filtro_Grid1" given here is the one
            // GetDataProviderItem(GeneralDataProvider) matches on.
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_passa_armariaDataProvider(this,
                                    TableName, DatabaseName, "PK_TB_PASSA_ARMARIA", "armaria_filtro_Grid1");
            // MainProvider must point at this object before the next line, which reaches the data
            // provider through it and links it back to this grid as its page provider.
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;

        }

        /// <summary>
        /// Builds a fresh item for this grid's own provider; because that provider's name matches,
        /// this yields a new torridor_tb_passa_armariaItem, and the "as" cast would turn any other
        /// type into null.
        /// </summary>
        public torridor_tb_passa_armariaItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_passa_armariaItem;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Matches by the provider's name, not by reference: any provider named
            // "armaria_filtro_Grid1" gets a new item for the torridor database, and every other
            // provider gets null.
            if (Provider.Name == "armaria_filtro_Grid1")
            {
                return new torridor_tb_passa_armariaItem(DatabaseName);
            }
            return null;
        }

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // Direct cast, so a parent of any other type throws InvalidCastException instead of
            // being stored.
            ParentPageProvider = (tb_passa_armariaPageProvider)ParentProvider;
        }

        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // The dictionary is created only when missing; the page provider's SetRelationFields
            // handler replaces it with an empty one, and the checks below then add each key
            // afresh.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }
			// Each column follows the same pattern: read the item value, convert it with the
			// current culture, store it in the public field, then update the alias entry or add it
			// if absent. The ContainsKey check keeps Add from throwing ArgumentException on a
			// second call. A null value converts to 0 for the long fields.
			ID_PASS_ARMARIAField = Convert.ToInt64(Item["ID_PASS_ARMARIA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ID_PASS_ARMARIAField"))
			{
				AliasVariables["ID_PASS_ARMARIAField"] = ID_PASS_ARMARIAField;
			}
			else
			{
				AliasVariables.Add("ID_PASS_ARMARIAField", ID_PASS_ARMARIAField);
			}
// Text values are parsed with the current culture, so the day and month order in a date string
// depends on the server's culture; a null value gives DateTime.MinValue.
DATAField = Convert.ToDateTime(Item["DATA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("DATAField"))
			{
				AliasVariables["DATAField"] = DATAField;
			}
			else
			{
				AliasVariables.Add("DATAField", DATAField);
			}
HORARIOField = Convert.ToInt64(Item["HORARIO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("HORARIOField"))
			{
				AliasVariables["HORARIOField"] = HORARIOField;
			}
			else
			{
				AliasVariables.Add("HORARIOField", HORARIOField);
			}
ARMEIROField = Convert.ToString(Item["ARMEIRO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ARMEIROField"))
			{
				AliasVariables["ARMEIROField"] = ARMEIROField;
			}
			else
			{
				AliasVariables.Add("ARMEIROField", ARMEIROField);
			}
SUPERVISORField = Convert.ToString(Item["SUPERVISOR"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SUPERVISORField"))
			{
				AliasVariables["SUPERVISORField"] = SUPERVISORField;
			}
			else
			{
				AliasVariables.Add("SUPERVISORField", SUPERVISORField);
			}
PLANTAOField = Convert.ToInt64(Item["PLANTAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("PLANTAOField"))
			{
				AliasVariables["PLANTAOField"] = PLANTAOField;
			}
			else
			{
				AliasVariables.Add("PLANTAOField", PLANTAOField);
			}
PISTOLAField = Convert.ToInt64(Item["PISTOLA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("PISTOLAField"))
			{
				AliasVariables["PISTOLAField"] = PISTOLAField;
			}
			else
			{
				AliasVariables.Add("PISTOLAField", PISTOLAField);
			}
REVOLVERField = Convert.ToInt64(Item["REVOLVER"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("REVOLVERField"))
			{
				AliasVariables["REVOLVERField"] = REVOLVERField;
			}
			else
			{
				AliasVariables.Add("REVOLVERField", REVOLVERField);
			}
ESPINGARDAField = Convert.ToInt64(Item["ESPINGARDA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESPINGARDAField"))
			{
				AliasVariables["ESPINGARDAField"] = ESPINGARDAField;
			}
			else
			{
				AliasVariables.Add("ESPINGARDAField", ESPINGARDAField);
			}
CARREGADORField = Convert.ToInt64(Item["CARREGADOR"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("CARREGADORField"))
			{
				AliasVariables["CARREGADORField"] = CARREGADORField;
			}
			else
			{
				AliasVariables.Add("CARREGADORField", CARREGADORField);
			}
MUNICAOField = Convert.ToInt64(Item["MUNICAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("MUNICAOField"))
			{
				AliasVariables["MUNICAOField"] = MUNICAOField;
			}
			else
			{
				AliasVariables.Add("MUNICAOField", MUNICAOField);
			}
RADIOField = Convert.ToInt64(Item["RADIO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RADIOField"))
			{
				AliasVariables["RADIOField"] = RADIOField;
			}
			else
			{
				AliasVariables.Add("RADIOField", RADIOField);
			}
COLETEField = Convert.ToInt64(Item["COLETE"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("COLETEField"))
			{
				AliasVariables["COLETEField"] = COLETEField;
			}
			else
			{
				AliasVariables.Add("COLETEField", COLETEField);
			}
ALGEMAField = Convert.ToInt64(Item["ALGEMA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ALGEMAField"))
			{
				AliasVariables["ALGEMAField"] = ALGEMAField;
			}
			else
			{
				AliasVariables.Add("ALGEMAField", ALGEMAField);
			}
TONFAField = Convert.ToInt64(Item["TONFA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("TONFAField"))
			{
				AliasVariables["TONFAField"] = TONFAField;
			}
			else
			{
				AliasVariables.Add("TONFAField", TONFAField);
			}
OBSERVACOESField = Convert.ToString(Item["OBSERVACOES"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("OBSERVACOESField"))
			{
				AliasVariables["OBSERVACOESField"] = OBSERVACOESField;
			}
			else
			{
				AliasVariables.Add("OBSERVACOESField", OBSERVACOESField);
			}
STATUSField = Convert.ToString(Item["STATUS"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("STATUSField"))
			{
				AliasVariables["STATUSField"] = STATUSField;
			}
			else
			{
				AliasVariables.Add("STATUSField", STATUSField);
			}

            // Runs only after all seventeen fields and their aliases above have been set, so it
            // sees the current row's values.
            FillAuxiliarTables();
        }

        public override void GetTableIdentity()
        {
            // The identity for ID_PASS_ARMARIA is fetched from the Dao first, as an argument, and
            // then passed as the key value to FindRecord on the PK_TB_PASSA_ARMARIA index.
            MainProvider.DataProvider.FindRecord("PK_TB_PASSA_ARMARIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_PASS_ARMARIA"));

        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            // An empty string means no process text is produced before insert, whatever the field.
            return "";

        }

        public override void CreateProcess(int Pos)
        {
            // Builds every process (empty name, all flag true) for the given position.
            CreateProcess("", true, Pos);

        }
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Create the Process Colletion
        /// </summary>
        /// <param name="ProcessName"></param>
        /// 

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            // A new dictionary replaces any previous collection, so processes from an earlier call
            // are dropped; it is left empty here whatever name, flag or position is passed.
            Process = new Dictionary<string, Process>();
            Process.Clear();

            // Aliases are refreshed from the main provider's current item, so that item must be
            // loaded before this call; its columns are read by key and converted as in
            // InitializeAlias.
            InitializeAlias(MainProvider.DataProvider.Item);
        }
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            // Reverse processes are reset to an empty collection whatever arguments are given.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }

        /// <summary>
        /// Create Auxiliar Entries
        /// </summary>
        /// <param name="EntryCommand"></param>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries are rebuilt as an empty collection on each call; none of the command
            // branches adds to it, so insert, update and delete all leave it empty.
            Entries = new Dictionary<string, zentatro.DataProviders.Entry>();
            Entries.Clear();

            if (
                 (EntryCommand == EntryCommand.Insert)
                 || (EntryCommand == EntryCommand.Update)
            )
            {

            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
        /// <summary>
        /// Creat Items of Entries
        /// </summary>
        /// <param name="Entry"></param>
        /// <param name="vgNparc"></param>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Clears the caller's entry in place; vgNparc does not affect the result.
            Entry.EntryItems.Clear();

        }
    }
}
