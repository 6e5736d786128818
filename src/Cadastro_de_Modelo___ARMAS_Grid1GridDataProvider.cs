/*
 * Serves the grid for the tb_armas_modelo table of the torridor database. It is tied to a page
 * provider and to its own torridor_tb_armas_modeloDataProvider. InitializeAlias copies the current
 * item's MOD_ID, MOD_ID_ESPECIE and MOD_DESCRICAO values into the public fields and the
 * AliasVariables dictionary. Validate reads those values back from the dictionary, so the aliases
 * must be filled before validation. CreateProcess refreshes the aliases, while the process,
 * reverse-process and entry builders only reset their collections and add nothing to them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;

namespace zentatro.DataProviders {
	public class Cadastro_de_Modelo___ARMAS_Grid1GridDataProvider : GeneralGridProvider { 

		/// <summary>
		/// These three fields hold the last values copied by InitializeAlias and match the
		/// dictionary entries of the same key names.
		/// </summary>
		public long MOD_IDField;
		
		public long MOD_ID_ESPECIEField;
		
		public string MOD_DESCRICAOField;
		
		public override int GetMaxProcessLanc()
		{
			return 1;
		}
		/// <summary>
		/// Typed backing store for DataProvider; the setter uses "as", so a provider of any other
		/// type is stored as null.
		/// </summary>
		private torridor_tb_armas_modeloDataProvider _DataProvider;
		public override GeneralDataProvider DataProvider {
			get {
				return _DataProvider;
			}
			set {
				_DataProvider = value as torridor_tb_armas_modeloDataProvider;
			}
		}
		
		public Cadastro_de_Modelo___ARMASPageProvider ParentPageProvider;
		public override string TableName {
			get { 
				return "tb_armas_modelo";
			}
		}
		public override string DatabaseName {
			get { 
				return "torridor";
			}
		}
		public override string FormID {
			get { 
				return "24098";
			}
		}
		
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
			
		}
		
		/// <summary>
		/// Each required alias is checked on its own, so both error messages can be reported in one
		/// call. The result is false whenever Errors holds any entry, including entries added
		/// before this method ran.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool vCheckResult = false;
			
			// If InitializeAlias has not run, the dictionary is null or lacks the key and the
			// lookup throws; the catch turns that into a failed check and an added error.
			try {
				vCheckResult = ServerValidation.CheckNotEmpty(AliasVariables["MOD_ID_ESPECIEField"]);
			}
			catch( Exception exc ) {
				vCheckResult = false;
			}
			if( !vCheckResult ) {
				ProviderItem.Errors.Add("ServerValidationError", "ID_DEP não pode ser vazio!" );
			}
			try {
				vCheckResult = ServerValidation.CheckNotEmpty(AliasVariables["MOD_DESCRICAOField"]);
			}
			catch( Exception exc ) {
				vCheckResult = false;
			}
			if( !vCheckResult ) {
				ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!" );
			}
			
			return ProviderItem.Errors.Count == 0;
		}
		
		
		
		public Cadastro_de_Modelo___ARMAS_Grid1GridDataProvider(Cadastro_de_Modelo___ARMASPageProvider ParentProvider)
		{
			this.ParentPageProvider = ParentProvider;
			// The last argument is the provider name that GetDataProviderItem compares against, so
			// both strings must stay equal for items to be created.
			this.DataProvider = new torridor_tb_armas_modeloDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_ARMAS_MODELO", "Cadastro_de_Modelo___ARMAS_Grid1");
			this.MainProvider = this;
			// This must come after DataProvider and MainProvider are set, because it reaches the
			// data provider through MainProvider.
			this.MainProvider.DataProvider.PageProvider = this;
		}
		
		public torridor_tb_armas_modeloItem GetDataProviderItem () {
			// Yields null when the main provider's name differs or the returned item is not a
			// torridor_tb_armas_modeloItem.
			return this.GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_armas_modeloItem;
		}
		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
			if (Provider.Name == "Cadastro_de_Modelo___ARMAS_Grid1") {
				return new torridor_tb_armas_modeloItem (this.DatabaseName);
			}

			return null;
		}
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			this.ParentPageProvider = (Cadastro_de_Modelo___ARMASPageProvider)ParentProvider;
		}
		
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if(this.AliasVariables == null)
			{
				this.AliasVariables = new Dictionary<string, object>();
			}
			
			MOD_IDField = Convert.ToInt64(Item["MOD_ID"].GetValue(), CultureInfo.CurrentCulture);
			// Existing keys are overwritten instead of added, because Dictionary.Add would throw
			// on a duplicate key during a repeated call.
			if (this.AliasVariables.ContainsKey("MOD_IDField")){
				AliasVariables["MOD_IDField"] = MOD_IDField;
			}
			else{
				this.AliasVariables.Add("MOD_IDField",MOD_IDField);
			}
			
			MOD_ID_ESPECIEField = Convert.ToInt64(Item["MOD_ID_ESPECIE"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("MOD_ID_ESPECIEField")){
				AliasVariables["MOD_ID_ESPECIEField"] = MOD_ID_ESPECIEField;
			}
			else{
				this.AliasVariables.Add("MOD_ID_ESPECIEField",MOD_ID_ESPECIEField);
			}
			
			MOD_DESCRICAOField = Convert.ToString(Item["MOD_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("MOD_DESCRICAOField")){
				AliasVariables["MOD_DESCRICAOField"] = MOD_DESCRICAOField;
			}
			else{
				this.AliasVariables.Add("MOD_DESCRICAOField",MOD_DESCRICAOField);
			}
			// This runs only after all three aliases are stored.
			this.FillAuxiliarTables();
		}
		
		public override void GetTableIdentity()
		{
			// Asks the DAO for the identity value of MOD_ID in this table, then finds the record
			// whose PK_TB_ARMAS_MODELO key equals that value.
			this.MainProvider.DataProvider.FindRecord("PK_TB_ARMAS_MODELO", false, new string[] { this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "MOD_ID") });
		}
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		
		public override void CreateProcess(int Pos)
		{
			this.CreateProcess("", true, Pos);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		
		public  void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string vDatabaseName = "";
			Object vTableName = "";
			Object vPrimaryKeys = "";
			// Process is replaced with a new empty dictionary and the aliases are reloaded from
			// the main provider's current item; no process is added, so Process stays empty.
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
			this.InitializeAlias(this.MainProvider.DataProvider.Item);
			Process vProcess;
			GeneralDataProviderItem vDataProviderItem;
		}
		
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			this.CreateReverseProcess("", true, Pos, SituationProcess);
		}
		
		public  void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string vDatabaseName = "";
			Object vTableName = "";
			Object vPrimaryKeys = "";
			// ReverseProcess is likewise recreated empty, and nothing is added for any position or
			// situation.
			this.ReverseProcess = new Dictionary<string, Process>();
			this.ReverseProcess.Clear();
			Process vProcess;
			GeneralDataProviderItem vDataProviderItem;
			Dictionary<string, bool> vCreatedProcess = new Dictionary<string, bool>();
		}
		
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Every command, including values that reach the default case, leaves Entries empty.
			this.Entries = new Dictionary<string, Entry>();
			this.Entries.Clear();
			switch (EntryCommand)
			{
			    case zentatro.DataProviders.EntryCommand.NoCommand:
			    case zentatro.DataProviders.EntryCommand.Create:
			    case zentatro.DataProviders.EntryCommand.Update:
			    break;			    
			    case zentatro.DataProviders.EntryCommand.Delete:
			    break;			  			    
			    
			    default:
			    break;
			}
		}
		
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// The items are cleared and no title has a case of its own, so each entry ends with no
			// items.
			Entry.EntryItems.Clear();
			string vSqlCommand = "";
			string vLabel = "";
			
			switch (Entry.Title)
			{
				
			    default:
			    break;
			}
		}
	}
}
