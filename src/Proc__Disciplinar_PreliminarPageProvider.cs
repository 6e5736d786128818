/*
 * Provides the page-level data logic for a form over tb_proc_disc_prel: the constructor attaches a
 * torridor_tb_proc_disc_prelDataProvider to the main provider and links it back to this page. The
 * process and entry hooks rebuild their dictionaries empty on each call, as the listing page
 * provider does. Two helpers back an on-demand officer combo box, one filling it from tb_torridor
 * and one loading the single row for a stored TORRIDOR_ID with the same display text. Validate
 * requires seven AliasVariables entries to be non-empty and adds one message for each missing
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace zentatro.DataProviders
{
    public class Proc__Disciplinar_PreliminarPageProvider : GeneralProvider
    {
        public Proc__Disciplinar_PreliminarPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // GetDataProviderItem below matches this instance by reference, so only this provider
            // gets a torridor_tb_proc_disc_prelItem.
            MainProvider.DataProvider = new torridor_tb_proc_disc_prelDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_PROC_DISC_PREL", "Proc__Disciplinar_Preliminar");
            MainProvider.DataProvider.PageProvider = this;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider) return new torridor_tb_proc_disc_prelItem(MainProvider.DatabaseName);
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
            // Reads the identity value of PROC_ID in the main table and moves the main provider
            // onto that record through the PK_TB_PROC_DISC_PREL index.
            MainProvider.DataProvider.FindRecord("PK_TB_PROC_DISC_PREL", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "PROC_ID"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";

        }

        public override void CreateProcess(int Pos)
        {

            CreateProcess("", true, Pos);
        }

        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> processList = new List<Process>(Process.Values);
            // ExecuteProcess runs only if CreateProcess has left at least one entry in Process.
            if (processList.Count > 0) DataProcessEntry.ExecuteProcess(processList, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string processKey = "";
            object processValue = "";
            object orderRow = "";

            // Process is a fresh dictionary on each call, so no process from an earlier call
            // survives.
            Process = new Dictionary<string, Process>();
            Process.Clear();

            GeneralDataProviderItem si;

        }



        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string processKey = "";
            object processValue = "";
            object orderRow = "";

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            GeneralDataProviderItem si;

            Dictionary<string, bool> processArray = new Dictionary<string, bool>();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == EntryCommand.Save || (EntryCommand == EntryCommand.Update)) //Create lancs for insert/update
            {
            }
            else if (EntryCommand == EntryCommand.Delete) //Create lancs for delete
            {
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string value = "";
            string title = Entry.Title;
        }

        /// <summary>
        /// Looks up one officer by TORRIDOR_ID and returns the row shown in the combo box, with
        /// registration, name and nickname joined by '|'. Any failure, including no matching row,
        /// yields null instead of an exception.
        /// </summary>
        public System.Data.DataRow ComboBox1_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                // Resolves the torridor connection from the application-wide Databases collection;
                // if this throws, Dao is still null when the catch runs.
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                string sql = "SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '|' , " + Dao.PoeColAspas("TORRIDOR_NOME") + " , '|' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1";
                // A non-null Value is escaped with MySqlHelper.EscapeString before it is placed
                // inside the quoted literal, so a single quote in the input is escaped. A null
                // Value is passed through, and string.Format writes a null argument as nothing, so
                // the query then compares TORRIDOR_ID with ''.
                string safeValue = Value == null ? Value : MySql.Data.MySqlClient.MySqlHelper.EscapeString(Value);
                // Rows[0] throws when the query returns no row, which sends control to the catch.
                System.Data.DataRow Item = Dao.RunSql(string.Format(sql, safeValue)).Tables[0].Rows[0];
                // The connection is closed and disposed here on the success path; when the query
                // throws, control goes straight to the catch block, which closes it too.
                Dao.CloseConnection();
                Dao.Dispose();
                return Item;
            }
            catch (Exception e)
            {
                // The null check covers a failure in GetDataAccessObject itself, before Dao was
                // assigned.
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }

        }

        /// <summary>
        /// Fills the officer combo on demand from tb_torridor, using the same display text as
        /// ComboBox1_GetComboItem so a loaded value and a listed item look alike; filtering matches
        /// text that contains the typed filter.
        /// </summary>
        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {

            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string textField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '|' , " + Dao.PoeColAspas("TORRIDOR_NOME") + " , '|' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
            // TORRIDOR_ID is the value column, the same key ComboBox1_GetComboItem filters on, so
            // a value chosen from this list can be reloaded there.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", textField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");

        }

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool IsValid = false;
            try
            {
                // Each check reads AliasVariables by key; a missing key or a null dictionary
                // throws, the exception is caught, and the value counts as empty, so the field
                // still gets its error message.
                IsValid = ServerValidation.CheckNotEmpty(AliasVariables["PROC_RE_MATRICULAField"]);
            }
            catch (Exception e)
            {
                IsValid = false;
            }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "RE_MATRICULA não pode ser vazio!");
            }
            // IsValid is reassigned in every try block, so the result of one check does not carry
            // over into the next.
            try
            {
                IsValid = ServerValidation.CheckNotEmpty(AliasVariables["PROC_PARTEField"]);
            }
            catch (Exception e)
            {
                IsValid = false;
            }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PARTE não pode ser vazio!");
            }
            try
            {
                IsValid = ServerValidation.CheckNotEmpty(AliasVariables["PROC_MOTIVOField"]);
            }
            catch (Exception e)
            {
                IsValid = false;
            }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "MOTIVO não pode ser vazio!");
            }
            try
            {
                IsValid = ServerValidation.CheckNotEmpty(AliasVariables["PROC_OSField"]);
            }
            catch (Exception e)
            {
                IsValid = false;
            }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "OS não pode ser vazio!");
            }
            try
            {
                IsValid = ServerValidation.CheckNotEmpty(AliasVariables["PROC_RECEBIMENTOField"]);
            }
            catch (Exception e)
            {
                IsValid = false;
            }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "RECEBIMENTO não pode ser vazio!");
            }
            try
            {
                IsValid = ServerValidation.CheckNotEmpty(AliasVariables["PROC_PRAZOField"]);
            }
            catch (Exception e)
            {
                IsValid = false;
            }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PRAZO não pode ser vazio!");
            }
            try
            {
                IsValid = ServerValidation.CheckNotEmpty(AliasVariables["PROC_CONCLUSAOField"]);
            }
            catch (Exception e)
            {
                IsValid = false;
            }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "CONCLUSAO não pode ser vazio!");
            }
            // The result counts every entry in ProviderItem.Errors, so errors added before this
            // call also make it false.
            return ((ProviderItem.Errors.Count == 0));
        }
    }
}
