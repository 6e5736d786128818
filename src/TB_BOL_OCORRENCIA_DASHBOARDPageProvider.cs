/*
 * Backs a dashboard page over the tb_bol_ocorrencia table of the torridor database. The
 * constructor places one torridor_tb_bol_ocorrenciaDataProvider in MainProvider and creates two
 * more for the page's charts, each linked back to this class. GetDataProviderItem tells the three
 * apart by reference to hand each its item. The process, entry and validation overrides rebuild
 * their dictionaries empty on each call.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Security.Cryptography;
using System.Collections.Generic;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
	public class TB_BOL_OCORRENCIA_DASHBOARDPageProvider : GeneralProvider
	{
		/// <summary>
		/// Both chart providers are built on tb_bol_ocorrencia in torridor with an empty key and
		/// name, whereas the main provider takes its table and database from MainProvider.
		/// </summary>
		public torridor_tb_bol_ocorrenciaDataProvider Graph1GraphProvider;
		public torridor_tb_bol_ocorrenciaDataProvider Graph2GraphProvider;
		
		public TB_BOL_OCORRENCIA_DASHBOARDPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_bol_ocorrenciaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_BOL_OCORRENCIA", "TB_BOL_OCORRENCIA_DASHBOARD");
			MainProvider.DataProvider.PageProvider = this;
			
			//Providers for Charts
			Graph1GraphProvider = new torridor_tb_bol_ocorrenciaDataProvider(MainProvider, "tb_bol_ocorrencia", "torridor", "", "");
			Graph1GraphProvider.PageProvider = this;
			
			//Providers for Charts
			Graph2GraphProvider = new torridor_tb_bol_ocorrenciaDataProvider(MainProvider, "tb_bol_ocorrencia", "torridor", "", "");
			Graph2GraphProvider.PageProvider = this;
		}
		
		/// <summary>
		/// Compares by reference: the main provider gets an item for MainProvider's database,
		/// either chart provider gets an item for torridor built with the field names BOL_DATA and
		/// BOL_OCOR_ID, and any other provider gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
					return new torridor_tb_bol_ocorrenciaItem(MainProvider.DatabaseName);
			
			//for chart provider 
			else if (Provider == Graph1GraphProvider)			
					return new torridor_tb_bol_ocorrenciaItem("torridor", new string [] {"BOL_DATA", "BOL_OCOR_ID"}); else  if (Provider == Graph2GraphProvider)			
					return new torridor_tb_bol_ocorrenciaItem("torridor", new string [] {"BOL_DATA", "BOL_OCOR_ID"});
			return null;
		}

		//Fill All Tables
		public override void FillAuxiliarTables()
		{
		}

		public override Int32 GetMaxProcessLanc()
		{
			return 1;
		}
			
		public override void GetTableIdentity()
		{
			// Reads the last identity of BOL_OCOR_ID in the main table and passes it to FindRecord
			// under the PK_TB_BOL_OCORRENCIA key.
			this.MainProvider.DataProvider.FindRecord("PK_TB_BOL_OCORRENCIA", false, MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "BOL_OCOR_ID"));
		}
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string ProcReturn = "";
			return ProcReturn;
		}
		
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Runs the processes built for ProcessName against the main Dao only when at least one
		/// exists.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> PCR = new List<Process>(Process.Values);
			if (PCR.Count > 0)
					DataProcessEntry.ExecuteProcess(PCR, MainProvider.DataProvider.Dao);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
			
		/// <summary>
		/// Process starts as a fresh empty dictionary on every call, so earlier processes never
		/// carry over.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string vgKeyField = "";
			object oldKeyField = "";
			object KeyField = "";

			Process = new Dictionary<string, Process>();
			Process.Clear();

			torridor_tb_bol_ocorrenciaItem dp_item;
		}
		
		public override void CreateReverseProcess(Int32 Pos, string SituationProcess)
		{
			string vgKeyField = "";
			object oldKeyField = "";
			object KeyField = "";

			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			
			torridor_tb_bol_ocorrenciaItem dp_item;
			Dictionary<string, bool> OldAccTipo = new Dictionary<string, bool>();
		}
		
		/// <summary>
		/// Entries is rebuilt empty on every call; commands other than insert, update or delete
		/// fall through both branches.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.InsertProcess || EntryCommand == EntryCommand.Update)
			{
				//ENTRIES
				
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
				//DELETE ENTRIES
				
			}
		}
		
		public override void CreateEntriesItems(Entry Entry, Int32 vgNparc)
		{	
			Entry.EntryItems.Clear();
			string vgKeyField = "";
			string EntryMsg = Entry.Title;
		}

		/// <summary>
		/// True exactly when the item has collected no errors.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
