/*
 * Page provider for the priority list over tb_prioridade in torridor, with a child grid provider
 * over the same table. The constructor links the main data provider to this page and subscribes to
 * the grid's SetRelationFields event. The handler copies the page record's ID_PRIORIDADE and
 * PRE_DESCRICAO into the grid's aliases. The process, reverse-process and entry builders leave
 * their dictionaries empty, and Validate rejects an item when the PRE_DESCRICAO alias is missing
 * or empty.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;


namespace zentatro.DataProviders
{
    public class Prioridades_de_Ocorr_nciasPageProvider : GeneralProvider
    {
        #region Grid Declarations
        public Prioridades_de_Ocorr_ncias_Grid1GridDataProvider Prioridades_de_Ocorr_ncias_Grid1Provider;

        #endregion

        #region Combos declarations

        #endregion

        #region Constructor
        
        public Prioridades_de_Ocorr_nciasPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_prioridadeDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_PRIORIDADE", "Prioridades_de_Ocorr_ncias");            
            MainProvider.DataProvider.PageProvider = this;
            // The grid is created after PageProvider is set, and the handler is attached
            // immediately, so it is in place for any SetRelationFields the grid raises from then
            // on.
            Prioridades_de_Ocorr_ncias_Grid1Provider = new Prioridades_de_Ocorr_ncias_Grid1GridDataProvider(this);            
            Prioridades_de_Ocorr_ncias_Grid1Provider.SetRelationFields += Prioridades_de_Ocorr_ncias_Grid1Provider_SetRelationFields;
        }

        /// <summary>
        /// If the main data provider has no current item, it is first loaded from the page
        /// controls. A new dictionary replaces the grid's aliases on each call, so Add never meets
        /// a duplicate key and earlier aliases are dropped. Any exception is swallowed, leaving
        /// whatever aliases were added before it.
        /// </summary>
        private void Prioridades_de_Ocorr_ncias_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }            
                Prioridades_de_Ocorr_ncias_Grid1Provider.AliasVariables = new Dictionary<string, object>();            
                // Stores the raw Value, whereas the grid's own InitializeAlias stores
                // ID_PRIORIDADE converted to Int64.
                Prioridades_de_Ocorr_ncias_Grid1Provider.AliasVariables.Add("ID_PRIORIDADEField", MainProvider.DataProvider.Item["ID_PRIORIDADE"].Value);
                Prioridades_de_Ocorr_ncias_Grid1Provider.AliasVariables.Add("PRE_DESCRICAOField", MainProvider.DataProvider.Item["PRE_DESCRICAO"].Value);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reference match: only the data provider created in the constructor gets a new
        /// torridor_tb_prioridadeItem; the grid's provider gets null here.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_prioridadeItem(MainProvider.DatabaseName);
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
        /// Reads the DAO's identity for ID_PRIORIDADE on the main table and finds the record by
        /// PK_TB_PRIORIDADE with that value.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_PRIORIDADE", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_PRIORIDADE"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }
        #endregion

        #region Create process

        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Runs the processes built for ProcessName; the list is empty, and nothing runs, as long
        /// as CreateProcess adds none.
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
        /// Every Pos leaves Process as a new, empty dictionary.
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
        /// ReverseProcess likewise ends empty for any Pos and SituationProcess.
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
        /// Every command leaves Entries empty.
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
        /// Reads this page provider's own AliasVariables, not the grid's. A missing key or a null
        /// dictionary throws, which is caught and counted as invalid, so the error is added. The
        /// result is also false when the item already carried errors.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool IsValid = false;
            try
            {
			    IsValid = ServerValidation.CheckNotEmpty(AliasVariables["PRE_DESCRICAOField"]);
		    }
            catch (System.Exception)
            {
                IsValid = false;
            }
            
		    if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PRE_DESCRICAO não pode ser vazio!");
            }
            return (ProviderItem.Errors.Count == 0);        }
        
    }
}
