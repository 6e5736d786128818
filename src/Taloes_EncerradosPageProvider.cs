#region Imports EDD

using System;
using COMPONENTS;
using System.Data;
using System.Web;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.Security;
using zentatro;
using zentatro.DataProviders;

#endregion

namespace zentatro.DataProviders
{
    /// <summary>
    /// Summary description for Taloes_Encerrados
    /// </summary>
    public class Taloes_EncerradosPageProvider : GeneralProvider
    {
        // Data Object for the GridControl Grid1
        public tb_taloes_Grid_Grid1GridDataProvider tb_taloes_Grid_Grid1Provider;

        // Return the List<RadComboBoxDataItem> with the existing items of the ComboBox
        public List<RadComboBoxDataItem> Grid1_GridColumn2Items
        {
            // A new list is built on every access, with texts read from the page's local
            // resources. It requires MainProvider to be a System.Web.UI.Page. The stored values
            // are "1", "2" and "3".
            get
            {
                return new List<RadComboBoxDataItem>(new RadComboBoxDataItem[] {
	new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), @"1"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), @"2"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), @"3")});
            }
        }

        // Initializes a new instance of this class present in the specified container.
        public Taloes_EncerradosPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // The main provider must be set before this line, because the data provider is built
            // from its table and database names.
            MainProvider.DataProvider = new torridor_tb_taloesDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_TALOES", "Taloes_Encerrados");
            MainProvider.DataProvider.PageProvider = this;
            // page controls providers 
            tb_taloes_Grid_Grid1Provider = new tb_taloes_Grid_Grid1GridDataProvider(this);
            // The handler is attached right after the grid provider exists, so it is in place
            // before the grid first asks for relation fields.
            tb_taloes_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(tb_taloes_Grid_Grid1Provider_SetRelationFields);
        }

        // Set Relation Fields
        private void tb_taloes_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            // grid relation fields
            try
            {
                // The main item is loaded from the page controls only when none is loaded yet, so
                // an item already in memory is not replaced.
                if (MainProvider.DataProvider.Item == null) {
                    // The aliases are then reset to empty on every call. Any exception is
                    // swallowed, which leaves the earlier item and aliases in place.
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                // fill relation alias variables
                tb_taloes_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception) { }
        }

        // Create item in the specified provider
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_taloesItem(MainProvider.DatabaseName);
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
            return 1;
        }

        // gets the generated value for this Identity column after the insert in database and reload in the fields
        public override void GetTableIdentity()
        {
            // Reloads the inserted row through PK_TB_TALOES, using the ID_TALAO identity from the
            // same Dao. It must run after the insert.
            MainProvider.DataProvider.FindRecord("PK_TB_TALOES", false, new object[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_TALAO") });
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return @"";
        }

        // Create the Process for this Item
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        // Create single process
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> ListProcess = new List<Process>(Process.Values);
            if (ListProcess.Count > 0) DataProcessEntry.ExecuteProcess(ListProcess, MainProvider.DataProvider.Dao);
        }

        // Create process
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        // Create process for processing page
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }

        // Create Reverse process
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }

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

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Creates the Entry item for tables.
            Entry.EntryItems.Clear();
        }

        // Return the <code>DataSource</code> of the ComboBox Grid1_GridColumn2.
        public DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
        {
            try
            {
                // A value with no matching item ends in null instead of an exception, because the
                // catch covers the failed lookup.
                return Grid1_GridColumn2Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch { return null; }
        }

        // Fills the ComboBox Grid1_GridColumn2 with items.
        public bool FillGrid1_GridColumn2_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Filtering applies only when it is allowed and the text is non-empty. Matching is a
            // substring test after lowercasing both sides with the current culture, so "ENC"
            // matches "Encerrado". At most 15 items are passed.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn2Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn2Items);
        }

        /// <summary>
        /// Maps a stored value back to its display text for the grid.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            RadComboBoxDataItem CurrentItem;
            switch (GridColumnId)
            {
			
                case "Grid1_GridColumn2":
                    CurrentItem = Utility.FindComboBoxItem(Grid1_GridColumn2Items, FieldId);
                    if (CurrentItem != null) return CurrentItem.Text;
                    break;    
            }
            // An unknown column or value shows as an empty string.
            return ""; 
        }

        // Validate
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // item validation
            return (ProviderItem.Errors.Count == 0);
        }
    } // Fim da classe
}
