/*
 * Binds a grid over the tb_taloes table of the torridor database to its parent filter page
 * provider and to a torridor_tb_taloesDataProvider that looks records up through the PK_TB_TALOES
 * index. The constructor makes this object its own MainProvider and the data provider's
 * PageProvider, so item creation and identity lookups route back through the overrides below.
 * InitializeAlias copies every column of the current item into a typed public field and mirrors it
 * into AliasVariables under that field's name. Validate reads TAL_VIATURAField from that
 * dictionary, so aliases must have been initialized for the current row first. CreateProcess
 * resets Process and refreshes the aliases, while the reverse-process and entry methods only reset
 * their dictionaries.
 */
using System;
using System.Data;
using System.Collections.Generic;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Grid-level provider for the talões grid; the base class calls the overrides here to get
    /// table metadata, items, validation and process setup.
    /// </summary>
    public class Grid_TaloesGridDataProvider : GeneralGridProvider
    {
        #region Fields
        /// <summary>
        /// Typed copies of the current row's columns, filled only by InitializeAlias; each name is
        /// the column name plus a Field suffix, and that same string is its key in AliasVariables.
        /// </summary>
        public Int64 ID_TALAOField;
        
        public Int64 TAL_STATUSField;
        
        public Int64 TAL_NUMEROField;
        
        public string TAL_RADIO_OPERADORField;
        
        /// <summary>
        /// A null source value converts to DateTime.MinValue here and in TAL_DATA_FIMField, so an
        /// empty date column gives MinValue rather than an exception.
        /// </summary>
        public DateTime TAL_DATAField;
        
        public Int64 TAL_VIATURAField;
        
        public Int64 TAL_KM_INICIOField;
        
        public Int64 TAL_KM_FIMField;
        
        public string TAL_NAT_INICIOField;
        
        public string TAL_LOCAL_NATUREZAField;
        
        public string TAL_BAIRROField;
        
        public string TAL_FLAGRANTEField;
        
        public DateTime TAL_DATA_FIMField;
        
        public string TAL_NAT_FIMField;
        
        public string TAL_CIDADEField;
        
        public Int64 TAL_ENCARREGADOField;
        
        public Int64 TAL_MOTORISTAField;
        
        public Int64 TAL_TER_HOMEMField;
        
        public Int64 TAL_QUA_HOMEMField;
        
        public Int64 TAL_QUI_HOMEMField;
        
        public string TAL_OBSERVACAOField;
        
        public Int64 TAL_SEQUENCIAField;

        public string TAL_MOTIVOField;

        public Int64 TAL_NUMERO_LOGRADOUROField;

        /// <summary>
        /// Page that owns this grid; set by the constructor and replaced by RefreshParentProvider.
        /// </summary>
        public Tal_es___FiltrosPageProvider ParentPageProvider;

        /// <summary>
        /// Backing store typed to the concrete provider, so members specific to tb_taloes need no
        /// cast.
        /// </summary>
        private torridor_tb_taloesDataProvider _DataProvider;
        #endregion
        #region Constructors
        /// <summary>
        /// Steps run in order: the data provider is created with this object as its base page, the
        /// overridden TableName and DatabaseName constants, the PK_TB_TALOES index and the name
        /// "Grid_Taloes". That name must match the case in GetDataProviderItem, or item creation
        /// yields null. The last line goes through MainProvider, so it depends on the assignment
        /// just before it.
        /// </summary>
        public Grid_TaloesGridDataProvider(Tal_es___FiltrosPageProvider ParentProvider)
            : base()
        {
            this.ParentPageProvider = ParentProvider;
            this.DataProvider = new torridor_tb_taloesDataProvider(this, TableName, DatabaseName, "PK_TB_TALOES", "Grid_Taloes");
            this.MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }
        #endregion
        #region Methods
        #region Properties
        public torridor_tb_taloesItem GetDataProviderItem()
        {
            // Returns null when the base lookup yields an item that is not a torridor_tb_taloesItem,
            // since "as" does not throw.
            return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_taloesItem;
        }
        #endregion

        /// <summary>
        /// Reports a fixed value of 1 to the base class for every call.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        /// <summary>
        /// The setter stores the value through "as", so assigning a provider of any other type
        /// leaves the backing field null instead of throwing.
        /// </summary>
        public override GeneralDataProvider DataProvider
        {
            get { return this._DataProvider; }
            set { this._DataProvider = value as torridor_tb_taloesDataProvider; }
        }

        /// <summary>
        /// Used by the constructor and by GetTableIdentity to name the table whose identity is read
        /// back.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "tb_taloes";
            }
        }

        /// <summary>
        /// Also passed to every torridor_tb_taloesItem created by GetDataProviderItem.
        /// </summary>
        public override string DatabaseName
        {
            get { return "torridor"; }
        }

        public override string FormID
        {
            get { return "31155"; }
        }

        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        /// <summary>
        /// The check ignores the values held in ProviderItem and looks only at the alias
        /// dictionary. A missing key or a null AliasVariables throws, which the catch turns into a
        /// failed check, so validation fails if InitializeAlias has not run. The result is true
        /// only when the item has no errors at all, so errors added earlier also make it return
        /// false.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool retorno = false;
            try
            {
                retorno = ServerValidation.CheckNotEmpty(AliasVariables["TAL_VIATURAField"]);
            }
            catch (Exception)
            {
                retorno = false;
            }
            if (!retorno)
            {
                ProviderItem.Errors.Add("ServerValidationError", "VIATURA não pode ser vazio!");
            }
            return ProviderItem.Errors.Count == 0;
        }

		/// <summary>
		/// Returns a fresh item on every call and only for the provider named "Grid_Taloes"; any
		/// other name yields null, which the parameterless overload passes on.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            switch (Provider.Name)
            {
                case "Grid_Taloes": return new torridor_tb_taloesItem(this.DatabaseName);
                default: return null;
            }
        }

        /// <summary>
        /// Direct cast: a parent of any other provider type throws InvalidCastException and the
        /// previous parent is kept.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            this.ParentPageProvider = (Tal_es___FiltrosPageProvider)ParentProvider;
        }



        /// <summary>
        /// Builds the dictionary on first use, then for each column reads the item's value,
        /// converts it with the current culture, stores it in the typed field and writes the same
        /// value into AliasVariables. The ContainsKey branch lets repeated calls for later rows
        /// overwrite entries instead of failing on a duplicate Add. Example: a TAL_NUMERO value of
        /// the string "42" becomes 42 in both places. Null converts to 0, an empty string or
        /// DateTime.MinValue according to the field's type. A value that cannot be converted
        /// throws, leaving the fields before it updated and the ones after it holding the previous
        /// row.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            if (AliasVariables == null)
            {
                AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
            }

            // ID_TALAO is the identity column that GetTableIdentity reads back after an insert.
            ID_TALAOField = Convert.ToInt64(Item["ID_TALAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ID_TALAOField"))
            {
                AliasVariables["ID_TALAOField"] = this.ID_TALAOField;
            }
            else
            {
                AliasVariables.Add("ID_TALAOField", this.ID_TALAOField);
            }

            TAL_STATUSField = Convert.ToInt64(Item["TAL_STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_STATUSField"))
            {
                AliasVariables["TAL_STATUSField"] = this.TAL_STATUSField;
            }
            else
            {
                AliasVariables.Add("TAL_STATUSField", this.TAL_STATUSField);
            }

            TAL_NUMEROField = Convert.ToInt64(Item["TAL_NUMERO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_NUMEROField"))
            {
                AliasVariables["TAL_NUMEROField"] = this.TAL_NUMEROField;
            }
            else
            {
                AliasVariables.Add("TAL_NUMEROField", this.TAL_NUMEROField);
            }

            TAL_RADIO_OPERADORField = Convert.ToString(Item["TAL_RADIO_OPERADOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_RADIO_OPERADORField"))
            {
                AliasVariables["TAL_RADIO_OPERADORField"] = this.TAL_RADIO_OPERADORField;
            }
            else
            {
                AliasVariables.Add("TAL_RADIO_OPERADORField", this.TAL_RADIO_OPERADORField);
            }

            TAL_DATAField = Convert.ToDateTime(Item["TAL_DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_DATAField"))
            {
                AliasVariables["TAL_DATAField"] = this.TAL_DATAField;
            }
            else
            {
                AliasVariables.Add("TAL_DATAField", this.TAL_DATAField);
            }

            // This is the only alias that Validate checks.
            TAL_VIATURAField = Convert.ToInt64(Item["TAL_VIATURA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_VIATURAField"))
            {
                AliasVariables["TAL_VIATURAField"] = this.TAL_VIATURAField;
            }
            else
            {
                AliasVariables.Add("TAL_VIATURAField", this.TAL_VIATURAField);
            }

            TAL_KM_INICIOField = Convert.ToInt64(Item["TAL_KM_INICIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_KM_INICIOField"))
            {
                AliasVariables["TAL_KM_INICIOField"] = this.TAL_KM_INICIOField;
            }
            else
            {
                AliasVariables.Add("TAL_KM_INICIOField", this.TAL_KM_INICIOField);
            }

            TAL_KM_FIMField = Convert.ToInt64(Item["TAL_KM_FIM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_KM_FIMField"))
            {
                AliasVariables["TAL_KM_FIMField"] = this.TAL_KM_FIMField;
            }
            else
            {
                AliasVariables.Add("TAL_KM_FIMField", this.TAL_KM_FIMField);
            }

            TAL_NAT_INICIOField = Convert.ToString(Item["TAL_NAT_INICIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_NAT_INICIOField"))
            {
                AliasVariables["TAL_NAT_INICIOField"] = this.TAL_NAT_INICIOField;
            }
            else
            {
                AliasVariables.Add("TAL_NAT_INICIOField", this.TAL_NAT_INICIOField);
            }

            TAL_LOCAL_NATUREZAField = Convert.ToString(Item["TAL_LOCAL_NATUREZA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_LOCAL_NATUREZAField"))
            {
                AliasVariables["TAL_LOCAL_NATUREZAField"] = this.TAL_LOCAL_NATUREZAField;
            }
            else
            {
                AliasVariables.Add("TAL_LOCAL_NATUREZAField", this.TAL_LOCAL_NATUREZAField);
            }

            TAL_BAIRROField = Convert.ToString(Item["TAL_BAIRRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_BAIRROField"))
            {
                AliasVariables["TAL_BAIRROField"] = this.TAL_BAIRROField;
            }
            else
            {
                AliasVariables.Add("TAL_BAIRROField", this.TAL_BAIRROField);
            }

            TAL_FLAGRANTEField = Convert.ToString(Item["TAL_FLAGRANTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_FLAGRANTEField"))
            {
                AliasVariables["TAL_FLAGRANTEField"] = this.TAL_FLAGRANTEField;
            }
            else
            {
                AliasVariables.Add("TAL_FLAGRANTEField", this.TAL_FLAGRANTEField);
            }

            TAL_DATA_FIMField = Convert.ToDateTime(Item["TAL_DATA_FIM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_DATA_FIMField"))
            {
                AliasVariables["TAL_DATA_FIMField"] = this.TAL_DATA_FIMField;
            }
            else
            {
                AliasVariables.Add("TAL_DATA_FIMField", this.TAL_DATA_FIMField);
            }

            TAL_NAT_FIMField = Convert.ToString(Item["TAL_NAT_FIM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_NAT_FIMField"))
            {
                AliasVariables["TAL_NAT_FIMField"] = this.TAL_NAT_FIMField;
            }
            else
            {
                AliasVariables.Add("TAL_NAT_FIMField", this.TAL_NAT_FIMField);
            }

            TAL_CIDADEField = Convert.ToString(Item["TAL_CIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_CIDADEField"))
            {
                AliasVariables["TAL_CIDADEField"] = this.TAL_CIDADEField;
            }
            else
            {
                AliasVariables.Add("TAL_CIDADEField", this.TAL_CIDADEField);
            }

            TAL_ENCARREGADOField = Convert.ToInt64(Item["TAL_ENCARREGADO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_ENCARREGADOField"))
            {
                AliasVariables["TAL_ENCARREGADOField"] = this.TAL_ENCARREGADOField;
            }
            else
            {
                AliasVariables.Add("TAL_ENCARREGADOField", this.TAL_ENCARREGADOField);
            }

            TAL_MOTORISTAField = Convert.ToInt64(Item["TAL_MOTORISTA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_MOTORISTAField"))
            {
                AliasVariables["TAL_MOTORISTAField"] = this.TAL_MOTORISTAField;
            }
            else
            {
                AliasVariables.Add("TAL_MOTORISTAField", this.TAL_MOTORISTAField);
            }

            TAL_TER_HOMEMField = Convert.ToInt64(Item["TAL_TER_HOMEM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_TER_HOMEMField"))
            {
                AliasVariables["TAL_TER_HOMEMField"] = this.TAL_TER_HOMEMField;
            }
            else
            {
                AliasVariables.Add("TAL_TER_HOMEMField", this.TAL_TER_HOMEMField);
            }

            TAL_QUA_HOMEMField = Convert.ToInt64(Item["TAL_QUA_HOMEM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_QUA_HOMEMField"))
            {
                AliasVariables["TAL_QUA_HOMEMField"] = this.TAL_QUA_HOMEMField;
            }
            else
            {
                AliasVariables.Add("TAL_QUA_HOMEMField", this.TAL_QUA_HOMEMField);
            }

            TAL_QUI_HOMEMField = Convert.ToInt64(Item["TAL_QUI_HOMEM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_QUI_HOMEMField"))
            {
                AliasVariables["TAL_QUI_HOMEMField"] = this.TAL_QUI_HOMEMField;
            }
            else
            {
                AliasVariables.Add("TAL_QUI_HOMEMField", this.TAL_QUI_HOMEMField);
            }

            TAL_OBSERVACAOField = Convert.ToString(Item["TAL_OBSERVACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_OBSERVACAOField"))
            {
                AliasVariables["TAL_OBSERVACAOField"] = this.TAL_OBSERVACAOField;
            }
            else
            {
                AliasVariables.Add("TAL_OBSERVACAOField", this.TAL_OBSERVACAOField);
            }

            TAL_SEQUENCIAField = Convert.ToInt64(Item["TAL_SEQUENCIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_SEQUENCIAField"))
            {
                AliasVariables["TAL_SEQUENCIAField"] = this.TAL_SEQUENCIAField;
            }
            else
            {
                AliasVariables.Add("TAL_SEQUENCIAField", this.TAL_SEQUENCIAField);
            }

            TAL_MOTIVOField = Convert.ToString(Item["TAL_MOTIVO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_MOTIVOField"))
            {
                AliasVariables["TAL_MOTIVOField"] = this.TAL_MOTIVOField;
            }
            else
            {
                AliasVariables.Add("TAL_MOTIVOField", this.TAL_MOTIVOField);
            }

            TAL_NUMERO_LOGRADOUROField = Convert.ToInt64(Item["TAL_NUMERO_LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_NUMERO_LOGRADOUROField"))
            {
                AliasVariables["TAL_NUMERO_LOGRADOUROField"] = this.TAL_NUMERO_LOGRADOUROField;
            }
            else
            {
                AliasVariables.Add("TAL_NUMERO_LOGRADOUROField", this.TAL_NUMERO_LOGRADOUROField);
            }

            // Runs only after every alias is set, so the auxiliary tables see the whole current
            // row.
            this.FillAuxiliarTables();
        }

        /// <summary>
        /// Asks the data access object for the identity last produced for tb_taloes.ID_TALAO and
        /// finds that record through the PK_TB_TALOES index, so the provider is positioned on the
        /// row just inserted.
        /// </summary>
        public override void GetTableIdentity()
        {
            this.MainProvider.DataProvider.FindRecord("PK_TB_TALOES", false, MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID_TALAO"));
        }

        /// <summary>
        /// No field has a pre-insert process; every field name yields an empty string.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string S;

            switch (FieldName)
            {
                default: S = ""; break;
            }

            return S;
        }

        /// <summary>
        /// Forwards with an empty process name and AllProcess set to true, keeping the position
        /// given by the base class.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }
        /// <summary>
        /// Uses -1 as the position when the caller gives none.
        /// </summary>
        public void CreateProcess(string ProcessName, Boolean AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        /// <summary>
        /// Replaces Process with a new empty dictionary and reloads the aliases from the data
        /// provider's current item, so the typed fields reflect that row after the call.
        /// </summary>
        public void CreateProcess(string ProcessName, Boolean AllProcess, int Pos)
        {
            string sqlCommand = "";
            object AffectedRows = "";
            object Duplicates = "";
            Process = new Dictionary<string, Process>();
            Process.Clear();
            InitializeAlias(MainProvider.DataProvider.Item);
            GeneralDataProviderItem ProviderItem;
        }
        /// <summary>
        /// Forwards with an empty process name and AllProcess set to true, passing on the position
        /// and situation unchanged.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }
        /// <summary>
        /// Replaces ReverseProcess with a new empty dictionary; no alias refresh happens on this
        /// path.
        /// </summary>
        public void CreateReverseProcess(string ProcessName, Boolean AllProcess, int Pos, string SituationProcess)
        {
            string sqlCommand = "";
            object AffectedRows = "";
            object Duplicates = "";
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem ProviderItem;
            Dictionary<string, Boolean> ProcessExecuted = new Dictionary<string, Boolean>();
        }
        /// <summary>
        /// Entries is recreated empty for every command; none of the insert, update or delete
        /// branches adds an entry.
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
        /// Empties the given entry's items; nothing is added back.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string S = "";
            Object T = Entry.Title;
        }
        #endregion
    }
}
