/*
 * Backs the Envolvidos page: it attaches a torridor_tb_envolvidosDataProvider to the page's own
 * provider, offers a two-option combo box whose texts come from the page's local resources, and
 * checks four required alias values before saving. The constructor must run first, because the
 * item factory and the identity lookup both go through MainProvider.DataProvider. Validate reads
 * AliasVariables but does not fill it, so the values must be set before it is called.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using COMPONENTS.Localization;
using Telerik.Web.UI;
using System.Drawing.Drawing2D;

namespace zentatro.DataProviders
{
    public class EnvolvidosPageProvider : GeneralProvider
    {
        /// <summary>
        /// Rebuilt on each access. MainProvider must be a System.Web.UI.Page, whose
        /// AppRelativeVirtualPath selects the resource file; otherwise the cast throws
        /// InvalidCastException. The values Masc and Fem are fixed, while the display texts are
        /// localized.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox1Items
        {
            get
            {
                return new List<RadComboBoxDataItem>
                {
                    new RadComboBoxDataItem(      
     HttpContext .GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString() ,      
           "Masc"),                    
                    new RadComboBoxDataItem(      
     HttpContext .GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString() ,      
           "Fem")                 
                };
            }
        }

        public EnvolvidosPageProvider(IGeneralDataProvider Provider)
		{
            MainProvider = Provider;
            // Uses the table and database names the page's provider reports, so those must be
            // valid before construction.
            MainProvider.DataProvider = new torridor_tb_envolvidosDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ENVOLVIDOS", "Envolvidos");
			MainProvider.DataProvider.PageProvider = this;
		}

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {

            // Compares by reference with the attached data provider, so any other provider
            // instance, even one of the same type, gets null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_envolvidosItem(MainProvider.DatabaseName);
            }

            return null;
        }


        // Method responsible to load auxiliar tables
        public override void FillAuxiliarTables()
        {

        }
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        // Sets the Item provider identity after insert
        public override void GetTableIdentity()
        {
            // Gets the identity value of ID_ENVOLVIDOS from the Dao and looks that record up
            // through the PK_TB_ENVOLVIDOS index.
            MainProvider.DataProvider.FindRecord("PK_TB_ENVOLVIDOS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_ENVOLVIDOS"));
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
        /// Builds the processes for one name with AllProcess false and position -1, and runs them
        /// on the data provider's Dao only when at least one was created.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {            
            this.CreateProcess(ProcessName, false);
            List<Process> objProcesses = new List<Process>(this.Process.Values);
            if (objProcesses.Count > 0)
                DataProcessEntry.ExecuteProcess(objProcesses, MainProvider.DataProvider.Dao);
        }
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {           
            string _action = "";
            object param1 = "";
            object param2 = "";
            // Process is replaced with a new empty dictionary, and nothing below adds to it.
            Process = new Dictionary<string,Process>();
            Process.Clear();
            torridor_tb_envolvidosItem Item;

        }
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {          
        string _actionForDELETE = "";
        object param1 = "";
        object param2 = "";
        // ReverseProcess is likewise reset to an empty dictionary.
        ReverseProcess = new Dictionary<string, Process>();
        ReverseProcess.Clear();
        torridor_tb_envolvidosItem Item;


            Dictionary<string, bool> CloneErrorEnabled = new Dictionary<string, bool>();


        }


        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is reset to empty on every call, whatever the command.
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
            Entry.EntryItems.Clear();
            object disapproved = "";
            string entryTitle = Entry.Title;
        }
        public DataRow ComboBox1_GetComboItem(string Value)
        {
            try
            {
                // Matches the value exactly and with case sensitivity; any exception while
                // building the list or the row is caught and gives null.
                return ComboBox1Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch (Exception)
            {
                return null;
            }
        }
        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // With filtering on and a non-empty filter, keeps only the items whose text contains
            // the filter, ignoring case through ToLower; for example, the filter "AS" keeps a text
            // containing "as". Otherwise all items are passed on.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
            }
        }
                public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // Each check reads one alias. A missing key or a null AliasVariables throws, the
            // exception is caught and the value counts as empty, so that field's error is added.
            // Each failed check adds its own message under the key ServerValidationError.
            Boolean ServerValValue = false;



            try { 
                ServerValValue = ServerValidation.CheckNotEmpty(AliasVariables["BOL_IDField"]); 
            }catch(Exception){ 
                ServerValValue = false; 
            }
            if (!ServerValValue )
            {
                ProviderItem.Errors.Add("ServerValidationError", "BOL_NUMERO não pode ser vazio!");
            }
            try { 
                ServerValValue = ServerValidation.CheckNotEmpty(AliasVariables["ENV_NOMEField"]); 
            }catch(Exception){ 
                ServerValValue = false; 
            }
            if (!ServerValValue )
            {
                ProviderItem.Errors.Add("ServerValidationError", "ENV_NOME não pode ser vazio!");
            }
            try { 
                ServerValValue = ServerValidation.CheckNotEmpty(AliasVariables["ENV_PONTO_REFERENCIAField"]); 
            }catch(Exception){ 
                ServerValValue = false; 
            }
            if (!ServerValValue )
            {
                ProviderItem.Errors.Add("ServerValidationError", "ENV_PONTO_REFERENCIA não pode ser vazio!");
            }
            try { 
                ServerValValue = ServerValidation.CheckNotEmpty(AliasVariables["ENV_RESUMOField"]); 
            }catch(Exception){ 
                ServerValValue = false; 
            }
            if (!ServerValValue )
            {
                ProviderItem.Errors.Add("ServerValidationError", "ENV_RESUMO não pode ser vazio!");
            }
            // False when any check failed or when the item already carried errors before the call.
            return ProviderItem.Errors.Count == 0;
        }

    }
}
