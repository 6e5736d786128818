/*
 * Backs a page whose main provider and nested repeater both work through
 * torridor_tb_nota_culpaDataProvider, keyed by PK_TB_NOTA_CULPA. The constructor attaches a data
 * provider to the page's main provider and registers this object as that provider's page provider.
 * It then builds the repeater provider, which creates a separate data provider of its own over
 * tb_nota_culpa. The page answers item creation, identity reload and validation for the main
 * provider. The nested class answers the same for the repeater and copies each row's columns into
 * typed fields and into the AliasVariables dictionary. The process and entry hooks rebuild their
 * collections empty, so ExecuteSingleProcess finds nothing to run.
 */
#region Imports EDD

using System;
using COMPONENTS;
using System.Data;
using System.Web;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Globalization;
using System.Web.Security;
using zentatro;
using zentatro.DataProviders;

#endregion

namespace zentatro.DataProviders
{
    /// <summary>
    /// Summary description for Consultas_de_Nota_de_Puni__es
    /// </summary>
    public class Consultas_de_Nota_de_Puni__esPageProvider : GeneralProvider
    {
        // Data Object for the Repeater Repeater1
        public TB_NOTA_CULPARepeaterDataProvider Repeater1RepeaterProvider;

        // Initializes a new instance of this class present in the specified container.
        public Consultas_de_Nota_de_Puni__esPageProvider(IGeneralDataProvider Provider)
        {
            // The main provider is stored first because the next line reads its TableName and
            // DatabaseName to build the data provider.
            MainProvider = Provider;
            // The key name passed here is the same one GetTableIdentity uses when it reloads the
            // row after an insert, so the two must change together.
            MainProvider.DataProvider = new torridor_tb_nota_culpaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_NOTA_CULPA", "Consultas_de_Nota_de_Puni__es");
            // Points the new data provider back at this object; the repeater provider built next
            // gets a data provider of its own rather than sharing this one.
            MainProvider.DataProvider.PageProvider = this;
            // page controls providers
            Repeater1RepeaterProvider = new TB_NOTA_CULPARepeaterDataProvider(this);
        }

        // Create item in the specified provider
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Matched by reference, so only the exact instance built in the constructor gets an
            // item; any other provider, including the repeater's separate one, yields null.
            if (Provider == MainProvider.DataProvider)
            {
                // The item is created with the main provider's database name, the same one used to
                // build the data provider in the constructor.
                return new torridor_tb_nota_culpaItem(MainProvider.DatabaseName);
            }
            return null;
        }

        // Retrieve the information from database to fill combos totally related to other tables and must bel static and auxiliar of this page.
        public override void FillAuxiliarTables()
        {
        }

        // Max number of processes, this number is used by the panel of processes to get the system prepared to execute the number of processes
        public override int GetMaxProcessLanc()
        {
            // A constant, so one process slot is reported whatever the page state.
            return 1;
        }

        // gets the generated value for this Identity column after the insert in database and reload in the fields
        public override void GetTableIdentity()
        {
            // Asks the DAO for the identity generated for NOTA_ID on the main provider's table and
            // passes it as the single value of the PK_TB_NOTA_CULPA key, so the inserted row is
            // found again and its values reload into the fields.
            MainProvider.DataProvider.FindRecord("PK_TB_NOTA_CULPA", false, new object[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "NOTA_ID") });
        }

        /// <summary>
        /// No field gets a pre-insert process expression; every FieldName yields an empty string.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return @"";
        }

        // Create the Process for this Item
        public override void CreateProcess(int Pos)
        {
            // Delegates with an empty process name and AllProcess set to true, forwarding the
            // position unchanged.
            CreateProcess("", true, Pos);
        }

        // Create single process
        public void ExecuteSingleProcess(string ProcessName)
        {
            // This goes through the two-argument overload, which forwards -1 as the position to
            // the three-argument version, and that one leaves Process as a new empty dictionary.
            CreateProcess(ProcessName, false);
            // Snapshots the dictionary values into a list so they can be handed to ExecuteProcess
            // in one call.
            List<Process> ListProcess = new List<Process>(Process.Values);
            // Execution happens only when at least one process exists; with Process rebuilt empty
            // just above, the count is zero and the DAO call is skipped.
            if (ListProcess.Count > 0) DataProcessEntry.ExecuteProcess(ListProcess, MainProvider.DataProvider.Dao);
        }

        // Create process
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Passes -1 as the position to the three-argument overload.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        // Create process for processing page
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            // Every call replaces Process with a fresh, empty dictionary, so nothing survives from
            // an earlier call whatever name, flag or position is given.
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }

        // Create Reverse process
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // Same pattern for the reverse side: ReverseProcess is replaced by an empty dictionary
            // on each call, whatever Pos or SituationProcess holds.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }

        /// <summary>
        /// Resets Entries for the button being handled; neither command branch adds anything, so
        /// Entries stays empty for insert, update, delete and any other command.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            // if the button is insert or update
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            // if the button is delete
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        /// <summary>
        /// Only empties the given entry's item list; no items are added back, so the entry leaves
        /// with zero items.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Creates the Entry item for tables.
            Entry.EntryItems.Clear();
        }

        // Validate
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // item validation
            return (ProviderItem.Errors.Count == 0);
        }

        ///<summary>
        /// The torridor_tb_nota_culpaList class that represents the ListData in the database.
        /// </summary>
        /// <remarks>
        /// Generated by GeneralDataProviderGenerator
        /// </remarks>
        public class TB_NOTA_CULPARepeaterDataProvider : GeneralListControlProvider
        {
            // Variables for the fields that are being parameterized on the query
            public System.Int64 NOTA_IDField;
            /// <summary>
            /// Set by InitializeAlias; until its first run the Int64 fields hold 0, the DateTime
            /// fields DateTime.MinValue and the string fields null.
            /// </summary>
            public System.Int64 NOTA_TORRIDORField;
            public System.String NOTA_PROCESSOField;
            public System.String NOTA_TRANSGRESSAOField;
            public System.DateTime NOTA_DATAField;
            public System.String NOTA_TIPO_PUNICAOField;
            public System.DateTime NOTA_PUBLICACAOField;
            public System.Int64 NOTA_STATUSField;
            public System.String NOTA_DOC_FOTOField;
            public System.String NOTA_TIPO_NOTAField;
            public System.DateTime NOTA_DATA_PUNICAOField;
            public System.String NOTA_COMPORTAMENTOField;
            public System.String NOTA_ENQUADRAMENTOField;
            public System.String NOTA_RESUMOField;
            /// <summary>
            /// N_NOTA is read last in InitializeAlias, so if an earlier conversion throws, this
            /// field keeps the value from the previous row.
            /// </summary>
            public System.String N_NOTAField;

            // DataProvider for the main Provider
            private zentatro.DataProviders.torridor_tb_nota_culpaDataProvider _DataProvider;
            /// <summary>
            /// Exposes the typed backing field through the base GeneralDataProvider type so the
            /// shared provider code can use it.
            /// </summary>
            public override GeneralDataProvider DataProvider
            {
                get
                {
                    return _DataProvider;
                }
                set
                {
                    // The as cast means assigning any provider that is not a
                    // torridor_tb_nota_culpaDataProvider stores null instead of throwing.
                    _DataProvider = value as zentatro.DataProviders.torridor_tb_nota_culpaDataProvider;
                }
            }

            // The DataProviders.Consultas_de_Nota_de_Puni__esPageProvider parent
            public Consultas_de_Nota_de_Puni__esPageProvider ParentPageProvider;

            // Represents the name of the table used.        
            public override string TableName
            {
                get
                {
                    // Passed to the data provider built in the constructor, so the repeater's
                    // provider is bound to tb_nota_culpa independently of the page provider's
                    // MainProvider.TableName.
                    return "tb_nota_culpa";
                }
            }

            public override string DatabaseName
            {
                get
                {
                    // Also passed to the constructor's data provider and to every item the
                    // Name-based GetDataProviderItem creates.
                    return "torridor";
                }
            }
            
            public override string FormID
            {
                get
                {
                    // Returned as a fixed string; it is not derived from the table, the database
                    // or the page.
                    return "24090";
                }
            }

            // Validate
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                // item validation
                return (ProviderItem.Errors.Count == 0);
            }

            // Initializes a new instance of this class with the specified parent provider.
            public TB_NOTA_CULPARepeaterDataProvider(Consultas_de_Nota_de_Puni__esPageProvider ParentProvider)
            {
                // the DataProviders.Consultas_de_Nota_de_Puni__esPageProvider parent
                this.ParentPageProvider = ParentProvider;
                // the zentatro.DataProviders.torridor_tb_nota_culpaDataProvider instance class
                this.DataProvider = new zentatro.DataProviders.torridor_tb_nota_culpaDataProvider(this, TableName, DatabaseName, "PK_TB_NOTA_CULPA", "TB_NOTA_CULPA");
                // the main provider is the reference
                this.MainProvider = this;
                // Initialize PageProvider
                MainProvider.DataProvider.PageProvider = this;
            }

            // Return the DataProviders.zentatro.DataProviders.torridor_tb_nota_culpaProvider Item var.
            public new zentatro.DataProviders.torridor_tb_nota_culpaItem GetDataProviderItem()
            {
                // Casts the result of the Name-based overload; when the name check fails that
                // overload returns null, and casting null also gives null, so callers get null
                // rather than an exception.
                return (zentatro.DataProviders.torridor_tb_nota_culpaItem)GetDataProviderItem(MainProvider.DataProvider);
            }

            // Create item in the specified provider    
            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                // Compares by name rather than by reference, against the same TB_NOTA_CULPA
                // literal the constructor passes when it builds the data provider; keep the two in
                // step.
                if (Provider.Name == "TB_NOTA_CULPA")
                {
                    return new zentatro.DataProviders.torridor_tb_nota_culpaItem(DatabaseName);
                }
                // Any other provider name yields null.
                return null;
            }
            
            // Param and Param Custom substitution   
            public override void SetParametersValues(GeneralDataProvider Provider)
            {
                // substitutes filter param values
                try
                {
                }
                catch { }
            }

            /// <summary>
            /// Copies the current row's columns into the typed fields and mirrors each one into
            /// AliasVariables under the field's own name, for example column NOTA_ID becomes key
            /// NOTA_IDField.
            /// </summary>
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                //Alias
                if (AliasVariables == null)
                    AliasVariables = new Dictionary<string, object>();

                // Converts with the current culture; a null value becomes 0 for the Int64 columns
                // and DateTime.MinValue for the date columns, while a DBNull value or text that
                // does not parse throws and leaves the later columns unassigned.
                NOTA_IDField = Convert.ToInt64(Item["NOTA_ID"].GetValue(), CultureInfo.CurrentCulture);
                // The ContainsKey check turns the insert into an overwrite when the same provider
                // handles another row, since Add would throw on a key already present.
                if (AliasVariables.ContainsKey("NOTA_IDField"))
                    AliasVariables["NOTA_IDField"] = NOTA_IDField;
                else
                    AliasVariables.Add("NOTA_IDField", NOTA_IDField);
                    
                // NOTA_TORRIDOR goes through the same Int64 conversion as NOTA_ID, so non-numeric
                // text throws here.
                NOTA_TORRIDORField = Convert.ToInt64(Item["NOTA_TORRIDOR"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_TORRIDORField"))
                    AliasVariables["NOTA_TORRIDORField"] = NOTA_TORRIDORField;
                else
                    AliasVariables.Add("NOTA_TORRIDORField", NOTA_TORRIDORField);
                    
                // Text columns go through Convert.ToString, which does not parse, so they never
                // fail on content.
                NOTA_PROCESSOField = Convert.ToString(Item["NOTA_PROCESSO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_PROCESSOField"))
                    AliasVariables["NOTA_PROCESSOField"] = NOTA_PROCESSOField;
                else
                    AliasVariables.Add("NOTA_PROCESSOField", NOTA_PROCESSOField);
                    
                NOTA_TRANSGRESSAOField = Convert.ToString(Item["NOTA_TRANSGRESSAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_TRANSGRESSAOField"))
                    AliasVariables["NOTA_TRANSGRESSAOField"] = NOTA_TRANSGRESSAOField;
                else
                    AliasVariables.Add("NOTA_TRANSGRESSAOField", NOTA_TRANSGRESSAOField);
                    
                // Date text is parsed with the current culture's date format, so the same text can
                // give a different date, or fail, under another culture.
                NOTA_DATAField = Convert.ToDateTime(Item["NOTA_DATA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_DATAField"))
                    AliasVariables["NOTA_DATAField"] = NOTA_DATAField;
                else
                    AliasVariables.Add("NOTA_DATAField", NOTA_DATAField);
                    
                NOTA_TIPO_PUNICAOField = Convert.ToString(Item["NOTA_TIPO_PUNICAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_TIPO_PUNICAOField"))
                    AliasVariables["NOTA_TIPO_PUNICAOField"] = NOTA_TIPO_PUNICAOField;
                else
                    AliasVariables.Add("NOTA_TIPO_PUNICAOField", NOTA_TIPO_PUNICAOField);
                    
                NOTA_PUBLICACAOField = Convert.ToDateTime(Item["NOTA_PUBLICACAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_PUBLICACAOField"))
                    AliasVariables["NOTA_PUBLICACAOField"] = NOTA_PUBLICACAOField;
                else
                    AliasVariables.Add("NOTA_PUBLICACAOField", NOTA_PUBLICACAOField);
                    
                // NOTA_STATUS is kept as a number in both the field and the alias entry, so
                // consumers of AliasVariables see an Int64 and not a string.
                NOTA_STATUSField = Convert.ToInt64(Item["NOTA_STATUS"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_STATUSField"))
                    AliasVariables["NOTA_STATUSField"] = NOTA_STATUSField;
                else
                    AliasVariables.Add("NOTA_STATUSField", NOTA_STATUSField);
                    
                NOTA_DOC_FOTOField = Convert.ToString(Item["NOTA_DOC_FOTO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_DOC_FOTOField"))
                    AliasVariables["NOTA_DOC_FOTOField"] = NOTA_DOC_FOTOField;
                else
                    AliasVariables.Add("NOTA_DOC_FOTOField", NOTA_DOC_FOTOField);
                    
                NOTA_TIPO_NOTAField = Convert.ToString(Item["NOTA_TIPO_NOTA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_TIPO_NOTAField"))
                    AliasVariables["NOTA_TIPO_NOTAField"] = NOTA_TIPO_NOTAField;
                else
                    AliasVariables.Add("NOTA_TIPO_NOTAField", NOTA_TIPO_NOTAField);
                    
                // NOTA_DATA_PUNICAO is the third date column and follows the same
                // culture-dependent parsing as NOTA_DATA.
                NOTA_DATA_PUNICAOField = Convert.ToDateTime(Item["NOTA_DATA_PUNICAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_DATA_PUNICAOField"))
                    AliasVariables["NOTA_DATA_PUNICAOField"] = NOTA_DATA_PUNICAOField;
                else
                    AliasVariables.Add("NOTA_DATA_PUNICAOField", NOTA_DATA_PUNICAOField);
                    
                NOTA_COMPORTAMENTOField = Convert.ToString(Item["NOTA_COMPORTAMENTO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_COMPORTAMENTOField"))
                    AliasVariables["NOTA_COMPORTAMENTOField"] = NOTA_COMPORTAMENTOField;
                else
                    AliasVariables.Add("NOTA_COMPORTAMENTOField", NOTA_COMPORTAMENTOField);
                    
                NOTA_ENQUADRAMENTOField = Convert.ToString(Item["NOTA_ENQUADRAMENTO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_ENQUADRAMENTOField"))
                    AliasVariables["NOTA_ENQUADRAMENTOField"] = NOTA_ENQUADRAMENTOField;
                else
                    AliasVariables.Add("NOTA_ENQUADRAMENTOField", NOTA_ENQUADRAMENTOField);
                    
                NOTA_RESUMOField = Convert.ToString(Item["NOTA_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("NOTA_RESUMOField"))
                    AliasVariables["NOTA_RESUMOField"] = NOTA_RESUMOField;
                else
                    AliasVariables.Add("NOTA_RESUMOField", NOTA_RESUMOField);
                    
                // Last column; once it is stored, every typed field and alias key reflects the
                // same row.
                N_NOTAField = Convert.ToString(Item["N_NOTA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("N_NOTAField"))
                    AliasVariables["N_NOTAField"] = N_NOTAField;
                else
                    AliasVariables.Add("N_NOTAField", N_NOTAField);
            }

            /// <summary>
            /// Unlike the page provider's version, nothing is reloaded here after an insert through
            /// the repeater.
            /// </summary>
            public override void GetTableIdentity()
            {
            }
        } // End of TB_NOTA_CULPAList Class
    } // fim da classe
}
