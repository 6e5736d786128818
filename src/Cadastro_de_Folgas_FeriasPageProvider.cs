/*
 * Binds a page's IGeneralDataProvider to a torridor_tb_folgas_ferias data provider keyed on
 * PK_TB_FOLGAS_FERIAS. It serves two lookup combo boxes backed by the tb_tipo_folga and
 * tb_torridor tables, and it checks three required fields before a save. The constructor must run
 * first, because every other member reads MainProvider.DataProvider. Each combo call opens its own
 * data access object from the application-wide "Databases" collection under the key "torridor".
 * The process and entry hooks only reset their collections and never add anything to them.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace zentatro.DataProviders
{
    public class Cadastro_de_Folgas_FeriasPageProvider : GeneralProvider
    {

        /// <summary>
        /// Links the two objects both ways: the page provider gets a new table provider, and that
        /// provider's PageProvider points back here. GetDataProviderItem compares against
        /// MainProvider.DataProvider, so this assignment must happen before any item is requested.
        /// </summary>
        public Cadastro_de_Folgas_FeriasPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_folgas_feriasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_FOLGAS_FERIAS", "Cadastro_de_Folgas_Ferias");
            MainProvider.DataProvider.PageProvider = this;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // This is a reference comparison, so only the exact provider created in the
            // constructor gets an item, and any other provider gets null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_folgas_feriasItem(MainProvider.DatabaseName);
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
            // Finds the record by the PK_TB_FOLGAS_FERIAS key, using the value that
            // Dao.GetIdentity returns for column FERIAR_ID of the main table.
            MainProvider.DataProvider.FindRecord("PK_TB_FOLGAS_FERIAS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FERIAR_ID"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        public override void CreateProcess(int Pos)
        {
            // Asks for all processes at the given position, with an empty process name.
            CreateProcess("", true, Pos);
        }

        public void ExecuteSingleProcess(string ProcessName)
        {
            // CreateProcess replaces Process with a new empty dictionary, so the copied list is
            // empty and ExecuteProcess is not reached.
            CreateProcess(ProcessName, false);
            List<Process> ProcessParc = new List<Process>(Process.Values);

            if (ProcessParc.Count > 0)
                DataProcessEntry.ExecuteProcess(ProcessParc, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Uses -1 as the position when the caller gives none.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string InsertFields = "";
            object TableInsertValues = "";
            object IdentityValues = "";
            // A new dictionary is assigned on each call, so processes from any earlier call are
            // dropped.
            Process = new Dictionary<string, Process>();
            Process.Clear();

            GeneralDataProviderItem ProviderItem;
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string InsertFields = "";
            object TableInsertValues = "";
            object IdentityValues = "";
            // ReverseProcess is likewise replaced with an empty dictionary on every call.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            GeneralDataProviderItem ProviderItem;

            Dictionary<string, bool> ReverseGerenciaRecalc = new Dictionary<string, bool>();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            // The non-short-circuit | gives the same result as || here, since both operands are
            // plain comparisons. Neither branch adds an entry, so Entries is empty after every
            // call.
            if (EntryCommand == EntryCommand.Insert | EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }


        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Clears the given entry's existing items and adds none back.
            Entry.EntryItems.Clear();
            object vTpsComMulta = "";
            string vDtSaidaAux = Entry.Title;
        }

        /// <summary>
        /// Doubles backslashes first and then single quotes, so the value can sit inside a quoted
        /// SQL literal. For example, a'b\c becomes a''b\\c. A null input returns null, and
        /// string.Format renders that as an empty literal ''.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            if (Value == null)
                return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns the row for one tb_tipo_folga id, or null. Null comes back when no row matches,
        /// because Rows[0] throws and the exception is caught. It also comes back when the
        /// connection or the query fails.
        /// </summary>
        public DataRow ComboBox1_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                // The row holds DISPLAY_FIELD, which is the description prefixed by a space, and
                // TIPFOL_ID. The expression must stay the same as the one in FillComboBox1 so a
                // looked-up item shows the same text as the list. LIMIT 1 keeps only the first
                // match.
                DataRow Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("TIPFOL_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TIPFOL_ID") + " FROM " + Dao.PoeColAspas("tb_tipo_folga") + " WHERE " + Dao.PoeColAspas("TIPFOL_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                // Closes and disposes before returning the row. The catch block repeats this for
                // the failure path.
                Dao.CloseConnection();
                Dao.Dispose();
                return Row;
            }
            catch (Exception)
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            // Uses the same display expression as ComboBox1_GetComboItem, so list text and
            // looked-up text match.
            string DisplayFieldFormat = "Concat( ' ' , "+Dao.PoeColAspas("TIPFOL_DESCRICAO")+ ")";
            // Hands the query to the shared Utility.FillComboBox with table tb_tipo_folga, value
            // column TIPFOL_ID and "contains" matching. The Dao opened above is passed along and
            // is not closed in this method.
            return zentatro.DataProviders.Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_tipo_folga", DisplayFieldFormat, "TIPFOL_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        public DataRow ComboBox2_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                // Builds DISPLAY_FIELD from three tb_torridor columns joined by '/', with the
                // first column cast to char. The same expression is used in FillComboBox2.
                DataRow Row = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return Row;
            }
            catch (Exception)
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            // Must match the expression in ComboBox2_GetComboItem so the selected item's text
            // equals its list text.
            string DisplayFieldFormat = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
            return zentatro.DataProviders.Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayFieldFormat, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Runs every check even after one fails, so all missing fields are reported together. Any
        /// exception from the alias lookup or from the check counts as empty.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool IsNotNull = false;
            try
            {
                IsNotNull = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_ID_TORRIDORField"]);
            }
            catch (Exception)
            {
                IsNotNull = false;
            }

            if (!IsNotNull)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ID_FUNCIONARIO não pode ser vazio!");
            }

            try
            {
                IsNotNull = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_DESCRICAOField"]);
            }
            catch (Exception)
            {
                IsNotNull = false;
            }

            if (!IsNotNull)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }

            try
            {
                IsNotNull = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_DATA_TERMINOField"]);
            }
            catch (Exception)
            {
                IsNotNull = false;
            }

            if (!IsNotNull)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DATA_TERMINO não pode ser vazio!");
            }
            
            // The method passes only when Errors is empty after the checks, so errors already on
            // the item before the call also make it fail.
            return ProviderItem.Errors.Count == 0;
        }

    }

}
