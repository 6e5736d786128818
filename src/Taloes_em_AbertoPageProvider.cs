/*
 * Drives the open-talões page by installing a taloes data provider on the page's main provider,
 * creating the grid provider and hooking its SetRelationFields event. It also serves the grid's
 * two combo columns. Grid1_GridColumn7 looks up vehicles in tb_viaturas through a data access
 * object obtained per call. Grid1_GridColumn12 uses a two-item status list built from the page's
 * local resources. GetGridComboText turns a stored value back into display text for either column.
 */
using COMPONENTS;
using COMPONENTS.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Drawing.Drawing2D;
using Telerik.Web.UI;
using System.Web.Configuration;
using System.Diagnostics;
using zentatro.DataProviders;
using COMPONENTS.Data;

namespace zentatro.DataProviders {
    public class Taloes_em_AbertoPageProvider : GeneralProvider {
        
        /// <summary>
        /// Created in the constructor, with this page provider passed in as its parent.
        /// </summary>
        public TALOES_EM_ABERTO_GridGridDataProvider TALOES_EM_ABERTO_GridProvider;
        
        public List<RadComboBoxDataItem> Grid1_GridColumn12Items
        {
            get
            {
                // Rebuilt on every read from the page's local resources. MainProvider must be a
                // System.Web.UI.Page or the cast throws. The values 1 and 4 are the statuses the
                // grid's filter admits.
                var ComboItems = new List<RadComboBoxDataItem>();
                ComboItems.Add(new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItemABERTO")).ToString(),
                "1"));
                ComboItems.Add(new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItemPATRULHA")).ToString(),
                "4"));
                return ComboItems;
            }
        }

        public Taloes_em_AbertoPageProvider(IGeneralDataProvider Provider)
        {
            // The main data provider is installed before the grid provider is created, and the
            // handler is attached last, once the grid provider exists.
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_taloesDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_TALOES", "Taloes_em_Aberto");
            MainProvider.DataProvider.PageProvider = this;
            TALOES_EM_ABERTO_GridProvider = new TALOES_EM_ABERTO_GridGridDataProvider(this);
            TALOES_EM_ABERTO_GridProvider.SetRelationFields += TALOES_EM_ABERTO_GridProvider_SetRelationFields;
        }

        private void TALOES_EM_ABERTO_GridProvider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            // Loads the main item from the page controls when none is loaded yet, then gives the
            // grid an empty alias dictionary. Any exception is swallowed, so a failed load leaves
            // the grid's aliases as they were and raises nothing to the caller.
            try
            {
                if (this.MainProvider.DataProvider.Item == null)
                {
                   this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                }
                TALOES_EM_ABERTO_GridProvider.AliasVariables = new Dictionary<string, object>();

            }
            catch (Exception)
            {
            }
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                // Reference comparison: only the data provider installed in the constructor gets a
                // taloes item; any other provider gets null.
                return (new torridor_tb_taloesItem(MainProvider.DatabaseName));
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
            MainProvider.DataProvider.FindRecord("PK_TB_TALOES", false, new string[] {
                        MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_TALAO")});
        }
        
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string vlPreID = "";
			return vlPreID;
        }
        
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        public void ExecuteSingleProcess(string ProcessName)
        {
            // Rebuilds Process for one named process with Pos -1. It runs the copied list against
            // the main Dao only when something was created.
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
			object vgValor2 = "";
			Process = new Dictionary<string, Process>();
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
        
        private static string SqlLiteral(string Value)
        {
            // Prepares a value for a single-quoted SQL literal, with null treated as empty. Each
            // quote and each backslash is doubled, so a'b becomes a''b.
            return (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }
        
        public DataRow Grid1_GridColumn7_ComboBox_GetComboItem(string Value)
        {
			DataAccessObject dao = null;
			try
			{
				// Returns the vehicle row with DISPLAY_FIELD and VIA_ID for the given VIA_ID.
				// DISPLAY_FIELD is a space, VIA_VIATURA, a slash and VIA_PLACA, so V1 and P1 give
				// " V1/P1". With no matching row, Rows[0] throws. The catch then closes and
				// disposes the dao and returns null, as it does for any other failure.
				dao = Settings.GetDataAccessObject(((Databases)(HttpContext.Current.Application["Databases"]))["torridor"]);
				DataRow vlItem = (dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = \'{0}\' LIMIT 1", SqlLiteral(Value))).Tables[0].Rows[0]);
				dao.CloseConnection();
				dao.Dispose();
				return vlItem;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
        }
        
        public bool FillGrid1_GridColumn7_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Fills the combo through Utility.FillComboBox from tb_viaturas, showing the same
            // concatenated text, using VIA_ID as the value field and matching TextFilter with the
            // Contains style.
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)(HttpContext.Current.Application["Databases"]))["torridor"]);
            string ItemField = (@"Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + @" , '/' , " + dao.PoeColAspas("VIA_PLACA") + ")");
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, @"tb_viaturas", ItemField, @"VIA_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        
        public DataRow Grid1_GridColumn12_ComboBox_GetComboItem(string Value)
        {
            try
            {
                 // Finds the status item whose value equals Value. Any exception during the lookup
                 // or the conversion yields null.
                 return Grid1_GridColumn12Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }
        
        public bool FillGrid1_GridColumn12_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Filtering applies only when AllowFilter is set and TextFilter is non-empty. Both
            // sides are lowercased, so "AB" and "ab" select the same items. Otherwise both
            // statuses are offered.
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn12Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn12Items);
        }
        
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            DataTable ItemList;
            string Text = "";
            DataAccessObject dao;
            string ItemField = "";
            RadComboBoxDataItem Item;
            // Unknown column ids, and values with no match, fall through to the empty string at
            // the end.
            switch (GridColumnId)
            {
                case "Grid1_GridColumn7":
                    dao = Settings.GetDataAccessObject(((Databases)(HttpContext.Current.Application["Databases"]))["torridor"]);
                    ItemList = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ") FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = \'{0}\'", SqlLiteral(FieldId))).Tables[0];
                    // The connection is closed and disposed before the rows are checked; the text
                    // is then read from the already-filled DataTable.
                    dao.CloseConnection();
                    dao.Dispose();
                    if (ItemList.Rows.Count > 0)
                        return ItemList.Rows[0][0].ToString();
                    break;
                case "Grid1_GridColumn12":
                    Item = Utility.FindComboBoxItem(Grid1_GridColumn12Items, FieldId);
                    if ((Item != null))
                        return Item.Text;
                    break;
            }
            return "";
        }
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
