/*
 * Connects the leave and day-off query page to its data: the constructor builds a table data
 * provider for the main provider and a grid provider with a relation-field handler. The grid combo
 * columns 2 and 4 look up display text in the torridor database. Each lookup formats a SQL string
 * with the escaped key, opens its own data access object and disposes it when done. The process
 * and entry hooks only reset their collections, so nothing is added to them, and page validation
 * just checks the item's error list.
 */
namespace zentatro.DataProviders
{
    using System;
    using System.Data;
    using System.Configuration;
    using System.Web;      
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;      
    using System.Collections.Generic;
    
    using COMPONENTS.Data;

    /// <summary>
    /// PageProvider of Consultas_de_Folgas_e_Ferias
    /// </summary>
    public class Consultas_de_Folgas_e_FeriasPageProvider : GeneralProvider
    {
        #region Attributes
        /// <summary>
        /// Grid provider built in the constructor, whose SetRelationFields event is routed to the
        /// handler below.
        /// </summary>
        public Consultas_de_Folgas_e_Ferias_Grid1GridDataProvider Consultas_de_Folgas_e_Ferias_Grid1Provider;

        #endregion

        #region Events

        /// <summary>
        /// Create the provider of Consultas_de_Folgas_e_Ferias.
        /// </summary>
        public Consultas_de_Folgas_e_FeriasPageProvider(IGeneralDataProvider Provider)
        {
               // MainProvider must be set first, because the data provider constructor on the next
               // line reads its TableName and DatabaseName and receives it as the base page.
               MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_folgas_feriasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_FOLGAS_FERIAS", "Consultas_de_Folgas_e_Ferias");
            // Back-link so the data provider can reach this page provider, for example to call
            // GetDataProviderItem.
            MainProvider.DataProvider.PageProvider = this;

            // Created after MainProvider.DataProvider exists, since the grid's relation handler
            // reads MainProvider.DataProvider.Item.
            Consultas_de_Folgas_e_Ferias_Grid1Provider = new Consultas_de_Folgas_e_Ferias_Grid1GridDataProvider(this);
            Consultas_de_Folgas_e_Ferias_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Consultas_de_Folgas_e_Ferias_Grid1Provider_SetRelationFields);
        }

        /// <summary>
        /// Create the relations by forms.
        /// </summary>
        private void Consultas_de_Folgas_e_Ferias_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            // Any exception from loading the item or resetting the aliases is caught and
            // discarded, so the grid's relation setup goes on without error.
            try
            {
                // Loads the item from the form controls only once; an item already present is
                // kept.
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
  
              // Replaced with an empty dictionary each time, so no alias variables carry over
              // between calls.
              Consultas_de_Folgas_e_Ferias_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Create a Pointer to the provider of tables.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            #region torridor_tb_folgas_feriasProvider
            // Only the main table provider gets an item; any other provider passed in receives
            // null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_folgas_feriasItem(MainProvider.DatabaseName);
            }
            #endregion
            return null;
        }

        #region Base Methods

        /// <summary>
        /// Te Provider has been loaded. Fill the Combo Box attributes and relation fields values.
        /// </summary>
        public override void FillAuxiliarTables()
        {
        }

        /// <summary>
        /// Defines the max number of process of the DataProvider.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
             // Fixed limit of one process.
             return 1;
        }

        /// <summary>
        /// Get the fields that will be identities.
        /// </summary>
        public override void GetTableIdentity()
        {
           // Asks the Dao for the identity value of FERIAR_ID in the main table and finds the
           // record with that key through the PK_TB_FOLGAS_FERIAS index.
           MainProvider.DataProvider.FindRecord("PK_TB_FOLGAS_FERIAS", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FERIAR_ID") });
        }

        /// <summary>
        /// Get the first part of SQL instruction to create the process.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            // Contributes no SQL prefix for any field.
            return "";
        }

        /// <summary>
        /// Create the All Process.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            // An empty name with AllProcess true requests every process for position Pos.
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Create the Single Process.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            // Builds the process dictionary for this name only, with position -1.
            CreateProcess(ProcessName, false);
            List<Process> ListProcess = new List<Process>(this.Process.Values);
            // ExecuteProcess runs only when the dictionary holds at least one process, using the
            // main provider's Dao.
            if (ListProcess.Count > 0) DataProcessEntry.ExecuteProcess(ListProcess, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Create the Process.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Forwards with -1 as the position.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Create or Execute the Process.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
                    string FieldName = "";
                    object FieldValue = ""; 
                    object vgPrazo = "";

            // Replaces Process with a new empty dictionary, so no entries from an earlier call
            // remain.
            this.Process = new Dictionary<string, Process>();
            this.Process.Clear(); 
            GeneralDataProviderItem ProviderItem = null;
         }

        /// <summary>
        /// Create inverse entries to the table. Is called when the Form State is deleting.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
                    string FieldName = "";
                    object FieldValue = ""; 
                    object vgPrazo = "";
            // ReverseProcess is replaced with an empty dictionary on every call.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear(); 
            GeneralDataProviderItem ProviderItem = null;
            Dictionary<string, bool> ProceedSum = new Dictionary<string, bool>();
         }
        #region Entries

        /// <summary>
        /// Create entries in the EntryProvider. Is called when the Form State is editing.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries start empty on every call, and neither branch below adds to them.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            #region New, Copy
            // None and Update share one branch, Delete has its own, and any other command falls
            // through both.
            if (EntryCommand == EntryCommand.None || EntryCommand == EntryCommand.Update)
            {
            }
            #endregion
            #region Delete
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
                #endregion
         }

        /// <summary>
        /// Create entries parts of the EntryProvider. Is called when the Form State is updating.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            //Create the Entries Items
            Entry.EntryItems.Clear();
            object FieldValue = ""; 

            // The switch has no cases, so the entry is left with no items after the Clear.
            switch (Entry.Title)
            {
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Escape a value to be written inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            // Null passes through unchanged. Backslashes are doubled before quotes, so the
            // backslashes added for quotes are not doubled again. For example, a'b\c becomes
            // a''b\\c.
            if (Value == null) return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Prepare the Combo Box Relation data to show when a item of the combo is selected
        /// </summary>
        public  System.Data.DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
        {
            // Declared outside the try so the catch can close the connection if opening or
            // querying fails.
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                 Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                 // Picks the first row of the first table. If no torridor row has this id, Rows[0]
                 // throws, and the catch returns null.
                 System.Data.DataRow Row = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '" + "{0}" + "' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

                 // Closes and disposes before returning, so the returned DataRow is detached from
                 // any open connection.
                 Dao.CloseConnection(); Dao.Dispose();
                 return Row;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection(); Dao.Dispose();
                }
                // Null means any failure, including "no matching row"; callers cannot tell these
                // apart.
                return null;
            }
        }

        /// <summary>
        /// Fill the Combo Box.
        /// </summary>
        public bool FillGrid1_GridColumn2_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Opens a data access object for the torridor database listed in the application's
            // Databases collection.
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);

            string DisplayText = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
            // Fills the combo from tb_torridor, showing the concatenated display expression,
            // storing TORRIDOR_ID as the value and matching TextFilter with the Contains style.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayText, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Prepare the Combo Box Relation data to show when a item of the combo is selected
        /// </summary>
        public  System.Data.DataRow Grid1_GridColumn4_ComboBox_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                 Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                 // Same lookup pattern as column 2, against tb_tipo_folga by TIPFOL_ID. A missing
                 // id raises on Rows[0] and yields null.
                 System.Data.DataRow Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("TIPFOL_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TIPFOL_ID") + " FROM " + Dao.PoeColAspas("tb_tipo_folga") + " WHERE " + Dao.PoeColAspas("TIPFOL_ID") + " = '" + "{0}" + "' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

                 Dao.CloseConnection(); Dao.Dispose();
                 return Row;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection(); Dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Fill the Combo Box.
        /// </summary>
        public bool FillGrid1_GridColumn4_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);

            // This display expression must match the one in
            // Grid1_GridColumn4_ComboBox_GetComboItem so the combo and the selected-item text
            // agree.
            string DisplayText = "Concat( ' ' , " + Dao.PoeColAspas("TIPFOL_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_tipo_folga", DisplayText, "TIPFOL_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #region  Methods

        /// <summary>
        /// Returns the display text for a grid combo cell, given the column id and the stored key.
        /// </summary>
        public override string GetGridComboText(string GridColumnId,string FieldId)
        {
            System.Data.DataTable Table;
            string SqlScript = "";

            switch (GridColumnId)
            {
                case "Grid1_GridColumn2":
                    COMPONENTS.Data.DataAccessObject Dao2 = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    try
                    {
                        // Unlike the GetComboItem methods there is no catch here, so a query error
                        // propagates to the caller after the finally block closes the Dao.
                        Table = Dao2.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao2.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao2.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao2.PoeColAspas("TORRIDOR_NOME") + ") FROM " + Dao2.PoeColAspas("tb_torridor") + " WHERE " + Dao2.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    }
                    finally
                    {
                        Dao2.CloseConnection(); Dao2.Dispose();
                    }
                    // Returns only the first column of the first row; an empty result falls
                    // through to the empty string at the end.
                    if (Table.Rows.Count > 0) return Table.Rows[0][0].ToString();
                    break;
                case "Grid1_GridColumn4":
                    COMPONENTS.Data.DataAccessObject Dao4 = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    try
                    {
                        Table = Dao4.RunSql(string.Format("SELECT Concat( ' ' , " + Dao4.PoeColAspas("TIPFOL_DESCRICAO") + ") FROM " + Dao4.PoeColAspas("tb_tipo_folga") + " WHERE " + Dao4.PoeColAspas("TIPFOL_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    }
                    finally
                    {
                        Dao4.CloseConnection(); Dao4.Dispose();
                    }
                    if (Table.Rows.Count > 0) return Table.Rows[0][0].ToString();
                    break;
            }

            // Unknown column ids and keys with no matching row both produce an empty string.
            return "";
        }
        #endregion

        public override bool Validate(GeneralDataProviderItem ProviderItem)
       {
            // Only collected errors make the item invalid; this method performs no field checks of
            // its own.
            if (ProviderItem.Errors.Count > 0)
            return false;            

            return true;
       }

      }
}
