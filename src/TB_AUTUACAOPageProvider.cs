/*
 * Serves the tb_autuacao record page and its child grid. The constructor attaches a data provider
 * to the given main provider, creates the grid provider, and wires that grid's relation and
 * parameter events to handlers here that link grid rows to the main record through
 * AUT_NUM_AUTUACAO → APREE_NUM_INFRACAO. The auxiliary methods feed pick-lists: a guard picker
 * from "torridor", and a state → city → neighborhood → street cascade from "banco_cep", where each
 * Fill method filters by the value chosen in the previous control. Validate requires UF and CIDADE
 * to be set in AliasVariables.
 */
#region Using directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Web;
using System.Web.Security;

using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;

using zentatro.DataProviders;
using zentatro;





#endregion

namespace zentatro.DataProviders
{
	public class TB_AUTUACAOPageProvider: GeneralProvider
	{
		
		#region Methods
		
		/// <summary>
		/// Created in the constructor. The event handlers below read and write its parameters and
		/// aliases.
		/// </summary>
		public TB_AUTUACAO_Grid1GridDataProvider TB_AUTUACAO_Grid1Provider;
		
		public TB_AUTUACAOPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			
			// "PK_TB_AUTUACAO" is the key name that GetTableIdentity later passes to FindRecord.
			MainProvider.DataProvider = new torridor_tb_autuacaoDataProvider(MainProvider,MainProvider.TableName,MainProvider.DatabaseName , "PK_TB_AUTUACAO", "TB_AUTUACAO");
			MainProvider.DataProvider.PageProvider = this;
			
			// The grid gets this page as its parent and raises the relation events handled below.
			TB_AUTUACAO_Grid1Provider = new TB_AUTUACAO_Grid1GridDataProvider(this);
			TB_AUTUACAO_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_AUTUACAO_Grid1Provider_SetRelationFields);
			TB_AUTUACAO_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(TB_AUTUACAO_Grid1Provider_SetRelationParameters);
			
			// Both handlers are subscribed before PrepareSelectCountCommands runs on the last line
			// of the constructor.
			TB_AUTUACAO_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(TB_AUTUACAO_Grid1Provider_CreatingParameters);
			TB_AUTUACAO_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(TB_AUTUACAO_Grid1Provider_CreatingUniqueParameters);
			TB_AUTUACAO_Grid1Provider.DataProvider.PrepareSelectCountCommands();
		}
		
		/// <summary>
		/// Fills the grid's APREE_NUM_INFRACAO filter with the main record's AUT_NUM_AUTUACAO,
		/// loading the record from the form controls first if none is loaded. Any exception, such
		/// as a missing field or parameter, is swallowed and leaves the parameter unchanged.
		/// </summary>
		private void TB_AUTUACAO_Grid1Provider_SetRelationParameters(object sender)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				TB_AUTUACAO_Grid1Provider.DataProvider.Parameters["APREE_NUM_INFRACAO"].Parameter.SetValue(MainProvider.DataProvider.Item["AUT_NUM_AUTUACAO"].Value);
			}
			catch(Exception) {}
		}
		
		/// <summary>
		/// Stamps a new grid item with the main record's AUT_NUM_AUTUACAO, then rebuilds the grid's
		/// AliasVariables with 17 columns of the main record. A fresh dictionary is made each time,
		/// so the Adds cannot hit duplicate keys. An exception partway through leaves the fields
		/// added so far and is swallowed.
		/// </summary>
		private void TB_AUTUACAO_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				Item.SetFieldValue(Item["APREE_NUM_INFRACAO"],MainProvider.DataProvider.Item["AUT_NUM_AUTUACAO"].Value);
				
				TB_AUTUACAO_Grid1Provider.AliasVariables = new Dictionary<string,object>();
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("ID_AUTUACAOField",MainProvider.DataProvider.Item["ID_AUTUACAO"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_NUM_AUTUACAOField",MainProvider.DataProvider.Item["AUT_NUM_AUTUACAO"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_TIPO_ESTABELECIMENTOField",MainProvider.DataProvider.Item["AUT_TIPO_ESTABELECIMENTO"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_NOME_ESTABELECIMENTOField",MainProvider.DataProvider.Item["AUT_NOME_ESTABELECIMENTO"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_PROPRIETARIOField",MainProvider.DataProvider.Item["AUT_PROPRIETARIO"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_RESPONSAVELField",MainProvider.DataProvider.Item["AUT_RESPONSAVEL"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_CPFField",MainProvider.DataProvider.Item["AUT_CPF"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_CNPJField",MainProvider.DataProvider.Item["AUT_CNPJ"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_N_LOGRADOUROField",MainProvider.DataProvider.Item["AUT_N_LOGRADOURO"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_CEPField",MainProvider.DataProvider.Item["AUT_CEP"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_AGENTE_FISCALIZADORField",MainProvider.DataProvider.Item["AUT_AGENTE_FISCALIZADOR"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_UFField",MainProvider.DataProvider.Item["AUT_UF"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_CIDADEField",MainProvider.DataProvider.Item["AUT_CIDADE"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_TIPO_LOGRADOUROField",MainProvider.DataProvider.Item["AUT_TIPO_LOGRADOURO"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_BAIRROField",MainProvider.DataProvider.Item["AUT_BAIRRO"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_LOGRADOUROField",MainProvider.DataProvider.Item["AUT_LOGRADOURO"].Value);
				TB_AUTUACAO_Grid1Provider.AliasVariables.Add("AUT_DATAField",MainProvider.DataProvider.Item["AUT_DATA"].Value);
			}
			catch(Exception) {}
		}
		
		private void TB_AUTUACAO_Grid1Provider_CreatingParameters(object sender)
		{
			// Declares the parameter that SetRelationParameters later fills by the same name.
			TB_AUTUACAO_Grid1Provider.DataProvider.CreateParameter(new String[] {"APREE_NUM_INFRACAO"});
		}

		private void TB_AUTUACAO_Grid1Provider_CreatingUniqueParameters(object sender)
		{
			TB_AUTUACAO_Grid1Provider.DataProvider.CreateUniqueParameter();
		}
		 
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Reference comparison: only the main data provider gets a torridor_tb_autuacaoItem,
			// and every other provider gets null.
			if(Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_autuacaoItem(MainProvider.DatabaseName);
			}
			return null;
		}
		
		public override void FillAuxiliarTables()
		{
		
		}
		public override int GetMaxProcessLanc(){
			return 1;
		}
		
		public override void GetTableIdentity()
		{
			// Asks the DAO for the identity value of ID_AUTUACAO in the main table and finds that
			// record through the "PK_TB_AUTUACAO" key.
			MainProvider.DataProvider.FindRecord("PK_TB_AUTUACAO",false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID_AUTUACAO"));
		}
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			
			return "";
		}
		
		public override void CreateProcess(int Pos)
		{
			CreateProcess("",true,Pos);
		}
		
		/// <summary>
		/// Builds the processes for one name with AllProcess false, then copies them into a list.
		/// The process runner is called only when the list is non-empty, so an empty Process
		/// dictionary causes no DAO work.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName,false);
			
			List<Process> ProcessList = new List<Process>(this.Process.Values);
			
			if(ProcessList.Count > 0)
			   DataProcessEntry.ExecuteProcess(ProcessList,MainProvider.DataProvider.Dao);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName,AllProcess,-1);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string ProcessCondition = "";
			object ProcessRate;
			object CurrPerc;
			
			// Replaced on each call, so ExecuteSingleProcess sees only processes built by the
			// current call.
			Process = new Dictionary<string,Process>();
			
			Process.Clear();
			
            GeneralDataProviderItem dr;
		}
		
		public override void CreateReverseProcess(int Pos,string SituationProcess)
		{
			string ProcessCondition = "";
			object RevProcessRate;
			object RevCurrPerc;
			
			// Rebuilt empty on each call, dropping any earlier reverse processes.
			ReverseProcess = new Dictionary<string,Process>();
			ReverseProcess.Clear();
			
			GeneralDataProviderItem dr;
			
			Dictionary<string,bool> ProcessList = new Dictionary<string,bool>();
		}
		#endregion
		
		#region CreateEntries
		
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			
			// Entries starts empty on every call whatever the command.
			Entries = new Dictionary<string,Entry>();
			Entries.Clear();
			
			if(EntryCommand == EntryCommand.All || EntryCommand == EntryCommand.Update)
			{
				
			}
			else if(EntryCommand == EntryCommand.Delete)
			{
			
			}
		}
		#endregion
		#region CreateEntriesItems
		
		public override void CreateEntriesItems(Entry Entry,int vgNparc)
		{
			// Cleared before the title switch, so an entry never keeps items from an earlier call.
			Entry.EntryItems.Clear();
			
			object MemorandumRate = "";
			
			switch(Entry.Title)
			{
				
			}
		}
		
		#endregion
		#region _Auxiliar
		/// <summary>
		/// Looks up one guard by TORRIDOR_ID for the picker label. The label is a space, then RE/war
		/// name/name joined by "/". Any error, including no matching row, returns null.
		/// </summary>
		public System.Data.DataRow ComboBox3_GetComboItem(String Value)
		{
			// Kept null until the DAO is obtained, so the catch closes only a DAO that exists.
			DataAccessObject dao = null;
			try
			{	
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
					
				// Value is converted by ToSql as NChar before it is formatted into {0}, and LIMIT
				// 1 caps the result at one row. When no row matches, Rows[0] throws and the catch
				// returns null.
				DataRow dr = dao.RunSql(string.Format("SELECT Concat( + " + "\' \'" + " + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , " + "\'/\'" + " , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , " + "\'/\'" + " , " + dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("tb_torridor") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") + " = {0} " + " LIMIT 1",dao.ToSql(Value,FieldType.NChar))).Tables[0].Rows[0];
				
				// The connection is closed here on success. On an exception the catch closes and
				// disposes it.
				dao.CloseConnection();
				dao.Dispose();
				return dr;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
        
        /// <summary>
        /// Fills the guard picker from tb_torridor with TORRIDOR_ID as the item value, using the
        /// same display expression as ComboBox3_GetComboItem so the shown text matches a looked-up
        /// item. Matching on TextFilter uses the Contains style, and no dependency filter is
        /// passed.
        /// </summary>
        public bool FillComboBox3(RadComboBox ComboBox,int NumberOfItems,string TextFilter, bool AllowFilter)
		{
			DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);

			String DisplayFieldFormat;
			DisplayFieldFormat = "Concat( + " + "\' \'" + " + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , " + "\'/\'" + " , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , " + "\'/\'" + " , " + dao.PoeColAspas("TORRIDOR_NOME") + ")";

			return Utility.FillComboBox(ComboBox,NumberOfItems,TextFilter,AllowFilter,15,"tb_torridor",DisplayFieldFormat,"TORRIDOR_ID",dao,false,"",GComboBoxOnDemandStyle.Contains,"");
		}
        /// <summary>
        /// State sigla pick-list, read from the postal-code database ("banco_cep"), not from "torridor".
        /// </summary>
        public System.Data.DataRow TxtUF_GetComboItem(String Value)
		{
			DataAccessObject dao = null;
			try
			{	
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
					
				// Displays and keys on ufe_sg, so the shown text is the state sigla with a leading
				// space. A missing row ends in the catch and returns null.
				DataRow dr = dao.RunSql(string.Format("SELECT Concat( " + "\' \'" + " , " + dao.PoeColAspas("ufe_sg") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ufe_sg") + " FROM " + dao.PoeColAspas("log_faixa_uf") + " WHERE " + dao.PoeColAspas("ufe_sg") + " = {0} " + " LIMIT 1",dao.ToSql(Value,FieldType.NChar))).Tables[0].Rows[0];
				
				dao.CloseConnection();
				dao.Dispose();
				return dr;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
        
        public bool FillTxtUF(RadComboBox ComboBox,int NumberOfItems,string TextFilter, bool AllowFilter)
		{
			DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);

			String DisplayFieldFormat;
			DisplayFieldFormat = "Concat( " + "\' \'" + " , " + dao.PoeColAspas("ufe_sg") + ")";

			// No dependency filter is passed: the state list is the top of the cascade.
			return Utility.FillComboBox(ComboBox,NumberOfItems,TextFilter,AllowFilter,15,"log_faixa_uf",DisplayFieldFormat,"ufe_sg",dao,false,"",GComboBoxOnDemandStyle.Contains,"");
		}
        /// <summary>
        /// Looks up one city of log_localidade by loc_nu_sequencial and shows loc_no with a leading
        /// space. Any error, including no matching row, returns null.
        /// </summary>
        public System.Data.DataRow TxtCidade_GetComboItem(String Value)
		{
			DataAccessObject dao = null;
			try
			{	
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
					
				DataRow dr = dao.RunSql(string.Format("SELECT Concat( " + "\' \'" + " , " + dao.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("loc_nu_sequencial") + " FROM " + dao.PoeColAspas("log_localidade") + " WHERE " + dao.PoeColAspas("loc_nu_sequencial") + " = {0} " + " LIMIT 1",dao.ToSql(Value,FieldType.NChar))).Tables[0].Rows[0];
				
				dao.CloseConnection();
				dao.Dispose();
				return dr;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
        
        /// <summary>
        /// Lists cities limited to the state chosen in the TxtUF control, read from ClientFields.
        /// </summary>
        public bool FillTxtCidade(RadComboBox ComboBox,int NumberOfItems,string TextFilter, bool AllowFilter, Dictionary<String, Object> ClientFields)
		{
			DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);

			String DisplayFieldFormat;
			DisplayFieldFormat = "Concat( " + "\' \'" + " , " + dao.PoeColAspas("loc_no") + ")";

			String DependsWhere = "";
			try
			{
				// For example, TxtUF "SP" gives `ufe_sg` = the NChar literal that ToSql builds for
				// "SP". If ClientFields has no "TxtUF" entry or it is null, the exception is
				// swallowed and DependsWhere stays "", so cities of every state are listed.
				DependsWhere = dao.PoeColAspas("ufe_sg") + " = " + dao.ToSql(ClientFields["TxtUF"].ToString(),FieldType.NChar);
			}
			catch {}
			return Utility.FillComboBox(ComboBox,NumberOfItems,TextFilter,AllowFilter,15,"log_localidade",DisplayFieldFormat,"loc_nu_sequencial",dao,false,DependsWhere,GComboBoxOnDemandStyle.Contains,"");
		}
        /// <summary>
        /// Looks up a street type in log_tipo_logr, keyed and displayed by tipologradouro itself.
        /// Any error returns null.
        /// </summary>
        public System.Data.DataRow TxtTipoLogradouro_GetComboItem(String Value)
		{
			DataAccessObject dao = null;
			try
			{	
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
					
				DataRow dr = dao.RunSql(string.Format("SELECT Concat( " + "\' \'" + " , " + dao.PoeColAspas("tipologradouro") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("tipologradouro") + " FROM " + dao.PoeColAspas("log_tipo_logr") + " WHERE " + dao.PoeColAspas("tipologradouro") + " = {0} " + " LIMIT 1",dao.ToSql(Value,FieldType.NChar))).Tables[0].Rows[0];
				
				dao.CloseConnection();
				dao.Dispose();
				return dr;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
        
        public bool FillTxtTipoLogradouro(RadComboBox ComboBox,int NumberOfItems,string TextFilter, bool AllowFilter)
		{
			DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);

			String DisplayFieldFormat;
			DisplayFieldFormat = "Concat( " + "\' \'" + " , " + dao.PoeColAspas("tipologradouro") + ")";

			// No dependency filter is passed, so street types do not depend on other fields.
			return Utility.FillComboBox(ComboBox,NumberOfItems,TextFilter,AllowFilter,15,"log_tipo_logr",DisplayFieldFormat,"tipologradouro",dao,false,"",GComboBoxOnDemandStyle.Contains,"");
		}
        /// <summary>
        /// Looks up one neighborhood of log_bairro by bai_nu_sequencial and shows bai_no. Any error
        /// returns null.
        /// </summary>
        public System.Data.DataRow TxtBairro_GetComboItem(String Value)
		{
			DataAccessObject dao = null;
			try
			{	
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
					
				DataRow dr = dao.RunSql(string.Format("SELECT Concat( " + "\' \'" + " , " + dao.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("bai_nu_sequencial") + " FROM " + dao.PoeColAspas("log_bairro") + " WHERE " + dao.PoeColAspas("bai_nu_sequencial") + " = {0} " + " LIMIT 1",dao.ToSql(Value,FieldType.NChar))).Tables[0].Rows[0];
				
				dao.CloseConnection();
				dao.Dispose();
				return dr;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
        
        public bool FillTxtBairro(RadComboBox ComboBox,int NumberOfItems,string TextFilter, bool AllowFilter, Dictionary<String, Object> ClientFields)
		{
			DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);

			String DisplayFieldFormat;
			DisplayFieldFormat = "Concat( " + "\' \'" + " , " + dao.PoeColAspas("bai_no") + ")";

			String DependsWhere = "";
			try
			{
				// The city value from TxtCidade is converted as Int, matching loc_nu_sequencial.
				// If the entry is missing or null, the filter stays "" and neighborhoods of every
				// city are listed.
				DependsWhere = dao.PoeColAspas("loc_nu_sequencial") + " = " + dao.ToSql(ClientFields["TxtCidade"].ToString(),FieldType.Int);
			}
			catch {}
			return Utility.FillComboBox(ComboBox,NumberOfItems,TextFilter,AllowFilter,15,"log_bairro",DisplayFieldFormat,"bai_nu_sequencial",dao,false,DependsWhere,GComboBoxOnDemandStyle.Contains,"");
		}
        /// <summary>
        /// Looks up a street in log_logradouro, keyed and displayed by log_no, so the item value is
        /// the street name itself. Any error returns null.
        /// </summary>
        public System.Data.DataRow TxtLogradouro_GetComboItem(String Value)
		{
			DataAccessObject dao = null;
			try
			{	
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
					
				DataRow dr = dao.RunSql(string.Format("SELECT Concat( " + "\' \'" + " , " + dao.PoeColAspas("log_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("log_no") + " FROM " + dao.PoeColAspas("log_logradouro") + " WHERE " + dao.PoeColAspas("log_no") + " = {0} " + " LIMIT 1",dao.ToSql(Value,FieldType.NChar))).Tables[0].Rows[0];
				
				dao.CloseConnection();
				dao.Dispose();
				return dr;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
        
        public bool FillTxtLogradouro(RadComboBox ComboBox,int NumberOfItems,string TextFilter, bool AllowFilter, Dictionary<String, Object> ClientFields)
		{
			DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);

			String DisplayFieldFormat;
			DisplayFieldFormat = "Concat( " + "\' \'" + " , " + dao.PoeColAspas("log_no") + ")";

			String DependsWhere = "";
			try
			{
				// Streets are matched to the neighborhood chosen in TxtBairro through
				// bai_nu_sequencial_ini. If that entry is missing or null, no filter is applied.
				DependsWhere = dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + dao.ToSql(ClientFields["TxtBairro"].ToString(),FieldType.Int);
			}
			catch {}
			return Utility.FillComboBox(ComboBox,NumberOfItems,TextFilter,AllowFilter,15,"log_logradouro",DisplayFieldFormat,"log_no",dao,false,DependsWhere,GComboBoxOnDemandStyle.Contains,"");
		}
#endregion
        
        /// <summary>
        /// Both checks always run, so UF and CIDADE errors can be reported together. A missing
        /// alias key counts as empty. The return value reflects the item's total Errors count,
        /// including errors that other code added earlier.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            Boolean ValSucess = false;
            try
            {
                ValSucess = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["AUT_UFField"]);
            }
            catch(Exception)
            {
                ValSucess = false;
            }
            if(!ValSucess)
                ProviderItem.Errors.Add("ServerValidationError", "UF não pode ser vazio!");
			// ValSucess is overwritten here, so the CIDADE result does not depend on the UF
			// result.
			try
            {
                ValSucess = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["AUT_CIDADEField"]);
            }
            catch(Exception)
            {
                ValSucess = false;
            }
            if(!ValSucess)
                ProviderItem.Errors.Add("ServerValidationError", "CIDADE não pode ser vazio!");
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
