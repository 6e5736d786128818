/*
 * Page-level provider for the tb_apreensoes listing. It takes a main provider, gives it a data
 * provider bound to the PK_TB_APREENSOES index, then creates the grid provider and subscribes to
 * its SetRelationFields event. When that event fires, the page makes sure the main item is loaded
 * from the controls and gives the grid a fresh alias dictionary. The process and entry builders
 * reset their collections. ExecuteSingleProcess runs whatever processes CreateProcess leaves
 * behind.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
	public class Apreensoes_ListagemPageProvider : GeneralProvider
	{
		public Apreens_es_Listagem_Grid1GridDataProvider Apreens_es_Listagem_Grid1Provider;

		#region "Constructors"

        public Apreensoes_ListagemPageProvider(IGeneralDataProvider Provider)
		{
			// MainProvider must be set first, because the next lines read its TableName and
			// DatabaseName and attach the data provider to it.
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_apreensoesDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_APREENSOES", "Apreensoes_Listagem");
			MainProvider.DataProvider.PageProvider = this;

			// The grid is built after the page's own data provider, so its constructor receives a
			// page that is already wired.
			Apreens_es_Listagem_Grid1Provider = new Apreens_es_Listagem_Grid1GridDataProvider(this);
			Apreens_es_Listagem_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Apreens_es_Listagem_Grid1Provider_SetRelationFields);
		}

		#endregion // Constructors

		#region "Events"

		private void Apreens_es_Listagem_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
  				// Loads the main item from the page controls only when none is held, so an item
  				// that is already loaded is not overwritten.
  				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
	            // Replaces the grid's aliases with an empty dictionary; the grid's InitializeAlias
	            // then fills it again. Any exception raised in this block is caught and discarded.
	            Apreens_es_Listagem_Grid1Provider.AliasVariables = new Dictionary<string, object>();
			}
			catch(Exception err){}
				
			
		}

		#endregion

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Compares by reference, so only the page's own data provider gets a new item; every
			// other provider gets null.
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_apreensoesItem(MainProvider.DatabaseName);
			}
			return null;
		}


		public override void FillAuxiliarTables()
		{
		}


		#region "Processes"

		public override int GetMaxProcessLanc()
		{
			return 1;
		}


		public override void GetTableIdentity()
		{
			// Looks up the record whose key is the identity value of ID_APREENSOES in the main
			// table.
			MainProvider.DataProvider.FindRecord("PK_TB_APREENSOES", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, @"ID_APREENSOES"));
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		/// <summary>
		/// Cria os processos a serem executados na página
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Executa um processo específico
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{

			// Builds processes for the given name only, then runs them through the main Dao; an
			// empty list skips execution.
			this.CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}
		
		/// <summary>
		/// Define a classe que controlará os processos a serem executados na página.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		
		/// <summary>
		/// Define a classe que controlará os processos a serem executados na página.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string Calc1 = "";
			object Calc2 = "";
			object Calc3 = "";

			// Process is replaced with a new empty dictionary on every call.
			Process = new Dictionary<string, Process>();
			Process.Clear();
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string Calc1 = "";
			object Calc2 = "";
			object Calc3 = "";


			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			Dictionary<string, bool> RunOnce = new Dictionary<string, bool>();
			
		}

		#endregion // Processes


		#region "Entries"

		/// <summary>
		/// Define os lançamentos contábeis
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries starts empty, and no branch adds to it, so every command yields no entries.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			
			
			if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update){
			}
			else if(EntryCommand == EntryCommand.Delete){
		  	}			
		}

		/// <summary>
		/// Define a relação de itens dos lançamentos contábeis.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			string Calc1 = "";

			switch (Entry.Title){
			}
		}

		#endregion // Entries
		#region "Validate"

       public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
											// Passes only when the item already carries no errors.
											return ProviderItem.Errors.Count == 0;
			
			
			
		}
		#endregion // Validate
	}
}
