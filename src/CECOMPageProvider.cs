/*
 * Binds a page to the tb_bol_ocorrencia data under the name "CECOM". The constructor replaces the
 * given provider's DataProvider with a torridor_tb_bol_ocorrenciaDataProvider that uses the
 * PK_TB_BOL_OCORRENCIA index, and links it back to this page. After an insert, GetTableIdentity
 * asks the Dao for the generated BOL_OCOR_ID and moves the provider onto that record. The process,
 * reverse-process and entry builders reset their shared dictionaries on each call.
 * ExecuteSingleProcess runs what CreateProcess built, and Validate reports only errors already on
 * the item.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using COMPONENTS.Data;
using COMPONENTS;
using COMPONENTS.Configuration;
using zentatro.DataProviders;

/// <summary>
/// Summary description for CECOMPageProvider.
/// </summary>

namespace zentatro.DataProviders
{
    public class CECOMPageProvider : GeneralProvider
    {

        #region Methods

        /// <summary>
        /// DataProvider must exist before PageProvider is set on it. The index name passed here is
        /// the same one GetTableIdentity searches by.
        /// </summary>
        public CECOMPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider
                = new torridor_tb_bol_ocorrenciaDataProvider(
                            MainProvider, MainProvider.TableName, MainProvider.DatabaseName
                            , "PK_TB_BOL_OCORRENCIA", "CECOM");
            MainProvider.DataProvider.PageProvider = this;
        }

        /// <summary>
        /// Only the exact DataProvider instance created in the constructor gets a new item; any
        /// other provider yields null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_bol_ocorrenciaItem(MainProvider.DatabaseName);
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

        /// <summary>
        /// Reads the identity value the Dao reports for BOL_OCOR_ID in MainProvider.TableName, then
        /// finds that row through the primary key index, so the provider ends up on the row just
        /// inserted.
        /// </summary>
        public override void GetTableIdentity()
        {	
            MainProvider.DataProvider.FindRecord("PK_TB_BOL_OCORRENCIA", false,
                MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "BOL_OCOR_ID")
                );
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
        /// CreateProcess rebuilds Process before its values are copied; ExecuteProcess then runs
        /// with the main Dao only when the list holds at least one process.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);

            List<Process> vProcesses = new List<Process>(Process.Values);

            if (vProcesses.Count > 0)
                DataProcessEntry.ExecuteProcess(vProcesses, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string vConcatStrings = "";
            object[] vOutValues = {};
            object[] vInValues = {};

            // Replacing the dictionary on each call keeps processes from an earlier call from
            // being run again.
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

            // Same reset for reverse processes: each call starts from a new dictionary.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            Dictionary<string, bool> vAffectedProviders = new Dictionary<string, bool>();
        }

        #endregion

        #region Entry Methods
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // A new dictionary on each call, so entries never carry over between commands.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update))
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Clears the given entry's items; a null Entry throws here.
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
        /// Returns true exactly when the item holds no errors; no checks are added at this level.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return ProviderItem.Errors.Count == 0;
        }

        #endregion
    }
}
