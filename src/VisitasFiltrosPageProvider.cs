/*
 * Backs a filter page over tb_vitima_visita that pairs the page's main data provider with a grid
 * provider. The constructor attaches a torridor_tb_vitima_visitaDataProvider to the caller's
 * IGeneralDataProvider and subscribes to the grid's SetRelationFields event. Whenever that event
 * is raised, the handler makes sure the main provider holds an item and resets the grid's aliases.
 * Two grid columns are combo boxes over tb_vitima_maria_da_penha and tb_viaturas in the torridor
 * database. For each column, a Fill method loads a RadComboBox, a GetComboItem method fetches one
 * row, and GetGridComboText returns the display text for a stored key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Web.Profile;
using System.Web.Security;
using System.Configuration;
using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    public class VisitasFiltrosPageProvider : GeneralProvider
    {

        #region Grid
        public VisitasFiltros_Grid1GridDataProvider VisitasFiltros_Grid1Provider;
        #endregion

        public VisitasFiltrosPageProvider(IGeneralDataProvider Provider)
        {
			#region Main Provider
            MainProvider = Provider;
            // MainProvider is assigned first because this line reads its table and database names;
            // PK_TB_VITIMA_VISITA is the key GetTableIdentity searches by.
            MainProvider.DataProvider = new torridor_tb_vitima_visitaDataProvider(this.MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VITIMA_VISITA", "VisitasFiltros");
            MainProvider.DataProvider.PageProvider = this;
			#endregion
            #region Master Detail Relations
            #endregion
            #region Grid
            VisitasFiltros_Grid1Provider = new VisitasFiltros_Grid1GridDataProvider (this);
            // The grid provider is created after MainProvider.DataProvider exists, because the
            // handler subscribed here reads it.
            VisitasFiltros_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(VisitasFiltros_Grid1Provider_SetRelationFields);
			#endregion

		
            #region Master Detail Lookup Relations
	        #endregion
		}

        
        #region Grid GetRelationFields Event
        private void VisitasFiltros_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
			try
            {
                // When the main data provider has no current item, one is built from the page
                // controls with LoadItemFromControl(false), so later readers of
                // MainProvider.DataProvider.Item find one.
                if (MainProvider.DataProvider.Item == null)
                {
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
                // The grid's aliases are replaced by an empty dictionary on every event, so no
                // alias values from an earlier call remain.
                VisitasFiltros_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception)
            {
            }
        }

        #endregion        
        #region DataItem

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Reference comparison: only the data provider attached in the constructor gets a new
            // torridor_tb_vitima_visitaItem; any other gets null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_vitima_visitaItem(MainProvider.DatabaseName);
            }
            return null;
        }

        #endregion
        #region AuxiliarTables

        public override void FillAuxiliarTables()
        {
        }

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        #endregion
        
        #region GetIdentity

        public override void GetTableIdentity()
        {
			// Looks up the identity of column ID and positions the main data provider on that
			// record through PK_TB_VITIMA_VISITA.
			MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_VISITA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
        }

        #endregion

        #region AuditProcess

        public override string CreateProcessBeforeInsert(string FieldName)
        {
			string ReturnValue = "";
			#region INITPROCESS
			#endregion INIT
            return ReturnValue;
        }
                        
        public override void CreateProcess(int Pos)
        {
			CreateProcess("", true, Pos);
        }
                              
        /// <summary>
        /// Runs only the named process; ExecuteProcess is reached only if CreateProcess left at
        /// least one entry in Process.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }
        
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
			CreateProcess(ProcessName, AllProcess, -1);
		}
        
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
			String FieldName = "";
			Object vgOld = "";
			Object vgNew = "";
			// Process is replaced on every call, so nothing from an earlier call carries over.
			Process = new Dictionary<string, Process>();
			Process.Clear();
			
			GeneralDataProviderItem vgItem;
			#region INIT
			#endregion INIT
		}
		
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
			String FieldName = "";
			Object vgNew = "";
			Object vgOld = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			
			GeneralDataProviderItem vgItem;
			Dictionary<string, bool> AddedForeignTables = new Dictionary<string, bool>();
			#region INIT
			#endregion INIT
			#region VALIDATIONS
			#region STANDARDVALIDATION
			#endregion
			#region EXIT
			#endregion
			#endregion
		}
							
        #endregion
        
        #region Entries

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            // Insert and Update share a branch and Delete has its own; any other command leaves
            // Entries empty.
            if ((EntryCommand == EntryCommand.Insert) ||(EntryCommand == EntryCommand.Update))
            {
            }
            else
            {
                if (EntryCommand == EntryCommand.Delete)
                {
                }
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
			// Clears the entry's items before matching Entry.Title; a title with no case ends with
			// none.
			Entry.EntryItems.Clear();
			Object FieldName = "";
			switch (Entry.Title)
			{
			}
        }
                
        #endregion

        /// <summary>
        /// Doubles backslashes and single quotes before a key is placed inside a quoted SQL
        /// literal, and null passes through; for example, a'b becomes a''b.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            if (Value == null) return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region Grid1GridColumn2
        public DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                // Display text is ' ' + NOME and the value is ID from tb_vitima_maria_da_penha;
                // with no matching row, Rows[0] throws and the catch returns null after closing
                // the Dao.
                System.Data.DataRow vgRow = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("NOME") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID") + " FROM " + dao.PoeColAspas("tb_vitima_maria_da_penha") + " WHERE " + dao.PoeColAspas("ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return vgRow;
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
        public bool FillGrid1_GridColumn2_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string SQLText = "Concat( ' ' , " + dao.PoeColAspas("NOME") + ")";
            // Display expression and value column match Grid1_GridColumn2_ComboBox_GetComboItem
            // and the Grid1_GridColumn2 case of GetGridComboText.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_vitima_maria_da_penha", SQLText, "ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion

        #region Grid1GridColumn5
        public DataRow Grid1_GridColumn5_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                // VIA_VIATURA of tb_viaturas is both display text and key, so the key V displays
                // as ' V'.
                System.Data.DataRow vgRow = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_VIATURA") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_VIATURA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return vgRow;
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
        public bool FillGrid1_GridColumn5_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string SQLText = "Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ")";
            // Matches the Grid1_GridColumn5 lookups in Grid1_GridColumn5_ComboBox_GetComboItem and
            // GetGridComboText.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", SQLText, "VIA_VIATURA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion

        #region Grid ComboBox Text
        /// <summary>
        /// Returns the display text for a grid cell key. The column id picks the table and
        /// expression, the escaped FieldId fills {0}, and the first column of the first row is
        /// returned. For Grid1_GridColumn5 and a key V with a matching row, the result is ' V'. An
        /// unknown column id or no matching row gives an empty string.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
			DataTable vgTable;
			String FieldName = "";
			DataAccessObject vgCommand;
			string vgSql = "";
			switch(GridColumnId)
			{
				case "Grid1_GridColumn2":
					vgCommand = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
					vgTable = vgCommand.RunSql(string.Format("SELECT Concat( ' ' , " + vgCommand.PoeColAspas("NOME") + ") FROM " + vgCommand.PoeColAspas("tb_vitima_maria_da_penha") + " WHERE " + vgCommand.PoeColAspas("ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
					vgCommand.CloseConnection();
					vgCommand.Dispose();
					// Reading vgTable after Dispose works because the DataTable holds its rows in
					// memory; with several matches the first returned row wins, since this query
					// has no LIMIT.
					if (vgTable.Rows.Count > 0)
						return vgTable.Rows[0][0].ToString();
					break;
				case "Grid1_GridColumn5":
					vgCommand = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
					vgTable = vgCommand.RunSql(string.Format("SELECT Concat( ' ' , " + vgCommand.PoeColAspas("VIA_VIATURA") + ") FROM " + vgCommand.PoeColAspas("tb_viaturas") + " WHERE " + vgCommand.PoeColAspas("VIA_VIATURA") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
					vgCommand.CloseConnection();
					vgCommand.Dispose();
					if (vgTable.Rows.Count > 0)
						return vgTable.Rows[0][0].ToString();
					break;
			}
			return "";
        }
        #endregion Grid ComboBox Text
        #region Validate
        public override Boolean Validate(GeneralDataProviderItem ProviderItem)
        {
			#region VALIDATIONS
			#region REQUIRED
			#endregion
			#region CPFCNPJ
			#endregion
			#region EMAIL
			#region CHECKGRIDFIELDS
			#endregion CHECKGRIDFIELDS
			#endregion
			#region CUSTOM
			#endregion
			#region STANDARDVALIDATION
			#endregion
			#region EXIT
			// No check here adds errors, so the result is true only when the item's Errors
			// collection is already empty.
			return (ProviderItem.Errors.Count == 0);
			#endregion
			#endregion
        }
        #endregion
	}
			
}
