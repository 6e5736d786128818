/*
 * Connects a page to the Boletins_Em_Atendimento data. The constructor replaces the given
 * provider's DataProvider with a torridor_boletins_em_atendimentoDataProvider, links that provider
 * back to this page, and creates one grid provider whose SetRelationFields event this class
 * handles. Before the grid relates its rows, the handler makes sure the main item is loaded and
 * gives the grid a fresh alias dictionary. The process, reverse-process and entry builders each
 * replace their shared dictionary (Process, ReverseProcess, Entries) with a new one.
 * ExecuteSingleProcess runs whatever CreateProcess left in Process, and Validate only reports
 * errors already recorded on the item.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using COMPONENTS.Data;
using COMPONENTS;
using COMPONENTS.Configuration;
using zentatro.DataProviders;

/// <summary>
/// Summary description for Boletins_Em_AtendimentoPageProvider.
/// </summary>

namespace zentatro.DataProviders
{
    public class Boletins_Em_AtendimentoPageProvider : GeneralProvider
    {
        #region Privates

        /// <summary>
        /// Grid provider built in the constructor with this page as its parent; it raises
        /// SetRelationFields, which this page answers.
        /// </summary>
        public Boletins_Em_Atendimento_Grid1GridDataProvider Boletins_Em_Atendimento_Grid1Provider;

        #endregion

        #region Methods

        /// <summary>
        /// Order matters here: DataProvider is assigned before PageProvider is set on it, and the
        /// grid is built only after MainProvider exists, because the grid's constructor receives
        /// this page.
        /// </summary>
        public Boletins_Em_AtendimentoPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider
                = new torridor_boletins_em_atendimentoDataProvider(
                            MainProvider, MainProvider.TableName, MainProvider.DatabaseName
                            , "", "Boletins_Em_Atendimento");
            MainProvider.DataProvider.PageProvider = this;

            Boletins_Em_Atendimento_Grid1Provider = new Boletins_Em_Atendimento_Grid1GridDataProvider(this);
            Boletins_Em_Atendimento_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Boletins_Em_Atendimento_Grid1Provider_SetRelationFields);
        }

        /// <summary>
        /// Runs when the grid asks for relation values. It loads the main item from the page
        /// controls only when none is loaded yet, so an item already in memory is kept. It then
        /// replaces the grid's AliasVariables with an empty dictionary, which drops alias values
        /// left from an earlier row.
        /// </summary>
        private void Boletins_Em_Atendimento_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
            try
            {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }

                Boletins_Em_Atendimento_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception E) { }
        }

        /// <summary>
        /// Compares by reference: only the exact DataProvider created in the constructor gets a new
        /// item, and any other provider, the grid's included, gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_boletins_em_atendimentoItem(MainProvider.DatabaseName);
            }
            return null;
        }

#region Auxiliar tables management

        public override void FillAuxiliarTables()
        {

        }

        #endregion

#region Transaction Methods

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override void GetTableIdentity()
        {	
        }

#endregion

#region Process
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        #region Process Methods MainProvider

        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// CreateProcess has to run first because it replaces Process. Its values are then copied
        /// into a list, and ExecuteProcess is called with the main Dao only when at least one
        /// process is present.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);

            List<Process> vProcesses = new List<Process>(Process.Values);

            if (vProcesses.Count > 0)
                DataProcessEntry.ExecuteProcess(vProcesses, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Delegates with position -1 to the three-argument overload.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string vConcatStrings = "";
            object[] vOutValues = {};
            object[] vInValues = {};

            // A new dictionary on each call means processes from an earlier call never carry over
            // into this one.
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }

#endregion

#region Reverse Process Methods MainProvider

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string vConcatStrings = "";
            object[] vOutValues = {};
            object[] vInValues = {};

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            Dictionary<string, bool> vAffectedProviders = new Dictionary<string, bool>();
        }

        #endregion

        #region Entry Methods
        /// <summary>
        /// Entries is rebuilt on every call, so entries from an earlier command never remain.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update))
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        /// <summary>
        /// Clears the given entry's items in place; Entry must not be null, or the first line
        /// throws.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();

            string vConcatStrings = "";
            string vTitle = Entry.Title;
        }

        #endregion
        #endregion

        #endregion

        #region Properties

        #endregion

        #region Load Control Methods

        #region Set Controls Methods

        #endregion
        #endregion

        #region Validations

        /// <summary>
        /// Adds no checks of its own and returns true exactly when no errors were recorded on the
        /// item before this call.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return ProviderItem.Errors.Count == 0;
        }

        #endregion
    }
}
