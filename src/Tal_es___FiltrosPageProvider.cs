/*
 * Serves a filter page over the TB_TALOES table: it wires the page's main provider to a table data
 * provider and a grid provider, and it feeds Telerik combo boxes. The constructor links
 * MainProvider, its DataProvider and Grid_TaloesProvider, so the page must pass in its provider
 * before any other member is used. Static combo lists come from localized resource text, while the
 * other combos query the torridor or banco_cep databases through a data access object opened per
 * call. GetGridComboText turns a grid cell's stored key back into display text. The process and
 * accounting-entry hooks reset the shared Process, ReverseProcess and Entries dictionaries on
 * every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders {

    /// <summary>
    /// Page-level provider: holds the main provider inherited from GeneralProvider and answers the
    /// framework's callbacks for items, identity, processes, entries and validation on this page.
    /// </summary>
    public class Tal_es___FiltrosPageProvider : GeneralProvider {
        /// <summary>
        /// Grid provider for the talões grid; it is created in the constructor and gets its
        /// relation fields reset through the SetRelationFields handler.
        /// </summary>
        public Grid_TaloesGridDataProvider Grid_TaloesProvider;
        

        /// <summary>
        /// Fixed status options with values "1" to "4". A new list is built on every get, and each
        /// text is read from the page's local resource file. MainProvider must be a Page so its
        /// AppRelativeVirtualPath can locate that file.
        /// </summary>
        public List<RadComboBoxDataItem> TextboxStatusItems {
            get {
                return new List<RadComboBoxDataItem> {
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath,"GComboBoxItemaBERTO").ToString(),"1"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath,"GComboBoxINTERROMPIDO").ToString(),"2"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath,"GComboBoxItemENCERRADO").ToString(),"3"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath,"GComboBoxItemPATRULHAMENTO").ToString(),"4")
            	};
            }
        }

        /// <summary>
        /// Options for grid column 3. The values "1" to "4" match those of TextboxStatusItems, but
        /// the text comes from different resource keys. A new list is built on each access.
        /// </summary>
        public List<RadComboBoxDataItem> GridTalao_GridColumn3Items {
            get {
                return new List<RadComboBoxDataItem> {
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath,"GComboBoxItemAtivo").ToString(),"1"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath,"GComboBoxItemInteromp").ToString(),"2"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath,"GComboBoxItemEncer").ToString(),"3"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath,"GComboBoxItempATRU").ToString(),"4")
            	};
            }
        }

        /// <summary>
        /// Two-item option list for grid column 23, with values "1" and "2", rebuilt with localized
        /// text on each access.
        /// </summary>
        public List<RadComboBoxDataItem> GridTalao_GridColumn23Items {
            get {
                return new List<RadComboBoxDataItem> {
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath,"GComboBoxItem1").ToString(),"1"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath,"GComboBoxItem2").ToString(),"2")
            	};
            }
        }

        /// <summary>
        /// Order matters here: the table data provider has to be assigned to MainProvider before
        /// its PageProvider back-reference can be set. The grid provider is created only
        /// afterwards, taking this page provider as its owner.
        /// </summary>
        public Tal_es___FiltrosPageProvider(IGeneralDataProvider Provider) {
            MainProvider = Provider;
            // The data provider is bound to the main provider's table and database, with the
            // primary key name "PK_TB_TALOES" and the page name "Tal_es___Filtros".
            MainProvider.DataProvider = new torridor_tb_taloesDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_TALOES", "Tal_es___Filtros");
            MainProvider.DataProvider.PageProvider = this;
    
            // Subscribing here means the handler runs whenever the grid provider raises
            // SetRelationFields during the page's life.
            Grid_TaloesProvider = new Grid_TaloesGridDataProvider(this);
            Grid_TaloesProvider.SetRelationFields += Grid_TaloesProvider_SetRelationFields;
        }
		
		/// <summary>
		/// Runs before the grid sets relation fields. It makes sure a main item exists, then starts
		/// the grid with an empty alias map. Any exception is caught and dropped, so the event
		/// never throws back to the grid provider.
		/// </summary>
		private void Grid_TaloesProvider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
            try {
                // Certifica que o Item principal esteja carregado antes de definir os Item(s) de relacionamento
                if (MainProvider.DataProvider.Item == null) {
                    // The item is read from the page controls only when none is loaded yet, so an
                    // item that already exists is never overwritten.
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                // Dictionary<string, object> variável temporária usada para guardar o valor dos campos auxiliares para que os filtros "em cascata" estejam funcionando.
                Grid_TaloesProvider.AliasVariables = new Dictionary<string, object>();
            } catch (Exception) {
				
            }
        }

        /// <summary>
        /// Returns a fresh table item bound to the main database, but only for the main data
        /// provider. Any other provider, the grid's included, gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
            if (Provider == MainProvider.DataProvider)
                return new torridor_tb_taloesItem(MainProvider.DatabaseName);
            return null;
        }

        /// <summary>
        /// No auxiliary tables are loaded for this page.
        /// </summary>
        public override void FillAuxiliarTables() {
            
        }
		#region Métodos para geração do processo
        /// <summary>
        /// Reports a maximum of one process entry for this page.
        /// </summary>
        public override int GetMaxProcessLanc() {
            return 1;
        }
		
		/// <summary>
		/// Reads the last identity that the DAO generated for ID_TALAO in the main table, then
		/// positions the data provider on that record through the PK_TB_TALOES key.
		/// </summary>
		public override void GetTableIdentity() {
            MainProvider.DataProvider.FindRecord("PK_TB_TALOES", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_TALAO"));
        }
		
		
		/// <summary>
		/// Returns an empty string for every field name, so no value is supplied before insert.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName){
			return "";
		}
        
		/// <summary>
		/// Framework entry point: builds all processes, with no process name, for the given
		/// position.
		/// </summary>
		public override void CreateProcess(int Pos){
			CreateProcess("", true, Pos); 
		}
		
        /// <summary>
        /// Builds the named process set and copies it into a list. ExecuteProcess is called only
        /// when at least one process exists. The CreateProcess overload below leaves Process empty,
        /// so with it the count check skips execution.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName) {
            CreateProcess(ProcessName, false);
            List<Process> processlist = new List<Process>(Process.Values);
            if (processlist.Count > 0)
                DataProcessEntry.ExecuteProcess(processlist, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Convenience overload that passes -1 as the position.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        /// <summary>
        /// Replaces Process with a new, empty dictionary. The name, flag and position are accepted
        /// but never read here.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos){
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }


        /// <summary>
        /// Resets ReverseProcess to a new, empty dictionary whatever the position and situation.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess) {
            ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
        }

		#endregion
		
		#region Métodos para geração dos lançamentos contábeis
		
		/// <summary>
		/// Starts every call with a new, empty Entries dictionary. Neither the insert/update branch
		/// nor the delete branch adds entries, so the result is empty for every command.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand) {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {
            } else if (EntryCommand == EntryCommand.Delete) {
            }
        }
		
		/// <summary>
		/// Empties the item list of the given entry. The installment number is not read.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc){
            Entry.EntryItems.Clear();
        }

		#endregion

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. Null becomes empty, backslashes are
        /// doubled and single quotes are doubled. Example: O'Neil\x becomes O''Neil\\x. Backslashes
        /// are replaced first so that the new quotes are not touched.
        /// </summary>
        private static string EscapeSqlValue(string Value) {
            return (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Looks up the status option whose value equals Value and converts it to a DataRow. If the
        /// lookup or conversion throws, for instance when nothing matches, the method returns null.
        /// </summary>
        public DataRow TextboxStatus_GetComboItem(string Value) {
            try {
                return TextboxStatusItems.Find(i => i.Value == Value).ToDataRow();
            } catch {
                return null;
            }
        }

        /// <summary>
        /// With filtering on and a non-empty filter text, only options whose text contains the
        /// filter, ignoring case, are kept. For example, "ab" matches "Aberto". Both branches pass
        /// 15 as the item count to FillComboBoxItems.
        /// </summary>
        public bool FillTextboxStatus(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter)) {
                return Utility.FillComboBoxItems(ComboBox, 15, TextboxStatusItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            } else    
                return Utility.FillComboBoxItems(ComboBox, 15, TextboxStatusItems);
        }
        /// <summary>
        /// Resolves a stored VIA_ID to a row holding DISPLAY_FIELD and VIA_ID, read from
        /// tb_viaturas in the torridor database.
        /// </summary>
        public DataRow TextboxViatura_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject DAO = null;
            try {
                // The database settings come from the application-wide "Databases" collection,
                // looked up by name.
                DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // DISPLAY_FIELD is a leading space, then the vehicle, a slash and the plate.
                // Vehicle 12 with plate XYZ gives " 12/XYZ". The key is compared as an escaped,
                // quoted string.
                string sql = string.Format(
                    "SELECT Concat( ' ' , " + DAO.PoeColAspas("VIA_VIATURA") + " , '/' , " + DAO.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " +
                                "" + DAO.PoeColAspas("VIA_ID")+" " +
                     "FROM " + DAO.PoeColAspas("tb_viaturas") + " " +
                    "WHERE " + DAO.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value));
                // With no matching row, Rows[0] throws and control moves to the catch block. That
                // path closes the connection and returns null.
                DataRow ret = DAO.RunSql(sql).Tables[0].Rows[0];
                DAO.CloseConnection();
                DAO.Dispose();
                return ret;
            } catch {
                if (DAO != null) {
                    DAO.CloseConnection();
                    DAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Reads the vehicle table in the torridor database. The display text joins vehicle and plate
        /// with a slash, and the VIA_ID key is stored.
        /// </summary>
        public bool FillTextboxViatura(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // Each call gets its own DAO, which is handed to Utility.FillComboBox together with
            // the display expression and the key column.
            var DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Uses the same display expression as TextboxViatura_GetComboItem, so list text and
            // looked-up text agree.
            var displayField = "Concat( ' ' , " + DAO.PoeColAspas("VIA_VIATURA") + " , '/' , " + DAO.PoeColAspas("VIA_PLACA") + ")";
            return Utility.FillComboBox(
                    ComboBox,
                    NumberOfItems,
                    TextFilter,
                    AllowFilter,
                    15,
                    "tb_viaturas",
                    displayField,
                    "VIA_ID",
                    DAO,
                    false,
                    "",
                    GComboBoxOnDemandStyle.Contains,
                    ""
                );
        }
        /// <summary>
        /// Resolves a street name from logradouro_por_cidade in banco_cep. The name itself is the
        /// key, so the lookup is by exact, escaped text, and DISPLAY_FIELD is that name with a
        /// leading space.
        /// </summary>
        public DataRow TextboxLogradouro_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject DAO = null;
            try {
                DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string sql = string.Format(
                    "SELECT Concat( ' ' , " + DAO.PoeColAspas("log_nome") + ") as DISPLAY_FIELD, " +
                                "" + DAO.PoeColAspas("log_nome")+" " +
                     "FROM " + DAO.PoeColAspas("logradouro_por_cidade") + " " +
                    "WHERE " + DAO.PoeColAspas("log_nome") + " = '{0}' LIMIT 1", EscapeSqlValue(Value));
                // An empty result throws at Rows[0]. The catch block then closes and disposes the
                // DAO and returns null.
                DataRow ret = DAO.RunSql(sql).Tables[0].Rows[0];
                DAO.CloseConnection();
                DAO.Dispose();
                return ret;
            } catch {
                if (DAO != null) {
                    DAO.CloseConnection();
                    DAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Street combo over logradouro_por_cidade, which stores and displays log_nome and matches
        /// the filter in Contains style, with 15 passed as the page size.
        /// </summary>
        public bool FillTextboxLogradouro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            var DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            var displayField = "Concat( ' ' , " + DAO.PoeColAspas("log_nome") + ")";
            return Utility.FillComboBox(
                    ComboBox,
                    NumberOfItems,
                    TextFilter,
                    AllowFilter,
                    15,
                    "logradouro_por_cidade",
                    displayField,
                    "log_nome",
                    DAO,
                    false,
                    "",
                    GComboBoxOnDemandStyle.Contains,
                    ""
                );
        }
        /// <summary>
        /// Resolves a neighbourhood by bai_nu_sequencial from bairro_por_UF and shows bai_no with a
        /// leading space. Grid column 13 resolves the same key from log_bairro instead.
        /// </summary>
        public DataRow TextboxBairro_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject DAO = null;
            try {
                DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string sql = string.Format(
                    "SELECT Concat( ' ' , " + DAO.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " +
                                "" + DAO.PoeColAspas("bai_nu_sequencial")+" " +
                     "FROM " + DAO.PoeColAspas("bairro_por_UF") + " " +
                    "WHERE " + DAO.PoeColAspas("bai_nu_sequencial") + " = '{0}' LIMIT 1", EscapeSqlValue(Value));
                // A missing key makes Rows[0] throw, which leads to cleanup and a null return.
                DataRow ret = DAO.RunSql(sql).Tables[0].Rows[0];
                DAO.CloseConnection();
                DAO.Dispose();
                return ret;
            } catch {
                if (DAO != null) {
                    DAO.CloseConnection();
                    DAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Neighbourhood combo fed from bairro_por_UF, keyed by bai_nu_sequencial and showing
        /// bai_no.
        /// </summary>
        public bool FillTextboxBairro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            var DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            var displayField = "Concat( ' ' , " + DAO.PoeColAspas("bai_no") + ")";
            return Utility.FillComboBox(
                    ComboBox,
                    NumberOfItems,
                    TextFilter,
                    AllowFilter,
                    15,
                    "bairro_por_UF",
                    displayField,
                    "bai_nu_sequencial",
                    DAO,
                    false,
                    "",
                    GComboBoxOnDemandStyle.Contains,
                    ""
                );
        }
        /// <summary>
        /// Resolves a city by loc_nu_sequencial from cidade_por_uf in banco_cep and returns loc_no
        /// as DISPLAY_FIELD along with the key.
        /// </summary>
        public DataRow TextboxCidade_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject DAO = null;
            try {
                DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string sql = string.Format(
                    "SELECT Concat( ' ' , " + DAO.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " +
                                "" + DAO.PoeColAspas("loc_nu_sequencial")+" " +
                     "FROM " + DAO.PoeColAspas("cidade_por_uf") + " " +
                    "WHERE " + DAO.PoeColAspas("loc_nu_sequencial") + " = '{0}' LIMIT 1", EscapeSqlValue(Value));
                // An empty result throws here, and the catch returns null after closing the DAO.
                DataRow ret = DAO.RunSql(sql).Tables[0].Rows[0];
                DAO.CloseConnection();
                DAO.Dispose();
                return ret;
            } catch {
                if (DAO != null) {
                    DAO.CloseConnection();
                    DAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// City combo over cidade_por_uf, storing loc_nu_sequencial and showing loc_no.
        /// </summary>
        public bool FillTextboxCidade(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            var DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            var displayField = "Concat( ' ' , " + DAO.PoeColAspas("loc_no") + ")";
            return Utility.FillComboBox(
                    ComboBox,
                    NumberOfItems,
                    TextFilter,
                    AllowFilter,
                    15,
                    "cidade_por_uf",
                    displayField,
                    "loc_nu_sequencial",
                    DAO,
                    false,
                    "",
                    GComboBoxOnDemandStyle.Contains,
                    ""
                );
        }
        /// <summary>
        /// Resolves an occurrence code from tb_cod_ocorrencia in torridor. The code serves as both
        /// key and display text, shown with a leading space.
        /// </summary>
        public DataRow TextboxNatFim_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject DAO = null;
            try {
                DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                string sql = string.Format(
                    "SELECT Concat( ' ' , " + DAO.PoeColAspas("OCO_CODIGO") + ") as DISPLAY_FIELD, " +
                                "" + DAO.PoeColAspas("OCO_CODIGO")+" " +
                     "FROM " + DAO.PoeColAspas("tb_cod_ocorrencia") + " " +
                    "WHERE " + DAO.PoeColAspas("OCO_CODIGO") + " = '{0}' LIMIT 1", EscapeSqlValue(Value));
                // No match throws at Rows[0]. The DAO is then closed and null is returned.
                DataRow ret = DAO.RunSql(sql).Tables[0].Rows[0];
                DAO.CloseConnection();
                DAO.Dispose();
                return ret;
            } catch {
                if (DAO != null) {
                    DAO.CloseConnection();
                    DAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Occurrence-code combo. It reads the same table and columns as FillTextboxNatIni, so both
        /// combos offer the same codes.
        /// </summary>
        public bool FillTextboxNatFim(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            var DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            var displayField = "Concat( ' ' , " + DAO.PoeColAspas("OCO_CODIGO") + ")";
            return Utility.FillComboBox(
                    ComboBox,
                    NumberOfItems,
                    TextFilter,
                    AllowFilter,
                    15,
                    "tb_cod_ocorrencia",
                    displayField,
                    "OCO_CODIGO",
                    DAO,
                    false,
                    "",
                    GComboBoxOnDemandStyle.Contains,
                    ""
                );
        }
        /// <summary>
        /// Same query as TextboxNatFim_GetComboItem, so the same value yields the same row.
        /// </summary>
        public DataRow TextboxNatIni_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject DAO = null;
            try {
                DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                string sql = string.Format(
                    "SELECT Concat( ' ' , " + DAO.PoeColAspas("OCO_CODIGO") + ") as DISPLAY_FIELD, " +
                                "" + DAO.PoeColAspas("OCO_CODIGO")+" " +
                     "FROM " + DAO.PoeColAspas("tb_cod_ocorrencia") + " " +
                    "WHERE " + DAO.PoeColAspas("OCO_CODIGO") + " = '{0}' LIMIT 1", EscapeSqlValue(Value));
                // An empty result ends in the catch block, which closes the DAO and returns null.
                DataRow ret = DAO.RunSql(sql).Tables[0].Rows[0];
                DAO.CloseConnection();
                DAO.Dispose();
                return ret;
            } catch {
                if (DAO != null) {
                    DAO.CloseConnection();
                    DAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Fills the second occurrence-code combo from tb_cod_ocorrencia with OCO_CODIGO as both
        /// key and text.
        /// </summary>
        public bool FillTextboxNatIni(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            var DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            var displayField = "Concat( ' ' , " + DAO.PoeColAspas("OCO_CODIGO") + ")";
            return Utility.FillComboBox(
                    ComboBox,
                    NumberOfItems,
                    TextFilter,
                    AllowFilter,
                    15,
                    "tb_cod_ocorrencia",
                    displayField,
                    "OCO_CODIGO",
                    DAO,
                    false,
                    "",
                    GComboBoxOnDemandStyle.Contains,
                    ""
                );
        }
        /// <summary>
        /// Finds the column 3 option by exact value and converts it to a row. Any failure,
        /// including a missing value, returns null.
        /// </summary>
        public DataRow GridTalao_GridColumn3_ComboBox_GetComboItem(string Value) {
            try {
                return GridTalao_GridColumn3Items.Find(i => i.Value == Value).ToDataRow();
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Same filtering as FillTextboxStatus, applied to the column 3 options: a case-insensitive
        /// substring match on the text, and the full list when filtering is off or the text is
        /// empty.
        /// </summary>
        public bool FillGridTalao_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter)) {
                return Utility.FillComboBoxItems(ComboBox, 15, GridTalao_GridColumn3Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            } else    
                return Utility.FillComboBoxItems(ComboBox, 15, GridTalao_GridColumn3Items);
        }
        /// <summary>
        /// Resolves the grid's neighbourhood key from log_bairro in banco_cep. This is a different
        /// table from the one TextboxBairro uses, with the same columns.
        /// </summary>
        public DataRow GridTalao_GridColumn13_ComboBox_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject DAO = null;
            try {
                DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string sql = string.Format(
                    "SELECT Concat( ' ' , " + DAO.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " +
                                "" + DAO.PoeColAspas("bai_nu_sequencial")+" " +
                     "FROM " + DAO.PoeColAspas("log_bairro") + " " +
                    "WHERE " + DAO.PoeColAspas("bai_nu_sequencial") + " = '{0}' LIMIT 1", EscapeSqlValue(Value));
                // An unmatched key throws at Rows[0] and results in null after cleanup.
                DataRow ret = DAO.RunSql(sql).Tables[0].Rows[0];
                DAO.CloseConnection();
                DAO.Dispose();
                return ret;
            } catch {
                if (DAO != null) {
                    DAO.CloseConnection();
                    DAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Grid editor combo for column 13, fed from log_bairro, storing bai_nu_sequencial and
        /// showing bai_no.
        /// </summary>
        public bool FillGridTalao_GridColumn13_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            var DAO = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            var displayField = "Concat( ' ' , " + DAO.PoeColAspas("bai_no") + ")";
            return Utility.FillComboBox(
                    ComboBox,
                    NumberOfItems,
                    TextFilter,
                    AllowFilter,
                    15,
                    "log_bairro",
                    displayField,
                    "bai_nu_sequencial",
                    DAO,
                    false,
                    "",
                    GComboBoxOnDemandStyle.Contains,
                    ""
                );
        }
        /// <summary>
        /// Finds the column 23 option by exact value. If the lookup or conversion throws, null is
        /// returned.
        /// </summary>
        public DataRow GridTalao_GridColumn23_ComboBox_GetComboItem(string Value) {
            try {
                return GridTalao_GridColumn23Items.Find(i => i.Value == Value).ToDataRow();
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Filters the two column 23 options by case-insensitive substring, or lists both when no
        /// filter applies.
        /// </summary>
        public bool FillGridTalao_GridColumn23_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter)) {
                return Utility.FillComboBoxItems(ComboBox, 15, GridTalao_GridColumn23Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            } else    
                return Utility.FillComboBoxItems(ComboBox, 15, GridTalao_GridColumn23Items);
        }

        /// <summary>
        /// Maps a grid column id and a stored key to display text. Columns 3 and 23 search their
        /// fixed option lists, and column 13 queries log_bairro. Any other column, or a key with no
        /// match, returns an empty string.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId) {
            switch (GridColumnId) {
                case "GridTalao_GridColumn3":
                    RadComboBoxDataItem GridTalao_GridColumn3Item = Utility.FindComboBoxItem(GridTalao_GridColumn3Items, FieldId);
                    if (GridTalao_GridColumn3Item != null) {
                        return GridTalao_GridColumn3Item.Text;
                    }
                    break;
                case "GridTalao_GridColumn13":
                    var connGridTalao_GridColumn13 = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                    // This query has no LIMIT, so when several rows match, only the first row's
                    // first column is returned below. The key is escaped before it is placed
                    // inside the quotes.
                    DataTable DataTableGridTalao_GridColumn13 = connGridTalao_GridColumn13.RunSql(string.Format("SELECT Concat( ' ' , " + connGridTalao_GridColumn13.PoeColAspas("bai_no") + ") FROM " + connGridTalao_GridColumn13.PoeColAspas("log_bairro") + " WHERE " + connGridTalao_GridColumn13.PoeColAspas("bai_nu_sequencial") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    // The connection is closed right after the query, and the text is then taken
                    // from the DataTable already obtained.
                    connGridTalao_GridColumn13.CloseConnection();
                    connGridTalao_GridColumn13.Dispose();
                    if (DataTableGridTalao_GridColumn13.Rows.Count > 0) {
                        return DataTableGridTalao_GridColumn13.Rows[0][0].ToString();
                    }
                    break;
                case "GridTalao_GridColumn23":
                    RadComboBoxDataItem GridTalao_GridColumn23Item = Utility.FindComboBoxItem(GridTalao_GridColumn23Items, FieldId);
                    if (GridTalao_GridColumn23Item != null) {
                        return GridTalao_GridColumn23Item.Text;
                    }
                    break;
            }
            return "";
        }
        /// <summary>
        /// An item passes validation only when its Errors collection is empty. No further rules are
        /// checked here.
        /// </summary>
        public override Boolean Validate(GeneralDataProviderItem ProviderItem)
        {
            return (ProviderItem.Errors.Count == 0);
        }

    }

}
