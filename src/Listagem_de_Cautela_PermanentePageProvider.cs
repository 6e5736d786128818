//------------------------------------------------------------------------------
//--   Auto-generated code. DO NOT MODIFY! (Any changes made will be lost) ------ 
//------------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.Globalization;
using zentatro;
using zentatro.DataProviders;
using zentatro;
using zentatro;
using System.Data;
using System.Data.SqlClient;

namespace zentatro.DataProviders
{
    #region Listagem_de_Cautela_PermanentePageProvider
    /// <summary>
    /// Page provider for the Listagem_de_Cautela_Permanente page. Its main data provider works on
    /// the main table with the PK_TB_SAIDA_ARMARIA key. It also owns one grid provider, which reads
    /// cautela_permanente in the torridor database.
    /// </summary>
    public class Listagem_de_Cautela_PermanentePageProvider : GeneralProvider
     {
        /// <summary>
        /// The grid provider created in the constructor. Its SetRelationFields event is wired to
        /// the handler below, so the grid can ask this page to prepare its state.
        /// </summary>
        public Listagem_de_Cautela_Permanente_Grid1GridDataProvider Listagem_de_Cautela_Permanente_Grid1Provider;

        public Listagem_de_Cautela_PermanentePageProvider(IGeneralDataProvider Provider)
        {
            // MainProvider must be assigned first, because the next line reads its TableName and
            // DatabaseName to build the data provider.
            MainProvider = Provider;
            // The data provider is keyed on PK_TB_SAIDA_ARMARIA and named after the page.
            // GetTableIdentity later looks records up through this same key name.
            MainProvider.DataProvider = new torridor_tb_saida_armariaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SAIDA_ARMARIA", "Listagem_de_Cautela_Permanente");
            // Back-reference from the data provider to this page provider. It is set before the
            // grid is built, so the link is already in place when the grid's constructor runs.
            MainProvider.DataProvider.PageProvider = this;
            // The grid receives this instance and stores it as ParentPageProvider. Because of
            // that, this line has to come after MainProvider is configured above.
            Listagem_de_Cautela_Permanente_Grid1Provider = new Listagem_de_Cautela_Permanente_Grid1GridDataProvider(this);
            // Subscribing after construction means nothing the grid raises during its own
            // constructor reaches this handler.
            Listagem_de_Cautela_Permanente_Grid1Provider.SetRelationFields += Listagem_de_Cautela_Permanente_Grid1Provider_SetRelationFields;
        }

		/// <summary>
		/// Runs when the grid raises SetRelationFields. It loads the page's current item from the
		/// screen controls only if none is loaded yet, so an item that is already present is not
		/// overwritten. It then gives the grid an empty alias dictionary. The Item argument is not
		/// used here.
		/// </summary>
		private void Listagem_de_Cautela_Permanente_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                // A fresh dictionary is created on every call, so no alias from an earlier row
                // survives. InitializeAlias will then take its Add branch for every key.
                Listagem_de_Cautela_Permanente_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception Ex) 
            {
            }
        }

        /// <summary>
        /// Builds a blank item only for this page's own data provider, compared by reference. Any
        /// other provider, including the grid's, gets null, and the grid answers for its own
        /// provider in its own override.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_saida_armariaItem(MainProvider.DatabaseName);
			}
            return null;
        }

        public override void FillAuxiliarTables()
        {
        }

        /// <summary>
        /// This page reports 1 as its maximum, and the grid provider returns the same value.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }


        /// <summary>
        /// Reads the identity value the Dao returns for column ID_SAIDA_ARMARIA of the main table.
        /// It then positions the data provider on the record whose PK_TB_SAIDA_ARMARIA key matches
        /// that value, passing false as FindRecord's flag.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ARMARIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_SAIDA_ARMARIA"));
        }

        /// <summary>
        /// Returns an empty string for every field name, so no field gets a value prepared before
        /// insert.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        /// <summary>
        /// The single-position override builds all processes: it passes an empty name and
        /// AllProcess set to true.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

         /// <summary>
         /// Builds the named process on its own (AllProcess false, no position) and executes what
         /// is found in Process against the main data provider's Dao.
         /// </summary>
         public void ExecuteSingleProcess(string ProcessName)
         {
             CreateProcess(ProcessName, false);
             // Copies the dictionary values into a list, because ExecuteProcess takes a
             // List<Process>.
             var List_Process = new List<Process>(Process.Values);
             // The Count check skips the executor call whenever CreateProcess has put no entries
             // into Process.
             if (List_Process.Count > 0)
                DataProcessEntry.ExecuteProcess(List_Process, MainProvider.DataProvider.Dao);
         }

         /// <summary>
         /// Overload with no position. It forwards -1 as Pos to the three-argument version.
         /// </summary>
         public void CreateProcess(string ProcessName, bool AllProcess)
         {
             CreateProcess(ProcessName, AllProcess, -1);
         }

         public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
         {
             string Dbname = "";
             object P = "";
             object R = "";

             // Process is replaced on every call, so processes built by an earlier call never
             // carry over into the next execution.
             Process = new Dictionary<string, Process>();
             Process.Clear();
             var Item = default(GeneralDataProviderItem);
         }

        /// <summary>
        /// Rebuilds ReverseProcess as a new dictionary on each call, so reverse processes from
        /// earlier calls never carry over.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string Dbname = "";
            object P = "";
            object R = "";

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            var Item = default(GeneralDataProviderItem);
			Dictionary<string, bool> Fields = new Dictionary<string, bool>();
        }

         public override void CreateEntries(EntryCommand EntryCommand)
         {
             // Entries is reset before the command is inspected, so Insert, Update, Delete and any
             // other command all start from an empty set.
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
         /// Clears the entry's existing items before looking at its Title, so items from earlier
         /// calls are never kept on the entry.
         /// </summary>
         public override void CreateEntriesItems(Entry Entry, int vgNparc)
         {
             Entry.EntryItems.Clear();
             string Dbname = "";

             switch (Entry.Title)
             {
             }
         }

        /// <summary>
        /// Succeeds only when the item has no recorded errors. It adds no errors itself, so any
        /// errors must already be on the item when this is called.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return ProviderItem.Errors.Count == 0;
        }
    }
    #endregion Listagem_de_Cautela_PermanentePageProvider

    #region Grid DataProviders

    #region Listagem_de_Cautela_Permanente_Grid1
    /// <summary>
    /// Grid provider for the cautela_permanente listing in database torridor. It holds one typed field
    /// for each column of the current row and exposes them by name through AliasVariables.
    /// </summary>
    public class Listagem_de_Cautela_Permanente_Grid1GridDataProvider : GeneralGridProvider
    {

			/// <summary>
			/// Typed copies of the current row's columns, refreshed by InitializeAlias. Numeric
			/// columns become long, text becomes string, and the two date columns become DateTime.
			/// Each copy is also published in AliasVariables under its own field name, for example
			/// ARMEIROField.
			/// </summary>
			public long ID_SAIDA_ARMARIAField;
			public string ARMEIROField;
			public long TORRIDOR_REField;
			public DateTime DATAField;
			public string ARM_NUM_DA_ARMAField;
			public string ESP_DESCRICAOField;
			public long MUNICAO_QTDEField;
			public long CARREGADORField;
			public long RADIOHTField;
			public string ALGEMAField;
			public string COLETEField;
			public string TONFAField;
			public long SEG_ARMAField;
			public long MUNICAO_QTDE_SEGField;
			public long STATUSField;
			public string TORRIDOR_NOMEField;
			public long ARMA_DEVField;
			public long MUNICAO_DEVField;
			public long CARREGADOR_DEVField;
			public long RADIOHT_DEVField;
			public string ALGEMA_DEVField;
			public long SEG_ARMA_DEVField;
			public string RESUMOField;
			public string TONFA_DEVField;
			public string COLETE_DEVField;
			public long ARM_NUM_DO_REGISTROField;
			public long ARMAField;
			public string ARMEIRO_DEVField;
			public DateTime DATA_DEVField;
			public long MUNICAO_DEV_SEGField;
        /// <summary>
        /// Typed backing store for the DataProvider property. The setter only accepts a
        /// torridor_cautela_permanenteDataProvider.
        /// </summary>
        private torridor_cautela_permanenteDataProvider _DataProvider;
        /// <summary>
        /// The page that owns this grid. It is set by the constructor and can be replaced through
        /// RefreshParentProvider.
        /// </summary>
        public Listagem_de_Cautela_PermanentePageProvider ParentPageProvider;

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override GeneralDataProvider DataProvider
        {
            get
            {
                return _DataProvider;
            }
            set
            {
                // The as cast means that assigning a data provider of any other type stores null,
                // and the getter will then return null.
                _DataProvider = value as torridor_cautela_permanenteDataProvider;
            }
        }

        /// <summary>
        /// TableName and DatabaseName are constants, and the constructor passes them to the data
        /// provider. They therefore stay fixed for the whole life of this grid.
        /// </summary>
        public override string TableName
        {
            get { return "cautela_permanente"; }
        }

        public override string DatabaseName
        {
            get { return "torridor"; }
        }

        public override string FormID
        {
            get { return "29360"; }
        }

        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return ProviderItem.Errors.Count == 0;
        }
        #region "Constructor"



        /// <summary>
        /// Builds the grid's own data provider and makes the grid its own MainProvider. Unlike the
        /// page, which receives its MainProvider from outside, this grid never shares a provider
        /// with the page.
        /// </summary>
        public Listagem_de_Cautela_Permanente_Grid1GridDataProvider(Listagem_de_Cautela_PermanentePageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            // This goes through the property setter. It succeeds because the new object is exactly
            // the type that the setter's as cast expects. The key name is empty, while the page
            // uses PK_TB_SAIDA_ARMARIA.
            DataProvider = new torridor_cautela_permanenteDataProvider(this, TableName, DatabaseName, "", "Listagem_de_Cautela_Permanente_Grid1");
            // MainProvider must point at this grid before the next line, because that line reaches
            // the data provider through MainProvider.
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }

        /// <summary>
        /// Typed shortcut. The as cast yields null whenever the base call returns null or an item
        /// of another type.
        /// </summary>
        public torridor_cautela_permanenteItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_cautela_permanenteItem;
        }

        /// <summary>
        /// Matches by the provider's Name string rather than by reference. The literal is the same
        /// one passed as the last argument when this grid's data provider is built in the
        /// constructor. Providers with any other name get null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
			if (Provider.Name == "Listagem_de_Cautela_Permanente_Grid1")
			{
				return new torridor_cautela_permanenteItem(DatabaseName);
				
			}
            return null;
        }

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // A direct cast, not as. Passing a provider of any other class throws
            // InvalidCastException, while passing null simply clears ParentPageProvider.
            ParentPageProvider = (Listagem_de_Cautela_PermanentePageProvider)ParentProvider;
        }



        #endregion



        /// <summary>
        /// Copies every column of Item into its typed field, then writes each value into
        /// AliasVariables under the field's name. The dictionary is created lazily when it is null,
        /// and existing keys are overwritten, so repeated calls simply update the values. Steps run
        /// in column order. If a conversion throws partway, the fields converted earlier already
        /// hold the new row's values, while later ones keep the previous row's.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // The page's SetRelationFields handler normally supplies a fresh dictionary. This
            // guard covers calls made before that handler has run.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }
            
				// Convert.ToInt64 turns a null value into 0. A string value is parsed using the
				// current culture's number format.
				ID_SAIDA_ARMARIAField = Convert.ToInt64(Item["ID_SAIDA_ARMARIA"].GetValue(), CultureInfo.CurrentCulture);
				// The check-then-assign-or-Add pattern has the same effect as a single indexer
				// assignment. The key carries the Field suffix, so it is ID_SAIDA_ARMARIAField
				// rather than the column name.
				if (AliasVariables.ContainsKey("ID_SAIDA_ARMARIAField"))
				{
					AliasVariables["ID_SAIDA_ARMARIAField"] = ID_SAIDA_ARMARIAField;
				}
				else
				{
					AliasVariables.Add("ID_SAIDA_ARMARIAField",ID_SAIDA_ARMARIAField);
				}
				// Convert.ToString turns a null value into an empty string, so string fields are
				// never null after this step.
				ARMEIROField = Convert.ToString(Item["ARMEIRO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ARMEIROField"))
				{
					AliasVariables["ARMEIROField"] = ARMEIROField;
				}
				else
				{
					AliasVariables.Add("ARMEIROField",ARMEIROField);
				}
				TORRIDOR_REField = Convert.ToInt64(Item["TORRIDOR_RE"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_REField"))
				{
					AliasVariables["TORRIDOR_REField"] = TORRIDOR_REField;
				}
				else
				{
					AliasVariables.Add("TORRIDOR_REField",TORRIDOR_REField);
				}
				// A null value becomes DateTime.MinValue. A text value is parsed with the current
				// culture, so the same text can be read with day and month in a different order
				// under another culture.
				DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("DATAField"))
				{
					AliasVariables["DATAField"] = DATAField;
				}
				else
				{
					AliasVariables.Add("DATAField",DATAField);
				}
				ARM_NUM_DA_ARMAField = Convert.ToString(Item["ARM_NUM_DA_ARMA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ARM_NUM_DA_ARMAField"))
				{
					AliasVariables["ARM_NUM_DA_ARMAField"] = ARM_NUM_DA_ARMAField;
				}
				else
				{
					AliasVariables.Add("ARM_NUM_DA_ARMAField",ARM_NUM_DA_ARMAField);
				}
				ESP_DESCRICAOField = Convert.ToString(Item["ESP_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ESP_DESCRICAOField"))
				{
					AliasVariables["ESP_DESCRICAOField"] = ESP_DESCRICAOField;
				}
				else
				{
					AliasVariables.Add("ESP_DESCRICAOField",ESP_DESCRICAOField);
				}
				MUNICAO_QTDEField = Convert.ToInt64(Item["MUNICAO_QTDE"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("MUNICAO_QTDEField"))
				{
					AliasVariables["MUNICAO_QTDEField"] = MUNICAO_QTDEField;
				}
				else
				{
					AliasVariables.Add("MUNICAO_QTDEField",MUNICAO_QTDEField);
				}
				CARREGADORField = Convert.ToInt64(Item["CARREGADOR"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("CARREGADORField"))
				{
					AliasVariables["CARREGADORField"] = CARREGADORField;
				}
				else
				{
					AliasVariables.Add("CARREGADORField",CARREGADORField);
				}
				RADIOHTField = Convert.ToInt64(Item["RADIOHT"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("RADIOHTField"))
				{
					AliasVariables["RADIOHTField"] = RADIOHTField;
				}
				else
				{
					AliasVariables.Add("RADIOHTField",RADIOHTField);
				}
				ALGEMAField = Convert.ToString(Item["ALGEMA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ALGEMAField"))
				{
					AliasVariables["ALGEMAField"] = ALGEMAField;
				}
				else
				{
					AliasVariables.Add("ALGEMAField",ALGEMAField);
				}
				COLETEField = Convert.ToString(Item["COLETE"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("COLETEField"))
				{
					AliasVariables["COLETEField"] = COLETEField;
				}
				else
				{
					AliasVariables.Add("COLETEField",COLETEField);
				}
				TONFAField = Convert.ToString(Item["TONFA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TONFAField"))
				{
					AliasVariables["TONFAField"] = TONFAField;
				}
				else
				{
					AliasVariables.Add("TONFAField",TONFAField);
				}
				SEG_ARMAField = Convert.ToInt64(Item["SEG_ARMA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("SEG_ARMAField"))
				{
					AliasVariables["SEG_ARMAField"] = SEG_ARMAField;
				}
				else
				{
					AliasVariables.Add("SEG_ARMAField",SEG_ARMAField);
				}
				MUNICAO_QTDE_SEGField = Convert.ToInt64(Item["MUNICAO_QTDE_SEG"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("MUNICAO_QTDE_SEGField"))
				{
					AliasVariables["MUNICAO_QTDE_SEGField"] = MUNICAO_QTDE_SEGField;
				}
				else
				{
					AliasVariables.Add("MUNICAO_QTDE_SEGField",MUNICAO_QTDE_SEGField);
				}
				STATUSField = Convert.ToInt64(Item["STATUS"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("STATUSField"))
				{
					AliasVariables["STATUSField"] = STATUSField;
				}
				else
				{
					AliasVariables.Add("STATUSField",STATUSField);
				}
				TORRIDOR_NOMEField = Convert.ToString(Item["TORRIDOR_NOME"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_NOMEField"))
				{
					AliasVariables["TORRIDOR_NOMEField"] = TORRIDOR_NOMEField;
				}
				else
				{
					AliasVariables.Add("TORRIDOR_NOMEField",TORRIDOR_NOMEField);
				}
				ARMA_DEVField = Convert.ToInt64(Item["ARMA_DEV"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ARMA_DEVField"))
				{
					AliasVariables["ARMA_DEVField"] = ARMA_DEVField;
				}
				else
				{
					AliasVariables.Add("ARMA_DEVField",ARMA_DEVField);
				}
				MUNICAO_DEVField = Convert.ToInt64(Item["MUNICAO_DEV"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("MUNICAO_DEVField"))
				{
					AliasVariables["MUNICAO_DEVField"] = MUNICAO_DEVField;
				}
				else
				{
					AliasVariables.Add("MUNICAO_DEVField",MUNICAO_DEVField);
				}
				CARREGADOR_DEVField = Convert.ToInt64(Item["CARREGADOR_DEV"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("CARREGADOR_DEVField"))
				{
					AliasVariables["CARREGADOR_DEVField"] = CARREGADOR_DEVField;
				}
				else
				{
					AliasVariables.Add("CARREGADOR_DEVField",CARREGADOR_DEVField);
				}
				RADIOHT_DEVField = Convert.ToInt64(Item["RADIOHT_DEV"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("RADIOHT_DEVField"))
				{
					AliasVariables["RADIOHT_DEVField"] = RADIOHT_DEVField;
				}
				else
				{
					AliasVariables.Add("RADIOHT_DEVField",RADIOHT_DEVField);
				}
				ALGEMA_DEVField = Convert.ToString(Item["ALGEMA_DEV"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ALGEMA_DEVField"))
				{
					AliasVariables["ALGEMA_DEVField"] = ALGEMA_DEVField;
				}
				else
				{
					AliasVariables.Add("ALGEMA_DEVField",ALGEMA_DEVField);
				}
				SEG_ARMA_DEVField = Convert.ToInt64(Item["SEG_ARMA_DEV"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("SEG_ARMA_DEVField"))
				{
					AliasVariables["SEG_ARMA_DEVField"] = SEG_ARMA_DEVField;
				}
				else
				{
					AliasVariables.Add("SEG_ARMA_DEVField",SEG_ARMA_DEVField);
				}
				RESUMOField = Convert.ToString(Item["RESUMO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("RESUMOField"))
				{
					AliasVariables["RESUMOField"] = RESUMOField;
				}
				else
				{
					AliasVariables.Add("RESUMOField",RESUMOField);
				}
				TONFA_DEVField = Convert.ToString(Item["TONFA_DEV"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TONFA_DEVField"))
				{
					AliasVariables["TONFA_DEVField"] = TONFA_DEVField;
				}
				else
				{
					AliasVariables.Add("TONFA_DEVField",TONFA_DEVField);
				}
				COLETE_DEVField = Convert.ToString(Item["COLETE_DEV"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("COLETE_DEVField"))
				{
					AliasVariables["COLETE_DEVField"] = COLETE_DEVField;
				}
				else
				{
					AliasVariables.Add("COLETE_DEVField",COLETE_DEVField);
				}
				ARM_NUM_DO_REGISTROField = Convert.ToInt64(Item["ARM_NUM_DO_REGISTRO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ARM_NUM_DO_REGISTROField"))
				{
					AliasVariables["ARM_NUM_DO_REGISTROField"] = ARM_NUM_DO_REGISTROField;
				}
				else
				{
					AliasVariables.Add("ARM_NUM_DO_REGISTROField",ARM_NUM_DO_REGISTROField);
				}
				ARMAField = Convert.ToInt64(Item["ARMA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ARMAField"))
				{
					AliasVariables["ARMAField"] = ARMAField;
				}
				else
				{
					AliasVariables.Add("ARMAField",ARMAField);
				}
				ARMEIRO_DEVField = Convert.ToString(Item["ARMEIRO_DEV"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ARMEIRO_DEVField"))
				{
					AliasVariables["ARMEIRO_DEVField"] = ARMEIRO_DEVField;
				}
				else
				{
					AliasVariables.Add("ARMEIRO_DEVField",ARMEIRO_DEVField);
				}
				// Same date rule as DATAField: null gives DateTime.MinValue, and text is parsed
				// with the current culture.
				DATA_DEVField = Convert.ToDateTime(Item["DATA_DEV"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("DATA_DEVField"))
				{
					AliasVariables["DATA_DEVField"] = DATA_DEVField;
				}
				else
				{
					AliasVariables.Add("DATA_DEVField",DATA_DEVField);
				}
				// This is the last column copied. Only after all columns have converted
				// successfully does the call reach FillAuxiliarTables.
				MUNICAO_DEV_SEGField = Convert.ToInt64(Item["MUNICAO_DEV_SEG"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("MUNICAO_DEV_SEGField"))
				{
					AliasVariables["MUNICAO_DEV_SEGField"] = MUNICAO_DEV_SEGField;
				}
				else
				{
					AliasVariables.Add("MUNICAO_DEV_SEGField",MUNICAO_DEV_SEGField);
				}
            // Runs the auxiliary-table step on each alias refresh, after every field and alias
            // already holds the new row's values.
            FillAuxiliarTables();
        }



        public override void GetTableIdentity()
        {
        }

        /// <summary>
        /// Returns an empty string for every field name, the same as the page provider.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        /// <summary>
        /// Builds all processes (empty name, AllProcess true) at the given position.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Overload with no position. It forwards -1 as Pos.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {

            string Dbname = "";
            object P = "";
            object R = "";

            // Process is replaced on each call, so a new build never includes entries from an
            // earlier one.
            Process = new Dictionary<string, Process>();
            Process.Clear();
            // Refreshes the typed fields and aliases from the data provider's current item before
            // anything else happens. This means process building always sees the current row's
            // values.
            InitializeAlias(MainProvider.DataProvider.Item);
            var Item = default(GeneralDataProviderItem);
        }

        /// <summary>
        /// Forwards with an empty name and AllProcess true, so all reverse processes are built for
        /// the given position and situation.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            string Dbname = "";
            object P = "";
            object R = "";

            // ReverseProcess starts from a new, empty dictionary on each call.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            var Item = default(GeneralDataProviderItem);
			Dictionary<string, bool> Fields = new Dictionary<string, bool>();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {

            // Entries is reset before the command is checked, so Insert, Update, Delete and any
            // other command all start from an empty set.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // The entry's items are emptied first, so no items from earlier calls survive,
            // whatever its Title is.
            Entry.EntryItems.Clear();
            string Dbname = "";

            switch (Entry.Title)
            {
            }
        }
    }
    #endregion Listagem_de_Cautela_Permanente_Grid1

    #endregion Grid DataProviders

}
