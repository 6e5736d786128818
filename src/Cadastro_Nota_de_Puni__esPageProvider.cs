/*
 * Backs a record-entry page for the table indexed by PK_TB_NOTA_CULPA. The constructor installs a
 * table-specific data provider on the main provider and links it back to this object.
 * GetDataProviderItem supplies the matching item type for that provider only. Lookup fields are
 * served two ways: ComboBox1 queries guard members in the "torridor" database, while ComboBox2 and
 * ComboBox3 use fixed lists whose texts come from the page's local resources. Validate requires
 * three date and publication fields before a save is accepted.
 */
namespace zentatro.DataProviders {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using COMPONENTS;
    using COMPONENTS.Configuration;
    using COMPONENTS.Data;
    using Telerik.Web.UI;

    public class Cadastro_Nota_de_Puni__esPageProvider : GeneralProvider {

        /// <summary>
        /// Builds a new list on every read, with texts read from the local resources of the page at
        /// MainProvider's virtual path, so MainProvider must be a Page or the cast throws. Resource
        /// GComboBoxItem7 is stored under value "4", so texts and values are not numbered alike.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox2Items
        {
            get
            {
                return new List<RadComboBoxDataItem> {
						new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"),
						new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2"),
						new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "3"),
						new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "4")
					};
            }
        }

        /// <summary>
        /// The stored values are 1, 2 and 4, so a record holding 3 matches no entry here.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox3Items
        {
            get
            {
                return new List<RadComboBoxDataItem> {
						new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem8").ToString(), "1"),
						new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem9").ToString(), "2"),
						new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem10").ToString(), "4")
					};
            }
        }

        /// <summary>
        /// The data provider is assigned before PageProvider is set on it, because the
        /// back-reference is made through MainProvider.DataProvider. The index name given here is
        /// the one GetTableIdentity searches with.
        /// </summary>
        public Cadastro_Nota_de_Puni__esPageProvider(IGeneralDataProvider Provider) {
            this.MainProvider = Provider;
            this.MainProvider.DataProvider = new torridor_tb_nota_culpaDataProvider(this.MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_NOTA_CULPA", "Cadastro_Nota_de_Puni__es");
            this.MainProvider.DataProvider.PageProvider = this;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
            // A reference comparison: only the main data provider gets an item, and any other
            // provider gets null.
            if (Provider == MainProvider.DataProvider) {
                return new torridor_tb_nota_culpaItem(MainProvider.DatabaseName);
            }
            return null;
        }

        public override void FillAuxiliarTables() {
        }

        public override int GetMaxProcessLanc() {
            return 1;
        }
        /// <summary>
        /// Busca os campos identity da tabela
        /// </summary>
        public override void GetTableIdentity() {
            // Asks the DAO for the identity value of NOTA_ID in the main table and looks that
            // record up through the primary key index, so the provider points at the row the
            // database numbered.
            MainProvider.DataProvider.FindRecord("PK_TB_NOTA_CULPA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "NOTA_ID"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        public override void CreateProcess(int Pos) {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the processes for the given name only (AllProcess false), then runs them against
        /// the main provider's DAO. Nothing is executed when the built set is empty.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName) {
            CreateProcess(ProcessName, false);
            List<Process> ProcessList = new List<Process>(this.Process.Values);
			if (ProcessList.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess) {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
            string TitleProcess = "";
            object id = "";
            object nmid = "";
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
			GeneralDataProviderItem PItem;
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess) {
            string TitleProcess = "";
            object id = "";
            object nmid = "";
			this.ReverseProcess = new Dictionary<string, Process>();
			this.ReverseProcess.Clear();
			GeneralDataProviderItem PItem;
            Dictionary<string, bool> FieldsInProcess = new Dictionary<string, bool>();
        }

		public override void CreateEntries(EntryCommand EntryCommand) {
			this.Entries = new Dictionary<string, Entry>();
			this.Entries.Clear();
            if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update) {
            } else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete) {
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc) {
			Entry.EntryItems.Clear();
            object value = "";
            string title = Entry.Title;
        }

        /// <summary>
        /// Returns the guard member row shown for a stored TORRIDOR_ID, or null when the lookup fails or
        /// finds no row, since the exception from Rows[0] is swallowed.
        /// </summary>
        public DataRow ComboBox1_GetComboItem(string Value) {
            try {
                // The DAO is resolved from the application-wide Databases collection under the key
                // "torridor", not from the page's own database.
                DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                try {
                // Null becomes an empty string, and backslashes are doubled before quotes are
                // doubled, so the value stays inside the quoted literal. For example, a\'b becomes
                // a\\''b.
                string SafeValue = (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
                // The display text joins the matrícula, the guerra name and the full name with '|'
                // separators. The id is compared as a quoted string and LIMIT 1 keeps at most one
                // row.
                return Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast("+Dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" as char)  , '|' , "+Dao.PoeColAspas("TORRIDOR_GUERRA")+" , '|' , "+Dao.PoeColAspas("TORRIDOR_NOME")+") as DISPLAY_FIELD, "+Dao.PoeColAspas("TORRIDOR_ID")+" FROM "+Dao.PoeColAspas("tb_torridor")+" WHERE "+Dao.PoeColAspas("TORRIDOR_ID")+" = '{0}' LIMIT 1", SafeValue)).Tables[0].Rows[0];
                } finally {
                    // The connection is closed and the data access object disposed whether or
                    // not the query succeeds.
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
            catch {
                return null;
            }
        }

        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Uses the same display expression as ComboBox1_GetComboItem, so items offered in the
            // list read the same as an item restored from a stored TORRIDOR_ID.
            string DisplayFields = "Concat( + ' ' + cast("+Dao.PoeColAspas("TORRIDOR_RE_MATRICULA")+" as char)  , '|' , "+Dao.PoeColAspas("TORRIDOR_GUERRA")+" , '|' , "+Dao.PoeColAspas("TORRIDOR_NOME")+")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayFields, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        public DataRow ComboBox2_GetComboItem(string Value) {
            try {
                // Matches on the exact value string. A missing value, or any exception raised
                // during the lookup, yields null.
                return ComboBox2Items.Find(i => i.Value == Value).ToDataRow();
            } catch {
                return null;
            }
        }

        public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // Filtering applies only when allowed and the filter text is non-empty. It is a
            // case-insensitive substring match, so "ab" finds the text "xABy". Otherwise the whole
            // list is sent.
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter)) {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            return Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items);
        }

        public DataRow ComboBox3_GetComboItem(string Value) {
            try {
                return ComboBox3Items.Find(i => i.Value == Value).ToDataRow();
            } catch {
                return null;
            }
        }

        public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter)) {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items);
        }

        /// <summary>
        /// Each of the three fields is checked separately, so all missing fields are reported in
        /// one pass rather than stopping at the first.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem) {
            bool fieldOk = false;
            try {
                // A missing alias key, or any other failure while reading the value, counts as an
                // empty field.
                fieldOk = ServerValidation.CheckNotEmpty(AliasVariables["NOTA_DATAField"]);
            } catch (Exception) {
                fieldOk = false;
            }
            if (fieldOk == false) {
                ProviderItem.Errors.Add("ServerValidationError", "DATA não pode ser vazio!");
            }
            try {
                fieldOk = ServerValidation.CheckNotEmpty(AliasVariables["NOTA_DATA_PUNICAOField"]);
            } catch (Exception) {
                fieldOk = false;
            }
            if (fieldOk == false) {
                ProviderItem.Errors.Add("ServerValidationError", "DATA_PUNICAO não pode ser vazio!");
            }
            try {
                fieldOk = ServerValidation.CheckNotEmpty(AliasVariables["NOTA_PUBLICACAOField"]);
            } catch (Exception) {
                fieldOk = false;
            }
            if (fieldOk == false) {
                ProviderItem.Errors.Add("ServerValidationError", "PUBLICACAO não pode ser vazio!");
            }
            // Errors already on the item before this call also make the result false.
            return ProviderItem.Errors.Count == 0;
        }
    }
}
