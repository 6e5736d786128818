using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Data;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;
using MySql.Data.MySqlClient;
using zentatro.DataProviders;

/// <summary>
/// User Pages
/// </summary>
namespace zentatro.DataProviders
{
    /// <summary>
    /// Cadastro_de_Estoque Data Provider
    /// WARNING: You SHOULD NOT change this file as the COMPONENTS.NET Manager will overwrite all changes
    /// </summary>
    /// <metadata id="DataProviderCreation" type="UserPageDataProviderSource">
    /// <CreationDate>17/02/2017 14:21:13</CreationDate>
    /// </metadata>
    public partial class Cadastro_de_EstoquePageProvider : GeneralProvider
    {
        /// <summary>
        /// COMPONENTS.NET - Data Access Data Provider Constructor
        /// </summary>
        /// <param name="Provider">
        /// Provider
        /// </param>
        public Cadastro_de_EstoquePageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // The data provider is created for the table named by the page, keyed on the index
            // PK_TB_ESTOQUE; that index name must match a case in the provider's parameter switch.
            MainProvider.DataProvider = new torridor_tb_estoqueDataProvider(
                MainProvider,
                MainProvider.TableName,
                MainProvider.DatabaseName,
                "PK_TB_ESTOQUE",
                "Cadastro_de_Estoque");

            // This back reference lets the data provider call into this page provider, for example
            // to fetch items through GetDataProviderItem.
            MainProvider.DataProvider.PageProvider = this;
        }

        /// <summary>
        /// Get Data Provider Item
        /// </summary>
        /// <param name="Provider">
        /// Provider
        /// </param>
        /// <returns>
        /// Data Provider Item
        /// </returns>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            //  Some detailed provider
            if (Provider == MainProvider.DataProvider) return new torridor_tb_estoqueItem(MainProvider.DatabaseName);
            return null;
        }

        #region "COMPONENTS.Net - Page Provider Options"

        /// <summary>
        /// Fill Auxiliar Tables
        /// </summary>
        public override void FillAuxiliarTables()
        {
        }

        /// <summary>
        /// Maximum process of the
        /// </summary>
        /// <returns>
        /// Maximum process of the
        /// </returns>
        public override int GetMaxProcessLanc()
        {
            // Only one process posting is allowed per record.
            return 1;
        }

        /// <summary>
        /// Get Table Identity
        /// </summary>
        public override void GetTableIdentity()
        {
            // After an insert, the record just created is reloaded by asking the database for the
            // last ESTOQUE_ID identity and finding it through the primary key index.
            MainProvider.DataProvider.FindRecord("PK_TB_ESTOQUE", false,MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESTOQUE_ID"));
        }

        /// <summary>
        /// Create Process before Insert record
        /// </summary>
        /// <param name="FieldName">
        /// FieldName
        /// </param>
        /// <returns>
        /// Create Process before Insert record
        /// </returns>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
                return "";
        }

        /// <summary>
        /// Create Process
        /// </summary>
        /// <param name="Pos">
        /// Pos
        /// </param>
        public override void CreateProcess(int Pos)
        {
            // Pos is passed through with every process included and no name filter.
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Execute single process
        /// </summary>
        /// <param name="ProcessName">
        /// ProcessName
        /// </param>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> ProcessList = new List<Process>(Process.Values);
            // Processes run only when CreateProcess has filled the dictionary; an empty dictionary
            // runs nothing.
            if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Create Process
        /// </summary>
        /// <param name="ProcessName">
        /// ProcessName
        /// </param>
        /// <param name="AllProcess">
        /// It's All Process?
        /// </param>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // A Pos of -1 means no specific position.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Create Process
        /// </summary>
        /// <param name="ProcessName">
        /// ProcessName
        /// </param>
        /// <param name="AllProcess">
        /// AllProcess
        /// </param>
        /// <param name="Pos">
        /// Pos
        /// </param>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string vgColumnName = "";
            object vgSituationProcess = "";
            object vgOldValue = "";
            // The dictionary is replaced on each call, so processes never carry over from an
            // earlier call.
            Process = new Dictionary<string, Process>();
            Process.Clear();
            GeneralDataProviderItem NewValues;
        }

        /// <summary>
        /// Create Reverse Process
        /// </summary>
        /// <param name="Pos">
        /// Pos
        /// </param>
        /// <param name="SituationProcess">
        /// SituationProcess
        /// </param>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string vgColumnName = "";
            object vgSituationProcess = "";
            object vgOldValue = "";
            // Reverse processes are rebuilt from scratch each call.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem NewValues;
            Dictionary<string, bool> Entries = new Dictionary<string, bool>();
        }

        /// <summary>
        /// Create Entries
        /// </summary>
        /// <param name="EntryCommand">
        /// EntryCommand
        /// </param>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries are replaced on every call, so nothing from an earlier command remains.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
            {
            }
            else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
            {
            }
        }

        /// <summary>
        /// Create Entries Items
        /// </summary>
        /// <param name="Entry">
        /// Entry
        /// </param>
        /// <param name="vgNparc">
        /// vgNparc
        /// </param>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Existing items are dropped first so that rebuilding the same entry does not
            // duplicate them.
            Entry.EntryItems.Clear();
            object vgAccount1 = "";
            string vgValueText = Entry.Title;
        }

        /// <summary>
        /// Get Combo Items
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox1Items
        {
            get
            {
                // Item texts are read from the page's local resources keyed GComboBoxItem1 to 4,
                // so MainProvider must be a Page; the stored values are the strings "1" to "4".
                return new List<RadComboBoxDataItem>
                {
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(),"1"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(),"2"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(),"3"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(),"4")
                };
            }
        }

        /// <summary>
        /// Get combo item
        /// </summary>
        /// <param name="Value">
        /// value
        /// </param>
        /// <returns>
        /// combo item
        /// </returns>
        public DataRow ComboBox1_GetComboItem(String Value)
        {
            try
            {
                // Find returns null when no item has this value, so ToDataRow fails and the catch
                // returns null for an unknown value, as it does for a missing resource.
                return ComboBox1Items.Find(delegate(RadComboBoxDataItem i) { return i.Value == Value; }).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Fill Combo
        /// </summary>
        /// <param name="ComboBox">
        /// ComboBox
        /// </param>
        /// <param name="NumberOfItems">
        /// Number of items
        /// </param>
        /// <param name="TextFilter">
        /// Text filter
        /// </param>
        /// <param name="AllowFilter">
        /// Allow Filter
        /// </param>
        /// <returns>
        /// Fill Combo
        /// </returns>
        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
            {
                // Matching ignores case and looks for the text anywhere in the item, so a filter
                // "ab" matches "Cabo". The NumberOfItems argument is not used; 15 is always
                // passed.
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(delegate(RadComboBoxDataItem c) { return c.Text.ToLower().Contains(TextFilter.ToLower()); }));
            }
            else
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
            }
        }

        /// <summary>
        /// Get combo item
        /// </summary>
        /// <param name="Value">
        /// value
        /// </param>
        /// <returns>
        /// combo item
        /// </returns>
        public DataRow ComboBox5_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["torridor"]);
                // A null Value stays null, and String.Format then fills the placeholder with an
                // empty string, so the query looks for an id equal to ''.
                string SafeValue = Value == null ? null : MySqlHelper.EscapeString(Value);
                // The value is escaped and then placed inside quotes in the WHERE clause, so a
                // numeric id is compared as text. When no row matches, Rows[0] throws and the
                // catch closes the connection and returns null.
                DataRow ComboItem = vgDAO.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + vgDAO.PoeColAspas("DEP_ID") + " as char)  , '/' , " + vgDAO.PoeColAspas("DEP_DESCRICAO") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("DEP_ID") + " FROM " + vgDAO.PoeColAspas("tb_departamento") + " WHERE " + vgDAO.PoeColAspas("DEP_ID") + " = '{0}' LIMIT 1", SafeValue)).Tables[0].Rows[0];
                vgDAO.CloseConnection();
                vgDAO.Dispose();
                return ComboItem;
            }
            catch
            {
                if (vgDAO != null) vgDAO.CloseConnection();
                if (vgDAO != null) vgDAO.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Fill Combo
        /// </summary>
        /// <param name="ComboBox">
        /// ComboBox
        /// </param>
        /// <param name="NumberOfItems">
        /// Number of items
        /// </param>
        /// <param name="TextFilter">
        /// Text filter
        /// </param>
        /// <param name="AllowFilter">
        /// Allow Filter
        /// </param>
        /// <returns>
        /// Fill Combo
        /// </returns>
        public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject vgDAO = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["torridor"]);
            // This display expression must match the one in ComboBox5_GetComboItem, so that the
            // text of a looked-up item matches the text in the filled list.
            string DisplayField = "Concat( + ' ' + cast(" + vgDAO.PoeColAspas("DEP_ID") + " as char)  , '/' , " + vgDAO.PoeColAspas("DEP_DESCRICAO") + ")";
            // The requested NumberOfItems is passed through together with a fixed 15; text
            // filtering uses the Contains style against DisplayField.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_departamento", DisplayField, "DEP_ID", vgDAO, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Get combo item
        /// </summary>
        /// <param name="Value">
        /// value
        /// </param>
        /// <returns>
        /// combo item
        /// </returns>
        public DataRow ComboBox6_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["torridor"]);
                string SafeValue = Value == null ? null : MySqlHelper.EscapeString(Value);
                // Same pattern as the department lookup: escaped, quoted id, LIMIT 1, and null
                // when the group id does not exist.
                DataRow ComboItem = vgDAO.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + vgDAO.PoeColAspas("GRU_ID") + " as char)  , '/' , " + vgDAO.PoeColAspas("GRU_DESCRICAO") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("GRU_ID") + " FROM " + vgDAO.PoeColAspas("tb_grupo") + " WHERE " + vgDAO.PoeColAspas("GRU_ID") + " = '{0}' LIMIT 1", SafeValue)).Tables[0].Rows[0];
                vgDAO.CloseConnection();
                vgDAO.Dispose();
                return ComboItem;
            }
            catch
            {
                if (vgDAO != null) vgDAO.CloseConnection();
                if (vgDAO != null) vgDAO.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Fill Combo
        /// </summary>
        /// <param name="ComboBox">
        /// ComboBox
        /// </param>
        /// <param name="NumberOfItems">
        /// Number of items
        /// </param>
        /// <param name="TextFilter">
        /// Text filter
        /// </param>
        /// <param name="AllowFilter">
        /// Allow Filter
        /// </param>
        /// <returns>
        /// Fill Combo
        /// </returns>
        public bool FillComboBox6(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject vgDAO = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["torridor"]);
            // Keep this in step with the query in ComboBox6_GetComboItem so the shown text of a
            // selected item matches the list.
            string DisplayField = "Concat( + ' ' + cast(" + vgDAO.PoeColAspas("GRU_ID") + " as char)  , '/' , " + vgDAO.PoeColAspas("GRU_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_grupo", DisplayField, "GRU_ID", vgDAO, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Get combo item
        /// </summary>
        /// <param name="Value">
        /// value
        /// </param>
        /// <returns>
        /// combo item
        /// </returns>
        public DataRow ComboBox7_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["torridor"]);
                string SafeValue = Value == null ? null : MySqlHelper.EscapeString(Value);
                // The display text joins three parts, id / SUB_GRUPO / description, so a subgroup
                // shows as "3/1/Name" where the other combos show two parts.
                DataRow ComboItem = vgDAO.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + vgDAO.PoeColAspas("SUB_ID") + " as char)  , '/' , " + vgDAO.PoeColAspas("SUB_GRUPO") + " , '/' , " + vgDAO.PoeColAspas("SUB_DESCRICAO") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("SUB_ID") + " FROM " + vgDAO.PoeColAspas("tb_subgrupo") + " WHERE " + vgDAO.PoeColAspas("SUB_ID") + " = '{0}' LIMIT 1", SafeValue)).Tables[0].Rows[0];
                vgDAO.CloseConnection();
                vgDAO.Dispose();
                return ComboItem;
            }
            catch
            {
                if (vgDAO != null) vgDAO.CloseConnection();
                if (vgDAO != null) vgDAO.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Fill Combo
        /// </summary>
        /// <param name="ComboBox">
        /// ComboBox
        /// </param>
        /// <param name="NumberOfItems">
        /// Number of items
        /// </param>
        /// <param name="TextFilter">
        /// Text filter
        /// </param>
        /// <param name="AllowFilter">
        /// Allow Filter
        /// </param>
        /// <returns>
        /// Fill Combo
        /// </returns>
        public bool FillComboBox7(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject vgDAO = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["torridor"]);
            // Keep this in step with the query in ComboBox7_GetComboItem, including the SUB_GRUPO
            // part.
            string DisplayField = "Concat( + ' ' + cast(" + vgDAO.PoeColAspas("SUB_ID") + " as char)  , '/' , " + vgDAO.PoeColAspas("SUB_GRUPO") + " , '/' , " + vgDAO.PoeColAspas("SUB_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_subgrupo", DisplayField, "SUB_ID", vgDAO, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Get combo item
        /// </summary>
        /// <param name="Value">
        /// value
        /// </param>
        /// <returns>
        /// combo item
        /// </returns>
        public DataRow ComboBox8_GetComboItem(String Value)
        {
            DataAccessObject vgDAO = null;
            try
            {
                vgDAO = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["torridor"]);
                string SafeValue = Value == null ? null : MySqlHelper.EscapeString(Value);
                // Suppliers are shown by FOR_FANTASIA rather than by a description column; a
                // missing id makes Rows[0] throw and the method returns null.
                DataRow ComboItem = vgDAO.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + vgDAO.PoeColAspas("FOR_ID") + " as char)  , '/' , " + vgDAO.PoeColAspas("FOR_FANTASIA") + ") as DISPLAY_FIELD, " + vgDAO.PoeColAspas("FOR_ID") + " FROM " + vgDAO.PoeColAspas("tb_fornecedor") + " WHERE " + vgDAO.PoeColAspas("FOR_ID") + " = '{0}' LIMIT 1", SafeValue)).Tables[0].Rows[0];
                vgDAO.CloseConnection();
                vgDAO.Dispose();
                return ComboItem;
            }
            catch
            {
                if (vgDAO != null) vgDAO.CloseConnection();
                if (vgDAO != null) vgDAO.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Fill Combo
        /// </summary>
        /// <param name="ComboBox">
        /// ComboBox
        /// </param>
        /// <param name="NumberOfItems">
        /// Number of items
        /// </param>
        /// <param name="TextFilter">
        /// Text filter
        /// </param>
        /// <param name="AllowFilter">
        /// Allow Filter
        /// </param>
        /// <returns>
        /// Fill Combo
        /// </returns>
        public bool FillComboBox8(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject vgDAO = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["torridor"]);
            // Keep this in step with the query in ComboBox8_GetComboItem.
            string DisplayField = "Concat( + ' ' + cast(" + vgDAO.PoeColAspas("FOR_ID") + " as char)  , '/' , " + vgDAO.PoeColAspas("FOR_FANTASIA") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_fornecedor", DisplayField, "FOR_ID", vgDAO, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <param name="ProviderItem">
        /// ProviderItem
        /// </param>
        /// <returns>
        /// Validate
        /// </returns>

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // Every required field is checked, even after one fails, so all errors reach the user
            // together. A lookup that throws, such as a missing alias, counts as empty.
            bool Status = false;
            try
            {
                Status = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_DESCRICAOField"]);
            }
            catch (Exception)
            {
                Status = false;
            }

            if (!Status)
            {
                // Each failure adds under the same key "ServerValidationError"; this depends on
                // Errors accepting repeated keys.
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }
            try
            {
                Status = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_REFERENCIAField"]);
            }
            catch (Exception)
            {
                Status = false;
            }

            if (!Status)
            {
                ProviderItem.Errors.Add("ServerValidationError", "REFERENCIA não pode ser vazio!");
            }
            try
            {
                Status = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_VALORField"]);
            }
            catch (Exception)
            {
                Status = false;
            }

            if (!Status)
            {
                ProviderItem.Errors.Add("ServerValidationError", "VALOR não pode ser vazio!");
            }
            try
            {
                Status = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_QTDEField"]);
            }
            catch (Exception)
            {
                Status = false;
            }

            if (!Status)
            {
                ProviderItem.Errors.Add("ServerValidationError", "QTDE não pode ser vazio!");
            }
            try
            {
                Status = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_MAXIMOField"]);
            }
            catch (Exception)
            {
                Status = false;
            }

            if (!Status)
            {
                ProviderItem.Errors.Add("ServerValidationError", "EST_MAXIMO não pode ser vazio!");
            }
            try
            {
                Status = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_MINIMOField"]);
            }
            catch (Exception)
            {
                Status = false;
            }

            if (!Status)
            {
                ProviderItem.Errors.Add("ServerValidationError", "EST_MINIMO não pode ser vazio!");
            }
            try
            {
                Status = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_DEPARTAMENTOField"]);
            }
            catch (Exception)
            {
                Status = false;
            }

            if (!Status)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DEPARTAMENTO não pode ser vazio!");
            }
            // The result is decided by the error list and not by Status, so errors already on the
            // item also make validation fail.
            return ProviderItem.Errors.Count == 0;
        }
        #endregion
    }

    /// <summary>
    /// torridor_tb_folgas_ferias Database Table Item
    /// </summary>
    /// <metadata id="Item creation" type="DataProviderCreationOptions">
    /// <ItemClassType>torridor_tb_folgas_feriasItem</ItemClassType>
    /// </metadata>
    public class torridor_tb_folgas_feriasItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Data Base Name
        /// </summary>
        string DataBaseName;

        /// <summary>
        /// Dao
        /// </summary>
        DataAccessObject _Dao;

        /// <summary>
        /// Dao
        /// </summary>
        public DataAccessObject Dao
        {
            get
            {
                // The data access object is created on first use from the application-wide
                // "Databases" set, so it needs a live HttpContext, and the same instance is then
                // reused by this item.
                if (_Dao == null) _Dao = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        /// <summary>
        /// Creates the torridor_tb_folgas_feriasItem object with all columns.
        ///</summary>
        /// <metadata id="Item constructor" type="DataProviderCreationOptions">
        /// <ConstructorInitialize>this(DataBaseName, true, new string[] { })</ConstructorInitialize>
        /// </metadata>
        public torridor_tb_folgas_feriasItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }
        /// <summary>
        /// Creates the torridor_tb_folgas_feriasItem object with only the selected columns.
        /// </summary>
        /// <param name="DataBaseName">
        /// Data Base Name
        /// </param>
        /// <param name="FieldNames">
        /// Array of column names.
        /// </param>
        /// <metadata id="Item constructor" type="DataProviderCreationOptions">
        /// <ConstructorInitialize>this(DataBaseName, false, FieldNames)</ConstructorInitialize>
        /// </metadata>
        public torridor_tb_folgas_feriasItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        /// <remarks>
        /// Creates the torridor_tb_folgas_feriasItem object with all columns or only selected columns.
        /// </remarks>
        /// <param name="DataBaseName">
        /// Data Base Name
        /// </param>
        /// <param name="AllFields">
        /// Create all fields?
        /// </param>
        /// <param name="FieldNames">
        /// Array of column names.
        /// </param>
        /// <metadata id="Item constructor" type="DataProviderCreationOptions">
        /// <ConstructorInitialize>Fields = CreateItemFields(AllFields, FieldNames)</ConstructorInitialize>
        /// </metadata>
        private torridor_tb_folgas_feriasItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            // Which columns the item holds is fixed here at construction from AllFields and
            // FieldNames.
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <remarks>
        /// Creates the Generic table Item data fields with default values.
        /// </remarks>
        /// <param name="AllFields">
        /// Create all fields?
        /// </param>
        /// <param name="FieldNames">
        /// Array of column names.
        /// </param>
        /// <metadata id="Item Fields" type="DataProviderCreationOptions">
        /// <CreateItemFields>true</CreateItemFields>
        /// </metadata>
        public new static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
            // FERIAR_ID is added whatever AllFields or FieldNames say, because it is the key used
            // by PK_TB_FOLGAS_FERIAS; it is also the only field created with the last argument
            // false.
            Fields.Add("FERIAR_ID", new LongField("FERIAR_ID", "", null, false));
            if (AllFields || Contains(FieldNames, "FERIAS_ID_TORRIDOR")) Fields.Add("FERIAS_ID_TORRIDOR", new LongField("FERIAS_ID_TORRIDOR", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_DESCRICAO")) Fields.Add("FERIAS_DESCRICAO", new TextField("FERIAS_DESCRICAO", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_TIPO_FOLGA")) Fields.Add("FERIAS_TIPO_FOLGA", new LongField("FERIAS_TIPO_FOLGA", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_DATA_INICIO")) Fields.Add("FERIAS_DATA_INICIO", new DateField("FERIAS_DATA_INICIO", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_DIAS")) Fields.Add("FERIAS_DIAS", new LongField("FERIAS_DIAS", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_DATA_TERMINO")) Fields.Add("FERIAS_DATA_TERMINO", new DateField("FERIAS_DATA_TERMINO", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_RESUMO")) Fields.Add("FERIAS_RESUMO", new MemoField("FERIAS_RESUMO", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_DATA_INICIO_REF")) Fields.Add("FERIAS_DATA_INICIO_REF", new DateField("FERIAS_DATA_INICIO_REF", "", null, true));
            if (AllFields || Contains(FieldNames, "FERIAS_DATA_TERMINO_REF")) Fields.Add("FERIAS_DATA_TERMINO_REF", new DateField("FERIAS_DATA_TERMINO_REF", "", null, true));
            // A partial item is rebuilt from FieldNames so that it carries exactly the requested
            // columns; with AllFields true every column above is kept.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> SelectedFields = new Dictionary<string, FieldBase>();
                // Every requested name must have been added above; a name outside this table's
                // column list makes the lookup Fields[FieldName] throw, and a name given twice
                // makes SelectedFields.Add throw on the duplicate key.
                foreach (string FieldName in FieldNames) SelectedFields.Add(FieldName, Fields[FieldName]);
                // With a selection, the result holds only the requested fields, in the order the
                // caller listed them rather than the order above.
                Fields = SelectedFields;
            }
            return Fields;
        }

        /// <remarks>
        /// Validate Data.
        /// </remarks>
        /// <param name="provider">
        /// Generic Data Base provider.
        /// </param>
        /// <metadata id="Item Validation" type="DataProviderCreationOptions">
        /// <Validation>true</Validation>
        /// </metadata>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }

    /// <summary>
    /// torridor_tb_folgas_ferias Database Table Provider
    /// </summary>
    /// <metadata id="Data Provider creation" type="DataProviderCreationOptions">
    /// <ProviderName>torridor_tb_folgas_feriasDataProvider</ProviderName>
    /// <ItemClassName>torridor_tb_folgas_feriasItem</ItemClassName>
    /// </metadata>
    public class torridor_tb_folgas_feriasDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Column Index
        /// </summary>
        /// <param name="ColumnName">
        /// ColumnName
        /// </param>
        /// <returns>
        /// Column Index
        /// </returns>
        public FieldBase this[string ColumnName]
        {
            get
            {
                // Item[ColumnName] is read for this column; when the item was built with a partial
                // selection, only the selected columns are present.
                return Item[ColumnName];
            }
        }

        /// <summary>
        /// Create Fields
        /// </summary>
        /// <returns>
        /// Create Fields
        /// </returns>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // The provider always works with the full column set.
            return torridor_tb_folgas_feriasItem.CreateItemFields(true);
        }

        /// <summary>
        /// Initialize the DataProvider
        /// </summary>
        /// <param name="BasePage">
        /// UserPages
        /// </param>
        /// <param name="TableName">
        /// Table Name
        /// </param>
        /// <param name="DataBaseName">
        /// DataBase Name
        /// </param>
        /// <param name="IndexName">
        /// IndexName
        /// </param>
        /// <param name="Name">
        /// Name
        /// </param>
        /// <metadata id="Data Provider creation" type="DataProviderCreationOptions">
        /// <DataProviderConstructor>true</DataProviderConstructor>
        /// </metadata>
        public torridor_tb_folgas_feriasDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        /// <summary>
        /// Create Unique Parameter
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            // Only PK_TB_FOLGAS_FERIAS yields a key parameter; any other index name leaves
            // Parameters empty.
            switch (IndexName)
            {
                case "PK_TB_FOLGAS_FERIAS":
                    CreateParameter("FERIAR_ID");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Create Indexes
        /// </summary>
        public override void CreateParameters()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_FOLGAS_FERIAS":
                    CreateParameter("FERIAR_ID");
                    break;
                default:
                    break;
            }
            // The key parameters are added before the base class adds its own.
            base.CreateParameters();
        }

        /// <summary>
        /// Provider Filter Expression
        /// </summary>
        /// <returns>
        /// Provider Filter Expression
        /// </returns>
        public override string ProviderFilterExpression()
        {
            // The filter is built from an item holding only the key columns, so for this table it
            // filters on FERIAR_ID alone.
            return GetFilterExpression(torridor_tb_folgas_feriasItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        /// <summary>
        /// returns string[] of uniques keys
        /// </summary>
        /// <returns>
        /// returns string[] of uniques keys
        /// </returns>
        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "FERIAR_ID" };
        }
    }


    /// <summary>
    /// torridor_autuacoes Database Table Item
    /// </summary>
    /// <metadata id="Item creation" type="DataProviderCreationOptions">
    /// <ItemClassType>torridor_autuacoesItem</ItemClassType>
    /// </metadata>
    public class torridor_autuacoesItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Data Base Name
        /// </summary>
        string DataBaseName;

        /// <summary>
        /// Dao
        /// </summary>
        DataAccessObject _Dao;

        /// <summary>
        /// Dao
        /// </summary>
        public DataAccessObject Dao
        {
            get
            {
                // Created lazily on first use and then reused; the first access needs
                // HttpContext.Current and a database registered under DataBaseName.
                if (_Dao == null) _Dao = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        /// <summary>
        /// Creates the torridor_autuacoesItem object with all columns.
        ///</summary>
        /// <metadata id="Item constructor" type="DataProviderCreationOptions">
        /// <ConstructorInitialize>this(DataBaseName, true, new string[] { })</ConstructorInitialize>
        /// </metadata>
        public torridor_autuacoesItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }
        /// <summary>
        /// Creates the torridor_autuacoesItem object with only the selected columns.
        /// </summary>
        /// <param name="DataBaseName">
        /// Data Base Name
        /// </param>
        /// <param name="FieldNames">
        /// Array of column names.
        /// </param>
        /// <metadata id="Item constructor" type="DataProviderCreationOptions">
        /// <ConstructorInitialize>this(DataBaseName, false, FieldNames)</ConstructorInitialize>
        /// </metadata>
        public torridor_autuacoesItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        /// <remarks>
        /// Creates the torridor_autuacoesItem object with all columns or only selected columns.
        /// </remarks>
        /// <param name="DataBaseName">
        /// Data Base Name
        /// </param>
        /// <param name="AllFields">
        /// Create all fields?
        /// </param>
        /// <param name="FieldNames">
        /// Array of column names.
        /// </param>
        /// <metadata id="Item constructor" type="DataProviderCreationOptions">
        /// <ConstructorInitialize>Fields = CreateItemFields(AllFields, FieldNames)</ConstructorInitialize>
        /// </metadata>
        private torridor_autuacoesItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            // The columns are fixed at construction; the public single-argument constructor takes
            // every column.
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <remarks>
        /// Creates the Generic table Item data fields with default values.
        /// </remarks>
        /// <param name="AllFields">
        /// Create all fields?
        /// </param>
        /// <param name="FieldNames">
        /// Array of column names.
        /// </param>
        /// <metadata id="Item Fields" type="DataProviderCreationOptions">
        /// <CreateItemFields>true</CreateItemFields>
        /// </metadata>
        public new static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
            if (AllFields || Contains(FieldNames, "ID")) Fields.Add("ID", new LongField("ID", "", null, true));
            if (AllFields || Contains(FieldNames, "HORARIO")) Fields.Add("HORARIO", new TextField("HORARIO", "", null, true));
            if (AllFields || Contains(FieldNames, "NUM_AUTO")) Fields.Add("NUM_AUTO", new TextField("NUM_AUTO", "", null, true));
            if (AllFields || Contains(FieldNames, "DATA")) Fields.Add("DATA", new DateField("DATA", "", null, true));
            if (AllFields || Contains(FieldNames, "TIPO_ESTABELECIMENTO")) Fields.Add("TIPO_ESTABELECIMENTO", new TextField("TIPO_ESTABELECIMENTO", "", null, true));
            if (AllFields || Contains(FieldNames, "ESTABELECIMENTO")) Fields.Add("ESTABELECIMENTO", new TextField("ESTABELECIMENTO", "", null, true));
            if (AllFields || Contains(FieldNames, "PROPRIETARIO")) Fields.Add("PROPRIETARIO", new TextField("PROPRIETARIO", "", null, true));
            if (AllFields || Contains(FieldNames, "RESPONSAVEL")) Fields.Add("RESPONSAVEL", new TextField("RESPONSAVEL", "", null, true));
            if (AllFields || Contains(FieldNames, "CNPJ")) Fields.Add("CNPJ", new TextField("CNPJ", "", null, true));
            if (AllFields || Contains(FieldNames, "CPF")) Fields.Add("CPF", new TextField("CPF", "", null, true));
            if (AllFields || Contains(FieldNames, "TIPO_LOGRADOURO")) Fields.Add("TIPO_LOGRADOURO", new TextField("TIPO_LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "LOGRADOURO")) Fields.Add("LOGRADOURO", new TextField("LOGRADOURO", "", null, true));
            // The dictionary key is "N_" while the field itself is named "Nº", so callers must
            // request "N_" in FieldNames and the field name differs from its key.
            if (AllFields || Contains(FieldNames, "N_")) Fields.Add("N_", new LongField("Nº", "", null, true));
            if (AllFields || Contains(FieldNames, "BAIRRO")) Fields.Add("BAIRRO", new TextField("BAIRRO", "", null, true));
            if (AllFields || Contains(FieldNames, "CIDADE")) Fields.Add("CIDADE", new TextField("CIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "CEP")) Fields.Add("CEP", new TextField("CEP", "", null, true));
            if (AllFields || Contains(FieldNames, "UF")) Fields.Add("UF", new TextField("UF", "", null, true));
            if (AllFields || Contains(FieldNames, "AGENTE_FISCALIZADOR")) Fields.Add("AGENTE_FISCALIZADOR", new LongField("AGENTE_FISCALIZADOR", "", null, true));
            if (AllFields || Contains(FieldNames, "TORRIDOR_GUERRA")) Fields.Add("TORRIDOR_GUERRA", new TextField("TORRIDOR_GUERRA", "", null, true));
            if (!AllFields)
            {
                Dictionary<string, FieldBase> SelectedFields = new Dictionary<string, FieldBase>();
                // Every requested name must have been added above; an unknown name makes
                // Fields[FieldName] throw, and a repeated name makes SelectedFields.Add throw on
                // the duplicate key.
                foreach (string FieldName in FieldNames) SelectedFields.Add(FieldName, Fields[FieldName]);
                Fields = SelectedFields;
            }
            return Fields;
        }

        /// <remarks>
        /// Validate Data.
        /// </remarks>
        /// <param name="provider">
        /// Generic Data Base provider.
        /// </param>
        /// <metadata id="Item Validation" type="DataProviderCreationOptions">
        /// <Validation>true</Validation>
        /// </metadata>
        public override void Validate(GeneralDataProvider provider)
        {
        }
    }

    /// <summary>
    /// torridor_autuacoes Database Table Provider
    /// </summary>
    /// <metadata id="Data Provider creation" type="DataProviderCreationOptions">
    /// <ProviderName>torridor_autuacoesDataProvider</ProviderName>
    /// <ItemClassName>torridor_autuacoesItem</ItemClassName>
    /// </metadata>
    public class torridor_autuacoesDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Column Index
        /// </summary>
        /// <param name="ColumnName">
        /// ColumnName
        /// </param>
        /// <returns>
        /// Column Index
        /// </returns>
        public FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        /// <summary>
        /// Create Fields
        /// </summary>
        /// <returns>
        /// Create Fields
        /// </returns>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // The provider always builds items with every column.
            return torridor_autuacoesItem.CreateItemFields(true);
        }

        /// <summary>
        /// Initialize the DataProvider
        /// </summary>
        /// <param name="BasePage">
        /// UserPages
        /// </param>
        /// <param name="TableName">
        /// Table Name
        /// </param>
        /// <param name="DataBaseName">
        /// DataBase Name
        /// </param>
        /// <param name="IndexName">
        /// IndexName
        /// </param>
        /// <param name="Name">
        /// Name
        /// </param>
        /// <metadata id="Data Provider creation" type="DataProviderCreationOptions">
        /// <DataProviderConstructor>true</DataProviderConstructor>
        /// </metadata>
        public torridor_autuacoesDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        /// <summary>
        /// Provider Filter Expression
        /// </summary>
        /// <returns>
        /// Provider Filter Expression
        /// </returns>
        public override string ProviderFilterExpression()
        {
            // GetUniqueKeyFields returns null here; it is read as no key, so the filter is empty.
            return GetFilterExpression(torridor_autuacoesItem.CreateItemFields(false, GetUniqueKeyFields() ?? new string[0]));
        }

        /// <summary>
        /// returns string[] of uniques keys
        /// </summary>
        /// <returns>
        /// returns string[] of uniques keys
        /// </returns>
        public override string[] GetUniqueKeyFields()
        {
            // This table declares no unique key, unlike the leave table, so there is no index case
            // to build key parameters from.
            return null;
        }
    }
}
