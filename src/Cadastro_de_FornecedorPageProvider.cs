/*
 * Binds a form page to a torridor_tb_fornecedorDataProvider keyed by PK_TB_FORNECEDOR, and serves
 * the form's address combo boxes from the "banco_cep" database. The combos cascade: the city list
 * is narrowed by the chosen TxtUF value, the bairro list by TxtCidade, and the logradouro list by
 * TxtBairro, while the UF and type lists take no condition. Each Fill method hands a freshly
 * opened Dao to Utility.FillComboBox, and each matching _GetComboItem method fetches the single
 * row for an already chosen value. Validate requires four alias fields to be non-empty, and the
 * process and entry hooks leave their collections empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using COMPONENTS;
using COMPONENTS.Configuration;
using System.Web;
using COMPONENTS.Data;
using zentatro.DataProviders;
using Telerik.Web.UI;
namespace zentatro.DataProviders
{
    public class Cadastro_de_FornecedorPageProvider : GeneralProvider
    {
        /// <summary>
        /// Wires the page and its data provider together: the new table provider is stored on
        /// MainProvider and pointed back at this object through PageProvider. GetDataProviderItem
        /// compares against this exact instance, so replacing MainProvider.DataProvider with
        /// another object would make it return null for that object.
        /// </summary>
        public Cadastro_de_FornecedorPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_fornecedorDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_FORNECEDOR", "Cadastro_de_Fornecedor");
            MainProvider.DataProvider.PageProvider = this;
        }


        /// <summary>
        /// Creates a fresh row item for the main table provider, built with the main database name;
        /// any other provider, compared by reference, gets null since no other provider is created
        /// here.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_fornecedorItem(MainProvider.DatabaseName);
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

        /// <summary>
        /// Asks the main provider's Dao for the identity value of column FOR_ID in the main table
        /// and passes it as the single key value to FindRecord on PK_TB_FORNECEDOR, so the provider
        /// is positioned on that record.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_FORNECEDOR", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FOR_ID") });
        }

            public override string CreateProcessBeforeInsert(string FieldName)
            {
                return "";
            }
        /// <summary>
        /// Called with a position only; builds every process for that position by passing an empty
        /// name with AllProcess set to true.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
                CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the processes for one name, then runs them on the main provider's Dao through
        /// DataProcessEntry.ExecuteProcess; when the build leaves the Process dictionary empty, as
        /// CreateProcess here does for every name, the call is skipped.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> Processes = new List<Process>(Process.Values);
            if (Processes.Count > 0) DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, Boolean AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Replaces the shared Process dictionary with a new empty one on each call;
        /// ExecuteSingleProcess reads that field afterwards, so this page queues no process
        /// whatever name or position is passed.
        /// </summary>
        public void CreateProcess(string ProcessName, Boolean AllProcess, int Pos)
        {
            string Filter = "";
            string Value;
            string AddValue;
            Process = new Dictionary<string, Process>();
            Process.Clear();


        }

        /// <summary>
        /// Resets ReverseProcess to a new empty dictionary, so no reverse process exists for any
        /// position or situation.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string Filter = "";
            string Value;
            string AddValue;
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            Dictionary<string, bool> ProcessCache = new Dictionary<string, bool>();
        }




        /// <summary>
        /// Entries is replaced with an empty dictionary on every call, and neither the
        /// insert/update branch nor the delete branch adds to it, so no entry is produced for any
        /// command.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {

            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        /// <summary>
        /// Empties the items of the given entry; nothing is added back, so the entry ends with no
        /// items whatever vgNparc is.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string Comma = "";
            string Title = Entry.Title;
        }


        /// <summary>
        /// Looks up the display row for a chosen UF value in log_faixa_uf. The row holds
        /// DISPLAY_FIELD, the ufe_sg text after a leading space, and the ufe_sg column itself; for
        /// Value "SP" DISPLAY_FIELD is " SP". Any failure, including no matching row, where Rows[0]
        /// throws, closes and disposes the Dao and returns null.
        /// </summary>
        public DataRow TxtUF_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                // Value is rendered by Dao.ToSql as text before String.Format places it at {0},
                // and LIMIT 1 keeps at most one row even if ufe_sg repeats; the row sits in an
                // in-memory table, so closing the connection next leaves it readable.
                DataRow dr = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("ufe_sg") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ufe_sg") + " FROM " + Dao.PoeColAspas("log_faixa_uf") + " WHERE " + Dao.PoeColAspas("ufe_sg") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.Text))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dr;
            }
            catch
            {
                if (Dao != null) { Dao.CloseConnection(); Dao.Dispose(); }
                return null;
            }
        }

        /// <summary>
        /// Fills the UF combo from log_faixa_uf with the same leading-space text as
        /// TxtUF_GetComboItem and ufe_sg as the item value, passing NumberOfItems, TextFilter and
        /// AllowFilter through with Contains-style matching and an empty condition.
        /// </summary>
        public bool FillTxtUF(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string TextExpression = "Concat( ' ' , " + Dao.PoeColAspas("ufe_sg") + ")";



            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", TextExpression, "ufe_sg", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Fetches the bairro row whose bai_nu_sequencial equals Value from log_bairro, returning
        /// DISPLAY_FIELD as the bai_no name after a leading space plus the key column. Any failure,
        /// including an empty result, closes the Dao and returns null.
        /// </summary>
        public DataRow TxtBairro_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string CheckConditions = "";
            try {CheckConditions = " AND " + Dao.PoeColAspas("loc_nu_sequencial") + " = " + Dao.ToSql(AliasVariables["FOR_CIDADEField"].ToString(), FieldType.Integer);} catch {}
                DataRow dr = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("bai_nu_sequencial") + " FROM " + Dao.PoeColAspas("log_bairro") + " WHERE " + Dao.PoeColAspas("bai_nu_sequencial") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.Text))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dr;
            }
            catch
            {
                if (Dao != null) { Dao.CloseConnection(); Dao.Dispose(); }
                return null;
            }
        }

        /// <summary>
        /// Fills the bairro combo from log_bairro, showing the leading-space bai_no text and using
        /// bai_nu_sequencial as the value, narrowed to the city picked in the TxtCidade entry of
        /// ClientFields.
        /// </summary>
        public bool FillTxtBairro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter, Dictionary<string, Object> ClientFields)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string CheckConditions = "";
                // The city condition reads loc_nu_sequencial = TxtCidade rendered as an integer;
                // if ClientFields has no TxtCidade key, the value is null, or the rendering
                // throws, the exception is swallowed and CheckConditions stays empty, so no city
                // condition is passed.
                try{ CheckConditions = Dao.PoeColAspas("loc_nu_sequencial") + " = " + Dao.ToSql(ClientFields["TxtCidade"].ToString(), FieldType.Integer);} catch{}
            string TextExpression = "Concat( ' ' , " + Dao.PoeColAspas("bai_no") + ")";



            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_bairro", TextExpression, "bai_nu_sequencial", Dao, false, CheckConditions, GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Fetches the city row for a loc_nu_sequencial value from log_localidade, with
        /// DISPLAY_FIELD as the loc_no name after a leading space; on any failure, such as no row,
        /// the Dao is closed and disposed and null is returned.
        /// </summary>
        public DataRow TxtCidade_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string CheckConditions = "";
            try {CheckConditions = " AND " + Dao.PoeColAspas("ufe_sg") + " = " + Dao.ToSql(AliasVariables["FOR_UFField"].ToString(), FieldType.Text);} catch {}
                DataRow dr = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("loc_nu_sequencial") + " FROM " + Dao.PoeColAspas("log_localidade") + " WHERE " + Dao.PoeColAspas("loc_nu_sequencial") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.Text))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dr;
            }
            catch
            {
                if (Dao != null) { Dao.CloseConnection(); Dao.Dispose(); }
                return null;
            }
        }

        /// <summary>
        /// Fills the city combo from log_localidade with loc_no text and loc_nu_sequencial values,
        /// limited to rows whose ufe_sg equals the TxtUF client field. It is the middle of the
        /// cascade: its chosen value becomes the TxtCidade condition in FillTxtBairro.
        /// </summary>
        public bool FillTxtCidade(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter, Dictionary<string, Object> ClientFields)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string CheckConditions = "";
                // TxtUF is rendered as text rather than an integer because its value is the ufe_sg
                // text that FillTxtUF uses as the combo value; a missing or null TxtUF leaves
                // CheckConditions empty, so no state condition is passed.
                try{ CheckConditions = Dao.PoeColAspas("ufe_sg") + " = " + Dao.ToSql(ClientFields["TxtUF"].ToString(), FieldType.Text);} catch{}
            string TextExpression = "Concat( ' ' , " + Dao.PoeColAspas("loc_no") + ")";



            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", TextExpression, "loc_nu_sequencial", Dao, false, CheckConditions, GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Fetches the logradouro row for Value from log_logradouro; log_no is both the displayed
        /// text, after a leading space, and the key, so the combo stores the name itself rather
        /// than a number. If names repeat, LIMIT 1 returns one of them; on failure the Dao is
        /// closed and null returned.
        /// </summary>
        public DataRow TxtLogradouro_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string CheckConditions = "";
            try {CheckConditions = " AND " + Dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + Dao.ToSql(AliasVariables["FOR_BAIRROField"].ToString(), FieldType.Integer);} catch {}
                DataRow dr = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("log_no") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("log_no") + " FROM " + Dao.PoeColAspas("log_logradouro") + " WHERE " + Dao.PoeColAspas("log_no") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.Text))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dr;
            }
            catch
            {
                if (Dao != null) { Dao.CloseConnection(); Dao.Dispose(); }
                return null;
            }
        }

        /// <summary>
        /// Fills the logradouro combo with log_no as both text and value, limited to rows whose
        /// bai_nu_sequencial_ini equals the integer in the TxtBairro client field, which carries
        /// the bai_nu_sequencial chosen through FillTxtBairro.
        /// </summary>
        public bool FillTxtLogradouro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter, Dictionary<string, Object> ClientFields)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string CheckConditions = "";
                // A missing, null or failing TxtBairro is swallowed and leaves CheckConditions
                // empty, so no bairro condition is passed.
                try{ CheckConditions = Dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + Dao.ToSql(ClientFields["TxtBairro"].ToString(), FieldType.Integer);} catch{}
            string TextExpression = "Concat( ' ' , " + Dao.PoeColAspas("log_no") + ")";



            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_logradouro", TextExpression, "log_no", Dao, false, CheckConditions, GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Looks up a street type in log_tipo_logr, where tipologradouro is both display text and
        /// key; returns the row, or null on any failure, with the Dao closed and disposed either
        /// way.
        /// </summary>
        public DataRow TxtTipoLogradouro_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow dr = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("tipologradouro") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("tipologradouro") + " FROM " + Dao.PoeColAspas("log_tipo_logr") + " WHERE " + Dao.PoeColAspas("tipologradouro") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.Text))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dr;
            }
            catch
            {
                if (Dao != null) { Dao.CloseConnection(); Dao.Dispose(); }
                return null;
            }
        }

        /// <summary>
        /// Fills the type combo from log_tipo_logr with an empty condition, so its list does not
        /// depend on any other field of the form.
        /// </summary>
        public bool FillTxtTipoLogradouro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string TextExpression = "Concat( ' ' , " + Dao.PoeColAspas("tipologradouro") + ")";



            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_tipo_logr", TextExpression, "tipologradouro", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }


        /// <summary>
        /// Runs four independent non-empty checks on the alias fields FOR_RAZAO_SOCIAL, FOR_CNPJ,
        /// FOR_INS_ESTADUAL and FOR_INS_MUNICIPAL, adding one message per failing field, so a form
        /// with all four blank collects four errors. bValidate is reassigned before each check, so
        /// one failure does not carry into the next.
        /// </summary>
        public override Boolean Validate(GeneralDataProviderItem ProviderItem)
        {
            Boolean bValidate = false;
            try
            {
                    // An exception from reading the alias or from CheckNotEmpty is caught and
                    // treated the same as an empty value.
                    bValidate = ServerValidation.CheckNotEmpty(AliasVariables["FOR_RAZAO_SOCIALField"]);
            }
            catch (Exception)
            {
                bValidate = false;
            }
            if (!bValidate)
            {
                // Every message is added under the same key, "ServerValidationError", with the
                // field named in the text.
                ProviderItem.Errors.Add("ServerValidationError", "RAZAO_SOCIAL não pode ser vazio!");
            }
            try
            {
                    bValidate = ServerValidation.CheckNotEmpty(AliasVariables["FOR_CNPJField"]);
            }
            catch (Exception)
            {
                bValidate = false;
            }
            if (!bValidate)
            {
                ProviderItem.Errors.Add("ServerValidationError", "CNPJ não pode ser vazio!");
            }
            try
            {
                    bValidate = ServerValidation.CheckNotEmpty(AliasVariables["FOR_INS_ESTADUALField"]);
            }
            catch (Exception)
            {
                bValidate = false;
            }
            if (!bValidate)
            {
                ProviderItem.Errors.Add("ServerValidationError", "INS_ESTADUAL não pode ser vazio!");
            }
            try
            {
                    bValidate = ServerValidation.CheckNotEmpty(AliasVariables["FOR_INS_MUNICIPALField"]);
            }
            catch (Exception)
            {
                bValidate = false;
            }
            if (!bValidate)
            {
                ProviderItem.Errors.Add("ServerValidationError", "INS_MUNICIPAL não pode ser vazio!");
            }

            // The result comes from the error count, not from bValidate, so errors already on
            // ProviderItem before this call also make it false.
            return ProviderItem.Errors.Count == 0;
        }
    }
}
