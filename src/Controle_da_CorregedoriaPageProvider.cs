/*
 * Sets up the internal-affairs page. A main data provider works on the main provider's table,
 * keyed on PK_TB_TORRIDOR, and a grid provider sits beside it. The grid's SetRelationFields event
 * makes sure the main item is loaded and resets the grid's alias variables before related rows are
 * handled. A fixed list of twelve status choices, read from the page's local resources, feeds the
 * item lookup, the combo fill and the display-text method for Grid1_GridColumn10. The process and
 * entry hooks only reset their dictionaries to empty ones.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
/// <summary>
/// Page provider for the internal-affairs records on tb_torridor, keyed by PK_TB_TORRIDOR. It also supplies
/// the combo choices for the grid's status column.
/// </summary>
public class Controle_da_CorregedoriaPageProvider : GeneralProvider
{
      /// <summary>
      /// Built in the constructor, with the SetRelationFields handler attached right afterwards.
      /// </summary>
      public Grid_CorregedoriaGridDataProvider Grid_CorregedoriaProvider;

        /// <summary>
        /// Builds a new list on every read: twelve items with values "1" through "12" and texts
        /// from the page's local resources. MainProvider must be a Page, because the cast is needed
        /// to get AppRelativeVirtualPath. Each lookup, fill and text call rebuilds the whole list.
        /// </summary>
        public List<RadComboBoxDataItem> Grid1_GridColumn10Items
        {
            get { return new List<RadComboBoxDataItem>() {new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbDisponivel").ToString(), "1"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbDisponibilizado").ToString(), "2"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbFerias").ToString(), "3"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbFolgas").ToString(), "4"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbSuspenso").ToString(), "5"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbAfastementoMed").ToString(), "6"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbAfasT_N_remunerado").ToString(), "7"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbPremio").ToString(), "8"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbFalecido").ToString(), "9"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbRestrito").ToString(), "10"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbExonerado").ToString(), "11"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((global::System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbExonerado_Pedido").ToString(), "12")}; }
        }

        /// <summary>
        /// The data provider is wired before the grid provider is created. The handler is
        /// subscribed only after the grid provider exists.
        /// </summary>
        public Controle_da_CorregedoriaPageProvider(IGeneralDataProvider Provider)
        {     
            this.MainProvider = Provider;
            this.MainProvider.DataProvider = new torridor_tb_torridorDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_TORRIDOR", "Controle_da_Corregedoria");
            this.MainProvider.DataProvider.PageProvider = this;
            
            this.Grid_CorregedoriaProvider = new Grid_CorregedoriaGridDataProvider(this);
            Grid_CorregedoriaProvider.SetRelationFields +=new GeneralGridProvider.SetRelationFieldsEventHandler(Grid_CorregedoriaProvider_SetRelationFields);
            
        }

        /// <summary>
        /// Loads the main item from the page controls only when none is loaded yet, so an item that
        /// is already loaded is kept. AliasVariables is then replaced with an empty dictionary on
        /// every call. Exceptions are swallowed: if the load throws, the alias reset is skipped.
        /// </summary>
        private void Grid_CorregedoriaProvider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                Grid_CorregedoriaProvider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Reference match. Only the main data provider instance gets a new item, and every other
        /// provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == this.MainProvider.DataProvider)
                return new torridor_tb_torridorItem(this.MainProvider.DatabaseName);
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
        
        public override void GetTableIdentity()
        {
            // The key values are passed in this order: the new TORRIDOR_ID identity, then the
            // registration number, RG and CPF formatted from the current item.
            // MainProvider.DataProvider.Item must already be loaded.
            MainProvider.DataProvider.FindRecord("PK_TB_TORRIDOR", false, new object[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "TORRIDOR_ID"), MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].GetFormattedValue(), MainProvider.DataProvider.Item["TORRIDOR_RG"].GetFormattedValue(), MainProvider.DataProvider.Item["TORRIDOR_CPF"].GetFormattedValue() });
		}
		
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            
            return string.Empty;
        }

        public override void CreateProcess(int Pos)
        {
            CreateProcess(string.Empty, true, Pos);
        }

        /// <summary>
        /// Process.Values is copied into a list for ExecuteProcess. While CreateProcess leaves the
        /// dictionary empty, the Count guard skips execution.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            
            List<Process> Processes = new List<Process>(Process.Values);

            if (Processes.Count > 0)
                zentatro.DataProviders.DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
            }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Ignores its arguments. Any earlier processes are replaced by an empty dictionary.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }


        /// <summary>
        /// All commands leave Entries empty, because both branches add nothing.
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

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
        }

        /// <summary>
        /// Find returns null when no value matches, for example "13". Calling ToDataRow on that
        /// null throws, and the catch turns it into a null result. Failures while building the list
        /// also end in null.
        /// </summary>
        public DataRow Grid1_GridColumn10_ComboBox_GetComboItem(string Value)
        {
            try
            {
                return Grid1_GridColumn10Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch 
            {
                return null;
            }
        }

        /// <summary>
        /// The filter is a case-insensitive substring match done with ToLower. For example,
        /// TextFilter "FER" keeps every item whose text contains "fer". The full list is used when
        /// filtering is off or the filter text is empty. The count passed to FillComboBoxItems is
        /// fixed at 15.
        /// </summary>
        public bool FillGrid1_GridColumn10_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn10Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn10Items);
        }
        /// <summary>
        /// Only Grid1_GridColumn10 is translated. An unknown column, or a FieldId with no matching
        /// item, falls through to the empty string.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            switch (GridColumnId)
            {
                    
                case "Grid1_GridColumn10":
                    
                    RadComboBoxDataItem item = Utility.FindComboBoxItem(Grid1_GridColumn10Items, FieldId);
                    if (item != null)
                        return item.Text;
                    break; 
                
            }

            return "";
        }

        /// <summary>
        /// Errors must be non-null. The item is valid only when it has no errors.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
			if (ProviderItem.Errors.Count == 0)
                return true;
            return false;
        }
    }
}
