/*
 * Drives the subgroup registration page for the tb_subgrupo_mat_belico table. The constructor
 * attaches a data provider to the main provider and creates a grid provider. That grid provider's
 * SetRelationFields event copies BELSUB_ID, BELSUB_DESCRICAO and BELSUB_ID_GRUPO from the main
 * record into the grid's AliasVariables. The process and entry hooks only reset their
 * dictionaries, so none are produced. The combo methods read tb_grupo_mat_belico through a data
 * access object built per call from the application's "torridor" database entry, with GRUBEL_ID as
 * value. Validate reports an error for each of description and group id it finds empty.
 */
namespace zentatro.DataProviders
{
    using System;
    using System.Collections.Generic;
    using Telerik.Web.UI;
    using DataProviders;
    
    public partial class Cadastro_SubGrupo___MAT_B_licoPageProvider : GeneralProvider
    {
        /// <summary>
        /// Grid provider built in the constructor with this page as its parent.
        /// </summary>
        public Cadastro_SubGrupo___MAT_B_lico_Grid1GridDataProvider Cadastro_SubGrupo___MAT_B_lico_Grid1Provider;
        
        public Cadastro_SubGrupo___MAT_B_licoPageProvider(IGeneralDataProvider Provider)  
        {
            // MainProvider must be set first, because the data provider is built from its
            // TableName and DatabaseName. GetDataProviderItem later recognises this data provider
            // by reference.
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_subgrupo_mat_belicoDataProvider(MainProvider,MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SUBGRUPO_MAT_BELICO","Cadastro_SubGrupo___MAT_B_lico");
            MainProvider.DataProvider.PageProvider=this;
            Cadastro_SubGrupo___MAT_B_lico_Grid1Provider = new Cadastro_SubGrupo___MAT_B_lico_Grid1GridDataProvider(this);
// The handler is attached only after the grid provider is built, so it runs for events raised from
// here on.
Cadastro_SubGrupo___MAT_B_lico_Grid1Provider.SetRelationFields += Cadastro_SubGrupo___MAT_B_lico_Grid1Provider_SetRelationFields;
        }
        
        /// <summary>
        /// Refreshes the grid's alias values from the page's current record. When no record is
        /// loaded, it first builds one from the form controls via LoadItemFromControl(false). Any
        /// exception ends the handler without being rethrown. If the failure comes before the new
        /// dictionary is assigned, the grid keeps its previous AliasVariables; otherwise it keeps
        /// whatever entries were added before the failure.
        /// </summary>
        private void Cadastro_SubGrupo___MAT_B_lico_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (MainProvider.DataProvider.Item == null)
{
MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
}
// A new dictionary is needed on every call because Add throws on a key that is already present.
Cadastro_SubGrupo___MAT_B_lico_Grid1Provider.AliasVariables =  new Dictionary<string, object>();

Cadastro_SubGrupo___MAT_B_lico_Grid1Provider.AliasVariables.Add("BELSUB_IDField", MainProvider.DataProvider.Item["BELSUB_ID"].Value);
Cadastro_SubGrupo___MAT_B_lico_Grid1Provider.AliasVariables.Add("BELSUB_DESCRICAOField", MainProvider.DataProvider.Item["BELSUB_DESCRICAO"].Value);
Cadastro_SubGrupo___MAT_B_lico_Grid1Provider.AliasVariables.Add("BELSUB_ID_GRUPOField", MainProvider.DataProvider.Item["BELSUB_ID_GRUPO"].Value);

            }
            catch(Exception e)
            {
                                                               
            }
        }
        
        /// <summary>
        /// Returns a new all-fields item only when asked by the page's own data provider, compared
        /// by reference; any other provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {                        
            if (Provider == MainProvider.DataProvider)
            {
                return (new torridor_tb_subgrupo_mat_belicoItem(MainProvider.DatabaseName));
            }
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
            // Takes the BELSUB_ID value that Dao.GetIdentity returns for the table. It then
            // positions the data provider on that record through the primary-key index, passing
            // the value as a one-element string array.
            MainProvider.DataProvider.FindRecord("PK_TB_SUBGRUPO_MAT_BELICO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "BELSUB_ID") }); 
        }
        
        /// <summary>
        /// No field has a case, so every FieldName falls to default and the result is the empty
        /// strError.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string strError = "";
            switch (FieldName)
            {
                default:
                    break;
            }
            return strError;
        }
        
        public override void CreateProcess(int Pos) 
        {
            CreateProcess("",true,Pos);
        }
       
        /// <summary>
        /// Builds the process set, then calls DataProcessEntry.ExecuteProcess with the data
        /// provider's Dao only when Process holds at least one entry. Since CreateProcess here
        /// leaves Process empty, the call is skipped.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName,false);
            List<Process> pList = new List<Process>(Process.Values);
            if (pList.Count > 0)
                DataProcessEntry.ExecuteProcess(pList,MainProvider.DataProvider.Dao);
        }
        
        public void CreateProcess(string ProcessName,bool AllProcess)
        {
            CreateProcess(ProcessName,AllProcess,-1); 
        }

        /// <summary>
        /// Every overload ends here. ProcessName, AllProcess and Pos do not change the outcome: an
        /// empty Process dictionary replaces any previous one.
        /// </summary>
        public void CreateProcess(string ProcessName,bool AllProcess,int Pos) 
        {
            Process = new Dictionary<string, Process>(); Process.Clear();
        
        }
        
        /// <summary>
        /// Replaces ReverseProcess with an empty dictionary whatever Pos and SituationProcess are.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }

        public override void CreateEntries(EntryCommand EntryCommand) 
        {
            // Entries is rebuilt on each call. The Insert/Update and Delete branches add nothing,
            // so it stays empty for every EntryCommand.
            Entries =  new Dictionary<string, Entry>(); Entries.Clear();
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
        
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Clears the entry's items; no Title has a case, so nothing is added back.
            Entry.EntryItems.Clear();
            switch (Entry.Title)
            {            
                default:
                    break;
            }
        }

        /// <summary>
        /// Prepares a value for placing inside a single-quoted SQL literal by doubling each
        /// backslash and each single quote. For example, O'Brien becomes O''Brien. A null Value is
        /// returned as null.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            if (Value == null)
                return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }
    
//=========================================================================== 
// Tratamento para os ComboBox,GridColumnComboBox
//===========================================================================         
        public System.Data.DataRow ComboBox1_GetComboItem(string Value)
        {            
            // Dao is declared outside the try so the catch can close and dispose it. Any exception
            // yields null, including the one Rows[0] raises when no row matches.
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                // Connection settings come from the "torridor" entry of the Databases object held
                // in application state, so a current HTTP context must exist.
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                // The display text is built in SQL from GRUBEL_ID cast to char and
                // GRUBEL_DESCRICAO, with '/' between them. The escaped Value goes inside quotes in
                // the WHERE clause, and LIMIT 1 keeps at most one row.
                var Result = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("GRUBEL_ID") + " as char)  , '/' , " + Dao.PoeColAspas("GRUBEL_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("GRUBEL_ID") + " FROM " + Dao.PoeColAspas("tb_grupo_mat_belico") + " WHERE " + Dao.PoeColAspas("GRUBEL_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0]; 
                Dao.CloseConnection();
                Dao.Dispose();
                return Result;
            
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
        
        public bool FillComboBox1(RadComboBox ComboBox,int NumberOfItems,string TextFilter,bool AllowFilter)
        {
            // Builds the same display expression as ComboBox1_GetComboItem. It hands the table,
            // that expression, GRUBEL_ID and the caller's filter arguments to Utility.FillComboBox
            // and returns its result.
            var Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            var strDisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("GRUBEL_ID") + " as char)  , '/' , " + Dao.PoeColAspas("GRUBEL_DESCRICAO") + ")"; 
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_grupo_mat_belico", strDisplayField,"GRUBEL_ID",Dao,false, "",GComboBoxOnDemandStyle.Contains,"");
        }        
        public System.Data.DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
        {            
            // Same query and error handling as ComboBox1_GetComboItem, for the grid's GridColumn2
            // combo.
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                var Result = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("GRUBEL_ID") + " as char)  , '/' , " + Dao.PoeColAspas("GRUBEL_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("GRUBEL_ID") + " FROM " + Dao.PoeColAspas("tb_grupo_mat_belico") + " WHERE " + Dao.PoeColAspas("GRUBEL_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0]; 
                Dao.CloseConnection();
                Dao.Dispose();
                return Result;
            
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
        
        public bool FillGrid1_GridColumn2_ComboBox(RadComboBox ComboBox,int NumberOfItems,string TextFilter,bool AllowFilter)
        {
            // Same call as FillComboBox1, for the grid's GridColumn2 combo.
            var Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            var strDisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("GRUBEL_ID") + " as char)  , '/' , " + Dao.PoeColAspas("GRUBEL_DESCRICAO") + ")"; 
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_grupo_mat_belico", strDisplayField,"GRUBEL_ID",Dao,false, "",GComboBoxOnDemandStyle.Contains,"");
        }        
        
        public override string GetGridComboText(string GridColumnId,string FieldId)
        {
            COMPONENTS.Data.DataAccessObject Dao;  
            // Only Grid1_GridColumn2 is handled. Its FieldId is looked up in tb_grupo_mat_belico,
            // and the first column of the first matching row is returned as text. No match, or any
            // other GridColumnId, gives the empty string.
            switch (GridColumnId)
            {
                case  "Grid1_GridColumn2":
                    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);                                       
                    var dt = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("GRUBEL_ID") + " as char)  , '/' , " + Dao.PoeColAspas("GRUBEL_DESCRICAO") + ") FROM " + Dao.PoeColAspas("tb_grupo_mat_belico") + " WHERE " + Dao.PoeColAspas("GRUBEL_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (dt.Rows.Count > 0) return dt.Rows[0][0].ToString();  
                    break;
                default:
                    break;
            }
            return "";
        }
        
        /// <summary>
        /// Reads the values from this provider's AliasVariables, not from ProviderItem. A missing
        /// key throws, and the catch turns that into an invalid result. The group id check runs
        /// even when the description check fails.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            var Valid = false;
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["BELSUB_DESCRICAOField"]);                
            }
            catch(Exception e)
            {
                Valid = false;    
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["BELSUB_ID_GRUPOField"]);                
            }
            catch(Exception e)
            {
                Valid = false;    
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ID_GRUPO não pode ser vazio!");
            }
            // Returns false whenever Errors holds anything, including errors added before this
            // call.
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
