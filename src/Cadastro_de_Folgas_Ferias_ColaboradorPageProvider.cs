/*
 * Connects a page to tb_folgas_ferias_colaborador through a data provider keyed on
 * PK_TB_FOLGAS_FERIAS_COLABORADOR, and serves two on-demand combo boxes, one over tb_colaborador
 * and one over tb_tipo_folga. For each combo, the Fill method lists matching rows for the control,
 * and the GetComboItem method turns one stored key back into a row holding DISPLAY_FIELD and the
 * key. Both methods of a pair build the display text from the same SQL expression, so a selected
 * value shows the same text it had in the list. Each lookup opens its own data access object from
 * the application's Databases collection under torridor.
 */
namespace zentatro.DataProviders {
    using System;
    using System.Collections.Generic;
    using COMPONENTS.Data;
    using System.Web.UI.WebControls;

    public class Cadastro_de_Folgas_Ferias_ColaboradorPageProvider : GeneralProvider {

        /// <summary>
        /// The provider named Cadastro_de_Folgas_Ferias_Colaborador is bound to MainProvider's own
        /// table and database. MainProvider has to be set first, since its properties feed this
        /// call.
        /// </summary>
        public Cadastro_de_Folgas_Ferias_ColaboradorPageProvider(IGeneralDataProvider Provider) {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_folgas_ferias_colaboradorDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_FOLGAS_FERIAS_COLABORADOR", "Cadastro_de_Folgas_Ferias_Colaborador");
            MainProvider.DataProvider.PageProvider = this;
        }
        
        /// <summary>
        /// Only the page's own data provider gets a new item with every field. Any other provider
        /// gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
            if ((Provider == MainProvider.DataProvider)) {
                return new torridor_tb_folgas_ferias_colaboradorItem(MainProvider.DatabaseName);
            }
            return null;
        }
        
        public override void FillAuxiliarTables() {
        }
        
        public override int GetMaxProcessLanc() {
            return 1;
        }
        
        /// <summary>
        /// Finds the row just inserted by reading the identity generated for FERIAS_ID and
        /// searching the primary-key index for it.
        /// </summary>
        public override void GetTableIdentity() {
            MainProvider.DataProvider.FindRecord("PK_TB_FOLGAS_FERIAS_COLABORADOR", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FERIAS_ID"));
        }
        
        public override string CreateProcessBeforeInsert(string FieldName) {
            return "";
        }
        
        public override void CreateProcess(int Pos) {
            CreateProcess("", true, Pos);
        }
        
        /// <summary>
        /// Nothing is sent to ExecuteProcess unless CreateProcess leaves at least one process
        /// behind.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName) {
            CreateProcess(ProcessName, false);
            List<Process> Procs = new List<Process>(Process.Values);
            if ((Procs.Count > 0)) {
                DataProcessEntry.ExecuteProcess(Procs, MainProvider.DataProvider.Dao);
            }
        }
        
        public void CreateProcess(string ProcessName, bool AllProcess) {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        
        /// <summary>
        /// A fresh Process dictionary is made on each call, discarding any earlier processes.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
            string RelacaoStyle = "";
            object Val;
            object PCPosicao;
            Process = new Dictionary<string, Process>();
            Process.Clear();
            GeneralDataProviderItem ProviderItem;
        }
        
        public override void CreateReverseProcess(int Pos, string SituationProcess) {
            string RelacaoStyle = "";
            object Val;
            object PCPosicao;
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem ProviderItem;
            Dictionary<string, bool> SituationProcep = new Dictionary<string, bool>();
        }
        
        public override void CreateEntries(EntryCommand EntryCommand) {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (((EntryCommand == EntryCommand.All) 
                        || (EntryCommand == EntryCommand.NoDefinedYet))) {
            }
            else if ((EntryCommand == EntryCommand.Update)) {
            }
            else if ((EntryCommand == EntryCommand.Delete)) {
            }
        }
        
        public override void CreateEntriesItems(Entry Entry, int vgNparc) {
            Entry.EntryItems.Clear();
            object Val;
            string Settings = "";
        }
        
        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. Null becomes empty, each backslash is
        /// doubled and each single quote is doubled, so a\b'c turns into a\\b''c.
        /// </summary>
        private static string EscapeSqlValue(string Value) {
            return (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }
        
        /// <summary>
        /// Maps one stored collaborator ID to its combo row. The value is escaped and placed in
        /// quotes, so ID is compared with a string literal, and LIMIT 1 caps the result at one row.
        /// </summary>
        public System.Data.DataRow ComboBox1_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try {
                // The torridor entry of the application-wide Databases collection decides which
                // connection this lookup opens.
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)(System.Web.HttpContext.Current.Application["Databases"]))["torridor"]);
                // DISPLAY_FIELD is a space, then RG_FUNCIONAL_TELRALIA, a slash and NOME, for
                // example " 123/ANA". Rows[0] throws when nothing matches, and the catch turns
                // that into null.
                return Dao.RunSql(string.Format(("SELECT Concat( ' ' , " 
                        + Dao.PoeColAspas("RG_FUNCIONAL_TELRALIA") 
                        + " , \'/\' , " 
                        + Dao.PoeColAspas("NOME") + ") as DISPLAY_FIELD, " 
                        + Dao.PoeColAspas("ID") 
                        + " FROM " 
                        + Dao.PoeColAspas("tb_colaborador") 
                        + " WHERE " 
                        + Dao.PoeColAspas("ID") + " = \'{0}\' LIMIT 1"), EscapeSqlValue(Value))).Tables[0].Rows[0];
            }
            catch  {
                return null;
            }
            finally {
                // The connection is closed and released whether or not the query succeeds.
                if ((Dao != null)) {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
        }
        
        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // The list text uses the same Concat expression as DISPLAY_FIELD in
            // ComboBox1_GetComboItem, so items read the same in both places.
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)(System.Web.HttpContext.Current.Application["Databases"]))["torridor"]);
            string ItemMember = (((("Concat( ' ' , " 
                        + Dao.PoeColAspas("RG_FUNCIONAL_TELRALIA")) 
                        + (" , \'/\' , " 
                        + Dao.PoeColAspas("NOME")))) 
                        + ")");
            // Utility.FillComboBox receives the table, the text expression, ID as the value
            // column, the data access object and the Contains on-demand style. It also receives
            // the caller's item count, filter text and filter switch.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_colaborador", ItemMember, "ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        
        /// <summary>
        /// Maps one stored TIPFOL_ID to its combo row, whose DISPLAY_FIELD is a space followed by
        /// TIPFOL_DESCRICAO. When no row matches, Rows[0] throws and the catch returns null.
        /// </summary>
        public System.Data.DataRow ComboBox2_GetComboItem(string Value) {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)(System.Web.HttpContext.Current.Application["Databases"]))["torridor"]);
                // The value goes through EscapeSqlValue before it is placed between the quotes of
                // the WHERE clause.
                return Dao.RunSql(string.Format(((("SELECT Concat( ' ' , " + 
                        Dao.PoeColAspas("TIPFOL_DESCRICAO")) 
                        + (") as DISPLAY_FIELD, " 
                        + (Dao.PoeColAspas("TIPFOL_ID") 
                        + (" FROM " 
                        + (Dao.PoeColAspas("tb_tipo_folga") 
                        + (" WHERE " 
                        + (Dao.PoeColAspas("TIPFOL_ID") + " = \'{0}\' LIMIT 1")))))))), EscapeSqlValue(Value))).Tables[0].Rows[0];
            }
            catch  {
                return null;
            }
            finally {
                // The data access object is closed and disposed on every path, including the null
                // return.
                if ((Dao != null)) {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
        }
        
        public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)(System.Web.HttpContext.Current.Application["Databases"]))["torridor"]);
            // This is the same text expression as DISPLAY_FIELD in ComboBox2_GetComboItem: a space
            // before TIPFOL_DESCRICAO.
            string ItemMember = (((("Concat( ' ' , " + 
                        Dao.PoeColAspas("TIPFOL_DESCRICAO")) 
                        + ")")));
            // The list is filled from tb_tipo_folga, with TIPFOL_ID as the value of each item.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_tipo_folga", ItemMember, "TIPFOL_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Validation succeeds only for an item with no recorded errors.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem) {
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
