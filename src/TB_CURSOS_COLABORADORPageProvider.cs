/*
 * Edits records of the main table named by the caller's provider, keyed by
 * PK_TB_CURSOS_COLABORADOR, through a page provider. It attaches a
 * torridor_TBCURSOS_COLABORADORDataProvider to the caller's IGeneralDataProvider and answers the
 * base class's callbacks for item creation, identity lookup, processes, entries and validation.
 * Three combo boxes take their display text from other tables. In each pair, FillComboBoxN loads
 * matching rows into a RadComboBox, and ComboBoxN_GetComboItem fetches the single row for a stored
 * value using the same display expression. ComboBox1 reads the torridor database, while ComboBox2
 * and ComboBox3 read banco_cep, and every lookup value passes through EscapeSqlValue before it is
 * placed in SQL.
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
    public class TB_CURSOS_COLABORADORPageProvider : GeneralProvider
    {

        public TB_CURSOS_COLABORADORPageProvider(IGeneralDataProvider Provider)
        {
			#region Main Provider
            MainProvider = Provider;
            // MainProvider is set first because this line reads its table and database names;
            // PK_TB_CURSOS_COLABORADOR is also the key GetTableIdentity searches by.
            MainProvider.DataProvider = new torridor_TBCURSOS_COLABORADORDataProvider(this.MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_CURSOS_COLABORADOR", "TB_CURSOS_COLABORADOR");
            MainProvider.DataProvider.PageProvider = this;
			#endregion

        }

        #region DataItem

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Only the data provider attached in the constructor, compared by reference, gets a
            // new item; any other provider gets null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_TBCURSOS_COLABORADORItem(MainProvider.DatabaseName);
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
			// Looks up the identity of column CUR_ID and positions the main data provider on the
			// record with that value through the primary key.
			MainProvider.DataProvider.FindRecord("PK_TB_CURSOS_COLABORADOR", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "CUR_ID"));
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
        /// Runs only the named process: CreateProcess refills Process, and ExecuteProcess is called
        /// only if at least one entry resulted.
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
			// A new dictionary on every call, so no process survives from an earlier call.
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
            // the freshly created Entries empty.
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
			// Clears the entry's items first; a title with no matching case ends with none.
			Entry.EntryItems.Clear();
			Object FieldName = "";
			switch (Entry.Title)
			{
			}
        }
                
        #endregion

        /// <summary>
        /// Doubles every backslash and every single quote so the value can sit inside a quoted SQL
        /// literal, and null stays null: a'b becomes a''b, and a\b becomes a\\b. Neither
        /// replacement adds the other's character, so the two steps give the same result in either
        /// order.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            if (Value == null) return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region ComboBox1
        public DataRow ComboBox1_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                // The Dao comes from the application-wide Databases collection under the key
                // torridor.
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                // Selects ' ' + RG_FUNCIONAL_PMJ + '/' + NOME as DISPLAY_FIELD plus ID; for
                // example, 123 and X give ' 123/X'. The escaped value replaces {0} inside quotes,
                // and if no row matches, Rows[0] throws and the catch below returns null.
                System.Data.DataRow vgRow = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("RG_FUNCIONAL_PMJ") + " , '/' , " + dao.PoeColAspas("NOME") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID") + " FROM " + dao.PoeColAspas("tb_colaborador") + " WHERE " + dao.PoeColAspas("ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                // The connection is closed and the Dao disposed before returning; the DataRow
                // stays readable because it belongs to an in-memory DataTable.
                dao.CloseConnection();
                dao.Dispose();
                return vgRow;
            }
            catch 
            {
                // Any failure, a missing row included, closes the Dao if one was obtained and
                // returns null.
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }
        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            // Same display expression as ComboBox1_GetComboItem, so the list text and the text
            // shown for a selected ID agree; change both together.
            string SQLText = "Concat( ' ' , " + dao.PoeColAspas("RG_FUNCIONAL_PMJ") + " , '/' , " + dao.PoeColAspas("NOME") + ")";
            // Utility.FillComboBox queries tb_colaborador with ID as the value column and matches
            // TextFilter using GComboBoxOnDemandStyle.Contains.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_colaborador", SQLText, "ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion

        #region ComboBox2
        public DataRow ComboBox2_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                // Same pattern against banco_cep: loc_no of log_localidade is both display text
                // and value, so a value V displays as ' V'.
                System.Data.DataRow vgRow = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("loc_no") + " FROM " + dao.PoeColAspas("log_localidade") + " WHERE " + dao.PoeColAspas("loc_no") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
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
        public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
            // Display expression matches ComboBox2_GetComboItem.
            string SQLText = "Concat( ' ' , " + dao.PoeColAspas("loc_no") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", SQLText, "loc_no", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion

        #region ComboBox3
        public DataRow ComboBox3_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
                // Display text comes from ufe_no while the value and the WHERE test use ufe_sg, so
                // the stored value is the ufe_sg code, not the shown name.
                System.Data.DataRow vgRow = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("ufe_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ufe_sg") + " FROM " + dao.PoeColAspas("log_faixa_uf") + " WHERE " + dao.PoeColAspas("ufe_sg") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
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
        public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
            // Display column ufe_no and value column ufe_sg, matching ComboBox3_GetComboItem.
            string SQLText = "Concat( ' ' , " + dao.PoeColAspas("ufe_no") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", SQLText, "ufe_sg", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion
    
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
