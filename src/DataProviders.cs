/*
 * Defines the record layouts and data providers for two tables, plus a page provider and a grid
 * provider for a boletim filter page. Each item class builds a name-to-field dictionary holding
 * either every column or only the requested ones. Its data provider reuses that builder for the
 * full layout and for the key-only layout behind its filter expression. The page provider gives
 * the provider it receives a new boletim data provider, creates the grid provider and listens to
 * its SetRelationFields event, which loads the main item from the page controls when none is
 * loaded yet. The grid provider owns a separate boletim data provider and copies each column of
 * the current item into typed public fields and into AliasVariables. Process, reverse-process and
 * entry methods replace their dictionaries with new empty ones each time they run.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Xsl;
using System.Xml.XPath;

using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    #region Provider torridor_tb_status_ocorrencia_EDIT

    /// <summary>
    /// Holds one row of the status table as a field dictionary; the database name is stored so the
    /// data access object can be resolved when Dao is first read.
    /// </summary>
    public class torridor_tb_status_ocorrenciaItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Key looked up in the Databases collection kept in application state, only when Dao is
        /// first read.
        /// </summary>
        private string DataBaseName;
        /// <summary>
        /// Cached data access object: null until Dao is first read, then reused for the life of
        /// this item.
        /// </summary>
        private DataAccessObject _Dao;
        public DataAccessObject Dao
        {
            get
            {
                // The lookup goes through HttpContext.Current, so the first read must happen on a
                // thread serving a web request; otherwise HttpContext.Current is null and reading
                // Application throws NullReferenceException.
                if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        /// <summary>
        /// Builds an item with every column of the table.
        /// </summary>
        public torridor_tb_status_ocorrenciaItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }

        /// <summary>
        /// Builds an item with only the named columns, kept in the order given, by passing
        /// AllFields false so CreateItemFields filters.
        /// </summary>
        public torridor_tb_status_ocorrenciaItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        /// <summary>
        /// Shared constructor; filling Fields from the same static builder the provider uses keeps
        /// item and provider layouts identical.
        /// </summary>
        private torridor_tb_status_ocorrenciaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// With AllFields true every column is added and FieldNames is ignored. Otherwise the map
        /// is rebuilt to hold exactly the FieldNames entries, in their order. Example: AllFields
        /// false with {"DESCRICAO"} first adds ID_STATUS and DESCRICAO, then returns a map holding
        /// only DESCRICAO.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();

            // The key column is added unconditionally, so the filtering pass can find it whenever
            // it is requested; its last constructor argument is false, while DESCRICAO's is true.
            fields.Add("ID_STATUS", new LongField("ID_STATUS", "", null, false));
            if ((AllFields) || (Contains(FieldNames, "DESCRICAO")))
                fields.Add("DESCRICAO", new TextField("DESCRICAO", "", null, true));
            // Filtering pass: a name that is not a column makes fields[FieldName] throw
            // KeyNotFoundException, a repeated name makes Add throw ArgumentException, and an
            // empty FieldNames yields an empty map.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> newfields = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                {
                    newfields.Add(FieldName, fields[FieldName]);
                }
                fields = newfields;
            }
            return fields;
        }

        /// <summary>
        /// Performs no item-level checks for this table.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }

    }

    /// <summary>
    /// Data provider for the status table; its column layout and key list come from the item
    /// class's static builder.
    /// </summary>
    public class torridor_tb_status_ocorrenciaDataProvider : GeneralDataProvider
    {
        /// <summary>
        /// Shortcut to a column of the current Item by name, with the same lookup behaviour as
        /// Item's own indexer.
        /// </summary>
        public FieldBase this[String ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }
        /// <summary>
        /// Returns the full layout with every column, ignoring any field selection.
        /// </summary>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_status_ocorrenciaItem.CreateItemFields(true);
        }

        public torridor_tb_status_ocorrenciaDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) :
            base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        /// <summary>
        /// Rebuilds Parameters for a unique-key lookup: only the PK_TB_STATUS_OCORRENCIA index adds
        /// the ID_STATUS parameter, and any other IndexName, including empty, leaves Parameters
        /// empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_STATUS_OCORRENCIA":
                    CreateParameter("ID_STATUS");
                    break;
            }
        }

        public override void CreateParameters()
        {
            // Clearing first drops parameters left from an earlier call before this key parameter
            // and the base class's parameters are added.
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_STATUS_OCORRENCIA":
                    CreateParameter("ID_STATUS");
                    break;
            }
            base.CreateParameters();
        }

        /// <summary>
        /// Filters on the key only: GetUniqueKeyFields returns {"ID_STATUS"}, so
        /// CreateItemFields(false, ...) produces a map with just that field.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            return GetFilterExpression(torridor_tb_status_ocorrenciaItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        /// <summary>
        /// Every name listed here must exist in CreateItemFields, or ProviderFilterExpression
        /// throws KeyNotFoundException.
        /// </summary>
        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "ID_STATUS" };
        }
    }
    #endregion Provider torridor_tb_status_ocorrencia_EDIT

    /// <summary>
    /// Page-level provider for the boletim filter page; it takes over the main provider passed in
    /// and owns the results grid provider.
    /// </summary>
    public class Boletim_Ocorrencias_FiltrosPageProvider : GeneralProvider
    {
        /// <summary>
        /// Gives the passed provider a new boletim data provider built from its own table and
        /// database names, links that data provider back to this page, then creates the grid
        /// provider and subscribes to its SetRelationFields event.
        /// </summary>
        public Boletim_Ocorrencias_FiltrosPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // Replaces any data provider already set on the passed provider; GetDataProviderItem
            // later recognises this instance by reference.
            MainProvider.DataProvider = new torridor_boletim_ocorrenciasDataProvider(this.MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "", "Boletim_Ocorrencias_Filtros");
            MainProvider.DataProvider.PageProvider = this;
            boletim_ocorrencias_Grid_Grid1Provider = new boletim_ocorrencias_Grid_Grid1GridDataProvider(this);
            boletim_ocorrencias_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(boletim_ocorrencias_Grid_Grid1Provider_SetRelationFields);
        }

        /// <summary>
        /// Runs when the grid raises SetRelationFields. If the main data provider has no Item yet,
        /// one is loaded from the page controls; then the grid gets a new empty AliasVariables
        /// dictionary. Any exception is caught and discarded, so if loading throws, the grid's
        /// alias dictionary is left unchanged.
        /// </summary>
        void boletim_ocorrencias_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                //Esta chamada vai pegar os valores inseridos nos componentes
                if (MainProvider.DataProvider.Item == null)
                {
                    // Loaded once: while Item stays non-null, later events reuse it instead of
                    // reading the controls again.
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                // Because the dictionary is empty but not null, the grid's InitializeAlias keeps
                // this instance and adds every alias key to it.
                boletim_ocorrencias_Grid_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();

            }
            catch (Exception)
            { }
        }


        /// <summary>
        /// Set in the constructor and used by the SetRelationFields handler to reset the grid's
        /// aliases.
        /// </summary>
        public boletim_ocorrencias_Grid_Grid1GridDataProvider boletim_ocorrencias_Grid_Grid1Provider;

        /// <summary>
        /// Matches by reference: only the data provider assigned in the constructor gets a new full
        /// boletim item; any other provider, the grid's included, gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_boletim_ocorrenciasItem(MainProvider.DatabaseName);
            }
            return null;
        }

        #region Methods

        /// <summary>
        /// This page has no auxiliary tables to fill.
        /// </summary>
        public override void FillAuxiliarTables()
        {

        }
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        #endregion Methods

        #region XML_Processes

        public override void GetTableIdentity()
        {
        }

        #region Field_Processes

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        #endregion Field_Processes


        /// <summary>
        /// Builds every process for the given position through the three-argument overload with an
        /// empty name.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the named processes, then runs whatever ended up in Process through
        /// DataProcessEntry with the main data provider's Dao; an empty dictionary means nothing is
        /// executed.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            // Copied into a list because ExecuteProcess takes a List of processes rather than the
            // dictionary.
            List<Process> ProcessList = new List<Process>(Process.Values);
            if (ProcessList.Count > 0)
                DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }
        /// <summary>
        /// Delegates with Pos set to -1.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        /// <summary>
        /// Replaces Process with a new empty dictionary and adds no process, so
        /// ExecuteSingleProcess finds nothing to run for this page.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string ProcessCode = "";
            object CurrentPageName = "";
            object CurrentPageNpag = "";
            Process = new Dictionary<string, Process>();
            Process.Clear();


            GeneralDataProviderItem vgme;
        }

        /// <summary>
        /// Replaces ReverseProcess with a new empty dictionary; this page registers no reverse
        /// process.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string ProcessCode = "";
            object CurrentPageName = "";
            object CurrentPageNpag = "";
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();


            GeneralDataProviderItem vgme;
            Dictionary<string, bool> TablesList = new Dictionary<string, bool>();
        }

        #endregion XML_Processes

        #region XML_Entries

        /// <summary>
        /// Resets Entries to a new empty dictionary for every command; the insert, update and
        /// delete branches add no entry.
        /// </summary>
        public override  void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update))
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }

        }

        /// <summary>
        /// Empties the entry's item list and adds nothing back; Entry must not be null, or the
        /// first statement throws.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {

            Entry.EntryItems.Clear();
            string PendRestBankCode = "";
            string Title = Entry.Title;

        }

        #endregion XML_Entries
        /// <summary>
        /// Valid exactly when the item's Errors collection is empty, so any errors must already be
        /// recorded on the item before this runs.
        /// </summary>
        public override Boolean Validate(GeneralDataProviderItem ProviderItem)
        {
            if (ProviderItem.Errors.Count == 0)
            {
                //Foreach column check the error list if there is any error
                //if yes return false, if not return true;
                return true;
            }
            else
                return false;
        }
    }

    /// <summary>
    /// Provider for the boletim results grid. It owns its own boletim data provider, separate from
    /// the page's, and mirrors the current row into typed fields and into AliasVariables.
    /// </summary>
    public class boletim_ocorrencias_Grid_Grid1GridDataProvider : GeneralGridProvider
    {
        /// <summary>
        /// Typed copies of the current row's columns, filled by InitializeAlias; before the first
        /// call they hold type defaults (0, null, DateTime.MinValue).
        /// </summary>
        public Int64 IDField;
        public string BOL_NUMEROField;
        public Int64 TALAOField;
        public string VIATURAField;
        public string BAIRROField;
        public string CIDADEField;
        public string NATUREZA_INICIOField;
        public string ATENDENTEField;
        public string TELEFONEField;
        public string TIPO_LOGRADOUROField;
        public string LOGRADOUROField;
        public string UFField;
        public string CEPField;
        public DateTime DATAField;
        public DateTime DATA_FIMField;
        public string NATUREZA_FINALField;
        public Int64 PRIORIDADEField;
        public string SOLICITANTEField;
        public string REFERENCIAField;
        public string RESUMOField;
        public string HISTORICOField;
        public string HISTORICO_FINALField;
        public Int64 STATUSField;


        /// <summary>
        /// Typed backing store behind DataProvider.
        /// </summary>
        private torridor_boletim_ocorrenciasDataProvider _DataProvider;
        /// <summary>
        /// Page that created this grid; set by the constructor and replaced by
        /// RefreshParentProvider.
        /// </summary>
        public Boletim_Ocorrencias_FiltrosPageProvider ParentPageProvider;

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        /// <summary>
        /// The setter's as-cast means assigning a provider of any other type leaves DataProvider
        /// null.
        /// </summary>
        public override GeneralDataProvider DataProvider
        {
            get { return _DataProvider; }
            set { _DataProvider = value as torridor_boletim_ocorrenciasDataProvider; }
        }
        /// <summary>
        /// Fixed names: the constructor reads them to create the data provider, and
        /// GetDataProviderItem uses DatabaseName for new items.
        /// </summary>
        public override string TableName
        {
            get { return "boletim_ocorrencias"; }
        }
        public override string DatabaseName
        {
            get { return "torridor"; }
        }
        public override string FormID
        {
            get { return "29306"; }
        }

        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        /// <summary>
        /// Same rule as the page provider: valid exactly when Errors is empty.
        /// </summary>
        public override Boolean Validate(GeneralDataProviderItem ProviderItem)
        {
            if (ProviderItem.Errors.Count == 0)
            {
                //Foreach column check the error list if there is any error
                //if yes return false, if not return true;
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Order matters: DataProvider must be assigned before MainProvider is set to this, because
        /// the last line reaches the data provider through base.MainProvider. The data provider is
        /// created with "boletim_ocorrencias" and "torridor" from the overrides above.
        /// </summary>
        public boletim_ocorrencias_Grid_Grid1GridDataProvider(Boletim_Ocorrencias_FiltrosPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_boletim_ocorrenciasDataProvider(this, TableName, DatabaseName, "", "boletim_ocorrencias_Grid_Grid1");
            MainProvider = this;
            // Links the data provider to this grid, not to the parent page.
            base.MainProvider.DataProvider.PageProvider = this;
        }

        /// <summary>
        /// Typed shortcut; it returns non-null only while the data provider's Name is
        /// "boletim_ocorrencias_Grid_Grid1", the name the constructor passes.
        /// </summary>
        public torridor_boletim_ocorrenciasItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_boletim_ocorrenciasItem;
        }

        #region Methods

        /// <summary>
        /// Matches by Name rather than by reference, so any provider carrying that name gets a new
        /// full item; all others get null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider.Name == "boletim_ocorrencias_Grid_Grid1")
            {
                return new torridor_boletim_ocorrenciasItem(DatabaseName);
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if ParentProvider is not a
        /// Boletim_Ocorrencias_FiltrosPageProvider.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            ParentPageProvider = (Boletim_Ocorrencias_FiltrosPageProvider) ParentProvider;
        }
        /// <summary>
        /// Copies each column of Item into its typed field and into AliasVariables under the column
        /// name plus "Field"; column TALAO becomes key "TALAOField". Existing keys are overwritten,
        /// so repeated calls keep one entry per column. A conversion that throws stops the method,
        /// leaving later fields and aliases at their previous values. FillAuxiliarTables runs last.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // Created only when missing, so a dictionary already assigned, such as the one the
            // page's handler supplies, is reused.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }
            // Int64 columns convert with the current culture: text "12" becomes 12, null becomes
            // 0, and DBNull.Value or non-numeric text throws.
            IDField = Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("IDField"))
            {
                AliasVariables["IDField"] = IDField;
            }
            else
            {
                AliasVariables.Add("IDField", IDField);
            }
            // String columns: null and DBNull.Value both become an empty string.
            BOL_NUMEROField = Convert.ToString(Item["BOL_NUMERO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("BOL_NUMEROField"))
            {
                AliasVariables["BOL_NUMEROField"] = BOL_NUMEROField;
            }
            else
            {
                AliasVariables.Add("BOL_NUMEROField", BOL_NUMEROField);
            }
            TALAOField = Convert.ToInt64(Item["TALAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TALAOField"))
            {
                AliasVariables["TALAOField"] = TALAOField;
            }
            else
            {
                AliasVariables.Add("TALAOField", TALAOField);
            }
            VIATURAField = Convert.ToString(Item["VIATURA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("VIATURAField"))
            {
                AliasVariables["VIATURAField"] = VIATURAField;
            }
            else
            {
                AliasVariables.Add("VIATURAField", VIATURAField);
            }
            BAIRROField = Convert.ToString(Item["BAIRRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("BAIRROField"))
            {
                AliasVariables["BAIRROField"] = BAIRROField;
            }
            else
            {
                AliasVariables.Add("BAIRROField", BAIRROField);
            }
            CIDADEField = Convert.ToString(Item["CIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CIDADEField"))
            {
                AliasVariables["CIDADEField"] = CIDADEField;
            }
            else
            {
                AliasVariables.Add("CIDADEField", CIDADEField);
            }
            NATUREZA_INICIOField = Convert.ToString(Item["NATUREZA_INICIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("NATUREZA_INICIOField"))
            {
                AliasVariables["NATUREZA_INICIOField"] = NATUREZA_INICIOField;
            }
            else
            {
                AliasVariables.Add("NATUREZA_INICIOField", NATUREZA_INICIOField);
            }
            ATENDENTEField = Convert.ToString(Item["ATENDENTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ATENDENTEField"))
            {
                AliasVariables["ATENDENTEField"] = ATENDENTEField;
            }
            else
            {
                AliasVariables.Add("ATENDENTEField", ATENDENTEField);
            }
            TELEFONEField = Convert.ToString(Item["TELEFONE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TELEFONEField"))
            {
                AliasVariables["TELEFONEField"] = TELEFONEField;
            }
            else
            {
                AliasVariables.Add("TELEFONEField", TELEFONEField);
            }
            TIPO_LOGRADOUROField = Convert.ToString(Item["TIPO_LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TIPO_LOGRADOUROField"))
            {
                AliasVariables["TIPO_LOGRADOUROField"] = TIPO_LOGRADOUROField;
            }
            else
            {
                AliasVariables.Add("TIPO_LOGRADOUROField", TIPO_LOGRADOUROField);
            }
            LOGRADOUROField = Convert.ToString(Item["LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("LOGRADOUROField"))
            {
                AliasVariables["LOGRADOUROField"] = LOGRADOUROField;
            }
            else
            {
                AliasVariables.Add("LOGRADOUROField", LOGRADOUROField);
            }
            UFField = Convert.ToString(Item["UF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("UFField"))
            {
                AliasVariables["UFField"] = UFField;
            }
            else
            {
                AliasVariables.Add("UFField", UFField);
            }
            CEPField = Convert.ToString(Item["CEP"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CEPField"))
            {
                AliasVariables["CEPField"] = CEPField;
            }
            else
            {
                AliasVariables.Add("CEPField", CEPField);
            }
            // Date columns: text is parsed with the current culture, so identical text can yield
            // different dates under different cultures; null gives DateTime.MinValue.
            DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("DATAField"))
            {
                AliasVariables["DATAField"] = DATAField;
            }
            else
            {
                AliasVariables.Add("DATAField", DATAField);
            }
            DATA_FIMField = Convert.ToDateTime(Item["DATA_FIM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("DATA_FIMField"))
            {
                AliasVariables["DATA_FIMField"] = DATA_FIMField;
            }
            else
            {
                AliasVariables.Add("DATA_FIMField", DATA_FIMField);
            }
            NATUREZA_FINALField = Convert.ToString(Item["NATUREZA_FINAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("NATUREZA_FINALField"))
            {
                AliasVariables["NATUREZA_FINALField"] = NATUREZA_FINALField;
            }
            else
            {
                AliasVariables.Add("NATUREZA_FINALField", NATUREZA_FINALField);
            }
            // Read as Int64, like ID, TALAO and STATUS; the same conversion rules apply.
            PRIORIDADEField = Convert.ToInt64(Item["PRIORIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PRIORIDADEField"))
            {
                AliasVariables["PRIORIDADEField"] = PRIORIDADEField;
            }
            else
            {
                AliasVariables.Add("PRIORIDADEField", PRIORIDADEField);
            }
            SOLICITANTEField = Convert.ToString(Item["SOLICITANTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("SOLICITANTEField"))
            {
                AliasVariables["SOLICITANTEField"] = SOLICITANTEField;
            }
            else
            {
                AliasVariables.Add("SOLICITANTEField", SOLICITANTEField);
            }
            REFERENCIAField = Convert.ToString(Item["REFERENCIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REFERENCIAField"))
            {
                AliasVariables["REFERENCIAField"] = REFERENCIAField;
            }
            else
            {
                AliasVariables.Add("REFERENCIAField", REFERENCIAField);
            }
            RESUMOField = Convert.ToString(Item["RESUMO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("RESUMOField"))
            {
                AliasVariables["RESUMOField"] = RESUMOField;
            }
            else
            {
                AliasVariables.Add("RESUMOField", RESUMOField);
            }
            HISTORICOField = Convert.ToString(Item["HISTORICO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("HISTORICOField"))
            {
                AliasVariables["HISTORICOField"] = HISTORICOField;
            }
            else
            {
                AliasVariables.Add("HISTORICOField", HISTORICOField);
            }
            HISTORICO_FINALField = Convert.ToString(Item["HISTORICO_FINAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("HISTORICO_FINALField"))
            {
                AliasVariables["HISTORICO_FINALField"] = HISTORICO_FINALField;
            }
            else
            {
                AliasVariables.Add("HISTORICO_FINALField", HISTORICO_FINALField);
            }
            STATUSField = Convert.ToInt64(Item["STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("STATUSField"))
            {
                AliasVariables["STATUSField"] = STATUSField;
            }
            else
            {
                AliasVariables.Add("STATUSField", STATUSField);
            }
            // Runs after every alias has been assigned, so it can read any of them.
            FillAuxiliarTables();

        }

        #endregion Methods

        #region XML_PROCESS

        public override void GetTableIdentity()
        {
        }

        #region Field_Processes

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        #endregion Field_Processes

        /// <summary>
        /// Builds every process for the given position through the three-argument overload with an
        /// empty name.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        /// <summary>
        /// Resets Process, then refreshes the typed fields and aliases from the data provider's
        /// current Item; no process is added afterwards.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string ProcessCode = "";
            object CurrentPageName = "";
            object CurrentPageNpag = "";
            Process = new Dictionary<string, Process>();
            Process.Clear();
            // Requires a loaded Item: a null Item makes InitializeAlias throw
            // NullReferenceException on its first column read.
            InitializeAlias(MainProvider.DataProvider.Item);


            GeneralDataProviderItem vgme;
        }


        /// <summary>
        /// Delegates with an empty process name and AllProcess true.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        /// <summary>
        /// Replaces ReverseProcess with a new empty dictionary; the grid registers no reverse
        /// process.
        /// </summary>
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {

            string ProcessCode = "";
            object CurrentPageName = "";
            object CurrentPageNpag = "";
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();


            GeneralDataProviderItem vgme;
            Dictionary<string, bool> TablesList = new Dictionary<string, bool>();
        }

        #endregion XML_PROCESS

        #region XML_Entries


        /// <summary>
        /// As on the page, every command ends with Entries empty.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update))
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }

        }

        /// <summary>
        /// Empties the entry's item list and adds nothing; a null Entry throws on the first
        /// statement.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {

            Entry.EntryItems.Clear();
            string PendRestBankCode = "";
            string Title = Entry.Title;

        }

        #endregion XML_Entries

    }

    #region Provider torridor_tb_saida_itens_EDIT

    /// <summary>
    /// Holds one row of the output-items table, using the same lazy Dao and field builder scheme as
    /// the status item, with four Long columns.
    /// </summary>
    public class torridor_tb_saida_itensItem : GeneralDataProviderItem
    {
        private string DataBaseName;
        private DataAccessObject _Dao;
        /// <summary>
        /// Resolved on first read from application state by DataBaseName, so that read needs a
        /// current HTTP request.
        /// </summary>
        public DataAccessObject Dao
        {
            get
            {
                if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        /// <summary>
        /// Builds an item with all four columns.
        /// </summary>
        public torridor_tb_saida_itensItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }

        /// <summary>
        /// Builds an item holding only the named columns, in the order given.
        /// </summary>
        public torridor_tb_saida_itensItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        private torridor_tb_saida_itensItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// Example: AllFields false with {"FD_QTDE_SAIDA", "FD_NUMERO"} first builds
        /// FD_ID_ITEM_SAIDA plus those two, then returns a map holding just the two, in that order.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> fields = new Dictionary<string, FieldBase>();

            // Key column, always added so the filtering pass can find it; unlike the three value
            // columns, its last argument is false.
            fields.Add("FD_ID_ITEM_SAIDA", new LongField("FD_ID_ITEM_SAIDA", "", null, false));
            if ((AllFields) || (Contains(FieldNames, "FD_CODIGO_PRODUTO")))
                fields.Add("FD_CODIGO_PRODUTO", new LongField("FD_CODIGO_PRODUTO", "", null, true));
            if ((AllFields) || (Contains(FieldNames, "FD_QTDE_SAIDA")))
                fields.Add("FD_QTDE_SAIDA", new LongField("FD_QTDE_SAIDA", "", null, true));
            if ((AllFields) || (Contains(FieldNames, "FD_NUMERO")))
                fields.Add("FD_NUMERO", new LongField("FD_NUMERO", "", null, true));
            // An unknown name throws KeyNotFoundException and a duplicate throws
            // ArgumentException; an empty FieldNames returns an empty map.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> newfields = new Dictionary<string, FieldBase>();
                foreach (string FieldName in FieldNames)
                {
                    newfields.Add(FieldName, fields[FieldName]);
                }
                fields = newfields;
            }
            return fields;
        }

        /// <summary>
        /// Performs no item-level checks for this table.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }

    }

    /// <summary>
    /// Data provider for the output-items table, keyed on FD_ID_ITEM_SAIDA.
    /// </summary>
    public class torridor_tb_saida_itensDataProvider : GeneralDataProvider
    {
        public FieldBase this[String ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }
        /// <summary>
        /// Full layout with all four columns, ignoring any field selection.
        /// </summary>
        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_saida_itensItem.CreateItemFields(true);
        }

        public torridor_tb_saida_itensDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) :
            base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        /// <summary>
        /// Only the PK_TB_SAIDA_ITENS index adds the FD_ID_ITEM_SAIDA parameter; any other
        /// IndexName leaves Parameters empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_SAIDA_ITENS":
                    CreateParameter("FD_ID_ITEM_SAIDA");
                    break;
            }
        }

        public override void CreateParameters()
        {
            // Clearing first drops parameters from an earlier call before the key parameter and
            // the base class's parameters are added.
            Parameters.Clear();
            switch (IndexName)
            {
                case "PK_TB_SAIDA_ITENS":
                    CreateParameter("FD_ID_ITEM_SAIDA");
                    break;
            }
            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // GetUniqueKeyFields returns {"FD_ID_ITEM_SAIDA"}, so the filter is built from a
            // one-field map holding that key.
            return GetFilterExpression(torridor_tb_saida_itensItem.CreateItemFields(false, GetUniqueKeyFields()));
        }
        /// <summary>
        /// Names listed here must exist in CreateItemFields, or ProviderFilterExpression throws
        /// KeyNotFoundException.
        /// </summary>
        public override string[] GetUniqueKeyFields()
        {
            return new string[] { "FD_ID_ITEM_SAIDA" };
        }
    }
    #endregion Provider torridor_tb_saida_itens_EDIT

}
