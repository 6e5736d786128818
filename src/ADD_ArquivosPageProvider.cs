/*
 * Binds a page to a torridor_file_proc_disc_prel data provider and supplies the page-level hooks
 * that provider calls back into. The constructor links the two objects to each other,
 * GetDataProviderItem hands out row items for that one provider, and GetTableIdentity moves to the
 * record holding the identity the database reports. The process, reverse-process and entry hooks
 * reset their collections to empty, and Validate checks one alias value.
 */
using System;
using System.Collections.Generic;
using System.Net.Mime;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class ADD_ArquivosPageProvider : GeneralProvider
	{

		public ADD_ArquivosPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// MainProvider must be assigned first, because this line reads its table and database
			// names; the next line gives the data provider a reference back to this page provider.
			MainProvider.DataProvider = new torridor_file_proc_disc_prelDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_FILE_PROC_DISC_PREL", "ADD_Arquivos");
			MainProvider.DataProvider.PageProvider = this;

		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// This is a reference comparison: only the provider created in the constructor gets an
			// item, and any other provider yields null.
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_file_proc_disc_prelItem(MainProvider.DatabaseName);
			}
			return null;
		}

		public override void FillAuxiliarTables()
		{
		}

		public override int GetMaxProcessLanc()
		{
			return 1;
		}

		public override void GetTableIdentity()
		{
            // Reads the identity value the Dao reports for ID_FILE on this table, then looks that
            // value up through the primary-key index.
            MainProvider.DataProvider.FindRecord("PK_FILE_PROC_DISC_PREL", false,
				new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_FILE") });
		}

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> Processes = new List<Process>(Process.Values);
            // Execution is skipped when CreateProcess built no processes, so an empty list never
            // reaches the Dao.
            if (Processes.Count > 0)
                DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string ReverseProcessName = "";
            object vgData = "";
            object vgDataMovimento = "";
			Process = new Dictionary<string, Process>();
            Process.Clear();
			
            GeneralDataProviderItem NewItem;
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string ReverseProcessName = "";
            object vgData = "";
            object vgDataMovimento = "";
			ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
			
			Dictionary<string, bool> NewEntriesItems = new Dictionary<string, bool>();
        }

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
				return;
			}
			if (EntryCommand == EntryCommand.Delete)
			{
				return;
			}
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			object vgSituacao = "";
			switch (Entry.Title)
			{
				case "":
					break;
			}
		}

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool _result = false;
			try
			{
				// The value is read from AliasVariables, not from ProviderItem; any exception
				// while reading or checking it counts as a failed check.
				_result = ServerValidation.CheckNotEmpty(AliasVariables["PROC_IDField"]);
			}
			catch(Exception)
			{
				_result = false;
			}
			if(!_result)
			{
				ProviderItem.Errors.Add("ServerValidationError", "ID_PROC não pode ser vazio!");
			}
			// The result depends on the whole error collection, so errors already on the item
			// before this call also make it return false.
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
