/*
 * Supplies the page-level behaviour for a form bound to one main table keyed by PK_TB_ARMAS, plus
 * a child grid driven by Cautelados_GridGridDataProvider. The constructor wires the main data
 * provider and the grid provider to this object. The grid's SetRelationFields event makes sure the
 * main item is loaded before the grid uses it. Grid combo columns come in two kinds: columns 3 and
 * 13 read their items from the torridor database, while 11, 15, 17 and 19 use fixed lists whose
 * texts come from the page's local resources. The process and entry hooks reset their dictionaries
 * and add nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;
using System.Web;

namespace zentatro.DataProviders
{
    public class Controle_da_ArmariaPageProvider : GeneralProvider
    {

        /// <summary>
        /// Created in the constructor with this page provider as owner; its SetRelationFields event
        /// is handled by Cautelados_GridProvider_SetRelationFields below.
        /// </summary>
        public Cautelados_GridGridDataProvider Cautelados_GridProvider;

        /// <summary>
        /// A new list is built on every read, so each access looks the texts up again in the local
        /// resources of the page's AppRelativeVirtualPath. MainProvider must be a
        /// System.Web.UI.Page or the cast throws. Values run "1" to "10", paired in order with
        /// resource keys GComboBoxItem1 to GComboBoxItem10.
        /// </summary>
        public List<RadComboBoxDataItem> GridCautela_GridColumn11Items
        {
            get
            {
                return new List<RadComboBoxDataItem>() {
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "3"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "4"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "5"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "6"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "7"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem8").ToString(), "8"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem9").ToString(), "9"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem10").ToString(), "10")
                    };
            }
        }

        /// <summary>
        /// Columns 15, 17 and 19 expose identical two-item lists with values "S" and "N" and texts
        /// from GComboBoxItem11 and GComboBoxItem12. Each list is declared separately, so changing
        /// one does not change the others.
        /// </summary>
        public List<RadComboBoxDataItem> GridCautela_GridColumn15Items
        {
            get
            {
                return new List<RadComboBoxDataItem>() {
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem11").ToString(), "S"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem12").ToString(), "N")
                    };
            }
        }

        public List<RadComboBoxDataItem> GridCautela_GridColumn17Items
        {
            get
            {
                return new List<RadComboBoxDataItem>() {
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem11").ToString(), "S"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem12").ToString(), "N")
                    };
            }
        }

        public List<RadComboBoxDataItem> GridCautela_GridColumn19Items
        {
            get
            {
                return new List<RadComboBoxDataItem>() {
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem11").ToString(), "S"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem12").ToString(), "N")
                    };
            }
        }

        /// <summary>
        /// Order matters here. MainProvider must be set before the data provider is built from its
        /// TableName and DatabaseName, and PageProvider links that data provider back to this
        /// object. The grid provider is created after that so it gets a fully wired page provider,
        /// and its event handler is attached last.
        /// </summary>
        public Controle_da_ArmariaPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_armasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ARMAS", "Controle_da_Armaria");
            MainProvider.DataProvider.PageProvider = this;

            // Grids
            Cautelados_GridProvider = new Cautelados_GridGridDataProvider(this);

            // Set Grid relation Fields
            Cautelados_GridProvider.SetRelationFields += Cautelados_GridProvider_SetRelationFields;
        }

        /// <summary>
        /// Runs when the grid asks for relation fields. If the main item has not been loaded yet,
        /// it is read from the form controls (passing false) so the grid has a parent record. The
        /// grid's alias variables are then reset to an empty dictionary, so none are passed on. Any
        /// exception is swallowed, leaving whatever state was reached before it.
        /// </summary>
        private void Cautelados_GridProvider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                Cautelados_GridProvider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the main data provider gets an item, a torridor_tb_armasItem for the main database;
        /// any other provider receives null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider) return new torridor_tb_armasItem(MainProvider.DatabaseName);
            else return null;
        }


        public override void FillAuxiliarTables()
        {
        }

        /// <summary>
        /// Fixed at 1 for this page, whatever the current data.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        /// <summary>
        /// Asks the DAO for the identity value of ARM_ID in the main table and positions the main
        /// data provider on that record through the PK_TB_ARMAS key.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_ARMAS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ARM_ID"));
        }

        /// <summary>
        /// No field gets a pre-insert process; the empty string is returned for every FieldName.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }


        #region "Process"
        /// <summary>
        /// Builds all processes (empty name, AllProcess true) for position Pos.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }
        /// <summary>
        /// Builds the processes for ProcessName only, then runs them against the main data
        /// provider's DAO. ExecuteProcess is called only when the dictionary holds at least one
        /// process after CreateProcess. With the CreateProcess below the dictionary stays empty, so
        /// nothing runs.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> ProcessList = new List<Process>(Process.Values);
            if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }
        /// <summary>
        /// Passes -1 as Pos.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Replaces Process with a fresh empty dictionary regardless of ProcessName, AllProcess or
        /// Pos, so processes from an earlier call never carry over.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }

        /// <summary>
        /// ReverseProcess is likewise replaced and left empty for any Pos and SituationProcess.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }

        #endregion

        #region "Entry"

        /// <summary>
        /// Entries is replaced on each call. None of the branches adds an entry, so the dictionary
        /// ends empty for Add, Update, Delete and any other command.
        /// </summary>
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

        /// <summary>
        /// Clears the entry's items and adds none, whatever vgNparc is.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
        }

        #endregion

        /// <summary>
        /// Escapes a value for use inside single quotes in the SQL built below: each backslash
        /// becomes two and each single quote becomes two. For example, a\'b becomes a\\''b. Null is
        /// returned as null; string.Format then renders it as an empty string, so the query
        /// compares the key with ''.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            if (Value == null) return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region "GridCautela_GridColumn3"

        /// <summary>
        /// Looks up one database-backed item by key and returns a row with DISPLAY_FIELD and
        /// TORRIDOR_ID. LIMIT 1 keeps at most one row. When none matches, Rows[0] throws and the
        /// catch returns null. The DAO is closed and disposed on both the success and the failure
        /// path.
        /// </summary>
        public DataRow GridCautela_GridColumn3_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Row = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char) ) as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();

                return Row;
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

        /// <summary>
        /// Delegates paging and filtering to Utility.FillComboBox with a page size of 15, matching
        /// TextFilter in the Contains style against the display expression. That expression is
        /// repeated in GetComboItem and GetGridComboText, so all three must change together for the
        /// shown text to agree.
        /// </summary>
        public bool FillGridCautela_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {

            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char) )";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayField, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");

        }

        #endregion

        #region "GridCautela_GridColumn11"

        /// <summary>
        /// Matches Value exactly and case-sensitively against the fixed list. Find returns null
        /// when nothing matches, and any exception from there on is caught and becomes null.
        /// </summary>
        public DataRow GridCautela_GridColumn11_ComboBox_GetComboItem(string Value)
        {
            try
            {
                return GridCautela_GridColumn11Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// When filtering is on and TextFilter is non-empty, keeps only items whose text contains
        /// the filter, ignoring case through ToLower. For example, the filter "ab" keeps the text
        /// "xAbc". Otherwise all ten items are passed. In both cases 15 is handed to
        /// Utility.FillComboBoxItems.
        /// </summary>
        public bool FillGridCautela_GridColumn11_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {

            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, GridCautela_GridColumn11Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else return Utility.FillComboBoxItems(ComboBox, 15, GridCautela_GridColumn11Items);

        }

        #endregion

        #region "GridCautela_GridColumn13"

        /// <summary>
        /// Same pattern as column 3, but against radio_comunicador keyed by MATBEL_ID, with
        /// MATBEL_DESCRICAO after a leading space as the display text.
        /// </summary>
        public DataRow GridCautela_GridColumn13_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Row = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("MATBEL_DESCRICAO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("MATBEL_ID") + " FROM " + dao.PoeColAspas("radio_comunicador") + " WHERE " + dao.PoeColAspas("MATBEL_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();

                return Row;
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

        /// <summary>
        /// Fills from radio_comunicador, 15 items per request, with Contains matching on the
        /// description expression.
        /// </summary>
        public bool FillGridCautela_GridColumn13_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {

            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("MATBEL_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "radio_comunicador", DisplayField, "MATBEL_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");

        }

        #endregion

        #region "GridCautela_GridColumn15"

        /// <summary>
        /// Exact match on "S" or "N"; any other value ends in null.
        /// </summary>
        public DataRow GridCautela_GridColumn15_ComboBox_GetComboItem(string Value)
        {
            try
            {
                return GridCautela_GridColumn15Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Filters the two-item list the same way as column 11.
        /// </summary>
        public bool FillGridCautela_GridColumn15_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {

            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, GridCautela_GridColumn15Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else return Utility.FillComboBoxItems(ComboBox, 15, GridCautela_GridColumn15Items);

        }

        #endregion

        #region "GridCautela_GridColumn17"

        /// <summary>
        /// Same lookup as column 15, over its own copy of the S/N list.
        /// </summary>
        public DataRow GridCautela_GridColumn17_ComboBox_GetComboItem(string Value)
        {
            try
            {
                return GridCautela_GridColumn17Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same filtering as column 15.
        /// </summary>
        public bool FillGridCautela_GridColumn17_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {

            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, GridCautela_GridColumn17Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else return Utility.FillComboBoxItems(ComboBox, 15, GridCautela_GridColumn17Items);

        }

        #endregion

        #region "GridCautela_GridColumn19"

        /// <summary>
        /// Same lookup as column 15, over its own copy of the S/N list.
        /// </summary>
        public DataRow GridCautela_GridColumn19_ComboBox_GetComboItem(string Value)
        {
            try
            {
                return GridCautela_GridColumn19Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same filtering as column 15.
        /// </summary>
        public bool FillGridCautela_GridColumn19_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {

            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, GridCautela_GridColumn19Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else return Utility.FillComboBoxItems(ComboBox, 15, GridCautela_GridColumn19Items);

        }

        #endregion


        #region "Grid ComboBox Edit Item Text"

        /// <summary>
        /// Returns the text shown for a stored value in a grid combo column. Database columns
        /// re-run their display query without LIMIT and take the first cell of the first row, while
        /// list columns go through FindComboBoxItem. An unknown column id, or a value with no
        /// match, falls through to the empty string. Unlike the GetComboItem methods, query errors
        /// here are not caught and reach the caller.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            DataTable dt;

            switch (GridColumnId)
            {
                case "GridCautela_GridColumn3":

                    DataAccessObject dao1 = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    dt = dao1.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao1.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char) ) FROM " + dao1.PoeColAspas("torridor_disponivel") + " WHERE " + dao1.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    dao1.CloseConnection();
                    dao1.Dispose();

                    if (dt.Rows.Count > 0)
                        return dt.Rows[0][0].ToString();

                    break;

                case "GridCautela_GridColumn11":

                    RadComboBoxDataItem item = FindComboBoxItem(GridCautela_GridColumn11Items, FieldId);
                    if (item != null)
                        return item.Text;

                    break;

                case "GridCautela_GridColumn13":

                    DataAccessObject dao2 = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    dt = dao2.RunSql(string.Format("SELECT Concat( ' ' , " + dao2.PoeColAspas("MATBEL_DESCRICAO") + ") FROM " + dao2.PoeColAspas("radio_comunicador") + " WHERE " + dao2.PoeColAspas("MATBEL_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    dao2.CloseConnection();
                    dao2.Dispose();

                    if (dt.Rows.Count > 0)
                        return dt.Rows[0][0].ToString();

                    break;

                case "GridCautela_GridColumn15":

                    RadComboBoxDataItem item1 = FindComboBoxItem(GridCautela_GridColumn15Items, FieldId);
                    if (item1 != null)
                        return item1.Text;

                    break;

                case "GridCautela_GridColumn17":

                    RadComboBoxDataItem item2 = FindComboBoxItem(GridCautela_GridColumn17Items, FieldId);
                    if (item2 != null)
                        return item2.Text;

                    break;

                case "GridCautela_GridColumn19":

                    RadComboBoxDataItem item3 = FindComboBoxItem(GridCautela_GridColumn19Items, FieldId);
                    if (item3 != null)
                        return item3.Text;

                    break;

            }

            return "";

        }

        #endregion
        #region "Validate Functions"

        /// <summary>
        /// Adds no checks of its own: the item is valid exactly when its Errors collection is
        /// empty.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return (ProviderItem.Errors.Count == 0);
        }

        #endregion


    }
}
