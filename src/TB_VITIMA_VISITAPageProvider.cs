/*
 * Backs an edit page for visit records. The constructor attaches a table-specific data provider to
 * the page's main provider and points it back at this page, so later calls such as
 * GetDataProviderItem and GetTableIdentity work through that same provider. Six ComboBox pairs
 * serve lookup lists, and each pair shares one query shape: GetComboItem fetches the single row
 * for a stored key, and FillComboBox hands the same display expression to Utility.FillComboBox for
 * on-demand loading. The process, reverse-process and entry builders rebuild their shared
 * dictionaries from empty on every call. Validate requires a non-empty DATA alias before it
 * reports the item as valid.
 */
namespace zentatro.DataProviders
{
    using System;
    using System.Data;
    using System.Web;
    
    using COMPONENTS;
    using COMPONENTS.Configuration;
    using COMPONENTS.Data;
    using System.Collections.Generic;
    using System.Text;

    public class TB_VITIMA_VISITAPageProvider : GeneralProvider
    {
        /// <summary>
        /// The data provider is created with the key name PK_TB_VITIMA_VISITA and the table names,
        /// and its PageProvider is set back to this object. Every other method here that reaches
        /// MainProvider.DataProvider depends on this wiring.
        /// </summary>
        public TB_VITIMA_VISITAPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_vitima_visitaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VITIMA_VISITA", "TB_VITIMA_VISITA");
            MainProvider.DataProvider.PageProvider = this;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Items are built only for the provider wired in the constructor. Any other provider
            // gets null, so callers must handle a null item.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_vitima_visitaItem(MainProvider.DatabaseName);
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
            // Reads the identity value of the ID column of the main table through the provider's
            // Dao. It then seeks the provider by the PK_TB_VITIMA_VISITA key to the record
            // carrying that value.
            MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_VISITA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
        }

public override string CreateProcessBeforeInsert(string  FieldName)
{
// Nothing is appended to the builder, so an empty string is returned whatever FieldName is passed.
StringBuilder ScriptBeforeInsert = new StringBuilder();
return ScriptBeforeInsert.ToString();
}

public override void CreateProcess(int Pos)
{
// An empty name with AllProcess true requests every process for the given position.
CreateProcess("", true, Pos);
}

        public void ExecuteSingleProcess(string ProcessName)
        {
            // AllProcess false limits the build to ProcessName, and the two-argument overload
            // supplies position -1. The resulting Process values are copied to a list and run
            // against the main Dao only when at least one exists.
            CreateProcess(ProcessName, false);
            List<Process> ProcessList = new System.Collections.Generic.List<Process>(Process.Values);
            if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
         CreateProcess(ProcessName, AllProcess, -1);
        }
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos) 
        {
        String TableName = "";
        Object PKField;
        Object PKValue;
            // Process is replaced with a new dictionary on each call, so processes built by an
            // earlier call never carry into a later execution.
            Process = new Dictionary<string, Process>();
            Process.Clear();
            GeneralDataProviderItem PBean = null;
         

        }

        public override void CreateReverseProcess(int Pos,String SituationProcess)
        {
        String TableName = "";
        Object PKField;
        Object PKValue;
            // ReverseProcess is rebuilt from empty in the same way as Process. SendTable is local
            // to this call.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem PBean = null;
            Dictionary<String, bool> SendTable = new Dictionary<string, bool>();

        
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is rebuilt from empty on every call, so entries from a previous command do
            // not survive.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            // None and Update share one branch and Delete has another. Any other command takes no
            // branch.
            if (EntryCommand == EntryCommand.None || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc )
        {
            // EntryItems is cleared before the switch on Entry.Title, so repeated calls for the
            // same entry do not accumulate items.
            Entry.EntryItems.Clear();
            Object PKValue;

            
            switch (Entry.Title)
            {
                
            }
        }

        /// <summary>
        /// Turns null into an empty string, then doubles each backslash and each single quote so
        /// the value can sit inside a quoted SQL literal. For example, a\'b becomes a\\''b.
        /// </summary>
        private static string SqlValue(String Value)
        {
            return (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        public DataRow ComboBox1_GetComboItem(String Value)
        {
            DataAccessObject dao = null;
            try
            {
             
                // The connection comes from the application-wide Databases collection under the
                // torridor key, so this needs a live HttpContext.
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    
                 // Selects the display text (a space concatenated with NOME) and the ID of the row
                 // whose ID equals the escaped Value. If nothing matches, Rows[0] throws and the
                 // catch turns that into a null return.
                 DataRow row = dao.RunSql(String.Format("SELECT Concat( ' ' , "+dao.PoeColAspas("NOME")+") as DISPLAY_FIELD, "+dao.PoeColAspas("ID")+" FROM "+dao.PoeColAspas("tb_vitima_maria_da_penha")+" WHERE "+dao.PoeColAspas("ID")+" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                // The connection is closed and disposed before returning, but the row stays
                // readable because it lives in the in-memory DataSet.
                dao.CloseConnection();
                dao.Dispose();
                return row;
            }
            catch
            {
                // dao is null only when obtaining the data access object itself failed, so cleanup
                // is skipped in that case. Any failure, including an empty result, yields null.
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
           
        }

        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Uses the same display expression as ComboBox1_GetComboItem, with ID as the value
            // field, so listed items and looked-up items read the same. The dao is handed to
            // Utility.FillComboBox and is not closed here.
            String DisplayField = "Concat( ' ' , "+dao.PoeColAspas("NOME")+")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 
          15, "tb_vitima_maria_da_penha", DisplayField,"ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        public DataRow ComboBox2_GetComboItem(String Value)
        {
            DataAccessObject dao = null;
            try
            {
             
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    
                 // The display text joins RE_MATRICULA cast to char, TORRIDOR_NOME and
                 // TORRIDOR_GUERRA with slashes, in that order. The lookup key is
                 // TORRIDOR_RE_MATRICULA.
                 DataRow row = dao.RunSql(String.Format("SELECT Concat( + ' ' + cast("+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" as char)  , '/' , "+dao.PoeColAspas("TORRIDOR_NOME")+" , '/' , "+dao.PoeColAspas("TORRIDOR_GUERRA")+") as DISPLAY_FIELD, "+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" FROM "+dao.PoeColAspas("tb_torridor")+" WHERE "+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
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

        public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // This must match the expression in ComboBox2_GetComboItem, or a selected item would
            // show different text once it is reloaded by key.
            String DisplayField = "Concat( + ' ' + cast("+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" as char)  , '/' , "+dao.PoeColAspas("TORRIDOR_NOME")+" , '/' , "+dao.PoeColAspas("TORRIDOR_GUERRA")+")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 
          15, "tb_torridor", DisplayField,"TORRIDOR_RE_MATRICULA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        public DataRow ComboBox7_GetComboItem(String Value)
        {
            DataAccessObject dao = null;
            try
            {
             
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    
                 // Same lookup as ComboBox2, but TORRIDOR_GUERRA comes before TORRIDOR_NOME in the
                 // display text. ComboBox8 and ComboBox9 repeat this exact query.
                 DataRow row = dao.RunSql(String.Format("SELECT Concat( + ' ' + cast("+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" as char)  , '/' , "+dao.PoeColAspas("TORRIDOR_GUERRA")+" , '/' , "+dao.PoeColAspas("TORRIDOR_NOME")+") as DISPLAY_FIELD, "+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" FROM "+dao.PoeColAspas("tb_torridor")+" WHERE "+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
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

        public bool FillComboBox7(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Mirrors the display expression in ComboBox7_GetComboItem, with GUERRA before NOME.
            String DisplayField = "Concat( + ' ' + cast("+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" as char)  , '/' , "+dao.PoeColAspas("TORRIDOR_GUERRA")+" , '/' , "+dao.PoeColAspas("TORRIDOR_NOME")+")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 
          15, "tb_torridor", DisplayField,"TORRIDOR_RE_MATRICULA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        public DataRow ComboBox8_GetComboItem(String Value)
        {
            DataAccessObject dao = null;
            try
            {
             
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    
                 // Identical to the ComboBox7 lookup, so a change to one display order has to be
                 // copied to the others.
                 DataRow row = dao.RunSql(String.Format("SELECT Concat( + ' ' + cast("+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" as char)  , '/' , "+dao.PoeColAspas("TORRIDOR_GUERRA")+" , '/' , "+dao.PoeColAspas("TORRIDOR_NOME")+") as DISPLAY_FIELD, "+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" FROM "+dao.PoeColAspas("tb_torridor")+" WHERE "+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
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

        public bool FillComboBox8(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Must stay in step with ComboBox8_GetComboItem.
            String DisplayField = "Concat( + ' ' + cast("+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" as char)  , '/' , "+dao.PoeColAspas("TORRIDOR_GUERRA")+" , '/' , "+dao.PoeColAspas("TORRIDOR_NOME")+")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 
          15, "tb_torridor", DisplayField,"TORRIDOR_RE_MATRICULA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        public DataRow ComboBox9_GetComboItem(String Value)
        {
            DataAccessObject dao = null;
            try
            {
             
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    
                 // Identical to the ComboBox7 and ComboBox8 lookups.
                 DataRow row = dao.RunSql(String.Format("SELECT Concat( + ' ' + cast("+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" as char)  , '/' , "+dao.PoeColAspas("TORRIDOR_GUERRA")+" , '/' , "+dao.PoeColAspas("TORRIDOR_NOME")+") as DISPLAY_FIELD, "+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" FROM "+dao.PoeColAspas("tb_torridor")+" WHERE "+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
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

        public bool FillComboBox9(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Must stay in step with ComboBox9_GetComboItem.
            String DisplayField = "Concat( + ' ' + cast("+dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" as char)  , '/' , "+dao.PoeColAspas("TORRIDOR_GUERRA")+" , '/' , "+dao.PoeColAspas("TORRIDOR_NOME")+")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 
          15, "tb_torridor", DisplayField,"TORRIDOR_RE_MATRICULA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        public DataRow ComboBox10_GetComboItem(String Value)
        {
            DataAccessObject dao = null;
            try
            {
             
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    
                 // Here the key and the displayed column are both VIA_VIATURA, so the display text
                 // is that value after a space.
                 DataRow row = dao.RunSql(String.Format("SELECT Concat( ' ' , "+dao.PoeColAspas("VIA_VIATURA")+") as DISPLAY_FIELD, "+dao.PoeColAspas("VIA_VIATURA")+" FROM "+dao.PoeColAspas("tb_viaturas")+" WHERE "+dao.PoeColAspas("VIA_VIATURA")+" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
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

        public bool FillComboBox10(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Matches the expression in ComboBox10_GetComboItem, with VIA_VIATURA as both the text
            // and the value field.
            String DisplayField = "Concat( ' ' , "+dao.PoeColAspas("VIA_VIATURA")+")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 
          15, "tb_viaturas", DisplayField,"VIA_VIATURA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool isOK = false;
                try
                {
                    // A missing DATAField alias throws from the lookup and is treated the same as
                    // an empty value.
                    isOK = ServerValidation.CheckNotEmpty(AliasVariables["DATAField"]);
                }
                catch (Exception)
                {
                    isOK = false;
                }
                if (!isOK)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "DATA não pode ser vazio!");
                }
        // The result depends on the whole Errors collection, so errors recorded on the item before
        // this call also make validation fail.
        return ProviderItem.Errors.Count == 0;
    }
}
}
