/*
 * Binds a page's IGeneralDataProvider to a torridor_tb_ordem_servico data provider keyed on
 * PK_TB_ORDEM_SERVICO, and checks two required fields before a save. Two combo boxes use fixed
 * value lists whose display text comes from the page's local resources. A third combo box reads
 * viaturas_disponiveis through its own data access object. The constructor must run first, since
 * the other members use MainProvider.DataProvider. The process and entry hooks only reset their
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace zentatro.DataProviders
{
    public class Ordem_ServicoPageProvider : GeneralProvider
    {

        /// <summary>
        /// A new three-item list is built on every get, with text from resource keys GComboBoxItem1
        /// to GComboBoxItem3. MainProvider must be a System.Web.UI.Page, or the cast throws; the
        /// resources are looked up by that page's app-relative path.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox1Items
        {
            get
            {
                return new List<RadComboBoxDataItem> {
new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "A"),
new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "I"),
new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "E")};
            }
        }

        /// <summary>
        /// Same pattern as ComboBox1Items, with four items whose text comes from GComboBoxItem4 to
        /// GComboBoxItem7.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox2Items
        {
            get
            {
                return new List<RadComboBoxDataItem> {
new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "D"),
new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "S"),
new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "M"),
new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "U")};
            }
        }

        /// <summary>
        /// Links the two objects both ways, as the other page providers do. The PageProvider
        /// back-reference is set right after the table provider is created.
        /// </summary>
        public Ordem_ServicoPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_ordem_servicoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ORDEM_SERVICO", "Ordem_Servico");
            MainProvider.DataProvider.PageProvider = this;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // A reference comparison: only the provider made in the constructor gets a
            // torridor_tb_ordem_servicoItem.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_ordem_servicoItem(MainProvider.DatabaseName);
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
            // Finds the record by the PK_TB_ORDEM_SERVICO key, using the value that
            // Dao.GetIdentity returns for column ID_OS.
            MainProvider.DataProvider.FindRecord("PK_TB_ORDEM_SERVICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_OS"));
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
            // Process is reset to an empty dictionary by CreateProcess, so nothing is executed
            // unless an entry is added.
            CreateProcess(ProcessName, false);
            List<Process> ProcessParc = new List<Process>(Process.Values);

            if (ProcessParc.Count > 0)
                DataProcessEntry.ExecuteProcess(ProcessParc, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Uses -1 as the position when none is given.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string InsertFields = "";
            object TableInsertValues = "";
            object IdentityValues = "";
            // Discards any processes built by an earlier call.
            Process = new Dictionary<string, Process>();
            Process.Clear();

            GeneralDataProviderItem ProviderItem;
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string InsertFields = "";
            object TableInsertValues = "";
            object IdentityValues = "";
            // ReverseProcess is replaced with an empty dictionary on each call.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            GeneralDataProviderItem ProviderItem;

            Dictionary<string, bool> ReverseGerenciaRecalc = new Dictionary<string, bool>();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            // Both comparisons are evaluated because of the non-short-circuit |. No branch adds an
            // entry, so Entries stays empty.
            if (EntryCommand == EntryCommand.Insert | EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }


        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Removes the entry's existing items and adds none.
            Entry.EntryItems.Clear();
            object vTpsComMulta = "";
            string vDtSaidaAux = Entry.Title;
        }

        public DataRow ComboBox1_GetComboItem(string Value)
        {
            try
            {
                // Matches the stored code exactly and case-sensitively. Find returns null when no
                // item has this Value, and any exception raised during the conversion is caught
                // and turned into null.
                return ComboBox1Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Filtering applies only when it is allowed and the text is non-empty. It is a
            // lower-cased substring match on the display text, so the filter "Ab" keeps any item
            // whose text contains "ab".
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
            {
                return zentatro.DataProviders.Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else
            {
                // With no filter, all three items are passed on.
                return zentatro.DataProviders.Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
            }
        }

        public DataRow ComboBox2_GetComboItem(string Value)
        {
            try
            {
                // Looks up one of the four fixed values, returning null in the same way as
                // ComboBox1_GetComboItem.
                return ComboBox2Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
            {
                // Uses the same case-insensitive substring filter as FillComboBox1, applied to the
                // four ComboBox2Items.
                return zentatro.DataProviders.Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else
            {
                return zentatro.DataProviders.Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items);
            }
        }

        /// <summary>
        /// Doubles backslashes and then single quotes before the value goes into a quoted literal.
        /// For example, x'y becomes x''y. A null input returns null, which string.Format renders as
        /// ''.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            if (Value == null)
                return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Fetches DISPLAY_FIELD and VIA_ID for one viaturas_disponiveis id. If there is no
        /// matching row, Rows[0] throws, and the catch closes the Dao and returns null.
        /// </summary>
        public DataRow ComboBoxvIATURA_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Col = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("viaturas_disponiveis") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return Col;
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

        public bool FillComboBoxvIATURA(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            // Must match the display expression in ComboBoxvIATURA_GetComboItem so both paths show
            // the same text.
            string DisplayFieldFormat = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ")";
            // Delegates to the shared FillComboBox with table viaturas_disponiveis, value column
            // VIA_ID and "contains" matching. The Dao opened here is passed along and is not
            // closed in this method.
            return zentatro.DataProviders.Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "viaturas_disponiveis", DisplayFieldFormat, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Checks both fields even when the first is empty, so both messages can appear together. A
        /// lookup or check that throws counts as empty.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool IsNotNull = false;
            try
            {
                IsNotNull = ServerValidation.CheckNotEmpty(AliasVariables["OS_STATUSField"]);
            }
            catch (Exception)
            {
                IsNotNull = false;
            }

            if (!IsNotNull)
            {
                ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");
            }

            try
            {
                IsNotNull = ServerValidation.CheckNotEmpty(AliasVariables["OS_DESCRICAOField"]);
            }
            catch (Exception)
            {
                IsNotNull = false;
            }

            if (!IsNotNull)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRIÇÃO DA OS não pode ser vazio!");
            }

            // Validation passes only when Errors has no entries, including any that were on the
            // item before this call.
            return ProviderItem.Errors.Count == 0;
        }

    }

}
