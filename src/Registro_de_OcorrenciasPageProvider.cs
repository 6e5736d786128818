/*
 * Supplies the server-side logic behind the incident registration page on top of GeneralProvider.
 * The constructor wires a record data provider into the supplied main provider and creates a
 * vehicle lookup provider; GetDataProviderItem gives each provider its matching item type, and
 * FillAuxiliarTables loads the vehicle provider on the main provider's connection. Combo boxes are
 * served in pairs: a Fill method pages matching rows into a RadComboBox through
 * Utility.FillComboBox, and a GetComboItem method fetches the single row for a value already
 * chosen, returning null on any failure. The address combos chain through client fields, so the
 * TxtCidade list follows TxtUF, TxtBairro follows TxtCidade and TxtLogradouro follows TxtBairro.
 * Validate adds a "cannot be empty" error for each blank required field and passes only when the
 * item ends with no errors.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Data;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Page provider for the incident registration form: binds the main record provider, one
    /// auxiliary vehicle provider, the on-demand combo box loaders and the required-field checks.
    /// The combo loaders read from two databases: "torridor" for vehicles, priorities, statuses and
    /// incident codes, and "banco_cep" for the postal address tables.
    /// </summary>
    public class Registro_de_OcorrenciasPageProvider : GeneralProvider
    {
        /// <summary>
        /// Lookup provider over tb_viaturas in the torridor database; it only shares the main
        /// provider's connection after FillAuxiliarTables has copied the Dao into it.
        /// </summary>
        public torridor_tb_viaturasDataProvider AUX_Registro_de_Ocorrencias_TB_VIATURASProvider;

        /// <summary>
        /// The main provider passed in must already carry TableName and DatabaseName, because both
        /// are handed straight to the new record data provider.
        /// </summary>
        public Registro_de_OcorrenciasPageProvider(IGeneralDataProvider Provider) : base()
        {
            MainProvider = Provider;
            // PK_TB_REGISTRO_OCORRENCIAS is the key name that GetTableIdentity later passes to
            // FindRecord, so the two strings must stay in step; the last argument names this data
            // provider.
            MainProvider.DataProvider = new torridor_tb_registro_ocorrenciasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_REGISTRO_OCORRENCIAS", "Registro_de_Ocorrencias");
            // Gives the data provider a back reference to this page provider before any lookup
            // provider is created.
            MainProvider.DataProvider.PageProvider = this;

            // The empty fourth argument gives the vehicle provider no key name, unlike the main
            // one; its last argument is the name that GetDataProviderItem matches on.
            AUX_Registro_de_Ocorrencias_TB_VIATURASProvider = new torridor_tb_viaturasDataProvider(MainProvider, "tb_viaturas", "torridor", "", "AUX_Registro_de_Ocorrencias_TB_VIATURAS");
        }

        /// <summary>
        /// The main provider is matched by reference and the vehicle provider by its Name string;
        /// any other provider gets null, so a newly added auxiliary provider needs its own branch
        /// here.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
                return new torridor_tb_registro_ocorrenciasItem(MainProvider.DatabaseName);
            else if (Provider.Name == "AUX_Registro_de_Ocorrencias_TB_VIATURAS")
                return new torridor_tb_viaturasItem("torridor");

            return null;
        }

        /// <summary>
        /// Order matters: parameter values are copied from the main provider first, then the main
        /// provider's Dao is shared so the query runs on that connection, and only then is a record
        /// selected.
        /// </summary>
        public override void FillAuxiliarTables()
        {
            MainProvider.SetParametersValues(AUX_Registro_de_Ocorrencias_TB_VIATURASProvider);
            AUX_Registro_de_Ocorrencias_TB_VIATURASProvider.Dao = MainProvider.DataProvider.Dao;
            // Positions the vehicle provider on its first record.
            AUX_Registro_de_Ocorrencias_TB_VIATURASProvider.SelectItem(1, FormPositioningEnum.First, true);
        }

        /// <summary>
        /// Returns the constant 2 regardless of the record or page state.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 2;
        }

        /// <summary>
        /// Reads the identity value generated for the main table's ID_REG_OCOR column and
        /// repositions the main provider on that record by its primary key, using the main
        /// provider's own Dao for both steps.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_REGISTRO_OCORRENCIAS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_REG_OCOR"));
        }

        /// <summary>
        /// Returns an empty string whatever field name is passed.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        /// <summary>
        /// Forwards to the three-argument overload with an empty process name and AllProcess set to
        /// true.
        /// </summary>
        public override void CreateProcess(int Pos)
        {

            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Rebuilds the Process dictionary for the named process only, then runs what it holds
        /// against the main provider's Dao; when the dictionary is empty nothing is executed.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            // Copies the dictionary values into a list because ExecuteProcess takes a List.
            List<Process> Procs = new List<Process>(Process.Values);
            
            if (Procs.Count > 0) DataProcessEntry.ExecuteProcess(Procs, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Uses -1 as the position when the caller gives none.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Replaces Process with a new empty dictionary on every call, so processes built by an
        /// earlier call are dropped.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string PKName = "";
            object PKValue = "";
            object CopyOrigValue = "";

            Process = new Dictionary<string, Process>();
            Process.Clear();

            GeneralDataProviderItem Item = null;
            
        }

        /// <summary>
        /// ReverseProcess is replaced with a new empty dictionary each time this runs.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string PKName = "";

            object PKValue = "";

            object CopyOrigValue = "";

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            GeneralDataProviderItem Item = null;
            Dictionary<string, bool> Parameters = new Dictionary<string, bool>();
            
        }

        /// <summary>
        /// Entries is reset to a new empty dictionary before the command is examined, so any
        /// command other than Insert, Update or Delete leaves it empty.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            // Insert and Update share one branch; Delete has its own.
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        /// <summary>
        /// Clears the entry's existing items first, so items from an earlier call never carry over.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {

            Entry.EntryItems.Clear();

            object OrigValue = "";
            
            string SingleProcName = Entry.Title;
        }

        /// <summary>
        /// Prepares text for placing inside a single-quoted SQL literal: null becomes an empty
        /// string, each backslash is doubled, then each single quote is doubled. For example a\b'c
        /// becomes a\\b''c.
        /// </summary>
        private static string SqlValue(string Value)
        {
            return (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Loads the display row for a vehicle key already stored on the record: DISPLAY_FIELD
        /// joins a space, VIA_VIATURA, a slash and VIA_PLACA, and VIA_ID comes with it. A key that
        /// matches no row makes Rows[0] throw, which like any other failure ends in the catch and
        /// returns null.
        /// </summary>
        public DataRow ComboBox1_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                // Resolves connection settings from the Databases collection kept in application
                // state, under the key torridor.
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                string addParams = "";
                try
                {
                    addParams = @" AND " + Dao.PoeColAspas(@"VIA_STATUS") + @" = " + Dao.ToSql("2", FieldType.Integer);
                }
                catch
                {
                }
                // The key is escaped with SqlValue and placed between single quotes; LIMIT 1 caps
                // the result at one row.
                DataRow Row = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + @" , '/' , " + Dao.PoeColAspas("VIA_PLACA") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + @" FROM " + Dao.PoeColAspas(@"tb_viaturas") + @" WHERE " + Dao.PoeColAspas(@"VIA_ID") + @" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                // On success the Dao is closed and disposed before returning, so the caller never
                // holds this connection.
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
            }
            catch
            {
                // Dao is still null when the settings lookup itself threw, so there is nothing to
                // close.
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Fills the vehicle combo on demand, restricted to rows whose VIA_STATUS equals 2; if
        /// building that condition throws, addParams stays empty and the list comes back
        /// unfiltered. No try block surrounds the connection lookup here, so a failure there
        /// reaches the caller, and the Dao is handed to Utility.FillComboBox without being closed
        /// in this method.
        /// </summary>
        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string addParams = "";
            try
            {
                addParams = Dao.PoeColAspas(@"VIA_STATUS") + @" = " + Dao.ToSql("2", FieldType.Integer);
            }
            catch
            {
            }
            // Same display expression as ComboBox1_GetComboItem, so the text shown while searching
            // matches the text shown for a saved value; change both together.
            string fullField = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + @" , '/' , " + Dao.PoeColAspas("VIA_PLACA") + @")";
            
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", fullField, "VIA_ID", Dao, false, addParams, GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Same pattern as ComboBox1_GetComboItem over tb_prioridade: the display is ID_PRIORIDADE
        /// cast to char, a slash and PRE_DESCRICAO, with no extra condition; null on any error or
        /// missing key.
        /// </summary>
        public DataRow ComboBox2_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Row = Dao.RunSql(string.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("ID_PRIORIDADE") + @" as char)  , '/' , " + Dao.PoeColAspas("PRE_DESCRICAO") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("ID_PRIORIDADE") + @" FROM " + Dao.PoeColAspas(@"tb_prioridade") + @" WHERE " + Dao.PoeColAspas(@"ID_PRIORIDADE") + @" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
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

        /// <summary>
        /// Unfiltered priority list whose display expression repeats the one in
        /// ComboBox2_GetComboItem.
        /// </summary>
        public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string fullField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("ID_PRIORIDADE") + @" as char)  , '/' , " + Dao.PoeColAspas("PRE_DESCRICAO") + @")";
            
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_prioridade", fullField, "ID_PRIORIDADE", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up one row of tb_status_ocorrencia by ID_STATUS, displayed as the id cast to char,
        /// a slash and DESCRICAO; null on any error or missing key.
        /// </summary>
        public DataRow ComboBox5_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Row = Dao.RunSql(string.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("ID_STATUS") + @" as char)  , '/' , " + Dao.PoeColAspas("DESCRICAO") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("ID_STATUS") + @" FROM " + Dao.PoeColAspas(@"tb_status_ocorrencia") + @" WHERE " + Dao.PoeColAspas(@"ID_STATUS") + @" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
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

        /// <summary>
        /// Unfiltered status list sharing its display expression with ComboBox5_GetComboItem.
        /// </summary>
        public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string fullField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("ID_STATUS") + @" as char)  , '/' , " + Dao.PoeColAspas("DESCRICAO") + @")";
            
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_status_ocorrencia", fullField, "ID_STATUS", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up one row of tb_cod_ocorrencia by OCO_CODIGO, displayed as a space, the code, a
        /// slash and OCO_OCORRENCIA; null on any error or missing key.
        /// </summary>
        public DataRow ComboBox6_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Row = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO") + @" , '/' , " + Dao.PoeColAspas("OCO_OCORRENCIA") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("OCO_CODIGO") + @" FROM " + Dao.PoeColAspas(@"tb_cod_ocorrencia") + @" WHERE " + Dao.PoeColAspas(@"OCO_CODIGO") + @" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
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

        /// <summary>
        /// Unfiltered list of tb_cod_ocorrencia with the same display text as
        /// ComboBox6_GetComboItem.
        /// </summary>
        public bool FillComboBox6(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string fullField = "Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO") + @" , '/' , " + Dao.PoeColAspas("OCO_OCORRENCIA") + @")";
            
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", fullField, "OCO_CODIGO", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Runs the same query as ComboBox6_GetComboItem; both combos read one table, so keeping
        /// the two in step keeps both controls showing the same text.
        /// </summary>
        public DataRow ComboBox7_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Row = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO") + @" , '/' , " + Dao.PoeColAspas("OCO_OCORRENCIA") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("OCO_CODIGO") + @" FROM " + Dao.PoeColAspas(@"tb_cod_ocorrencia") + @" WHERE " + Dao.PoeColAspas(@"OCO_CODIGO") + @" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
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

        /// <summary>
        /// Builds the same list as FillComboBox6 for the second combo on that table.
        /// </summary>
        public bool FillComboBox7(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string fullField = "Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO") + @" , '/' , " + Dao.PoeColAspas("OCO_OCORRENCIA") + @")";
            
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", fullField, "OCO_CODIGO", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up one row of log_faixa_uf in the banco_cep database by ufe_sg, which serves as
        /// both key and display text; null on any error or missing key.
        /// </summary>
        public DataRow TxtUF_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow Row = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("ufe_sg") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("ufe_sg") + @" FROM " + Dao.PoeColAspas(@"log_faixa_uf") + @" WHERE " + Dao.PoeColAspas(@"ufe_sg") + @" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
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

        /// <summary>
        /// First link of the address chain: it takes no filter, and the value chosen here is what
        /// FillTxtCidade later reads from the TxtUF client field.
        /// </summary>
        public bool FillTxtUF(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string fullField = "Concat( ' ' , " + Dao.PoeColAspas("ufe_sg") + @")";
            
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", fullField, "ufe_sg", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Fetches the row for a stored bai_nu_sequencial from log_bairro, with bai_no as the
        /// display text; null on any error or missing key.
        /// </summary>
        public DataRow TxtBairro_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string addParams = "";
                try
                {
                    addParams = @" AND " + Dao.PoeColAspas(@"loc_nu_sequencial") + @" = " + Dao.ToSql(AliasVariables[@"REG_CIDADEField"].ToString(), FieldType.Integer);
                }
                catch
                {
                }
                DataRow Row = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("bai_no") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("bai_nu_sequencial") + @" FROM " + Dao.PoeColAspas(@"log_bairro") + @" WHERE " + Dao.PoeColAspas(@"bai_nu_sequencial") + @" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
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

        /// <summary>
        /// Lists log_bairro rows whose loc_nu_sequencial equals the TxtCidade client field,
        /// converted as an integer. If reading that field throws, for example because the key is
        /// absent from ClientFields or its value is null, the exception is swallowed and the list
        /// comes back with no filter.
        /// </summary>
        public bool FillTxtBairro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string addParams = "";
            try
            {
                addParams = Dao.PoeColAspas(@"loc_nu_sequencial") + @" = " + Dao.ToSql(ClientFields[@"TxtCidade"].ToString(), FieldType.Integer);
            }
            catch
            {
            }
            string fullField = "Concat( ' ' , " + Dao.PoeColAspas("bai_no") + @")";
            
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_bairro", fullField, "bai_nu_sequencial", Dao, false, addParams, GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Fetches the row for a stored loc_nu_sequencial from log_localidade, with loc_no as the
        /// display text; null on any error or missing key.
        /// </summary>
        public DataRow TxtCidade_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string addParams = "";
                try
                {
                    addParams = @" AND " + Dao.PoeColAspas(@"ufe_sg") + @" = " + Dao.ToSql(AliasVariables[@"REG_UFField"].ToString(), FieldType.Char);
                }
                catch
                {
                }
                DataRow Row = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("loc_no") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("loc_nu_sequencial") + @" FROM " + Dao.PoeColAspas(@"log_localidade") + @" WHERE " + Dao.PoeColAspas(@"loc_nu_sequencial") + @" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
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

        /// <summary>
        /// Lists log_localidade rows whose ufe_sg equals the TxtUF client field, compared as a
        /// character value; an absent or null TxtUF leaves the list unfiltered.
        /// </summary>
        public bool FillTxtCidade(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string addParams = "";
            try
            {
                addParams = Dao.PoeColAspas(@"ufe_sg") + @" = " + Dao.ToSql(ClientFields[@"TxtUF"].ToString(), FieldType.Char);
            }
            catch
            {
            }
            string fullField = "Concat( ' ' , " + Dao.PoeColAspas("loc_no") + @")";
            
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", fullField, "loc_nu_sequencial", Dao, false, addParams, GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up log_logradouro by log_no, so the stored value is the name text itself rather
        /// than a sequence number; null on any error or missing key.
        /// </summary>
        public DataRow TxtLogradouro_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string addParams = "";
                try
                {
                    addParams = @" AND " + Dao.PoeColAspas(@"bai_nu_sequencial_ini") + @" = " + Dao.ToSql(AliasVariables[@"REG_BAIRROField"].ToString(), FieldType.Integer);
                }
                catch
                {
                }
                DataRow Row = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("log_no") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("log_no") + @" FROM " + Dao.PoeColAspas(@"log_logradouro") + @" WHERE " + Dao.PoeColAspas(@"log_no") + @" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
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

        /// <summary>
        /// Lists log_logradouro rows whose bai_nu_sequencial_ini equals the TxtBairro client field,
        /// falling back to no filter if that field cannot be read. log_no is both key and display
        /// text, so rows sharing a name yield the same stored value.
        /// </summary>
        public bool FillTxtLogradouro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string addParams = "";
            try
            {
                addParams = Dao.PoeColAspas(@"bai_nu_sequencial_ini") + @" = " + Dao.ToSql(ClientFields[@"TxtBairro"].ToString(), FieldType.Integer);
            }
            catch
            {
            }
            string fullField = "Concat( ' ' , " + Dao.PoeColAspas("log_no") + @")";
            
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_logradouro", fullField, "log_no", Dao, false, addParams, GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up log_tipo_logr by tipologradouro, which is both key and display text; null on
        /// any error or missing key.
        /// </summary>
        public DataRow TxtTipoLogradouro_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow Row = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("tipologradouro") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("tipologradouro") + @" FROM " + Dao.PoeColAspas(@"log_tipo_logr") + @" WHERE " + Dao.PoeColAspas(@"tipologradouro") + @" = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();

                return Row;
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

        /// <summary>
        /// Unfiltered list from log_tipo_logr, keyed and displayed by tipologradouro.
        /// </summary>
        public bool FillTxtTipoLogradouro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string fullField = "Concat( ' ' , " + Dao.PoeColAspas("tipologradouro") + @")";
            
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_tipo_logr", fullField, "tipologradouro", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Checks every required field even after one fails, so all blank fields are reported
        /// together. Each check reassigns Valid, so it reflects only the field just tested; a
        /// missing AliasVariables key throws, is caught and counts as empty.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool Valid = false;

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_NUM_TALAOField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            // Every error uses the same key, ServerValidationError; only the message names the
            // field.
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_NUM_TALAO não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_STATUSField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_STATUS não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_ATENDENTEField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_ATENDENTE não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_PRIORIDADEField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_PRIORIDADE não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_SOLICITANTEField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_SOLICITANTE não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_VIATURAField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_VIATURA não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_TELEFONEField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_TELEFONE não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_UFField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_UF não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_CIDADEField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_CIDADE não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_BAIRROField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_BAIRRO não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_TIPO_LOGRADOUROField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_TIPO_LOGRADOURO não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_LOGRADOUROField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_LOGRADOURO não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_CEPField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_CEP não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_REFERENCIAField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_REFERENCIA não pode ser vazio!");
            }

            try 
            {
                Valid = ServerValidation.CheckNotEmpty( AliasVariables["REG_NATUREZAField"]);
            }
            catch (Exception) 
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError","REG_NATUREZA não pode ser vazio!");
            }

            // The result comes from the error count, not from Valid, so errors already on the item
            // before this call also make it fail. For example, with only REG_CEPField blank and no
            // earlier errors, one error is added and false is returned.
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
