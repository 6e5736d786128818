/*
 * Holds the page-level hooks for the TB_ESCOLARIDADE_COLABORADOR table. The constructor installs a
 * table-specific data provider into the shared MainProvider and links it back to this object. The
 * other overrides then work through that provider. The process, reverse-process and entry builders
 * only reset their collections, so ExecuteSingleProcess has nothing to run. Validate is the hook
 * that rejects a record, when ANO_CONCLUSAO or CARGA_HOR is empty.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class TB_ESCOLARIDADE_COLABORADORPageProvider : GeneralProvider
	{
		/// <summary>
		/// Every override below reads MainProvider.DataProvider, which is set here. The
		/// PageProvider back-link lets the data provider reach this object.
		/// </summary>
		public TB_ESCOLARIDADE_COLABORADORPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;

			MainProvider.DataProvider = new torridor_tb_escolaridade_colaboradorDataProvider(MainProvider, MainProvider.TableName,
				MainProvider.DatabaseName, "PK_TB_ESCOLARIDADE_COLABORADOR", "TB_ESCOLARIDADE_COLABORADOR");
			MainProvider.DataProvider.PageProvider = this;

		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Reference comparison: only the provider installed by the constructor gets a fresh
			// item, and any other provider gets null.
			if(MainProvider.DataProvider == Provider)
			{
				return new torridor_tb_escolaridade_colaboradorItem(MainProvider.DatabaseName);
			}

			return null;
		}

		public override void FillAuxiliarTables()
		{
		}

		public override int GetMaxProcessLanc() { return 1; }

		public override void GetTableIdentity()
		{
			// Takes the last identity value for ESCOLA_ID in MainProvider.TableName and positions
			// the data provider on that record through the primary-key index.
			MainProvider.DataProvider.FindRecord("PK_TB_ESCOLARIDADE_COLABORADOR", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESCOLA_ID"));
			
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";			
		}
		
		public override void CreateProcess(int Pos)
		{
			// An empty name together with AllProcess true asks for the full process set at this
			// position.
			CreateProcess("", true, Pos);
		}
		
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			// When CreateProcess leaves Process empty, the count check skips execution and the Dao
			// is never used.
			List<Process> Processes = new List<Process>(Process.Values);
			if(Processes.Count > 0)
				DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string vgIndice = "";
			object vgNew_ValueIdMvit = "";
			object vgNew_ValueIdPesso = "";
			
			// A new empty dictionary replaces the inherited one, so nothing from an earlier call
			// carries over.
			Process = new Dictionary<string, Process>();
			Process.Clear();

			GeneralDataProviderItem ProviderItem;
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string vgIndice = "";
			object vgNew_ValueIdMvit = "";
			object vgNew_ValueIdPesso = "";
			
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

			GeneralDataProviderItem ProviderItem;
			Dictionary<string, bool> ExecArr = new Dictionary<string, bool>();
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// No branch adds an entry, so Insert, Update, Delete and any other command all leave
			// Entries empty.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}
			else if(EntryCommand == EntryCommand.Delete)
			{
			}
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
		}

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool result = false;

			// An exception while reading or checking the alias value counts the same as an empty
			// value.
			try {
				result = ServerValidation.CheckNotEmpty(AliasVariables["ESCOLA_ANO_CONCLUSAOField"]);
			} catch(Exception) {
				result = false;
			}
			if (!result) {
				ProviderItem.Errors.Add("ServerValidationError", "ANO_CONCLUSAO não pode ser vazio!");
			}
			try {
				result = ServerValidation.CheckNotEmpty(AliasVariables["ESCOLA_CARGA_HORField"]);
			} catch(Exception) {
				result = false;
			}
			if (!result) {
				ProviderItem.Errors.Add("ServerValidationError", "CARGA_HOR não pode ser vazio!");
			}
			// Counts every error on the item, including any added before this call.
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
