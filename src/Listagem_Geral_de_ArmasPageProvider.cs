/*
 * Connects a shared general data provider to the weapons table for one listing page, and owns a
 * nested list-control provider for the same table. The constructor swaps the incoming provider's
 * DataProvider for a torridor_tb_armasDataProvider on the "PK_TB_ARMAS" key and points it back at
 * this page. It then builds the nested repeater provider, which creates its own separate data
 * provider and acts as its own main provider. Item creation is routed per provider: the page
 * checks its DataProvider by reference, the nested class checks the provider name. The process and
 * entry builders reset their dictionaries on every call and add nothing, so callers always receive
 * empty collections. InitializeAlias copies one record's columns into typed fields and mirrors
 * each into AliasVariables.
 */
using zentatro.DataProviders;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;

using System.Web.UI.WebControls;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Page-level provider. It holds the caller's IGeneralDataProvider as MainProvider and exposes
    /// the nested repeater provider to the page.
    /// </summary>
    public class Listagem_Geral_de_ArmasPageProvider : GeneralProvider
    {
        /// <summary>
        /// Nested list provider, created in the constructor after MainProvider is fully set up. Its
        /// data provider is independent of MainProvider.DataProvider.
        /// </summary>
        public TB_ARMASRepeaterDataProvider Repeater1RepeaterProvider;
        /// <summary>
        /// The passed provider is changed in place: its DataProvider is replaced, so any data
        /// provider it held before is no longer reachable through it.
        /// </summary>
        public Listagem_Geral_de_ArmasPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // MainProvider must be assigned first, because the new data provider is built from its
            // TableName and DatabaseName and receives it as owner.
            MainProvider.DataProvider = new torridor_tb_armasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ARMAS", "Listagem_Geral_de_Armas");
            // Back-reference so the data provider can call page hooks such as GetDataProviderItem
            // and GetTableIdentity on this instance.
            MainProvider.DataProvider.PageProvider = this;
            Repeater1RepeaterProvider = new TB_ARMASRepeaterDataProvider(this);
            
        }
        
        /// <summary>
        /// Only a provider that is the same object as MainProvider.DataProvider gets an item. An
        /// equal-looking provider built elsewhere does not match.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if(Provider == MainProvider.DataProvider)
                return new torridor_tb_armasItem(MainProvider.DatabaseName);
            
            // Any other provider, including the nested repeater's own data provider, gets null
            // from the page.
            return null;
        }
        
		public override void FillAuxiliarTables()
		{
		}

        /// <summary>
        /// Always reports a fixed value of 1 to the base class.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override void GetTableIdentity()
        {
			// Fetches the identity value the Dao reports for the main table and its "ARM_ID"
			// column. It passes that value as the single key value to FindRecord on "PK_TB_ARMAS",
			// so the lookup relies on the key having exactly one column.
			MainProvider.DataProvider.FindRecord("PK_TB_ARMAS", false, new string[] {	MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ARM_ID")});
        }
        /// <summary>
        /// Returns an empty string for every field name, so no field gets a pre-insert process.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }
        
        /// <summary>
        /// Builds processes with no name filter and AllProcess set to true, passing the position
        /// through.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
			CreateProcess("", true, Pos);
        }
        
        /// <summary>
        /// Builds the process set for one process name, then runs it against the page's Dao.
        /// Because CreateProcess leaves Process empty, the Count check is false and nothing is
        /// executed.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            // The dictionary values are copied into a List because ExecuteProcess takes a list.
            // Iterating the copy also keeps it apart from later changes to Process.
            List<Process> lProcess = new List<Process>(Process.Values);
            if (lProcess.Count > 0)
                DataProcessEntry.ExecuteProcess(lProcess, MainProvider.DataProvider.Dao);
        }
        
        /// <summary>
        /// Overload that uses -1 as the position when the caller has none.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
			CreateProcess(ProcessName, AllProcess, -1);
        }
        
        /// <summary>
        /// Whatever the name, flag or position, this leaves Process as a new empty dictionary. Any
        /// process sets built by earlier calls are dropped.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string NomProcesso = "";
            object VE = "";
            object VA = "";
            
            // A new dictionary is assigned on each call, so code still holding the old Process
            // reference keeps seeing the previous contents.
            Process = new Dictionary<String, Process>();
            Process.Clear();

        }
        
        /// <summary>
        /// Leaves ReverseProcess as a new empty dictionary for every position and situation value.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string NomProcesso = "";
            object VE = "";
            object VA = "";

            ReverseProcess = new Dictionary<String, Process>();
            ReverseProcess.Clear();

            Dictionary<string, bool> Processos = new Dictionary<String, bool>();

        }
        
        /// <summary>
        /// Every command, including Encerrar, Update and Delete, ends with Entries as a new empty
        /// dictionary, because the command branches contain no statements.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<String, Entry>();
            Entries.Clear();

            if (EntryCommand == EntryCommand.Encerrar || EntryCommand == EntryCommand.Update)
            {
            }
            if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
        /// <summary>
        /// The Entry passed in is changed in place: its item list is cleared and nothing is added,
        /// whatever the value of vgNparc.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            object vgPadraoListagens = "";
            string EntryTitle = Entry.Title;
        }
        /// <summary>
        /// An item is valid exactly when its Errors collection is empty. ProviderItem must not be
        /// null, because Errors is read directly.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return ProviderItem.Errors.Count == 0;
        }
        
        /// <summary>
        /// List-control provider for the repeater. It fixes its table and database names and keeps
        /// typed copies of the current record's columns.
        /// </summary>
        public class TB_ARMASRepeaterDataProvider : GeneralListControlProvider
        {
			/// <summary>
			/// These public fields hold the values of the last item passed to InitializeAlias.
			/// Before the first call they keep their defaults, such as 0, null or
			/// DateTime.MinValue.
			/// </summary>
			public long ARM_IDField;
			public long ARM_NUM_DO_REGISTROField;
			public DateTime ARM_DATA_DE_VENC_REGISTROField;
			public string ARM_DATA_INDETERMINADOField;
			public string ARM_RAZAO_SOCIALField;
			public string ARM_CNPJ_CPFField;
			public string ARM_CPFField;
			public string ARM_NUM_SINARMField;
			public long ARM_ESPECIEField;
			public string ARM_MARCAField;
			public long ARM_MODELO_MField;
			public string ARM_NUM_DA_ARMAField;
			public long ARM_CALIBREField;
			public string ARM_CAPACIDADE_DE_TIROField;
			public string ARM_FUNCIONAMENTOField;
			public string ARM_ACABAMENTOField;
			public long ARM_QUANTIDADE_CANOField;
			public string ARM_COMPRIMENTO_CANOField;
			public string ARM_TP_DE_ALMAField;
			public long ARM_QT_DE_RAIASField;
			public string ARM_SENTIDO_RAIASField;
			public string ARM_PAIS_DE_FABRICACAOField;
			public long ARM_STATUSField;
            /// <summary>
            /// Typed backing store, so the DataProvider property can return the concrete data
            /// provider without a cast at each use.
            /// </summary>
            private torridor_tb_armasDataProvider _DataProvider;
            public Listagem_Geral_de_ArmasPageProvider ParentPageProvider;
            
            public override GeneralDataProvider DataProvider
            {
                get { return _DataProvider; }
                // The "as" cast stores null when the assigned value is not a
                // torridor_tb_armasDataProvider, so the getter then returns null.
                set { _DataProvider = value as torridor_tb_armasDataProvider ; }
            }
            
            /// <summary>
            /// The constructor reads this fixed table name when it builds the data provider.
            /// </summary>
            public override string TableName
            {
                get { return "tb_armas"; }
            }
            
            /// <summary>
            /// Fixed database name. It is also passed to every item created by GetDataProviderItem.
            /// </summary>
            public override string DatabaseName
            {
                get { return "torridor"; }
            }
            /// <summary>
            /// Fixed form identifier returned to the base class.
            /// </summary>
            public override string FormID
            {
                get {
                    return "23143";
                }
            }

            /// <summary>
            /// Same rule as the page's Validate: valid exactly when the item has no errors.
            /// </summary>
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                return ProviderItem.Errors.Count == 0;
            }
            
            public TB_ARMASRepeaterDataProvider(Listagem_Geral_de_ArmasPageProvider ParentProvider)
            {
                ParentPageProvider = ParentProvider;
                DataProvider = new torridor_tb_armasDataProvider(this, TableName, DatabaseName, "PK_TB_ARMAS", "TB_ARMAS");
                // The nested provider is its own main provider, so base-class code using
                // MainProvider works on this repeater's data provider rather than the page's.
                MainProvider = this;
                MainProvider.DataProvider.PageProvider = this;
            }
            
            /// <summary>
            /// Typed shortcut for the repeater's own data provider. It yields null when the base
            /// call returns an item of another type or null.
            /// </summary>
            public torridor_tb_armasItem GetDataProviderItem()
            {
                return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_armasItem;
            }
            
            /// <summary>
            /// Matches by name rather than by reference, so any provider whose Name is "TB_ARMAS"
            /// gets a new item. Provider must not be null, because Name is read directly.
            /// </summary>
            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                if(Provider.Name == "TB_ARMAS")
                    return new torridor_tb_armasItem(DatabaseName);
                
                return null;
            }
            
            /// <summary>
            /// Sets no parameters, so the provider passed in is left unchanged.
            /// </summary>
            public override void SetParametersValues(GeneralDataProvider Provider)
            {
                try
                {
                    

                }
                catch
                {
                }
            }

            /// <summary>
            /// Reads each column from Item, converts it with the current culture, stores it in the
            /// matching field, and writes the same value to AliasVariables under the field's name.
            /// For example, an "ARM_ID" value of "42" becomes 42L in ARM_IDField and in
            /// AliasVariables["ARM_IDField"].
            /// </summary>
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                // The dictionary is created once and reused for later items, so each call
                // overwrites the previous record's values rather than starting a fresh map.
                if (AliasVariables == null)
                {
                    AliasVariables = new Dictionary<String, Object>();
                }

                // Convert.ToInt64 turns a null value into 0. A string value is parsed under the
                // current culture, so the same text can give different results or fail on servers
                // with different cultures.
                ARM_IDField = Convert.ToInt64(Item["ARM_ID"].GetValue(),CultureInfo.CurrentCulture);
                // The ContainsKey check keeps one entry per key. Calling Add on an existing key
                // would throw ArgumentException the second time an item is loaded.
                if (AliasVariables.ContainsKey("ARM_IDField"))
                {
                    AliasVariables["ARM_IDField"] = ARM_IDField;
                }
                else
                {
                    AliasVariables.Add("ARM_IDField", ARM_IDField);
                }
                ARM_NUM_DO_REGISTROField = Convert.ToInt64(Item["ARM_NUM_DO_REGISTRO"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_NUM_DO_REGISTROField"))
                {
                    AliasVariables["ARM_NUM_DO_REGISTROField"] = ARM_NUM_DO_REGISTROField;
                }
                else
                {
                    AliasVariables.Add("ARM_NUM_DO_REGISTROField", ARM_NUM_DO_REGISTROField);
                }
                // A null value becomes DateTime.MinValue. A string date is read with the current
                // culture's day and month order.
                ARM_DATA_DE_VENC_REGISTROField = Convert.ToDateTime(Item["ARM_DATA_DE_VENC_REGISTRO"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_DATA_DE_VENC_REGISTROField"))
                {
                    AliasVariables["ARM_DATA_DE_VENC_REGISTROField"] = ARM_DATA_DE_VENC_REGISTROField;
                }
                else
                {
                    AliasVariables.Add("ARM_DATA_DE_VENC_REGISTROField", ARM_DATA_DE_VENC_REGISTROField);
                }
                // Convert.ToString returns an empty string for a null value, so string fields
                // never hold null after this call.
                ARM_DATA_INDETERMINADOField = Convert.ToString(Item["ARM_DATA_INDETERMINADO"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_DATA_INDETERMINADOField"))
                {
                    AliasVariables["ARM_DATA_INDETERMINADOField"] = ARM_DATA_INDETERMINADOField;
                }
                else
                {
                    AliasVariables.Add("ARM_DATA_INDETERMINADOField", ARM_DATA_INDETERMINADOField);
                }
                ARM_RAZAO_SOCIALField = Convert.ToString(Item["ARM_RAZAO_SOCIAL"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_RAZAO_SOCIALField"))
                {
                    AliasVariables["ARM_RAZAO_SOCIALField"] = ARM_RAZAO_SOCIALField;
                }
                else
                {
                    AliasVariables.Add("ARM_RAZAO_SOCIALField", ARM_RAZAO_SOCIALField);
                }
                ARM_CNPJ_CPFField = Convert.ToString(Item["ARM_CNPJ_CPF"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_CNPJ_CPFField"))
                {
                    AliasVariables["ARM_CNPJ_CPFField"] = ARM_CNPJ_CPFField;
                }
                else
                {
                    AliasVariables.Add("ARM_CNPJ_CPFField", ARM_CNPJ_CPFField);
                }
                ARM_CPFField = Convert.ToString(Item["ARM_CPF"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_CPFField"))
                {
                    AliasVariables["ARM_CPFField"] = ARM_CPFField;
                }
                else
                {
                    AliasVariables.Add("ARM_CPFField", ARM_CPFField);
                }
                ARM_NUM_SINARMField = Convert.ToString(Item["ARM_NUM_SINARM"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_NUM_SINARMField"))
                {
                    AliasVariables["ARM_NUM_SINARMField"] = ARM_NUM_SINARMField;
                }
                else
                {
                    AliasVariables.Add("ARM_NUM_SINARMField", ARM_NUM_SINARMField);
                }
                ARM_ESPECIEField = Convert.ToInt64(Item["ARM_ESPECIE"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_ESPECIEField"))
                {
                    AliasVariables["ARM_ESPECIEField"] = ARM_ESPECIEField;
                }
                else
                {
                    AliasVariables.Add("ARM_ESPECIEField", ARM_ESPECIEField);
                }
                ARM_MARCAField = Convert.ToString(Item["ARM_MARCA"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_MARCAField"))
                {
                    AliasVariables["ARM_MARCAField"] = ARM_MARCAField;
                }
                else
                {
                    AliasVariables.Add("ARM_MARCAField", ARM_MARCAField);
                }
                ARM_MODELO_MField = Convert.ToInt64(Item["ARM_MODELO_M"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_MODELO_MField"))
                {
                    AliasVariables["ARM_MODELO_MField"] = ARM_MODELO_MField;
                }
                else
                {
                    AliasVariables.Add("ARM_MODELO_MField", ARM_MODELO_MField);
                }
                ARM_NUM_DA_ARMAField = Convert.ToString(Item["ARM_NUM_DA_ARMA"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_NUM_DA_ARMAField"))
                {
                    AliasVariables["ARM_NUM_DA_ARMAField"] = ARM_NUM_DA_ARMAField;
                }
                else
                {
                    AliasVariables.Add("ARM_NUM_DA_ARMAField", ARM_NUM_DA_ARMAField);
                }
                ARM_CALIBREField = Convert.ToInt64(Item["ARM_CALIBRE"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_CALIBREField"))
                {
                    AliasVariables["ARM_CALIBREField"] = ARM_CALIBREField;
                }
                else
                {
                    AliasVariables.Add("ARM_CALIBREField", ARM_CALIBREField);
                }
                ARM_CAPACIDADE_DE_TIROField = Convert.ToString(Item["ARM_CAPACIDADE_DE_TIRO"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_CAPACIDADE_DE_TIROField"))
                {
                    AliasVariables["ARM_CAPACIDADE_DE_TIROField"] = ARM_CAPACIDADE_DE_TIROField;
                }
                else
                {
                    AliasVariables.Add("ARM_CAPACIDADE_DE_TIROField", ARM_CAPACIDADE_DE_TIROField);
                }
                ARM_FUNCIONAMENTOField = Convert.ToString(Item["ARM_FUNCIONAMENTO"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_FUNCIONAMENTOField"))
                {
                    AliasVariables["ARM_FUNCIONAMENTOField"] = ARM_FUNCIONAMENTOField;
                }
                else
                {
                    AliasVariables.Add("ARM_FUNCIONAMENTOField", ARM_FUNCIONAMENTOField);
                }
                ARM_ACABAMENTOField = Convert.ToString(Item["ARM_ACABAMENTO"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_ACABAMENTOField"))
                {
                    AliasVariables["ARM_ACABAMENTOField"] = ARM_ACABAMENTOField;
                }
                else
                {
                    AliasVariables.Add("ARM_ACABAMENTOField", ARM_ACABAMENTOField);
                }
                ARM_QUANTIDADE_CANOField = Convert.ToInt64(Item["ARM_QUANTIDADE_CANO"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_QUANTIDADE_CANOField"))
                {
                    AliasVariables["ARM_QUANTIDADE_CANOField"] = ARM_QUANTIDADE_CANOField;
                }
                else
                {
                    AliasVariables.Add("ARM_QUANTIDADE_CANOField", ARM_QUANTIDADE_CANOField);
                }
                ARM_COMPRIMENTO_CANOField = Convert.ToString(Item["ARM_COMPRIMENTO_CANO"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_COMPRIMENTO_CANOField"))
                {
                    AliasVariables["ARM_COMPRIMENTO_CANOField"] = ARM_COMPRIMENTO_CANOField;
                }
                else
                {
                    AliasVariables.Add("ARM_COMPRIMENTO_CANOField", ARM_COMPRIMENTO_CANOField);
                }
                ARM_TP_DE_ALMAField = Convert.ToString(Item["ARM_TP_DE_ALMA"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_TP_DE_ALMAField"))
                {
                    AliasVariables["ARM_TP_DE_ALMAField"] = ARM_TP_DE_ALMAField;
                }
                else
                {
                    AliasVariables.Add("ARM_TP_DE_ALMAField", ARM_TP_DE_ALMAField);
                }
                ARM_QT_DE_RAIASField = Convert.ToInt64(Item["ARM_QT_DE_RAIAS"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_QT_DE_RAIASField"))
                {
                    AliasVariables["ARM_QT_DE_RAIASField"] = ARM_QT_DE_RAIASField;
                }
                else
                {
                    AliasVariables.Add("ARM_QT_DE_RAIASField", ARM_QT_DE_RAIASField);
                }
                ARM_SENTIDO_RAIASField = Convert.ToString(Item["ARM_SENTIDO_RAIAS"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_SENTIDO_RAIASField"))
                {
                    AliasVariables["ARM_SENTIDO_RAIASField"] = ARM_SENTIDO_RAIASField;
                }
                else
                {
                    AliasVariables.Add("ARM_SENTIDO_RAIASField", ARM_SENTIDO_RAIASField);
                }
                ARM_PAIS_DE_FABRICACAOField = Convert.ToString(Item["ARM_PAIS_DE_FABRICACAO"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_PAIS_DE_FABRICACAOField"))
                {
                    AliasVariables["ARM_PAIS_DE_FABRICACAOField"] = ARM_PAIS_DE_FABRICACAOField;
                }
                else
                {
                    AliasVariables.Add("ARM_PAIS_DE_FABRICACAOField", ARM_PAIS_DE_FABRICACAOField);
                }
                // This is the last column copied. A new column needs both a field above and a
                // matching conversion and alias block here.
                ARM_STATUSField = Convert.ToInt64(Item["ARM_STATUS"].GetValue(),CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARM_STATUSField"))
                {
                    AliasVariables["ARM_STATUSField"] = ARM_STATUSField;
                }
                else
                {
                    AliasVariables.Add("ARM_STATUSField", ARM_STATUSField);
                }
            }

            /// <summary>
            /// Does nothing for the repeater. Only the page provider looks up a record by the
            /// "ARM_ID" identity.
            /// </summary>
            public override void GetTableIdentity()
            {
            }

        }
    }
}
