/*
 * Builds the page-level provider for the talões listing: it wires a main data provider keyed by
 * PK_TB_TALOES, a grid provider for Grid1, and the lookup sources for two grid combo columns.
 * Grid1_GridColumn5 reads its options and display text from tb_viaturas in the "torridor"
 * database. Grid1_GridColumn6 uses a fixed list of three localized entries. The constructor must
 * run first, because every other member reaches the data layer through MainProvider and its
 * DataProvider. The process, reverse-process and entry hooks only reset their dictionaries, and
 * validation passes whenever the item has no errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using COMPONENTS.Data;
using System.Data;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using System.Net.Mail;
using Telerik.Web.UI;
using MySql.Data.MySqlClient;

namespace zentatro.DataProviders
{
    public class Todos_os_Taloes_ListagemPageProvider: GeneralProvider
    {
        /// <summary>
        /// Grid provider for Grid1, created in the constructor with this page provider as its
        /// owner; its SetRelationFields event is routed to the handler below.
        /// </summary>
        public Todos_os_Taloes_Listagem_Grid1GridDataProvider Todos_os_Taloes_Listagem_Grid1Provider; // @29-8C071337
        // @35-D552BBD4
        
        // @64-2FD6EB91
        public List<RadComboBoxDataItem> Grid1_GridColumn6Items
        {
            // Builds a new list on every access, so each call reads the local resource strings
            // again for the page's AppRelativeVirtualPath. The codes "1", "2" and "3" are the
            // stored values and the resource text is what is shown. MainProvider must be a
            // System.Web.UI.Page, otherwise the cast throws InvalidCastException.
            get 
            {
                return new List<RadComboBoxDataItem>() 
                { 
                        new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboAtivo").ToString(), "1"),
                        new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboInterrompido").ToString(), "2"),
                        new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboEncerrado").ToString(), "3"),
                };
            }
        }
        // @64-253436AE
        
        public Todos_os_Taloes_ListagemPageProvider(IGeneralDataProvider Provider)
        {
            // MainProvider must be set before the next line, because the data provider is built
            // from its TableName and DatabaseName.
            this.MainProvider = Provider;

            // "PK_TB_TALOES" is the index name that GetTableIdentity later passes to FindRecord.
            this.MainProvider.DataProvider = new torridor_tb_taloesDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_TALOES", "Todos_os_Taloes_Listagem");
            // Back-reference so the data provider can reach this page provider.
            MainProvider.DataProvider.PageProvider = this;

            this.Todos_os_Taloes_Listagem_Grid1Provider = new Todos_os_Taloes_Listagem_Grid1GridDataProvider(this);
            // From here on, the handler runs each time the grid provider raises SetRelationFields.
            this.Todos_os_Taloes_Listagem_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Todos_os_Taloes_Listagem_Grid1Provider_SetRelationFields);
        }
        /// <summary>
        /// Loads the main item from the page controls if none is loaded yet, then resets the grid's
        /// alias variables. Any exception is swallowed, so a failure leaves AliasVariables as it
        /// was before the call.
        /// </summary>
        private void Todos_os_Taloes_Listagem_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (this.MainProvider.DataProvider.Item == null)
                {
                    this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                }

                // An empty dictionary replaces any alias values set by an earlier call.
                this.Todos_os_Taloes_Listagem_Grid1Provider.AliasVariables = new Dictionary<string, object>()
                {
                };
            }
            catch (Exception)
            {
            }
        }
    
        /// <summary>
        /// Compares by reference: a new torridor_tb_taloesItem is returned only for the main data
        /// provider, and every other provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == this.MainProvider.DataProvider)
            {
                return new torridor_tb_taloesItem(this.MainProvider.DatabaseName);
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
            // Positions the main data provider on the record whose ID_TALAO equals the identity
            // value that Dao.GetIdentity reports for the main table.
            this.MainProvider.DataProvider.FindRecord("PK_TB_TALOES", false, new object[]
	        {
	            this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID_TALAO"),
	        });
        }
        
        // @26-F1515391
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }
        // @26-CC30A992
        
        // @77-0F34FA4C
        public override void CreateProcess(int Pos)
        {
            // Runs the three-argument overload with no process name and AllProcess set to true.
            CreateProcess("", true, Pos);
        }
        // @77-8F35E2E2

        public void ExecuteSingleProcess(string ProcessName)
        {
            // this.Process is rebuilt by CreateProcess, so only the processes created for this
            // name are collected. ExecuteProcess is skipped when that list is empty.
            CreateProcess(ProcessName, false);

            List<Process> ProcessList = new List<Process>(this.Process.Values);

            if (ProcessList.Count > 0)
                DataProcessEntry.ExecuteProcess(ProcessList, this.MainProvider.DataProvider.Dao);
        }

        // @77-D8ABD340
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Pos -1 is passed when the caller gives no position.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Replaces this.Process with a new empty dictionary, which drops any processes left from
        /// an earlier call.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string Source = "";
            // Forms Event
            object Var = "";
            // Expression Variable
            object TmpVar = "";
            // User Expression Variable
            this.Process = new Dictionary<string, Process>();
            this.Process.Clear();

            GeneralDataProviderItem Item;
        }
        // @77-10D41B49
        
        // @1-F1096A6E
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // Replaces this.ReverseProcess with a new empty dictionary. Pos and SituationProcess
            // are not read here.
            string Source = "";
            // Forms Event
            object Var = "";
            // Expression Variable
            object TmpVar = "";
            // User Expression Variable
            this.ReverseProcess = new Dictionary<string, Process>();
            this.ReverseProcess.Clear();

            GeneralDataProviderItem Item;
            Dictionary<string, bool> ProcessedControls = new Dictionary<string, bool>();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is replaced for every command, and neither branch adds an entry, so it ends
            // up empty for Insert, Update, Delete and any other command.
            this.Entries = new Dictionary<string, Entry>();
            this.Entries.Clear();
            // Database Update Entries
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
       
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Clears the items already on the entry. vgNparc is not read.
            Entry.EntryItems.Clear();
            object Value = "";
            // Expression Variable
            string Source = Entry.Title;
            // Entry Source
        }
        
        // @178-21704971
        public DataRow Grid1_GridColumn5_ComboBox_GetComboItem(string Value)
        {
            // Dao starts as null so the catch block can tell whether the data access object was
            // created before the failure.
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // The display text is ' ' + VIA_VIATURA + '/' + VIA_PLACA; for example, viatura
                // "12" with plate "ABC1234" gives " 12/ABC1234". A null Value becomes "", which is
                // escaped before it goes into the quoted literal. If no row matches, Rows[0]
                // throws and the catch returns null.
                DataRow Row = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + Dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
            }
            catch
            {
                // The close and dispose calls in the try block were skipped, so the connection is
                // released here before null is returned.
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Uses the same display expression as the lookup above and VIA_ID as the item value, and
        /// matches typed text with the Contains style.
        /// </summary>
        public bool FillGrid1_GridColumn5_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);

            string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + Dao.PoeColAspas("VIA_PLACA")  + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        // @178-9CA7D779
        
        // @64-221A93F8
        public DataRow Grid1_GridColumn6_ComboBox_GetComboItem(string Value)
        {
            try
            {
                // Any exception thrown while finding or converting the item becomes a null result.
                return Grid1_GridColumn6Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        public bool FillGrid1_GridColumn6_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Filters only when AllowFilter is set and TextFilter is not empty. The match is a
            // case-insensitive substring: "AT" is lowered to "at" and matches any item whose
            // lowered text contains "at". Otherwise all three items are offered.
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
            {  
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn6Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn6Items);
        }
        // @64-4141A40C

        // @26-DE7D1022
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            // Turns a stored value into display text for the named grid column; an unknown column
            // id gives "".
            switch (GridColumnId)
            {
                case "Grid1_GridColumn5":
                    DataAccessObject Dao5 = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    // Same display expression as the combo lookup, but without LIMIT; the first
                    // column of the first row is used, and no rows gives "".
                    DataTable Table5 = Dao5.RunSql(String.Format("SELECT Concat( ' ' , " + Dao5.PoeColAspas("VIA_VIATURA") + " , '/' , " + Dao5.PoeColAspas("VIA_PLACA") + ") FROM " + Dao5.PoeColAspas("tb_viaturas") + " WHERE " + Dao5.PoeColAspas("VIA_ID") + " = '{0}'", MySqlHelper.EscapeString(FieldId ?? ""))).Tables[0];
                    Dao5.CloseConnection();
                    Dao5.Dispose();
                    if (Table5.Rows.Count > 0) return Table5.Rows[0][0].ToString(); else return "";
                case "Grid1_GridColumn6":
                    // Finds the item by stored value; if none matches, an empty string is
                    // returned.
                    RadComboBoxDataItem Item6 = Utility.FindComboBoxItem(Grid1_GridColumn6Items, FieldId);
                    if (Item6 != null)
                        return Item6.Text;
                    else
                        return "";
                default:
                    return "";
		    }
        }
        // @26-96B04706

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // The item is valid only when no errors have been recorded on it.
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
