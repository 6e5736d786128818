/*
 * Backs a page whose main data provider is built over the table indexed by PK_TB_REL_MOTOMEC, and
 * whose grid is served by a separate grid provider. The constructor wires both providers to this
 * object, and the overrides answer the framework's callbacks for items, identity lookup,
 * processes, entries and validation. As written, the process and entry builders only reset their
 * collections, so ExecuteSingleProcess ends with an empty list and runs nothing. Grid column 3
 * takes its combo items from five page-local resource strings. Columns 6, 7 and 8 look up VIA_ID
 * rows in tb_viaturas of the "torridor" database, opening and disposing a data access object on
 * each call.
 */
#region "Imports"

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

#endregion

namespace zentatro.DataProviders
{
    public class Consultas_de_Relatorios_MOTOMECPageProvider : GeneralProvider
    {
        /// <summary>
        /// Grid provider created in the constructor, whose SetRelationFields event this class
        /// handles.
        /// </summary>
        public Consultas_de_Relatorios_MOTOMEC_Grid1GridDataProvider Consultas_de_Relatorios_MOTOMEC_Grid1Provider;
        #region "Public Properties"
        /// <summary>
        /// Builds a new list of five items on every read, with values "1" to "5" and texts taken
        /// from the page's local resources GComboBoxItem1 to GComboBoxItem5. MainProvider must be a
        /// Page, or the cast throws.
        /// </summary>
        public List<RadComboBoxDataItem> Grid1_GridColumn3Items
        {
            get
            {
                return new List<RadComboBoxDataItem>
                {
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "3"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "4"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "5")
                };
            }
        }
        #endregion

        public Consultas_de_Relatorios_MOTOMECPageProvider(IGeneralDataProvider Provider)        
        {
            // MainProvider has to be set first, because the data provider below is built from its
            // TableName and DatabaseName.
            this.MainProvider = Provider;
            this.MainProvider.DataProvider = new torridor_tb_rel_motomecDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_REL_MOTOMEC", "Consultas_de_Relatorios_MOTOMEC");
            // Back-link so the data provider can call this page provider, for example
            // GetDataProviderItem.
            this.MainProvider.DataProvider.PageProvider = this;
            this.Consultas_de_Relatorios_MOTOMEC_Grid1Provider = new Consultas_de_Relatorios_MOTOMEC_Grid1GridDataProvider(this);
            // The handler runs whenever the grid asks for its relation fields.
            this.Consultas_de_Relatorios_MOTOMEC_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Consultas_de_Relatorios_MOTOMEC_Grid1Provider_SetRelationFields);
        }

        /// <summary>
        /// Makes sure the main provider has a current item before the grid reads relations, and
        /// gives the grid an empty alias map. Any exception here is caught and discarded, so the
        /// grid carries on with whatever state was reached.
        /// </summary>
        private void Consultas_de_Relatorios_MOTOMEC_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (this.MainProvider.DataProvider.Item == null)
                {
                    // The item is read from the page controls only when none is loaded yet, so an
                    // item that is already present is kept.
                    this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                }        
                this.Consultas_de_Relatorios_MOTOMEC_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception)
            {                
            }
        }

        /// <summary>
        /// Returns a fresh item only for the main table provider. Any other provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {

            if (Provider == this.MainProvider.DataProvider)
                return new torridor_tb_rel_motomecItem(this.MainProvider.DatabaseName);

            return null;
        }

        public override void FillAuxiliarTables()
        {

        }

        public override Int32 GetMaxProcessLanc()
        {
            return 1;
        }

        /// <summary>
        /// Passes the value that Dao.GetIdentity returns for RELMOT_ID as the key of a
        /// PK_TB_REL_MOTOMEC lookup, which makes that record current.
        /// </summary>
        public override void GetTableIdentity()
        {
            this.MainProvider.DataProvider.FindRecord("PK_TB_REL_MOTOMEC", false, this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "RELMOT_ID"));
        }

        #region "Process Methods"
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        /// <summary>
        /// Builds every process for the given position by delegating with an empty process name and
        /// AllProcess true.
        /// </summary>
        public override void CreateProcess(Int32 Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the processes for ProcessName only, then hands their values to
        /// DataProcessEntry.ExecuteProcess with the main provider's Dao.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);

            List<Process> ExecProcess = new List<Process>(this.Process.Values);
            // The count check keeps ExecuteProcess from being called with an empty list.
            if (ExecProcess.Count > 0)
                DataProcessEntry.ExecuteProcess(ExecProcess, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Replaces this.Process with a new dictionary, so nothing from an earlier call remains. No
        /// process is added afterwards.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, Int32 Pos)
        {            
            string query = "";
            object Param1 = "";
            object Param2 = "";

            this.Process = new Dictionary<string, Process>();
            this.Process.Clear();            

            GeneralDataProviderItem Item;
        }

        /// <summary>
        /// Resets ReverseProcess to a new, empty dictionary. Pos and SituationProcess do not change
        /// the result.
        /// </summary>
        public override void CreateReverseProcess(Int32 Pos, string SituationProcess)
        {
            string query = "";
            object Param1 = "";
            object Param2 = "";

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            
            GeneralDataProviderItem Item;
            Dictionary<string, bool> AddedFields = new Dictionary<string, bool>();

        }
        #endregion
        
        #region "Table Entry Methods"
        /// <summary>
        /// Resets Entries on every call. The Insert/Update and Delete branches, and any other
        /// command, all leave it empty.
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
        #endregion

        #region "Table Entry Items Methods"
        /// <summary>
        /// Clears the items of the given entry and adds none, whatever vgNparc is.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, Int32 vgNparc)
        {
            Entry.EntryItems.Clear();
            string Param1 = "";
            string Event = Entry.Title;            
        }
        #endregion

        #region "Services Methods"
        /// <summary>
        /// True only when the item has collected no errors. No rule of its own is checked here.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return (ProviderItem.Errors.Count == 0);
        }

        #endregion

        #region "Combo Box Methods"
        /// <summary>
        /// Doubles backslashes, then doubles single quotes. For example, a'b\c becomes a''b\\c.
        /// Null is passed through as null.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            if (Value == null)
                return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Finds the column-3 item whose Value equals the argument and turns it into a DataRow. If
        /// no item matches, or the conversion throws, the catch returns null.
        /// </summary>
        public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(String Value)
        {
            try
            {
                DataRow Row = Grid1_GridColumn3Items.Find(i => i.Value == Value).ToDataRow();
                return Row;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Filtering lowercases both sides, so "ITEM" matches "item". With filtering off, or an
        /// empty filter, all five items are listed. A fixed 15 is passed to FillComboBoxItems.
        /// </summary>
        public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, Int32 NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn3Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn3Items);
        }
        /// <summary>
        /// Reads one tb_viaturas row as DISPLAY_FIELD plus VIA_ID. When no row matches, Rows[0]
        /// throws and the catch returns null. The connection is closed and disposed on both paths.
        /// </summary>
        public DataRow Grid1_GridColumn6_ComboBox_GetComboItem(String Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // The value goes through EscapeSqlValue before being placed inside the quoted
                // literal, and LIMIT 1 caps the result at one row.
                DataRow Row = Dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) ) as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return Row;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }
        /// <summary>
        /// Hands the table, display expression and key column to Utility.FillComboBox with
        /// Contains-style on-demand matching and 15 as its fixed count.
        /// </summary>
        public bool FillGrid1_GridColumn6_ComboBox(RadComboBox ComboBox, Int32 NumberOfItems, string TextFilter, bool AllowFilter){
            {
                DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                string query = @"Concat( + ' ' + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) )";
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", query, "VIA_ID",
                                            Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
        }
        /// <summary>
        /// Runs the same lookup as column 6. See Grid1_GridColumn6_ComboBox_GetComboItem for the
        /// empty-result and cleanup behaviour.
        /// </summary>
        public DataRow Grid1_GridColumn7_ComboBox_GetComboItem(String Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Row = Dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) ) as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return Row;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }
        /// <summary>
        /// Fills the combo the same way as column 6, from tb_viaturas keyed by VIA_ID.
        /// </summary>
        public bool FillGrid1_GridColumn7_ComboBox(RadComboBox ComboBox, Int32 NumberOfItems, string TextFilter, bool AllowFilter){
            {
                DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                string query = @"Concat( + ' ' + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) )";
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", query, "VIA_ID",
                                            Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
        }
        /// <summary>
        /// Runs the same lookup as column 6. A missing row yields null, and the Dao is closed on
        /// both paths.
        /// </summary>
        public DataRow Grid1_GridColumn8_ComboBox_GetComboItem(String Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Row = Dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) ) as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return Row;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }
        /// <summary>
        /// Fills the combo the same way as columns 6 and 7.
        /// </summary>
        public bool FillGrid1_GridColumn8_ComboBox(RadComboBox ComboBox, Int32 NumberOfItems, string TextFilter, bool AllowFilter){
            {
                DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                string query = @"Concat( + ' ' + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) )";
                return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", query, "VIA_ID",
                                            Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
            }
        }

        /// <summary>
        /// Maps a stored value to its display text for one grid column. Column 3 uses the resource
        /// list, and columns 6 to 8 query tb_viaturas. An unknown column id or a missing row falls
        /// through to an empty string.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            DataTable t;
            DataAccessObject Dao;
            RadComboBoxDataItem Item;
            switch (GridColumnId)
            {
                case "Grid1_GridColumn3":
                    Item = Utility.FindComboBoxItem(Grid1_GridColumn3Items, FieldId);
                    // A null item means no value matched, so control breaks out and ends at the
                    // empty-string return.
                    if (Item != null) return Item.Text;
                    break;
                case "Grid1_GridColumn6":
                    Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    t = Dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) ) FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    // The connection is closed before the rows are read. This works because RunSql
                    // has already returned the filled table.
                    Dao.CloseConnection();
                    Dao.Dispose();
                    // With no match the table has zero rows, and the break leads to the
                    // empty-string return.
                    if (t.Rows.Count > 0)
                        return t.Rows[0][0].ToString();
                    break;
                case "Grid1_GridColumn7":
                    Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    t = Dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) ) FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (t.Rows.Count > 0)
                        return t.Rows[0][0].ToString();
                    break;
                case "Grid1_GridColumn8":
                    Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    t = Dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) ) FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (t.Rows.Count > 0)
                        return t.Rows[0][0].ToString();
                    break;
            }
            return "";
        }
        #endregion
    }
}
