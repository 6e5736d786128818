/*
 * Page provider for the workshop listing over tb_oficina in the torridor database. The constructor
 * gives the page's main provider a tb_oficina data provider and links that data provider back to
 * this page provider. It then creates a nested repeater provider that has its own data provider
 * over the same table. GetDataProviderItem builds record items on request, and GetTableIdentity
 * reloads a record by the identity the DAO reports. The process, reverse-process and entry
 * builders each reset their dictionaries and leave them empty, so inserts, updates and deletes
 * produce no follow-up processing or entries here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;


namespace zentatro.DataProviders
{
    /// <summary>
    /// MainProvider, Process, ReverseProcess and Entries are not declared here and come from the
    /// base class; every method below either reads MainProvider.DataProvider or replaces one of
    /// those dictionaries.
    /// </summary>
    public class Listagem_Geral_de_OficinaPageProvider : GeneralProvider
    {
        #region Repeater Declarations
        /// <summary>
        /// Created in the constructor after the main data provider is set up; it holds a separate
        /// data provider named TB_OFICINA, so repeater rows are read apart from the page's own
        /// record.
        /// </summary>
        public TB_OFICINARepeaterDataProvider Repeater1RepeaterProvider;

        #endregion

        #region Combos declarations

        #endregion

        #region Constructor
        
        /// <summary>
        /// Order matters: MainProvider must be assigned before its TableName and DatabaseName are
        /// read for the new data provider, and PageProvider is set afterwards to link that data
        /// provider back to this object.
        /// </summary>
        public Listagem_Geral_de_OficinaPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // The key name PK_TB_OFICINA passed here is the same one GetTableIdentity uses; the
            // provider name is Listagem_Geral_de_Oficina, not the repeater's TB_OFICINA.
            MainProvider.DataProvider = new torridor_tb_oficinaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_OFICINA", "Listagem_Geral_de_Oficina");            
            MainProvider.DataProvider.PageProvider = this;
            Repeater1RepeaterProvider = new TB_OFICINARepeaterDataProvider(this);
        }

        /// <summary>
        /// Matches by reference, not by name: only the exact data provider created in the
        /// constructor gets a new torridor_tb_oficinaItem, and any other provider, including the
        /// repeater's, gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_oficinaItem(MainProvider.DatabaseName);
            }
            return null;
        }
        
        public override void FillAuxiliarTables()
        {            
        }
        #endregion

        #region Processs
        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        
        /// <summary>
        /// Asks the DAO for the identity value of OFIC_ID in the main table, then positions the
        /// main data provider on the record whose PK_TB_OFICINA key equals that value.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_OFICINA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "OFIC_ID"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }
        #endregion

        #region Create process

        /// <summary>
        /// Framework entry point: builds all processes (empty name, AllProcess true) for position
        /// Pos.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the process set at position -1, copies it into a list and hands it to
        /// DataProcessEntry with the main DAO. Execution is skipped when the list is empty, which
        /// is every case while CreateProcess adds no processes.
        /// </summary>
        public void ExecuteSingleProcess(string
            ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> ProcessItemList = new List<Process>(Process.Values);
            if (ProcessItemList.Count > 0)
                DataProcessEntry.ExecuteProcess(ProcessItemList, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string
            ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Process is replaced with a new dictionary before the switch, so processes from an
        /// earlier call never carry over. Every Pos, including -1 from the two-argument overload,
        /// falls to default and leaves it empty.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string Helper;
            object OldValue;
            object NewValue;
            
            Process = new Dictionary<string, Process>();            
            switch (Pos)
            {
                default:
                    Process.Clear();
                    break;
            }
        }

        #endregion

        #region Create Reverse process
        /// <summary>
        /// Same reset pattern for reverse processes: ReverseProcess is replaced and cleared for any
        /// Pos, and no SituationProcess value adds anything, so the result is always an empty
        /// dictionary.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string Helper;
            object OldValue;
            object NewValue;
            
            ReverseProcess = new Dictionary<string,Process>();
            
            switch (Pos)
            {
                default:
                    ReverseProcess.Clear();
                    Dictionary<string, bool> _PKList = new Dictionary<string, bool>();
                    switch (SituationProcess)
                    {
                    }
                    break;
            }
        }
        
        #endregion

        #region Entries

        /// <summary>
        /// Insert, Update, Delete and any other command all end with a new, empty Entries
        /// dictionary.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();

            switch (EntryCommand)
            {
                case EntryCommand.Insert:
                    Entries.Clear();
                    break;
                case EntryCommand.Update:
                    Entries.Clear();
                    break;
                case EntryCommand.Delete:
                    Entries.Clear();
                    break;
                default:
                    Entries.Clear();
                    break;
            }
        }

        /// <summary>
        /// Clears the entry's existing items first; no title matches a case, so the entry is left
        /// with no items.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string Helper;

            switch (Entry.Title)
            {
                default:
                    break;
            }
        }

        #endregion

        #region Combo Methods

        #endregion

        /// <summary>
        /// Only errors already on the item decide the result: true when ProviderItem.Errors is
        /// empty, with no field checks added here.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return (ProviderItem.Errors.Count == 0);        }
        

        /// <summary>
        /// Repeater provider nested in the page provider. It acts as its own main provider over
        /// tb_oficina and copies each row's columns into typed public fields and into
        /// AliasVariables, keyed by the column name plus "Field".
        /// </summary>
        public class TB_OFICINARepeaterDataProvider : GeneralListControlProvider
        {
            /// <summary>
            /// Filled by InitializeAlias from OFIC_ID; like OFIC_TELEFONEField it is an Int64,
            /// while the other columns are held as strings.
            /// </summary>
            public Int64 OFIC_IDField;
            public String OFIC_RAZAO_SOCIALField;
            public String OFIC_FANTASIAField;
            public String OFIC_CNPJField;
            public String OFIC_INS_ESTADUALField;
            public String OFIC_INS_MUNICIPALField;
            public String OFIC_TIPO_LOGRADOUROField;
            public String OFIC_ENDERECOField;
            public String OFIC_BAIRROField;
            public String OFIC_CIDADEField;
            public String OFIC_UFField;
            public String OFIC_CEPField;
            public Int64 OFIC_TELEFONEField;
            public String OFIC_EMAILField;
            public String OFIC_OBSERVACAOField;

            private torridor_tb_oficinaDataProvider _DataProvider;
            public Listagem_Geral_de_OficinaPageProvider ParentPageProvider;

            /// <summary>
            /// The setter uses an as-cast, so assigning a data provider of any other type stores
            /// null rather than throwing.
            /// </summary>
            public override GeneralDataProvider DataProvider
            {
                get
                { return _DataProvider; }
                set
                { _DataProvider = value as torridor_tb_oficinaDataProvider; }
            }
            public override string TableName
            {
                get
                { return "tb_oficina"; }
            }
            public override string DatabaseName
            {
                get
                { return "torridor"; }
            }
            public override string FormID
            {
                get
                { return "23717"; }
            }
        
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                return (ProviderItem.Errors.Count == 0);            }
        
            /// <summary>
            /// ParentPageProvider is stored first. The data provider is then built with this
            /// repeater as owner and the name TB_OFICINA, which is the name GetDataProviderItem
            /// checks. Only after that does the repeater become its own MainProvider and get linked
            /// back as PageProvider.
            /// </summary>
            public TB_OFICINARepeaterDataProvider(Listagem_Geral_de_OficinaPageProvider ParentProvider)
            {
                ParentPageProvider = ParentProvider;
                DataProvider = new torridor_tb_oficinaDataProvider(this, TableName, DatabaseName, "PK_TB_OFICINA", "TB_OFICINA");
                MainProvider = this;            
                MainProvider.DataProvider.PageProvider = this;
            }

            public torridor_tb_oficinaItem GetDataProviderItem()
            {
                // Returns null if the item built for the main provider is not a
                // torridor_tb_oficinaItem.
                return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_oficinaItem;
            }

            /// <summary>
            /// Matches by name rather than reference: any provider whose Name is TB_OFICINA gets a
            /// new item on the torridor database, and other names get null.
            /// </summary>
            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                if (Provider.Name == "TB_OFICINA")
                {
                    return new torridor_tb_oficinaItem(DatabaseName);
                }
                return null;
            }
        
            public override void SetParametersValues(GeneralDataProvider Provider)
            {
                try {
                    
                }
                catch {}
            }
            /// <summary>
            /// Creates AliasVariables on first use and afterwards overwrites existing keys, so
            /// calling it for one row after another keeps one entry per column holding the latest
            /// row's values.
            /// </summary>
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                if (AliasVariables == null)
                {
                    AliasVariables = new Dictionary<string, object>();
                }            
                // Convert.ToInt64 turns a null value into 0 and parses a string with the current
                // culture, e.g. "42" becomes 42. A non-numeric string throws, which leaves every
                // later field and alias unchanged.
                OFIC_IDField = Convert.ToInt64(Item["OFIC_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_IDField"))
                {
                    AliasVariables["OFIC_IDField"] = OFIC_IDField;
                }
                else
                {
                    AliasVariables.Add("OFIC_IDField", OFIC_IDField);
                }
                // Convert.ToString turns a null value into an empty string rather than null.
                OFIC_RAZAO_SOCIALField = Convert.ToString(Item["OFIC_RAZAO_SOCIAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_RAZAO_SOCIALField"))
                {
                    AliasVariables["OFIC_RAZAO_SOCIALField"] = OFIC_RAZAO_SOCIALField;
                }
                else
                {
                    AliasVariables.Add("OFIC_RAZAO_SOCIALField", OFIC_RAZAO_SOCIALField);
                }
                OFIC_FANTASIAField = Convert.ToString(Item["OFIC_FANTASIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_FANTASIAField"))
                {
                    AliasVariables["OFIC_FANTASIAField"] = OFIC_FANTASIAField;
                }
                else
                {
                    AliasVariables.Add("OFIC_FANTASIAField", OFIC_FANTASIAField);
                }
                OFIC_CNPJField = Convert.ToString(Item["OFIC_CNPJ"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_CNPJField"))
                {
                    AliasVariables["OFIC_CNPJField"] = OFIC_CNPJField;
                }
                else
                {
                    AliasVariables.Add("OFIC_CNPJField", OFIC_CNPJField);
                }
                OFIC_INS_ESTADUALField = Convert.ToString(Item["OFIC_INS_ESTADUAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_INS_ESTADUALField"))
                {
                    AliasVariables["OFIC_INS_ESTADUALField"] = OFIC_INS_ESTADUALField;
                }
                else
                {
                    AliasVariables.Add("OFIC_INS_ESTADUALField", OFIC_INS_ESTADUALField);
                }
                OFIC_INS_MUNICIPALField = Convert.ToString(Item["OFIC_INS_MUNICIPAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_INS_MUNICIPALField"))
                {
                    AliasVariables["OFIC_INS_MUNICIPALField"] = OFIC_INS_MUNICIPALField;
                }
                else
                {
                    AliasVariables.Add("OFIC_INS_MUNICIPALField", OFIC_INS_MUNICIPALField);
                }
                OFIC_TIPO_LOGRADOUROField = Convert.ToString(Item["OFIC_TIPO_LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_TIPO_LOGRADOUROField"))
                {
                    AliasVariables["OFIC_TIPO_LOGRADOUROField"] = OFIC_TIPO_LOGRADOUROField;
                }
                else
                {
                    AliasVariables.Add("OFIC_TIPO_LOGRADOUROField", OFIC_TIPO_LOGRADOUROField);
                }
                OFIC_ENDERECOField = Convert.ToString(Item["OFIC_ENDERECO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_ENDERECOField"))
                {
                    AliasVariables["OFIC_ENDERECOField"] = OFIC_ENDERECOField;
                }
                else
                {
                    AliasVariables.Add("OFIC_ENDERECOField", OFIC_ENDERECOField);
                }
                OFIC_BAIRROField = Convert.ToString(Item["OFIC_BAIRRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_BAIRROField"))
                {
                    AliasVariables["OFIC_BAIRROField"] = OFIC_BAIRROField;
                }
                else
                {
                    AliasVariables.Add("OFIC_BAIRROField", OFIC_BAIRROField);
                }
                OFIC_CIDADEField = Convert.ToString(Item["OFIC_CIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_CIDADEField"))
                {
                    AliasVariables["OFIC_CIDADEField"] = OFIC_CIDADEField;
                }
                else
                {
                    AliasVariables.Add("OFIC_CIDADEField", OFIC_CIDADEField);
                }
                OFIC_UFField = Convert.ToString(Item["OFIC_UF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_UFField"))
                {
                    AliasVariables["OFIC_UFField"] = OFIC_UFField;
                }
                else
                {
                    AliasVariables.Add("OFIC_UFField", OFIC_UFField);
                }
                OFIC_CEPField = Convert.ToString(Item["OFIC_CEP"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_CEPField"))
                {
                    AliasVariables["OFIC_CEPField"] = OFIC_CEPField;
                }
                else
                {
                    AliasVariables.Add("OFIC_CEPField", OFIC_CEPField);
                }
                // The phone column is converted to Int64 like OFIC_ID, so a value containing
                // separators, such as "1234-5678", throws a FormatException here.
                OFIC_TELEFONEField = Convert.ToInt64(Item["OFIC_TELEFONE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_TELEFONEField"))
                {
                    AliasVariables["OFIC_TELEFONEField"] = OFIC_TELEFONEField;
                }
                else
                {
                    AliasVariables.Add("OFIC_TELEFONEField", OFIC_TELEFONEField);
                }
                OFIC_EMAILField = Convert.ToString(Item["OFIC_EMAIL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_EMAILField"))
                {
                    AliasVariables["OFIC_EMAILField"] = OFIC_EMAILField;
                }
                else
                {
                    AliasVariables.Add("OFIC_EMAILField", OFIC_EMAILField);
                }
                // Last column; after it, all fifteen typed fields and their alias entries reflect
                // Item.
                OFIC_OBSERVACAOField = Convert.ToString(Item["OFIC_OBSERVACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OFIC_OBSERVACAOField"))
                {
                    AliasVariables["OFIC_OBSERVACAOField"] = OFIC_OBSERVACAOField;
                }
                else
                {
                    AliasVariables.Add("OFIC_OBSERVACAOField", OFIC_OBSERVACAOField);
                }
                
            }            
            /// <summary>
            /// Empty for the repeater: unlike the page provider's version, it looks up no identity
            /// and moves to no record.
            /// </summary>
            public override void GetTableIdentity()
            {
            }
        }
    }
}
