/*
 * Backs a vehicle query page: the page provider attaches a torridor_tb_viaturasDataProvider to the
 * page's main provider, and a nested repeater provider holds a second data provider of the same
 * type for the Repeater1 rows. Both providers link their data provider back to themselves through
 * PageProvider, so item creation and identity lookups route through them. The process,
 * reverse-process and entry builders each swap in a fresh empty dictionary, and
 * ExecuteSingleProcess runs whatever CreateProcess left in Process. For each row, InitializeAlias
 * copies the item's columns into typed public fields and mirrors them into AliasVariables under
 * the column name plus "Field".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Resources;

using COMPONENTS.Data;
using zentatro.DataProviders;


namespace zentatro.DataProviders
{
    /// <summary>
    /// Page-level provider for the vehicle query page; the page's main provider is handed in and
    /// kept as MainProvider.
    /// </summary>
    public class Consulta_de_ViaturaPageProvider : GeneralProvider
    {
        /// <summary>
        /// Created in the constructor with this page provider as its parent; supplies the Repeater1
        /// rows.
        /// </summary>
        public Consulta_de_ViaturaPageProvider.TB_VIATURASRepeaterDataProvider Repeater1RepeaterProvider;

        public Consulta_de_ViaturaPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // MainProvider has to be assigned first, because TableName and DatabaseName are read
            // from it here; the data provider uses the PK_TB_VIATURAS index and the name
            // "Consulta_de_Viatura".
            MainProvider.DataProvider = new torridor_tb_viaturasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VIATURAS", "Consulta_de_Viatura");
            // Back-link so the data provider asks this page provider for items and processes.
            MainProvider.DataProvider.PageProvider = this;
            // Built last so the repeater provider receives a fully wired parent.
            Repeater1RepeaterProvider = new Consulta_de_ViaturaPageProvider.TB_VIATURASRepeaterDataProvider(this);
        }

        /// <summary>
        /// Matches by reference, so only the main data provider gets a new torridor_tb_viaturasItem
        /// bound to the main database; any other provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_viaturasItem(MainProvider.DatabaseName);
            }
            return null;
        }

        public override void FillAuxiliarTables()
        {
        }
	
        /// <summary>
        /// Fixed at 1 for this page.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override void GetTableIdentity()
        {
            // Asks the Dao for the identity value of VIA_ID in the main table, then positions the
            // main data provider on that record through the PK_TB_VIATURAS index, passing the
            // single value as the key array.
            MainProvider.DataProvider.FindRecord("PK_TB_VIATURAS", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "VIA_ID") });
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        public override void CreateProcess(int Pos)
        {
            // Builds all processes by passing an empty name and AllProcess = true through to the
            // three-argument overload.
            CreateProcess("", true, Pos);
        }

        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);

            // Snapshot of the dictionary values, so the list stays fixed while ExecuteProcess
            // runs.
            List<Process> ProcessList = new List<Process>(this.Process.Values);
            // The count check means ExecuteProcess is only called when CreateProcess produced at
            // least one process; it runs them with the main data provider's Dao.
            if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Passes -1 as the position when the caller names no position.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string Value = "";
            object ValueOld = "";
            object ValueNew = "";
        
            // Replaces any earlier dictionary, so processes from a previous call never carry over;
            // after this Process is empty.
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string Value = "";
            Object ValueOld = "";
            Object ValueNew="";
            // Same reset for the reverse processes: each call starts from a new empty dictionary.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            Dictionary<string, bool> Keys = new Dictionary<string, bool>();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries are rebuilt from nothing on each call; both command branches below add
            // nothing, so Insert, Update and Delete all end with an empty Entries.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        
        }


        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Clears the entry's existing items before anything else runs for it.
            Entry.EntryItems.Clear();
            Object ValueOld = "";
            string entityName = Entry.Title;
        }

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // Returns true only when the item has no recorded errors; this method adds none
            // itself.
            return ProviderItem.Errors.Count == 0;
        }

        /// <summary>
        /// Classe responsável por fornecer a fonte de dados para o componente Repeater1
        /// </summary>
        public class TB_VIATURASRepeaterDataProvider : GeneralListControlProvider
        {
            /// <summary>
            /// These typed fields hold the values of the row last passed to InitializeAlias and are
            /// overwritten on every call.
            /// </summary>
            public long VIA_IDField;
            public string VIA_VIATURAField;
            public string VIA_MARCAField;
            public string VIA_MODELOField;
            public string VIA_VERSAOField;
            public string VIA_PLACAField;
            public string VIA_PREFIXOField;
            public string VIA_COMBUSTIVELField;
            public string VIA_RENAVANField;
            public string VIA_CHASSIField;
            public long VIA_KMField;
            public string VIA_CORField;
            public string VIA_TIPOField;
            public long VIA_ANOField;
            public long VIA_ANO_MODELOField;
            public DateTime VIA_DATA_AQUISICAOField;
            public double VIA_VALORField;
            public long VIA_N_PATRIMONIOField;
            public long VIA_STATUSField;
            private torridor_tb_viaturasDataProvider _DataProvider;
            public Consulta_de_ViaturaPageProvider ParentPageProvider;

            public override GeneralDataProvider DataProvider
            {
                get { return _DataProvider; }
                // The "as" cast means a provider of any other type is stored as null rather than
                // throwing.
                set { _DataProvider = value as torridor_tb_viaturasDataProvider; }
            }

            public override string TableName
            {
                // Fixed table, database and form values that the constructor passes to the data
                // provider.
                get { return "tb_viaturas"; }
            }
            public override string DatabaseName
            {
                get { return "torridor"; }
            }
            public override string FormID
            {
                get { return "23719"; }
            }
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                return ProviderItem.Errors.Count == 0;
            }


            public TB_VIATURASRepeaterDataProvider(Consulta_de_ViaturaPageProvider ParentProvider)
            {
	            ParentPageProvider = ParentProvider;
	            // Created with this repeater provider as its base page, an empty index name and
	            // the name "TB_VIATURAS", which must match the name check in GetDataProviderItem.
	            DataProvider = new torridor_tb_viaturasDataProvider(this, TableName, DatabaseName, "", "TB_VIATURAS");
	            // Setting MainProvider to this makes the repeater its own main provider, so the
	            // next line links the data provider back to the repeater rather than to the page.
	            MainProvider = this;
	            MainProvider.DataProvider.PageProvider = this;
            }

            public torridor_tb_viaturasItem GetDataProviderItem()
            {
                // Typed shortcut: returns null if the provider's name is not "TB_VIATURAS".
                return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_viaturasItem;
            }

            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
            	// Matches by Name rather than by reference, so any provider named "TB_VIATURAS"
            	// gets a new item for the "torridor" database.
            	if (Provider.Name == "TB_VIATURAS")
                {
                    return new torridor_tb_viaturasItem(DatabaseName);
                }
                return null;
            }

            public override void SetParametersValues(GeneralDataProvider Provider)
            {
                // Sets no parameter values on the provider.
                try
                {
                }
                catch  
                {
                }
            }

            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
	            // Created on the first call and reused for later rows, which is why each key below
	            // is updated when present instead of added.
	            if (AliasVariables == null)
	            {
		            AliasVariables = new Dictionary<string,object>();
	            }
	
	            // The same pattern repeats for every column: convert the item value, store it in
	            // the field, then overwrite or add the alias entry; calling Add on a key that
	            // already exists would throw ArgumentException on the second row. Convert returns
	            // 0 for a null value.
	            VIA_IDField = Convert.ToInt64(Item["VIA_ID"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_IDField"))
	            {
		            AliasVariables["VIA_IDField"] = VIA_IDField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_IDField", VIA_IDField);
	            }
	            // For null, Convert.ToString returns an empty string, so string fields are never
	            // null.
	            VIA_VIATURAField = Convert.ToString(Item["VIA_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_VIATURAField"))
	            {
		            AliasVariables["VIA_VIATURAField"] = VIA_VIATURAField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_VIATURAField", VIA_VIATURAField);
	            }
	            VIA_MARCAField = Convert.ToString(Item["VIA_MARCA"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_MARCAField"))
	            {
		            AliasVariables["VIA_MARCAField"] = VIA_MARCAField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_MARCAField", VIA_MARCAField);
	            }
	            VIA_MODELOField = Convert.ToString(Item["VIA_MODELO"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_MODELOField"))
	            {
		            AliasVariables["VIA_MODELOField"] = VIA_MODELOField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_MODELOField", VIA_MODELOField);
	            }
	            VIA_VERSAOField = Convert.ToString(Item["VIA_VERSAO"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_VERSAOField"))
	            {
		            AliasVariables["VIA_VERSAOField"] = VIA_VERSAOField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_VERSAOField", VIA_VERSAOField);
	            }
	            VIA_PLACAField = Convert.ToString(Item["VIA_PLACA"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_PLACAField"))
	            {
		            AliasVariables["VIA_PLACAField"] = VIA_PLACAField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_PLACAField", VIA_PLACAField);
	            }
	            VIA_PREFIXOField = Convert.ToString(Item["VIA_PREFIXO"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_PREFIXOField"))
	            {
		            AliasVariables["VIA_PREFIXOField"] = VIA_PREFIXOField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_PREFIXOField", VIA_PREFIXOField);
	            }
	            VIA_COMBUSTIVELField = Convert.ToString(Item["VIA_COMBUSTIVEL"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_COMBUSTIVELField"))
	            {
		            AliasVariables["VIA_COMBUSTIVELField"] = VIA_COMBUSTIVELField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_COMBUSTIVELField", VIA_COMBUSTIVELField);
	            }
	            VIA_RENAVANField = Convert.ToString(Item["VIA_RENAVAN"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_RENAVANField"))
	            {
		            AliasVariables["VIA_RENAVANField"] = VIA_RENAVANField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_RENAVANField", VIA_RENAVANField);
	            }
	            VIA_CHASSIField = Convert.ToString(Item["VIA_CHASSI"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_CHASSIField"))
	            {
		            AliasVariables["VIA_CHASSIField"] = VIA_CHASSIField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_CHASSIField", VIA_CHASSIField);
	            }
	            // Converted with the current culture, so a text value such as "12.345" reads as
	            // 12345 under pt-BR but as a decimal under en-US, where ToInt64 rejects it.
	            VIA_KMField = Convert.ToInt64(Item["VIA_KM"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_KMField"))
	            {
		            AliasVariables["VIA_KMField"] = VIA_KMField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_KMField", VIA_KMField);
	            }
	            VIA_CORField = Convert.ToString(Item["VIA_COR"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_CORField"))
	            {
		            AliasVariables["VIA_CORField"] = VIA_CORField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_CORField", VIA_CORField);
	            }
	            VIA_TIPOField = Convert.ToString(Item["VIA_TIPO"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_TIPOField"))
	            {
		            AliasVariables["VIA_TIPOField"] = VIA_TIPOField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_TIPOField", VIA_TIPOField);
	            }
	            VIA_ANOField = Convert.ToInt64(Item["VIA_ANO"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_ANOField"))
	            {
		            AliasVariables["VIA_ANOField"] = VIA_ANOField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_ANOField", VIA_ANOField);
	            }
	            VIA_ANO_MODELOField = Convert.ToInt64(Item["VIA_ANO_MODELO"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_ANO_MODELOField"))
	            {
		            AliasVariables["VIA_ANO_MODELOField"] = VIA_ANO_MODELOField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_ANO_MODELOField", VIA_ANO_MODELOField);
	            }
	            // Parsed with the current culture's date order; a null value yields
	            // DateTime.MinValue.
	            VIA_DATA_AQUISICAOField = Convert.ToDateTime(Item["VIA_DATA_AQUISICAO"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_DATA_AQUISICAOField"))
	            {
		            AliasVariables["VIA_DATA_AQUISICAOField"] = VIA_DATA_AQUISICAOField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_DATA_AQUISICAOField", VIA_DATA_AQUISICAOField);
	            }
	            // The current culture decides the decimal separator: under pt-BR the text
	            // "1.234,5" becomes 1234.5.
	            VIA_VALORField = Convert.ToDouble(Item["VIA_VALOR"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_VALORField"))
	            {
		            AliasVariables["VIA_VALORField"] = VIA_VALORField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_VALORField", VIA_VALORField);
	            }
	            VIA_N_PATRIMONIOField = Convert.ToInt64(Item["VIA_N_PATRIMONIO"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_N_PATRIMONIOField"))
	            {
		            AliasVariables["VIA_N_PATRIMONIOField"] = VIA_N_PATRIMONIOField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_N_PATRIMONIOField", VIA_N_PATRIMONIOField);
	            }
	            VIA_STATUSField = Convert.ToInt64(Item["VIA_STATUS"].GetValue(), CultureInfo.CurrentCulture);
	            if (AliasVariables.ContainsKey("VIA_STATUSField"))
	            {
		            AliasVariables["VIA_STATUSField"] = VIA_STATUSField;
	            }
	            else
	            {
		            AliasVariables.Add("VIA_STATUSField", VIA_STATUSField);
	            }
            }




            /// <summary>
            /// Performs no identity lookup for the repeater's provider.
            /// </summary>
            public override void GetTableIdentity()
            {
            }
        }
    }
}
