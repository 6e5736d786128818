/*
 * Serves one grid over the tb_saida_armaria table of the torridor database and keeps its current
 * row's column values as typed fields. The constructor builds a
 * torridor_tb_saida_armariaDataProvider and registers this object as both the main provider and
 * that data provider's page provider. CreateProcess resets the Process dictionary and then runs
 * InitializeAlias on the data provider's current item. InitializeAlias converts each column into a
 * public field, mirrors it into AliasVariables under the field's name, and finally calls
 * FillAuxiliarTables. Process, reverse-process and entry creation all finish with empty
 * collections, and Validate passes an item only when it carries no errors.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom;
using System.Globalization;

namespace zentatro.DataProviders
{
	//REGION Class tb_saida_armaria_Grid_Grid1GridDataProvider
	public class tb_saida_armaria_Grid_Grid1GridDataProvider : GeneralGridProvider
	{
			
		//Variable definition
		
		//Para cada campo da grid  devera ser criado  uma variavel publica neste formato:
			//public <tipo> <ColumnName>Field;

		public long ID_SAIDA_ARMARIAField;
		/// <summary>
		/// InitializeAlias fills each of these fields from the item column of the same name without
		/// the Field suffix, so they describe only the last row passed to it.
		/// </summary>
		public DateTime DATAField;
		public string ARMEIROField;
		public long TORRIDOR_REField;
		public long ARMAField;
		public long MUNICAO_QTDEField;
		public long CARREGADORField;
		public long RADIOHTField;
		public string ALGEMAField;
		public string COLETEField;
		public string TONFAField;
		public long SEG_ARMAField;
		public long STATUSField;
		public string TORRIDOR_NOMEField;
		public long ARMA_DEVField;
		public long MUNICAO_DEV_QTDEField;
		public long CARREGADOR_DEVField;
		public long RADIOHT_DEVField;
		public string ALGEMA_DEVField;
		public string COLETE_DEVField;
		public string TONFA_DEVField;
		public long SEG_ARMA_DEVField;
		public string ARMEIRO_DEVField;
		public DateTime DATA_DEVField;
		public long MUNICAO_QTDE_SEGField;
		public long MUNICAO_DEV_SEGField;
		public string RESUMOField;
		public long MUNICAO_DEVField;
		

		/// <summary>
		/// Holds the typed provider; it is assigned only through the DataProvider setter below.
		/// </summary>
		private torridor_tb_saida_armariaDataProvider _DataProvider;

		/// <summary>
		/// Set by the constructor and replaced by RefreshParentProvider.
		/// </summary>
		public Listagem_de_Cautela_de_MaterialPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc()
		{
			return 1;
		}

		public override GeneralDataProvider DataProvider
		{
			get {
				return _DataProvider;
			}
			set { 
				// The as cast turns a provider of any other type into null instead of throwing, so
				// the getter then returns null.
				_DataProvider = value as torridor_tb_saida_armariaDataProvider;
			}
		}


		#region "Table Name"
		public override string TableName{
			get
			{ 
					return "tb_saida_armaria";
			}
		}
		#endregion

		#region "Database Name"
		public override string DatabaseName{
			get
			{ 
					return "torridor";
			}
		}
		#endregion 

		#region "Custom Functions"
		#endregion
				
		#region "FormID"
		public override  string FormID{
			get
			{ 
					return "29364";
			}
		}
		#endregion 
		
		#region "SetOldParameters"
		/// <summary>
		/// Empty body: no previous parameter values are recorded for this grid's items.
		/// </summary>
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		#endregion
	
		#region "Validate"
		public  override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Adds no checks of its own, so an item passes only when nothing has put an entry into
			// its Errors collection before this call.
			return ProviderItem.Errors.Count == 0;
		}
		#endregion
		
		#region "Constructor"
		public tb_saida_armaria_Grid_Grid1GridDataProvider(Listagem_de_Cautela_de_MaterialPageProvider ParentProvider)
		{
			this.ParentPageProvider = ParentProvider;
			// The provider name given last must equal the name tested in
			// GetDataProviderItem(GeneralDataProvider), or this provider would get null items;
			// "PK_TB_SAIDA_ARMARIA" is the key name that GetTableIdentity later searches by.
			this.DataProvider = new torridor_tb_saida_armariaDataProvider(this, this.TableName, DatabaseName, "PK_TB_SAIDA_ARMARIA", "tb_saida_armaria_Grid_Grid1");
			// MainProvider must be set before the next line, which reaches the data provider
			// through it.
			this.MainProvider = this;
			this.MainProvider.DataProvider.PageProvider = this;
		}

		#region "GetDataProviderItem()"
		public DataProviders.torridor_tb_saida_armariaItem GetDataProviderItem()
		{
			// Yields null when the main data provider's name does not match, because the overload
			// below returns null and the as cast keeps it.
			return (this.GetDataProviderItem(this.MainProvider.DataProvider)) as torridor_tb_saida_armariaItem;
		}

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
					// Only the provider with this exact name gets an item, and a new one is built
					// on every call; any other provider gets null.
					if(Provider.Name == "tb_saida_armaria_Grid_Grid1")
					{
						return new torridor_tb_saida_armariaItem(this.DatabaseName);
					}
					return null;

        }
        #endregion
        #endregion

        #region "RefreshParentProvider"
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
					// A direct cast, so a parent of another type throws InvalidCastException here,
					// unlike the as cast in the DataProvider setter.
					this.ParentPageProvider = (Listagem_de_Cautela_de_MaterialPageProvider)ParentProvider;
		}
		#endregion

		#region "InitializeAlias"

		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// The dictionary is created on the first call and reused afterwards, so keys from
			// earlier rows stay and are overwritten in place.
			if(this.AliasVariables == null) {
				this.AliasVariables = new Dictionary<string, object>();
			}

			//Para cada campo da grid deve existir uma linha  como esta:
			//<ColumnName>Field = Convert.To<Tipo>(Item["<ColumnName>"].GetValue(), CultureInfo.CurrentCulture)
			
			ID_SAIDA_ARMARIAField = Convert.ToInt64(Item["ID_SAIDA_ARMARIA"].GetValue(),CultureInfo.CurrentCulture);
			// Every column follows the same convert-then-store pattern, and the ContainsKey branch
			// keeps Add from throwing ArgumentException when a later row reuses the key. For
			// example, a column value of the text "42" becomes 42L in the field and the same boxed
			// value under "ID_SAIDA_ARMARIAField".
			if (AliasVariables.ContainsKey("ID_SAIDA_ARMARIAField")) {
				AliasVariables["ID_SAIDA_ARMARIAField"] = this.ID_SAIDA_ARMARIAField;
			}
			else
			{
				AliasVariables.Add("ID_SAIDA_ARMARIAField", this.ID_SAIDA_ARMARIAField);
			}
			// Text dates are parsed with the current culture's date format, so the same text can
			// yield different dates under different cultures; a DBNull value makes
			// Convert.ToDateTime throw InvalidCastException.
			DATAField = Convert.ToDateTime(Item["DATA"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("DATAField")) {
				AliasVariables["DATAField"] = this.DATAField;
			}
			else
			{
				AliasVariables.Add("DATAField", this.DATAField);
			}
			// Convert.ToString gives an empty string for null or DBNull, so string fields never
			// end up null here.
			ARMEIROField = Convert.ToString(Item["ARMEIRO"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ARMEIROField")) {
				AliasVariables["ARMEIROField"] = this.ARMEIROField;
			}
			else
			{
				AliasVariables.Add("ARMEIROField", this.ARMEIROField);
			}
			// Convert.ToInt64 gives 0 for null, throws InvalidCastException for DBNull and
			// FormatException for non-numeric text. One failing column stops the method, so later
			// fields keep the previous row's values and FillAuxiliarTables is not reached.
			TORRIDOR_REField = Convert.ToInt64(Item["TORRIDOR_RE"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("TORRIDOR_REField")) {
				AliasVariables["TORRIDOR_REField"] = this.TORRIDOR_REField;
			}
			else
			{
				AliasVariables.Add("TORRIDOR_REField", this.TORRIDOR_REField);
			}
			ARMAField = Convert.ToInt64(Item["ARMA"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ARMAField")) {
				AliasVariables["ARMAField"] = this.ARMAField;
			}
			else
			{
				AliasVariables.Add("ARMAField", this.ARMAField);
			}
			MUNICAO_QTDEField = Convert.ToInt64(Item["MUNICAO_QTDE"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("MUNICAO_QTDEField")) {
				AliasVariables["MUNICAO_QTDEField"] = this.MUNICAO_QTDEField;
			}
			else
			{
				AliasVariables.Add("MUNICAO_QTDEField", this.MUNICAO_QTDEField);
			}
			CARREGADORField = Convert.ToInt64(Item["CARREGADOR"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("CARREGADORField")) {
				AliasVariables["CARREGADORField"] = this.CARREGADORField;
			}
			else
			{
				AliasVariables.Add("CARREGADORField", this.CARREGADORField);
			}
			RADIOHTField = Convert.ToInt64(Item["RADIOHT"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RADIOHTField")) {
				AliasVariables["RADIOHTField"] = this.RADIOHTField;
			}
			else
			{
				AliasVariables.Add("RADIOHTField", this.RADIOHTField);
			}
			ALGEMAField = Convert.ToString(Item["ALGEMA"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ALGEMAField")) {
				AliasVariables["ALGEMAField"] = this.ALGEMAField;
			}
			else
			{
				AliasVariables.Add("ALGEMAField", this.ALGEMAField);
			}
			COLETEField = Convert.ToString(Item["COLETE"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("COLETEField")) {
				AliasVariables["COLETEField"] = this.COLETEField;
			}
			else
			{
				AliasVariables.Add("COLETEField", this.COLETEField);
			}
			TONFAField = Convert.ToString(Item["TONFA"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("TONFAField")) {
				AliasVariables["TONFAField"] = this.TONFAField;
			}
			else
			{
				AliasVariables.Add("TONFAField", this.TONFAField);
			}
			SEG_ARMAField = Convert.ToInt64(Item["SEG_ARMA"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SEG_ARMAField")) {
				AliasVariables["SEG_ARMAField"] = this.SEG_ARMAField;
			}
			else
			{
				AliasVariables.Add("SEG_ARMAField", this.SEG_ARMAField);
			}
			STATUSField = Convert.ToInt64(Item["STATUS"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("STATUSField")) {
				AliasVariables["STATUSField"] = this.STATUSField;
			}
			else
			{
				AliasVariables.Add("STATUSField", this.STATUSField);
			}
			TORRIDOR_NOMEField = Convert.ToString(Item["TORRIDOR_NOME"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("TORRIDOR_NOMEField")) {
				AliasVariables["TORRIDOR_NOMEField"] = this.TORRIDOR_NOMEField;
			}
			else
			{
				AliasVariables.Add("TORRIDOR_NOMEField", this.TORRIDOR_NOMEField);
			}
			ARMA_DEVField = Convert.ToInt64(Item["ARMA_DEV"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ARMA_DEVField")) {
				AliasVariables["ARMA_DEVField"] = this.ARMA_DEVField;
			}
			else
			{
				AliasVariables.Add("ARMA_DEVField", this.ARMA_DEVField);
			}
			MUNICAO_DEV_QTDEField = Convert.ToInt64(Item["MUNICAO_DEV_QTDE"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("MUNICAO_DEV_QTDEField")) {
				AliasVariables["MUNICAO_DEV_QTDEField"] = this.MUNICAO_DEV_QTDEField;
			}
			else
			{
				AliasVariables.Add("MUNICAO_DEV_QTDEField", this.MUNICAO_DEV_QTDEField);
			}
			CARREGADOR_DEVField = Convert.ToInt64(Item["CARREGADOR_DEV"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("CARREGADOR_DEVField")) {
				AliasVariables["CARREGADOR_DEVField"] = this.CARREGADOR_DEVField;
			}
			else
			{
				AliasVariables.Add("CARREGADOR_DEVField", this.CARREGADOR_DEVField);
			}
			RADIOHT_DEVField = Convert.ToInt64(Item["RADIOHT_DEV"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RADIOHT_DEVField")) {
				AliasVariables["RADIOHT_DEVField"] = this.RADIOHT_DEVField;
			}
			else
			{
				AliasVariables.Add("RADIOHT_DEVField", this.RADIOHT_DEVField);
			}
			ALGEMA_DEVField = Convert.ToString(Item["ALGEMA_DEV"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ALGEMA_DEVField")) {
				AliasVariables["ALGEMA_DEVField"] = this.ALGEMA_DEVField;
			}
			else
			{
				AliasVariables.Add("ALGEMA_DEVField", this.ALGEMA_DEVField);
			}
			COLETE_DEVField = Convert.ToString(Item["COLETE_DEV"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("COLETE_DEVField")) {
				AliasVariables["COLETE_DEVField"] = this.COLETE_DEVField;
			}
			else
			{
				AliasVariables.Add("COLETE_DEVField", this.COLETE_DEVField);
			}
			TONFA_DEVField = Convert.ToString(Item["TONFA_DEV"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("TONFA_DEVField")) {
				AliasVariables["TONFA_DEVField"] = this.TONFA_DEVField;
			}
			else
			{
				AliasVariables.Add("TONFA_DEVField", this.TONFA_DEVField);
			}
			SEG_ARMA_DEVField = Convert.ToInt64(Item["SEG_ARMA_DEV"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("SEG_ARMA_DEVField")) {
				AliasVariables["SEG_ARMA_DEVField"] = this.SEG_ARMA_DEVField;
			}
			else
			{
				AliasVariables.Add("SEG_ARMA_DEVField", this.SEG_ARMA_DEVField);
			}
			ARMEIRO_DEVField = Convert.ToString(Item["ARMEIRO_DEV"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ARMEIRO_DEVField")) {
				AliasVariables["ARMEIRO_DEVField"] = this.ARMEIRO_DEVField;
			}
			else
			{
				AliasVariables.Add("ARMEIRO_DEVField", this.ARMEIRO_DEVField);
			}
			DATA_DEVField = Convert.ToDateTime(Item["DATA_DEV"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("DATA_DEVField")) {
				AliasVariables["DATA_DEVField"] = this.DATA_DEVField;
			}
			else
			{
				AliasVariables.Add("DATA_DEVField", this.DATA_DEVField);
			}
			MUNICAO_QTDE_SEGField = Convert.ToInt64(Item["MUNICAO_QTDE_SEG"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("MUNICAO_QTDE_SEGField")) {
				AliasVariables["MUNICAO_QTDE_SEGField"] = this.MUNICAO_QTDE_SEGField;
			}
			else
			{
				AliasVariables.Add("MUNICAO_QTDE_SEGField", this.MUNICAO_QTDE_SEGField);
			}
			MUNICAO_DEV_SEGField = Convert.ToInt64(Item["MUNICAO_DEV_SEG"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("MUNICAO_DEV_SEGField")) {
				AliasVariables["MUNICAO_DEV_SEGField"] = this.MUNICAO_DEV_SEGField;
			}
			else
			{
				AliasVariables.Add("MUNICAO_DEV_SEGField", this.MUNICAO_DEV_SEGField);
			}
			RESUMOField = Convert.ToString(Item["RESUMO"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RESUMOField")) {
				AliasVariables["RESUMOField"] = this.RESUMOField;
			}
			else
			{
				AliasVariables.Add("RESUMOField", this.RESUMOField);
			}
			MUNICAO_DEVField = Convert.ToInt64(Item["MUNICAO_DEV"].GetValue(),CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("MUNICAO_DEVField")) {
				AliasVariables["MUNICAO_DEVField"] = this.MUNICAO_DEVField;
			}
			else
			{
				AliasVariables.Add("MUNICAO_DEVField", this.MUNICAO_DEVField);
			}
			#region "FillAuxiliarTables"
			// Runs only after every field and alias has been refreshed, so it sees the complete
			// current row.
			this.FillAuxiliarTables();
            #endregion
        }

		public override void GetTableIdentity()
		{
			// Asks the Dao for the identity value of the ID_SAIDA_ARMARIA column in the main
			// table, then looks the record up by the primary key using that single value.
			this.MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ARMARIA", false, new string[] { this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID_SAIDA_ARMARIA") });
		}
		#endregion

		public override string CreateProcessBeforeInsert(string FieldName)
		{
            // Returns an empty string whatever field name is passed.
            return "";
		}

		#region "CreateProcess"

		public override void CreateProcess(int Pos)
		{
			// Both shorter overloads forward to the three-argument form: this one passes an empty
			// name and true, and the two-argument form passes -1 as Pos. The three-argument body
			// does not read these parameters.
			this.CreateProcess("", true, Pos);
		}


		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			this.CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			//Cria as variaveis que serao utilizadas nos codigos dos Processes
			this.Process = new Dictionary<string, Process>();
			// Process is replaced with a new empty dictionary on every call, and nothing adds to
			// it afterwards. The only other work is refreshing the aliases from the main
			// provider's current item.
			this.Process.Clear();

            //Declara os itens das dataproviders que serao utilizados no codigo dos Processes
            InitializeAlias(this.MainProvider.DataProvider.Item);
        }
        #endregion

		#region "CreateReverseProcess"
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			// Forwards with an empty name and true, keeping Pos and SituationProcess.
			this.CreateReverseProcess("", true, Pos, SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			//Cria as variaveis que serao utilizadas nos codigos dos Processes	        
			this.ReverseProcess = new Dictionary<string, Process>();
			// ReverseProcess is rebuilt empty on each call and stays empty whatever the arguments.
			this.ReverseProcess.Clear();
        }
		#endregion

		#region "CreateEntries"
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is recreated on every call, so entries from an earlier command never carry
			// over.
			this.Entries = new Dictionary<string, Entry>();
			this.Entries.Clear();

			
			#region "Create Entries"
			// Insert, Update and Delete all break at once, and any other command matches no case,
			// so Entries is always empty when the method returns.
			switch (EntryCommand)
			{
				case EntryCommand.Insert:
				break;
				
				case EntryCommand.Update:
				break;
				
				case EntryCommand.Delete:
				break;
				
			}
            #endregion
        }

		#endregion

		#region "CreateEntriesItems"
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Items are cleared first. The "Delete" case then adds nothing, and other titles match
			// no case, so every Entry leaves this method with no items.
			Entry.EntryItems.Clear();

			switch (Entry.Title)
			{
				#region "Normal-Delete"
				case "Delete":
				#endregion
				break;
				
			}
		}
		#endregion
	}
	//ENDREGION Class tb_saida_armaria_Grid_Grid1GridDataProvider
}
