/*
 * Sets up the page that lists stock items. Its main data provider works on the main provider's own
 * table, keyed on PK_TB_ALMOXARIFADO. A nested repeater provider reads tb_almoxarifado for the
 * listing rows. Each bound row passes through InitializeAlias, which copies its columns into typed
 * public fields and mirrors them into AliasVariables. The process and entry hooks only replace
 * their dictionaries with empty ones, so nothing is queued for execution here. Both Validate
 * overrides pass an item exactly when its Errors collection is empty.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Globalization;
using System.Collections.Generic;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
/// <summary>
/// Page-level provider. It owns the main data provider and the repeater provider, and it is
/// registered as the main data provider's page provider.
/// </summary>
public class Almoxarifado___ListagemPageProvider : GeneralProvider
{
     /// <summary>
     /// Created once, at the end of the constructor, and kept for the page's lifetime. The repeater
     /// reads rows through it.
     /// </summary>
     public Almoxarifado___ListagemPageProvider.tb_almoxarifadoRepeaterDataProvider Repeater1RepeaterProvider;

        /// <summary>
        /// Provider must not be null, and its TableName and DatabaseName must already be set,
        /// because both are read when the data provider is built. The order matters: DataProvider
        /// is assigned before PageProvider is set on it, and the repeater is built last so that it
        /// receives a fully wired parent.
        /// </summary>
        public Almoxarifado___ListagemPageProvider(IGeneralDataProvider Provider)
        {     
            this.MainProvider = Provider;
            // The table and database come from MainProvider here. The repeater, by contrast, fixes
            // them to tb_almoxarifado and torridor.
            this.MainProvider.DataProvider = new torridor_tb_almoxarifadoDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_ALMOXARIFADO", "Almoxarifado___Listagem");
            this.MainProvider.DataProvider.PageProvider = this;
            Repeater1RepeaterProvider = new Almoxarifado___ListagemPageProvider.tb_almoxarifadoRepeaterDataProvider(this);
         }

        /// <summary>
        /// Matches by reference, so only the exact main data provider instance gets a new item. Any
        /// other provider gets null, and callers must handle that. The repeater's provider goes
        /// through the repeater's own override instead.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == this.MainProvider.DataProvider)
                return new torridor_tb_almoxarifadoItem(this.MainProvider.DatabaseName);
            else
                return null;
        }

        public override void FillAuxiliarTables()
        {
        }

        public override int GetMaxProcessLanc()
        {
            
            return 1;
        }
        
        /// <summary>
        /// Looks up the record by PK_TB_ALMOXARIFADO. The only key value is whatever
        /// Dao.GetIdentity returns for the ALM_ID column of MainProvider.TableName.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_ALMOXARIFADO", false, new object[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ALM_ID") }); 
		}

        /// <summary>
        /// No field gets a pre-insert process, whatever FieldName is.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            
            return string.Empty;
        }

        /// <summary>
        /// Delegates with an empty name and AllProcess set to true. Position Pos is passed through
        /// unchanged.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess(string.Empty, true, Pos);
        }

        /// <summary>
        /// Builds the process set and then runs it with the main provider's Dao. The Values are
        /// copied into a List because ExecuteProcess takes a list. Because CreateProcess adds
        /// nothing, the Count guard skips ExecuteProcess while the dictionary stays empty.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            
            List<Process> Processes = new List<Process>(Process.Values);

            if (Processes.Count > 0)
                zentatro.DataProviders.DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Uses -1 as the position when the caller gives none.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Ignores all three arguments. It replaces Process with a new empty dictionary, so any
        /// processes built earlier are dropped.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }

        /// <summary>
        /// Resets ReverseProcess to empty whatever Pos and SituationProcess are.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }


        /// <summary>
        /// Entries is always replaced with an empty dictionary. Both command branches are empty, so
        /// Insert, Update and Delete all end with no entries.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        /// <summary>
        /// Entry must not be null. Its existing items are removed and none are added back.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
        }

        /// <summary>
        /// Errors must be non-null. Any single error makes the item fail.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
			if (ProviderItem.Errors.Count == 0)
                return true;
            return false;
        }

        #region tb_almoxarifadoRepeaterDataProvider

        /// <summary>
        /// Provider for the repeater rows. It reads tb_almoxarifado in the torridor database under form
        /// ID 28590. Each bound row is copied into the public fields and into AliasVariables.
        /// </summary>
        public class tb_almoxarifadoRepeaterDataProvider : GeneralListControlProvider
        {
            /// <summary>
            /// These fields hold the most recently bound row. Each InitializeAlias call overwrites
            /// all of them.
            /// </summary>
            public Int64 ALM_IDField;
            public string ALM_DESCRICAOField;
            public Int64 ALM_DEPARTAMENTOField;
            public Int64 ALM_GRUPOField;
            public Int64 ALM_SUBGRUPOField;
            public string ALM_MODELOField;
            public string ALM_MARCAField;
            public string ALM_TIPOField;
            public Int64 ALM_FORNECEDORField;
            public Int64 ALM_N_PATRIMONIOField;
            public string ALM_REFERENCIAField;
            public Int64 ALM_QTDEField;
            /// <summary>
            /// The only floating-point column. It is parsed with the current culture in
            /// InitializeAlias.
            /// </summary>
            public Double ALM_VALORField;
            public Int64 ALM_MINIMOField;
            public Int64 ALM_MAXIMOField;
            public string ALM_OBSERVACAOField;            
			private torridor_tb_almoxarifadoDataProvider _DataProvider;
            public Almoxarifado___ListagemPageProvider ParentPageProvider;
            /// <summary>
            /// The setter casts with 'as', so assigning a provider of another type stores null
            /// rather than throwing.
            /// </summary>
            public override GeneralDataProvider DataProvider { get { return _DataProvider; } set { _DataProvider = value as torridor_tb_almoxarifadoDataProvider; } }
            public override string TableName { get { return "tb_almoxarifado"; } }
            public override string DatabaseName { get { return "torridor"; } }
            /// <summary>
            /// Constant form identifier returned to the base class.
            /// </summary>
            public override string FormID { get { return "28590"; } }
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                if (ProviderItem.Errors.Count == 0)
                    return true;
                return false;
            }

            /// <summary>
            /// DataProvider is assigned through the casting setter before MainProvider is set to
            /// this. That order lets the last line reach the new data provider through MainProvider
            /// and register this repeater as its page provider.
            /// </summary>
            public tb_almoxarifadoRepeaterDataProvider(Almoxarifado___ListagemPageProvider ParentProvider)
            {
                ParentPageProvider = ParentProvider;                
                DataProvider = new torridor_tb_almoxarifadoDataProvider(this, TableName, DatabaseName, "", "tb_almoxarifado");
                MainProvider = this;
                MainProvider.DataProvider.PageProvider = this;
            }
            
            /// <summary>
            /// Typed shortcut. It returns null when the provider's Name is not tb_almoxarifado.
            /// </summary>
            public torridor_tb_almoxarifadoItem GetDataProviderItem()
            {
                return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_almoxarifadoItem;
            }
            
            /// <summary>
            /// Matches by Name instead of by reference. Provider must not be null. A match gets a
            /// new item bound to this repeater's torridor database.
            /// </summary>
            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {      
                if (Provider.Name == "tb_almoxarifado")
                        return new torridor_tb_almoxarifadoItem(this.DatabaseName);                    
                return null;
            }
            
            public override void SetParametersValues(GeneralDataProvider Provider)
            {
                try 
                {                     
                  
                }
                catch
                {
                }
            }

            /// <summary>
            /// The first call creates AliasVariables, and later rows reuse it. For each column, the
            /// code reads Item[column].GetValue(), converts it, stores it in the field, and writes
            /// it under the key 'column name + Field'. The ContainsKey check is needed because
            /// Dictionary.Add throws on an existing key, which would happen from the second row on.
            /// A null value converts to 0 for Int64 fields and to an empty string for string
            /// fields. A DBNull makes Convert.ToInt64 throw.
            /// </summary>
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                if (AliasVariables == null )
                {
                    AliasVariables = new Dictionary<string, object>();
                }

                // Example: a GetValue result of "42" becomes 42L in ALM_IDField and in
                // AliasVariables["ALM_IDField"].
                ALM_IDField = Convert.ToInt64(Item["ALM_ID"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_IDField"))
                {
                    AliasVariables["ALM_IDField"]=ALM_IDField;
                }
                else
                {
                    AliasVariables.Add("ALM_IDField", ALM_IDField);
                }
                ALM_DESCRICAOField = Convert.ToString(Item["ALM_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_DESCRICAOField"))
                {
                    AliasVariables["ALM_DESCRICAOField"]=ALM_DESCRICAOField;
                }
                else
                {
                    AliasVariables.Add("ALM_DESCRICAOField", ALM_DESCRICAOField);
                }
                ALM_DEPARTAMENTOField = Convert.ToInt64(Item["ALM_DEPARTAMENTO"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_DEPARTAMENTOField"))
                {
                    AliasVariables["ALM_DEPARTAMENTOField"]=ALM_DEPARTAMENTOField;
                }
                else
                {
                    AliasVariables.Add("ALM_DEPARTAMENTOField", ALM_DEPARTAMENTOField);
                }
                ALM_GRUPOField = Convert.ToInt64(Item["ALM_GRUPO"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_GRUPOField"))
                {
                    AliasVariables["ALM_GRUPOField"]=ALM_GRUPOField;
                }
                else
                {
                    AliasVariables.Add("ALM_GRUPOField", ALM_GRUPOField);
                }
                ALM_SUBGRUPOField = Convert.ToInt64(Item["ALM_SUBGRUPO"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_SUBGRUPOField"))
                {
                    AliasVariables["ALM_SUBGRUPOField"]=ALM_SUBGRUPOField;
                }
                else
                {
                    AliasVariables.Add("ALM_SUBGRUPOField", ALM_SUBGRUPOField);
                }
                ALM_MODELOField = Convert.ToString(Item["ALM_MODELO"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_MODELOField"))
                {
                    AliasVariables["ALM_MODELOField"]=ALM_MODELOField;
                }
                else
                {
                    AliasVariables.Add("ALM_MODELOField", ALM_MODELOField);
                }
                ALM_MARCAField = Convert.ToString(Item["ALM_MARCA"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_MARCAField"))
                {
                    AliasVariables["ALM_MARCAField"]=ALM_MARCAField;
                }
                else
                {
                    AliasVariables.Add("ALM_MARCAField", ALM_MARCAField);
                }
                ALM_TIPOField = Convert.ToString(Item["ALM_TIPO"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_TIPOField"))
                {
                    AliasVariables["ALM_TIPOField"]=ALM_TIPOField;
                }
                else
                {
                    AliasVariables.Add("ALM_TIPOField", ALM_TIPOField);
                }
                ALM_FORNECEDORField = Convert.ToInt64(Item["ALM_FORNECEDOR"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_FORNECEDORField"))
                {
                    AliasVariables["ALM_FORNECEDORField"]=ALM_FORNECEDORField;
                }
                else
                {
                    AliasVariables.Add("ALM_FORNECEDORField", ALM_FORNECEDORField);
                }
                ALM_N_PATRIMONIOField = Convert.ToInt64(Item["ALM_N_PATRIMONIO"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_N_PATRIMONIOField"))
                {
                    AliasVariables["ALM_N_PATRIMONIOField"]=ALM_N_PATRIMONIOField;
                }
                else
                {
                    AliasVariables.Add("ALM_N_PATRIMONIOField", ALM_N_PATRIMONIOField);
                }
                ALM_REFERENCIAField = Convert.ToString(Item["ALM_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_REFERENCIAField"))
                {
                    AliasVariables["ALM_REFERENCIAField"]=ALM_REFERENCIAField;
                }
                else
                {
                    AliasVariables.Add("ALM_REFERENCIAField", ALM_REFERENCIAField);
                }
                ALM_QTDEField = Convert.ToInt64(Item["ALM_QTDE"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_QTDEField"))
                {
                    AliasVariables["ALM_QTDEField"]=ALM_QTDEField;
                }
                else
                {
                    AliasVariables.Add("ALM_QTDEField", ALM_QTDEField);
                }
                // Parsing depends on the culture. The text "1,5" gives 1.5 under a culture that
                // uses a comma as its decimal separator, but 15 under one that uses the comma to
                // group digits.
                ALM_VALORField = Convert.ToDouble(Item["ALM_VALOR"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_VALORField"))
                {
                    AliasVariables["ALM_VALORField"]=ALM_VALORField;
                }
                else
                {
                    AliasVariables.Add("ALM_VALORField", ALM_VALORField);
                }
                ALM_MINIMOField = Convert.ToInt64(Item["ALM_MINIMO"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_MINIMOField"))
                {
                    AliasVariables["ALM_MINIMOField"]=ALM_MINIMOField;
                }
                else
                {
                    AliasVariables.Add("ALM_MINIMOField", ALM_MINIMOField);
                }
                ALM_MAXIMOField = Convert.ToInt64(Item["ALM_MAXIMO"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_MAXIMOField"))
                {
                    AliasVariables["ALM_MAXIMOField"]=ALM_MAXIMOField;
                }
                else
                {
                    AliasVariables.Add("ALM_MAXIMOField", ALM_MAXIMOField);
                }
                ALM_OBSERVACAOField = Convert.ToString(Item["ALM_OBSERVACAO"].GetValue(), CultureInfo.CurrentCulture);
                if ( AliasVariables.ContainsKey("ALM_OBSERVACAOField"))
                {
                    AliasVariables["ALM_OBSERVACAOField"]=ALM_OBSERVACAOField;
                }
                else
                {
                    AliasVariables.Add("ALM_OBSERVACAOField", ALM_OBSERVACAOField);
                }
            }
            
            /// <summary>
            /// Does nothing. Unlike the page provider, the repeater never looks up a new identity.
            /// </summary>
            public override void GetTableIdentity()
            {
            }
        }
        #endregion
    }
}
