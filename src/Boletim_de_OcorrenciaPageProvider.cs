/*
 * Edits rows of the main provider's table (key PK_TB_BOL_OCORRENCIA) through MainProvider, whose
 * data provider the constructor replaces with a torridor_tb_bol_ocorrenciaDataProvider linked back
 * to this page provider. It also builds an auxiliary provider over tb_viaturas, which
 * FillAuxiliarTables loads with the main provider's parameters and data access object. The Combo
 * region pairs, per control, a single-row lookup by key with a method that fills a Telerik
 * RadComboBox. TxtCidade, TxtBairro and TxtLogradouro each filter their list on the preceding
 * control's value taken from ClientFields. Validate adds one error per empty required alias, and
 * the process and entry hooks reset their collections to empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Holds no state of its own beyond the auxiliary provider; the record, its DAO and the
    /// inherited Process, ReverseProcess and Entries collections are reached through MainProvider
    /// and the base class.
    /// </summary>
    public class Boletim_de_OcorrenciaPageProvider : GeneralProvider
    {        
        /// <summary>
        /// Created in the constructor with an empty key name and the name
        /// AUX_TB_BOL_OCORRENCIA_2_TB_VIATURAS, which GetDataProviderItem matches to hand out
        /// torridor_tb_viaturasItem objects.
        /// </summary>
        public torridor_tb_viaturasDataProvider AUX_TB_BOL_OCORRENCIA_2_TB_VIATURASProvider;        

        public Boletim_de_OcorrenciaPageProvider(IGeneralDataProvider Provider)
        {
                // Provider must be non-null, since its DataProvider is replaced on the next line;
                // whatever data provider it carried before is discarded.
                MainProvider = Provider;
                MainProvider.DataProvider = new torridor_tb_bol_ocorrenciaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_BOL_OCORRENCIA", "Boletim_de_Ocorrencia");
                // Set right after the assignment above, because PageProvider belongs to the new
                // data provider object and would be lost if it were set on the one being replaced.
                MainProvider.DataProvider.PageProvider = this;                

                    // The database "torridor" is fixed here, while the main data provider takes
                    // its database from MainProvider.DatabaseName.
                    AUX_TB_BOL_OCORRENCIA_2_TB_VIATURASProvider = new torridor_tb_viaturasDataProvider(MainProvider, "tb_viaturas", "torridor", "", "AUX_TB_BOL_OCORRENCIA_2_TB_VIATURAS");
                
        }

        /// <summary>
        /// Chooses the item type by provider. The main data provider is matched by reference and
        /// the auxiliary one by its Name. Any other provider gets null, so callers must handle a
        /// null item.
        /// </summary>
        override public GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_bol_ocorrenciaItem(MainProvider.DatabaseName);                
            }
            else if (Provider.Name == "AUX_TB_BOL_OCORRENCIA_2_TB_VIATURAS") 
            {
                // The auxiliary item always uses "torridor", the same database given to its
                // provider in the constructor.
                return new torridor_tb_viaturasItem("torridor"); 
            }
            return null;
        }

        /// <summary>
        /// Order matters: parameters are copied first, then the main DAO is shared so the auxiliary
        /// query goes through the same data access object rather than one of its own, and only then
        /// is the first item selected.
        /// </summary>
        override public void FillAuxiliarTables()
        {
                MainProvider.SetParametersValues(AUX_TB_BOL_OCORRENCIA_2_TB_VIATURASProvider);
                AUX_TB_BOL_OCORRENCIA_2_TB_VIATURASProvider.Dao = MainProvider.DataProvider.Dao;
                AUX_TB_BOL_OCORRENCIA_2_TB_VIATURASProvider.SelectItem(1, FormPositioningEnum.First, true);
			
        }

        /// <summary>
        /// Constant limit reported to callers; nothing in this class reads it.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 2;
        }

	public override void GetTableIdentity()
	{
		// Reads the identity value the DAO reports for column BOL_OCOR_ID of the main table and
		// positions the data provider on the record with that value via PK_TB_BOL_OCORRENCIA.
		MainProvider.DataProvider.FindRecord("PK_TB_BOL_OCORRENCIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "BOL_OCOR_ID"));
	}

        /// <summary>
        /// No SQL or value is prepared before insert; the empty string is returned for every
        /// FieldName.
        /// </summary>
        public override String CreateProcessBeforeInsert(String FieldName)
        {
            return "";
        }

        /// <summary>
        /// Runs the full overload with no process name and AllProcess true, passing the position
        /// through.
        /// </summary>
        override public void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the process set for ProcessName, copies Process.Values into a list and runs them
        /// on the main provider's DAO. The count guard skips DataProcessEntry.ExecuteProcess when
        /// the dictionary is empty, which is the state CreateProcess leaves it in here.
        /// </summary>
        public void ExecuteSingleProcess(String ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> vgProcesses = new List<Process>(Process.Values);
            if (vgProcesses.Count>0) DataProcessEntry.ExecuteProcess(vgProcesses, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Same as the three-argument overload with Pos set to -1.
        /// </summary>
        public void CreateProcess(String ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Every CreateProcess overload ends here. Whatever the name, flag or position, Process is
        /// replaced with a new empty dictionary, so processes from an earlier call are dropped.
        /// </summary>
        public void CreateProcess(String ProcessName, bool AllProcess, int Pos)
        {
            Process = new Dictionary<String, Process>();
            Process.Clear();

        }

        /// <summary>
        /// Leaves ReverseProcess as a new empty dictionary for any position or situation.
        /// </summary>
        override public void CreateReverseProcess(int Pos, String SituationProcess)
        {
            ReverseProcess = new Dictionary<String, Process>();
            ReverseProcess.Clear();
        }

        /// <summary>
        /// Entries becomes a new empty dictionary regardless of the command.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<String, Entry>();
            Entries.Clear();
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Empties the given entry's item collection in place, for any vgNparc; a null Entry
            // throws.
            Entry.EntryItems.Clear();
        }

 
    #region Combo
        /// <summary>
        /// Looks up a single combo row by key from its own connection. Any failure, including no
        /// matching row (Rows[0] throws), returns null. On that path the catch closes the
        /// connection.
        /// </summary>
        public DataRow ComboBox1_GetComboItem(String Value)
        {
            // Declared outside the try so the catch can close and dispose whatever was opened
            // before the failure; it stays null if getting the DAO itself threw.
            DataAccessObject vgDAO = null;
            try
            {
                // The DAO comes from the "Databases" collection in HttpContext application state.
                // Outside a request HttpContext.Current is null, the resulting exception is
                // caught, and the method returns null.
                vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // The query returns DISPLAY_FIELD, built from ID_PRIORIDADE and PRE_DESCRICAO
                // joined by '/', plus the key column. Value is quoted by ToSql as TEXT and
                // replaces {0}, and LIMIT 1 caps the result at one row.
                DataRow vgRow = vgDAO.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + vgDAO.PoeColAspas("ID_PRIORIDADE") + " as char)  , '/' , " + vgDAO.PoeColAspas("PRE_DESCRICAO") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("ID_PRIORIDADE") + " FROM " + vgDAO.PoeColAspas("tb_prioridade") + " WHERE " + vgDAO.PoeColAspas("ID_PRIORIDADE") + " = {0} LIMIT 1", vgDAO.ToSql(Value, FieldType.TEXT))).Tables[0].Rows[0];
                 // The DataRow belongs to an in-memory DataTable, so it stays readable after the
                 // connection is closed and the DAO disposed.
                 vgDAO.CloseConnection();
                 vgDAO.Dispose();
                return vgRow;
            }
            catch
            {
                if (vgDAO != null)
                {
                    vgDAO.CloseConnection();
                    vgDAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Opens a DAO on "torridor" and hands it to Utility.FillComboBox with tb_prioridade as the
        /// table, ID_PRIORIDADE as the value column, a Contains match on TextFilter and no link
        /// condition. The bool result is whatever Utility.FillComboBox returns.
        /// </summary>
        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        // Same expression as the DISPLAY_FIELD in ComboBox1_GetComboItem; if one changes
	        // without the other, the text shown for a looked-up item no longer matches the list
	        // entries.
	        String TextField = "Concat( + ' ' + cast(" + vgDAO.PoeColAspas("ID_PRIORIDADE") + " as char)  , '/' , " + vgDAO.PoeColAspas("PRE_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_prioridade", TextField, "ID_PRIORIDADE", vgDAO, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Same pattern as ComboBox1_GetComboItem, on tb_status_ocorrencia keyed by ID_STATUS with
        /// DESCRICAO in the display text; null on any failure or when no row matches.
        /// </summary>
        public DataRow ComboBox3_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow vgRow = vgDAO.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + vgDAO.PoeColAspas("ID_STATUS") + " as char)  , '/' , " + vgDAO.PoeColAspas("DESCRICAO") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("ID_STATUS") + " FROM " + vgDAO.PoeColAspas("tb_status_ocorrencia") + " WHERE " + vgDAO.PoeColAspas("ID_STATUS") + " = {0} LIMIT 1", vgDAO.ToSql(Value, FieldType.TEXT))).Tables[0].Rows[0];
                 vgDAO.CloseConnection();
                 vgDAO.Dispose();
                return vgRow;
            }
            catch
            {
                if (vgDAO != null)
                {
                    vgDAO.CloseConnection();
                    vgDAO.Dispose();
                }
                return null;
            }
        }

        public bool FillComboBox3(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        // Must stay equal to the DISPLAY_FIELD expression in ComboBox3_GetComboItem.
	        String TextField = "Concat( + ' ' + cast(" + vgDAO.PoeColAspas("ID_STATUS") + " as char)  , '/' , " + vgDAO.PoeColAspas("DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_status_ocorrencia", TextField, "ID_STATUS", vgDAO, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up tb_cod_ocorrencia by OCO_CODIGO. The display text is OCO_CODIGO and
        /// OCO_OCORRENCIA joined by '/' after a leading space, with no cast applied to the code.
        /// </summary>
        public DataRow ComboBox4_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow vgRow = vgDAO.RunSql(string.Format("SELECT Concat( ' ' , " + vgDAO.PoeColAspas("OCO_CODIGO") + " , '/' , " + vgDAO.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("OCO_CODIGO") + " FROM " + vgDAO.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + vgDAO.PoeColAspas("OCO_CODIGO") + " = {0} LIMIT 1", vgDAO.ToSql(Value, FieldType.TEXT))).Tables[0].Rows[0];
                 vgDAO.CloseConnection();
                 vgDAO.Dispose();
                return vgRow;
            }
            catch
            {
                if (vgDAO != null)
                {
                    vgDAO.CloseConnection();
                    vgDAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Fills the control from tb_cod_ocorrencia with OCO_CODIGO as the value column and the
        /// same display expression as ComboBox4_GetComboItem.
        /// </summary>
        public bool FillComboBox4(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        String TextField = "Concat( ' ' , " + vgDAO.PoeColAspas("OCO_CODIGO") + " , '/' , " + vgDAO.PoeColAspas("OCO_OCORRENCIA") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", TextField, "OCO_CODIGO", vgDAO, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Looks up tb_viaturas by VIA_ID; DISPLAY_FIELD joins VIA_ID, VIA_VIATURA and VIA_PLACA
        /// with '/' separators, so it has three parts rather than two.
        /// </summary>
        public DataRow ComboBox5_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow vgRow = vgDAO.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + vgDAO.PoeColAspas("VIA_ID") + " as char)  , '/' , " + vgDAO.PoeColAspas("VIA_VIATURA") + " , '/' , " + vgDAO.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("VIA_ID") + " FROM " + vgDAO.PoeColAspas("tb_viaturas") + " WHERE " + vgDAO.PoeColAspas("VIA_ID") + " = {0} LIMIT 1", vgDAO.ToSql(Value, FieldType.TEXT))).Tables[0].Rows[0];
                 vgDAO.CloseConnection();
                 vgDAO.Dispose();
                return vgRow;
            }
            catch
            {
                if (vgDAO != null)
                {
                    vgDAO.CloseConnection();
                    vgDAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Lists tb_viaturas rows, the table the auxiliary provider also reads, with VIA_ID as the
        /// value and the three-part text used in ComboBox5_GetComboItem.
        /// </summary>
        public bool FillComboBox5(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        String TextField = "Concat( + ' ' + cast(" + vgDAO.PoeColAspas("VIA_ID") + " as char)  , '/' , " + vgDAO.PoeColAspas("VIA_VIATURA") + " , '/' , " + vgDAO.PoeColAspas("VIA_PLACA") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", TextField, "VIA_ID", vgDAO, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Lookup in log_tipo_logr where tipologradouro is both the matched key and the only
        /// display column.
        /// </summary>
        public DataRow TxtTipoLogradouro_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                // The address lookups use the "banco_cep" database rather than "torridor".
                vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow vgRow = vgDAO.RunSql(string.Format("SELECT Concat( ' ' , " + vgDAO.PoeColAspas("tipologradouro") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("tipologradouro") + " FROM " + vgDAO.PoeColAspas("log_tipo_logr") + " WHERE " + vgDAO.PoeColAspas("tipologradouro") + " = {0} LIMIT 1", vgDAO.ToSql(Value, FieldType.TEXT))).Tables[0].Rows[0];
                 vgDAO.CloseConnection();
                 vgDAO.Dispose();
                return vgRow;
            }
            catch
            {
                if (vgDAO != null)
                {
                    vgDAO.CloseConnection();
                    vgDAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Takes no ClientFields and passes an empty link condition, so this list is never narrowed
        /// by another control.
        /// </summary>
        public bool FillTxtTipoLogradouro(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
	        String TextField = "Concat( ' ' , " + vgDAO.PoeColAspas("tipologradouro") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_tipo_logr", TextField, "tipologradouro", vgDAO, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Matches on log_no, the same column used as display text, so the stored value is the
        /// log_no text itself rather than a numeric key.
        /// </summary>
        public DataRow TxtLogradouro_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow vgRow = vgDAO.RunSql(string.Format("SELECT Concat( ' ' , " + vgDAO.PoeColAspas("log_no") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("log_no") + " FROM " + vgDAO.PoeColAspas("log_logradouro") + " WHERE " + vgDAO.PoeColAspas("log_no") + " = {0} LIMIT 1", vgDAO.ToSql(Value, FieldType.TEXT))).Tables[0].Rows[0];
                 vgDAO.CloseConnection();
                 vgDAO.Dispose();
                return vgRow;
            }
            catch
            {
                if (vgDAO != null)
                {
                    vgDAO.CloseConnection();
                    vgDAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Restricts the list to rows whose bai_nu_sequencial_ini equals the TxtBairro value in
        /// ClientFields, which is the bai_nu_sequencial key FillTxtBairro uses as its value column.
        /// </summary>
        public bool FillTxtLogradouro(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter, Dictionary<String, object> ClientFields)
        {
            DataAccessObject vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
	        String LinkedField = "";
            // A missing TxtBairro key, a null ClientFields or a null value throws here. The empty
            // catch keeps LinkedField empty, so the list is shown unfiltered instead of failing.
            try
            {
                LinkedField = vgDAO.PoeColAspas("bai_nu_sequencial_ini") + " = " + vgDAO.ToSql(ClientFields["TxtBairro"].ToString(), FieldType.TEXT);
            }
            catch
            {
            }

	        String TextField = "Concat( ' ' , " + vgDAO.PoeColAspas("log_no") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_logradouro", TextField, "log_no", vgDAO, false, LinkedField, GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Shows bai_no, but the key matched and returned is bai_nu_sequencial.
        /// </summary>
        public DataRow TxtBairro_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow vgRow = vgDAO.RunSql(string.Format("SELECT Concat( ' ' , " + vgDAO.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("bai_nu_sequencial") + " FROM " + vgDAO.PoeColAspas("log_bairro") + " WHERE " + vgDAO.PoeColAspas("bai_nu_sequencial") + " = {0} LIMIT 1", vgDAO.ToSql(Value, FieldType.TEXT))).Tables[0].Rows[0];
                 vgDAO.CloseConnection();
                 vgDAO.Dispose();
                return vgRow;
            }
            catch
            {
                if (vgDAO != null)
                {
                    vgDAO.CloseConnection();
                    vgDAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Filters log_bairro on loc_nu_sequencial equal to the TxtCidade value, which is the key
        /// FillTxtCidade puts in its list.
        /// </summary>
        public bool FillTxtBairro(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter, Dictionary<String, object> ClientFields)
        {
            DataAccessObject vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
	        String LinkedField = "";
            // Any exception while reading TxtCidade leaves LinkedField empty, and
            // Utility.FillComboBox then gets no link condition.
            try
            {
                LinkedField = vgDAO.PoeColAspas("loc_nu_sequencial") + " = " + vgDAO.ToSql(ClientFields["TxtCidade"].ToString(), FieldType.TEXT);
            }
            catch
            {
            }

	        String TextField = "Concat( ' ' , " + vgDAO.PoeColAspas("bai_no") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_bairro", TextField, "bai_nu_sequencial", vgDAO, false, LinkedField, GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Displays loc_no but matches and returns loc_nu_sequencial, the value TxtBairro's list is
        /// filtered on.
        /// </summary>
        public DataRow TxtCidade_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow vgRow = vgDAO.RunSql(string.Format("SELECT Concat( ' ' , " + vgDAO.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("loc_nu_sequencial") + " FROM " + vgDAO.PoeColAspas("log_localidade") + " WHERE " + vgDAO.PoeColAspas("loc_nu_sequencial") + " = {0} LIMIT 1", vgDAO.ToSql(Value, FieldType.TEXT))).Tables[0].Rows[0];
                 vgDAO.CloseConnection();
                 vgDAO.Dispose();
                return vgRow;
            }
            catch
            {
                if (vgDAO != null)
                {
                    vgDAO.CloseConnection();
                    vgDAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Filters log_localidade by the ufe_sg value from TxtUF. That value is quoted as
        /// FieldType.CHAR, whereas the other linked filters quote as TEXT.
        /// </summary>
        public bool FillTxtCidade(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter, Dictionary<String, object> ClientFields)
        {
            DataAccessObject vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
	        String LinkedField = "";
            try
            {
                // The cities of the state chosen in "TxtUF"; if that key is missing, the list is
                // unfiltered.
                LinkedField = vgDAO.PoeColAspas("ufe_sg") + " = " + vgDAO.ToSql(ClientFields["TxtUF"].ToString(), FieldType.CHAR);
            }
            catch
            {
            }

	        String TextField = "Concat( ' ' , " + vgDAO.PoeColAspas("loc_no") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", TextField, "loc_nu_sequencial", vgDAO, false, LinkedField, GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// ufe_sg is both key and display text; TxtUF's value is what FillTxtCidade filters on.
        /// </summary>
        public DataRow TxtUF_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow vgRow = vgDAO.RunSql(string.Format("SELECT Concat( ' ' , " + vgDAO.PoeColAspas("ufe_sg") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("ufe_sg") + " FROM " + vgDAO.PoeColAspas("log_faixa_uf") + " WHERE " + vgDAO.PoeColAspas("ufe_sg") + " = {0} LIMIT 1", vgDAO.ToSql(Value, FieldType.TEXT))).Tables[0].Rows[0];
                 vgDAO.CloseConnection();
                 vgDAO.Dispose();
                return vgRow;
            }
            catch
            {
                if (vgDAO != null)
                {
                    vgDAO.CloseConnection();
                    vgDAO.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Head of the linked chain: it takes no ClientFields and lists log_faixa_uf without a link
        /// condition.
        /// </summary>
        public bool FillTxtUF(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            DataAccessObject vgDAO = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
	        String TextField = "Concat( ' ' , " + vgDAO.PoeColAspas("ufe_sg") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", TextField, "ufe_sg", vgDAO, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
#endregion

        /// <summary>
        /// Checks each required alias on its own. A missing key or any exception from CheckNotEmpty
        /// counts as empty and adds the matching message, and the next check still runs, so one
        /// call can report all three errors.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // Reused for all three checks; each try block overwrites it before the following if
            // reads it.
            bool validRecord = false;
            try
            {
                validRecord = ServerValidation.CheckNotEmpty(AliasVariables["BOL_NUM_TALAOField"]);
            }
            catch (Exception)
            {
                validRecord = false;
            }
            if (!validRecord) ProviderItem.Errors.Add("ServerValidationError", "BOL_NUM_TALAO não pode ser vazio!");
            try
            {
                validRecord = ServerValidation.CheckNotEmpty(AliasVariables["BOL_DATAField"]);
            }
            catch (Exception)
            {
                validRecord = false;
            }
            if (!validRecord) ProviderItem.Errors.Add("ServerValidationError", "BOL_DATA não pode ser vazio!");
            try
            {
                validRecord = ServerValidation.CheckNotEmpty(AliasVariables["BOL_VIATURAField"]);
            }
            catch (Exception)
            {
                validRecord = false;
            }
            if (!validRecord) ProviderItem.Errors.Add("ServerValidationError", "BOL_VIATURA não pode ser vazio!");
            // Valid only when ProviderItem.Errors is empty, which also counts any errors it
            // already held before this call.
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
