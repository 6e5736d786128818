/*
 * Backs the stock filter page. It binds the page's main data provider to the tb_estoque table,
 * creates the nested Grid1 provider and handles that grid's SetRelationFields event. It also turns
 * keys of four lookup columns into display text by querying tb_grupo, tb_subgrupo, tb_fornecedor
 * and tb_departamento. The single-item lookups and GetGridComboText each open their own data
 * access object from the application-wide "torridor" database entry and close it themselves, while
 * the combo fill methods hand theirs to Utility.FillComboBox. The process and entry hooks replace
 * their dictionaries on each call, and Validate accepts an item only when no errors were recorded
 * on it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;
using System.Data;

namespace zentatro.DataProviders
{
    public class Estoque_FiltrosPageProvider: GeneralProvider
    {
        #region Table Grids
        /// <summary>
        /// Grid provider for Grid1, created in the constructor with this page as its parent.
        /// </summary>
        public tb_estoque_Grid_Grid1GridDataProvider tb_estoque_Grid_Grid1Provider;
        #endregion

        /// <summary>
        /// MainProvider has to be assigned first, because the next lines reach its DataProvider,
        /// TableName and DatabaseName through it. The data provider is created under the name
        /// "Estoque_Filtros" with the PK_TB_ESTOQUE key, and its PageProvider is pointed back at
        /// this instance.
        /// </summary>
        public Estoque_FiltrosPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_estoqueDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ESTOQUE", "Estoque_Filtros");
            MainProvider.DataProvider.PageProvider = this;
            #region  Grids Data Instances
            tb_estoque_Grid_Grid1Provider = new tb_estoque_Grid_Grid1GridDataProvider(this);
            tb_estoque_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(tb_estoque_Grid_Grid1Provider_SetRelationFields);
            #endregion
        }

        /// <summary>
        /// Makes sure the main data provider has an item, loading one from the page controls if
        /// none is loaded yet. It then gives the grid a new, empty AliasVariables dictionary. Any
        /// exception is swallowed, so a failed load leaves Item as it was and the aliases
        /// unchanged, because the reset comes after the load.
        /// </summary>
        void tb_estoque_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                tb_estoque_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception){ }
        }

        /// <summary>
        /// Hands out a fresh torridor_tb_estoqueItem only for the page's own data provider, matched
        /// by reference. Any other provider, the grid's included, gets null here; the grid answers
        /// for its own provider through its own override.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_estoqueItem(MainProvider.DatabaseName);
            }
            else
                return null;
        }

        public override void FillAuxiliarTables()
        {
        }

        #region Process and Entries

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        /// <summary>
        /// Asks the Dao for the identity value of ESTOQUE_ID in the main table and loads the record
        /// with that value through the PK_TB_ESTOQUE key.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_ESTOQUE", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESTOQUE_ID") });
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        /// <summary>
        /// Builds all processes (empty name, AllProcess true) for the given position.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// CreateProcess rebuilds the Process dictionary before the list is taken, so only what it
        /// adds is passed to DataProcessEntry.ExecuteProcess on the main Dao. With no entries the
        /// execution step is skipped.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> processList = new List<Process>(this.Process.Values);
            if (processList.Count > 0)
                DataProcessEntry.ExecuteProcess(processList, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// A Pos of -1 is passed when no position is given.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Replaces Process with a new empty dictionary, so anything a previous call built is
        /// discarded.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string ProcessDateName = "";
            object ValueReference = "";
            object ValueDate = "";

            Process = new Dictionary<string, Process>();
            Process.Clear();
        }

        /// <summary>
        /// Likewise replaces ReverseProcess with a new empty dictionary on each call.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string ProcessDateName = "";
            object ValueReference = "";
            object ValueDate = "";

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            Dictionary<string, bool> ProcessBluePrint = new Dictionary<string, bool>();
        }

        /// <summary>
        /// Entries is replaced on every call, so entries from an earlier command do not carry over.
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
        /// Empties the entry's item list before anything else.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string sTemp = "";
            string Title = Entry.Title;
        }
        #endregion

        #region ComboBox Functionality

        /// <summary>
        /// Prepares a value for placement inside the single-quoted literal '{0}' of the lookup
        /// queries. Each backslash is doubled and each single quote is doubled, so a'b\c becomes
        /// a''b\\c. Null passes through as null, which String.Format then renders as an empty
        /// string.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            if (Value == null) return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region Grid1 Functionality

        #region ComboBoxes Fill Functions

        /// <summary>
        /// Loads the display text and GRU_ID of the tb_grupo row whose GRU_ID equals Value; the
        /// display text is GRU_DESCRICAO with a leading space. When no row matches, Rows[0] throws
        /// and the catch returns null, as it does for any query error. Once obtained, the Dao is
        /// closed and disposed in every case by the finally block.
        /// </summary>
        public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Item;
                Item = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("GRU_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("GRU_ID") + " FROM " + Dao.PoeColAspas("tb_grupo") + " WHERE " + Dao.PoeColAspas("GRU_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                return Item;
            }
            catch
            {
                return null;
            }
            finally
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
        }

        /// <summary>
        /// Fills the combo box from tb_grupo through Utility.FillComboBox. It uses the same
        /// space-prefixed GRU_DESCRICAO text as the single-item lookup and GRU_ID as the value. The
        /// item count, filter text and filter flag are passed through together with 15 and the
        /// Contains on-demand style. The Dao goes to that helper and is not closed here.
        /// </summary>
        public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);			string RadComboBoxText = "Concat( ' ' , " + Dao.PoeColAspas("GRU_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_grupo", RadComboBoxText, "GRU_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Same pattern as the group lookup, against tb_subgrupo keyed by SUB_ID. The display text
        /// is built from SUB_ID cast to char rather than from a description column. It returns null
        /// when no row matches or the query fails.
        /// </summary>
        public DataRow Grid1_GridColumn4_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Item;
                Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("SUB_ID") + " as char) ) as DISPLAY_FIELD, " + Dao.PoeColAspas("SUB_ID") + " FROM " + Dao.PoeColAspas("tb_subgrupo") + " WHERE " + Dao.PoeColAspas("SUB_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                return Item;
            }
            catch
            {
                return null;
            }
            finally
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
        }

        /// <summary>
        /// Subgroup counterpart of FillGrid1_GridColumn3_ComboBox, using the same SUB_ID-based
        /// display expression as the single-item lookup.
        /// </summary>
        public bool FillGrid1_GridColumn4_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);			string RadComboBoxText = "Concat( + ' ' + cast(" + Dao.PoeColAspas("SUB_ID") + " as char) )";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_subgrupo", RadComboBoxText, "SUB_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up tb_fornecedor by FOR_ID and displays FOR_FANTASIA with a leading space. It
        /// returns null when no row matches or on any error, and always closes the Dao it opened.
        /// </summary>
        public DataRow Grid1_GridColumn8_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Item;
                Item = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("FOR_FANTASIA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("FOR_ID") + " FROM " + Dao.PoeColAspas("tb_fornecedor") + " WHERE " + Dao.PoeColAspas("FOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                return Item;
            }
            catch
            {
                return null;
            }
            finally
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
        }

        /// <summary>
        /// Fills the combo from tb_fornecedor with the same display expression, storing FOR_ID as
        /// the value.
        /// </summary>
        public bool FillGrid1_GridColumn8_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);			string RadComboBoxText = "Concat( ' ' , " + Dao.PoeColAspas("FOR_FANTASIA") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_fornecedor", RadComboBoxText, "FOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up tb_departamento by DEP_ID and displays DEP_DESCRICAO with a leading space. It
        /// returns null when no row matches or on any error.
        /// </summary>
        public DataRow Grid1_GridColumn18_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Item;
                Item = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("DEP_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("DEP_ID") + " FROM " + Dao.PoeColAspas("tb_departamento") + " WHERE " + Dao.PoeColAspas("DEP_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                return Item;
            }
            catch
            {
                return null;
            }
            finally
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
        }

        /// <summary>
        /// Fills the combo from tb_departamento with the same display expression, storing DEP_ID as
        /// the value.
        /// </summary>
        public bool FillGrid1_GridColumn18_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);			string RadComboBoxText = "Concat( ' ' , " + Dao.PoeColAspas("DEP_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_departamento", RadComboBoxText, "DEP_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion

        #region Grid Functions

        /// <summary>
        /// Turns a stored key into the text shown for it in one of the four lookup columns of
        /// Grid1. The column id picks the table and the display expression, matching the
        /// GetComboItem methods above, and the first column of the first row is returned. Without
        /// LIMIT every match is fetched but only the first is used. An unknown column id, or a key
        /// with no row, falls through to the empty string. For example, ("Grid1_GridColumn3", "7")
        /// gives a space plus the GRU_DESCRICAO of group 7, or "" if there is none.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            DataTable Table;
            string Text = "";
            DataAccessObject Dao;
            string SqlSelect = "";
            switch (GridColumnId)
            {
                case "Grid1_GridColumn3":
                    Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    SqlSelect = "SELECT Concat( ' ' , " + Dao.PoeColAspas("GRU_DESCRICAO") + ") FROM " + Dao.PoeColAspas("tb_grupo") + " WHERE " + Dao.PoeColAspas("GRU_ID") + " = '{0}'";
                    Table = Dao.RunSql(String.Format(SqlSelect, EscapeSqlValue(FieldId))).Tables[0];
                    // The Dao is closed before the row check, so the connection is released
                    // whether or not a row was found.
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (Table.Rows.Count > 0) return Table.Rows[0][0].ToString(); else break;
                case "Grid1_GridColumn4":
                    Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    SqlSelect = "SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("SUB_ID") + " as char) ) FROM " + Dao.PoeColAspas("tb_subgrupo") + " WHERE " + Dao.PoeColAspas("SUB_ID") + " = '{0}'";
                    Table = Dao.RunSql(String.Format(SqlSelect, EscapeSqlValue(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (Table.Rows.Count > 0) return Table.Rows[0][0].ToString(); else break;
                case "Grid1_GridColumn8":
                    Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    SqlSelect = "SELECT Concat( ' ' , " + Dao.PoeColAspas("FOR_FANTASIA") + ") FROM " + Dao.PoeColAspas("tb_fornecedor") + " WHERE " + Dao.PoeColAspas("FOR_ID") + " = '{0}'";
                    Table = Dao.RunSql(String.Format(SqlSelect, EscapeSqlValue(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (Table.Rows.Count > 0) return Table.Rows[0][0].ToString(); else break;
                case "Grid1_GridColumn18":
                    Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    SqlSelect = "SELECT Concat( ' ' , " + Dao.PoeColAspas("DEP_DESCRICAO") + ") FROM " + Dao.PoeColAspas("tb_departamento") + " WHERE " + Dao.PoeColAspas("DEP_ID") + " = '{0}'";
                    Table = Dao.RunSql(String.Format(SqlSelect, EscapeSqlValue(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (Table.Rows.Count > 0) return Table.Rows[0][0].ToString(); else break;
                default: break;
            }
            return "";
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Valid only when the item's Errors collection is empty. This method adds no errors of its
        /// own, so the result reflects whatever earlier checks recorded.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
