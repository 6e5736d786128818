/*
 * Builds the page-level provider for tb_passa_armaria. The constructor attaches a data provider
 * named "tb_passa_armaria" to the supplied main provider and creates the armaria_filtro_Grid1 grid
 * provider with this page as its parent. The grid's SetRelationFields event goes to a handler that
 * makes sure the main item is loaded and resets the grid's aliases. Process, reverse process and
 * entry collections are rebuilt empty on each call, so ExecuteSingleProcess finds nothing to run.
 */
using System;
using zentatro.DataProviders;
using COMPONENTS.Data;
using Telerik.Web.UI;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using Microsoft.Reporting.WebForms;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Summary description for tb_passa_armariaPageProvider
    /// </summary>
    public class tb_passa_armariaPageProvider : GeneralProvider
    {

        #region Data Providers
        /// <summary>
        /// Grid provider created in the constructor; it holds its own data provider, separate from
        /// the main one.
        /// </summary>
        public armaria_filtro_Grid1GridDataProvider armaria_filtro_Grid1Provider;

        #endregion
        /// <summary>
        /// Instantiate Main Provider
        /// </summary>
        /// <param name="Provider"></param>
        public tb_passa_armariaPageProvider(IGeneralDataProvider Provider)
        {
            // MainProvider is set before its data provider is created, because the new data
            // provider and the PageProvider link are both reached through it; TableName and
            // DatabaseName come from the supplied provider.
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_passa_armariaDataProvider(MainProvider,
                                         MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_PASSA_ARMARIA", "tb_passa_armaria");
            MainProvider.DataProvider.PageProvider = this;
            #region Create Data Providers

            // Created after the main provider is wired, so the page is fully set up when the grid
            // stores it as its parent.
            armaria_filtro_Grid1Provider = new armaria_filtro_Grid1GridDataProvider(this);
            armaria_filtro_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(armaria_filtro_Grid1Provider_SetRelationFields);


            #endregion
        }

        private void armaria_filtro_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                // The item is loaded from the page controls only when none is present, so an item
                // already held is kept.
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                // The grid's aliases are replaced with an empty dictionary; the grid's
                // InitializeAlias then adds each key again.
                armaria_filtro_Grid1Provider.AliasVariables = new Dictionary<string, object>();

             
            }
            catch (Exception)
            {


            }

        }
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Compares by reference, so only the exact main data provider gets a new item; the
            // grid's provider, though of the same type, gets null here.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_passa_armariaItem(MainProvider.DatabaseName);
            }
            return null;
        }

        public override void FillAuxiliarTables()
        {
            
        }


 

        /// <summary>
        /// Get te maximum number of Process Lancs for this Page
        /// </summary>
        /// <returns></returns>
        public override int GetMaxProcessLanc()
        {
			return 1;
        }
        
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_PASSA_ARMARIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_PASS_ARMARIA"));
            
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
            
        }

        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);

        }
        /// <summary>
        /// Execute Single process (for manual process execution
        /// </summary>
        /// <param name="ProcessName"></param>
        public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			// Copies the collection's values so they can be passed on as a list.
			var ProcessLst = new List<Process>(Process.Values);

			// Execution happens only when at least one process exists; with the CreateProcess
			// below the collection is always empty, so nothing runs.
			if (ProcessLst.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessLst, MainProvider.DataProvider.Dao);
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
            // Replaces the collection with an empty one, whatever name, flag or position is given.
            Process = new Dictionary<string, zentatro.DataProviders.Process>();
            Process.Clear();
        }
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // Reverse processes are likewise reset to empty; Pos and SituationProcess do not
            // change the result.
            ReverseProcess = new Dictionary<string, zentatro.DataProviders.Process>();
            ReverseProcess.Clear();
        }

        /// <summary>
        /// Create Auxiliar Entries
        /// </summary>
        /// <param name="EntryCommand"></param>
        public override void CreateEntries(EntryCommand EntryCommand)
        {

            // Entries start empty on each call, and none of the branches below adds to them.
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
            Entry.EntryItems.Clear();
        }

        /// <summary>
        /// Data Provider Validation
        /// </summary>
        /// <param name="ProviderItem"></param>
        /// <returns></returns>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // An item is valid only when its Errors collection is empty.
            return ProviderItem.Errors.Count == 0;
        }
    }
}
