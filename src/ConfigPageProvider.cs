/*
 * Binds a page's main provider to the configuration table and supplies the hooks the general
 * provider framework calls around it. The constructor installs a torridor_tb_configDataProvider on
 * MainProvider and points it back at this object. Item creation, identity lookup and validation
 * all go through that same data provider. The process-building overloads funnel into one
 * three-argument CreateProcess, which ExecuteSingleProcess calls before running whatever ends up
 * in Process.
 */
using COMPONENTS;
using COMPONENTS.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Drawing2D;
using Telerik.Web.UI;
using System.Web.Configuration;
using System.Diagnostics;
using zentatro.DataProviders;
using COMPONENTS.Data;

namespace zentatro.DataProviders {
    /// <summary>
    /// Page provider for the settings table, wiring a torridor_tb_configDataProvider onto the page's
    /// main provider.
    /// </summary>
    public class ConfigPageProvider : GeneralProvider {
        
        public ConfigPageProvider(IGeneralDataProvider Provider)
        {
            // MainProvider must be assigned first, since the next two lines read its table and
            // database names and set its DataProvider. The back-reference set afterwards lets the
            // data provider call into this page provider.
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_configDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_CONFIG", "Config");
            MainProvider.DataProvider.PageProvider = this;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Reference comparison: only the exact data provider installed by the constructor gets
            // a config item. Any other provider, including another instance of the same type, gets
            // null.
            if (Provider == MainProvider.DataProvider)
            {
                return (new torridor_tb_configItem(MainProvider.DatabaseName));
            }
            return null;
        }

        public override void FillAuxiliarTables()
        {
        }
        
        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        
        public override void GetTableIdentity()
        {
            // Finds the record through the PK_TB_CONFIG index, keyed by the value the Dao reports
            // as the identity of the table's ID column.
            MainProvider.DataProvider.FindRecord("PK_TB_CONFIG", false, new string[] {
                        MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID")});
        }
        
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }
        
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        public void ExecuteSingleProcess(string ProcessName)
        {
            // Rebuilds Process for the named process only, with Pos defaulting to -1. The values
            // are copied and handed to DataProcessEntry only when at least one process was
            // created, so an empty result runs nothing against the Dao.
            CreateProcess(ProcessName, false);
            List<Process> lista = new List<Process>(Process.Values);
            if (lista.Count > 0)
                DataProcessEntry.ExecuteProcess(lista, MainProvider.DataProvider.Dao);
        }
        
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string vgFiltro = "";
			object vgValor1 = "";
			object vgValor2 = "";Process = new Dictionary<string, Process>();
            Process.Clear();
            GeneralDataProviderItem Item;
        }
        
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string vgFiltro = "";
			object vgValor1 = "";
			object vgValor2 = "";
			ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem Item;
            Dictionary<string, bool> Situations = new Dictionary<string, bool>();

        }
        
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == EntryCommand.Add || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
        
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string vgFiltro = "";
			string EntryTitle = Entry.Title;
        }
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // An item passes only when no errors have been recorded on it.
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
