using System.Collections.Generic;
using System.Data;
using System.Web;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.DataProviders;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for TB_LOGIN_USERPageProvider
	/// </summary>
	public class TB_LOGIN_USERPageProvider : GeneralProvider
	{
		public TB_LOGIN_USERPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// The primary key here is LOGIN_USER_PK, keyed by login rather than by an identity
			// column.
			MainProvider.DataProvider = new torridor_TB_LOGIN_USERDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "LOGIN_USER_PK", "TB_LOGIN_USER");
			MainProvider.DataProvider.PageProvider = this;
		}

		/// <summary>
		/// Obtains the DataRow of a table
		/// </summary>
		/// <param name="Provider">XMLProvider of table</param>
		/// <returns>DataRow with data to be initialized</returns>
		/// <usage>IGeneralDataProvider</usage>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_TB_LOGIN_USERItem(MainProvider.DatabaseName);
			}
			return null;
		}

		/// <summary>
		/// Auxiliary tables fill, childs and combos
		/// </summary>
		/// <usage>GenralDataProvider</usage>
		public override void FillAuxiliarTables()
		{
		}

		/// <summary>
		/// Define the maximum number of processes in a record
		/// </summary>
		/// <returns>number of processes</returns>
		/// <usage>GenralDataProvider</usage>
		public override int GetMaxProcessLanc()
		{

			//---Processo 1
			return 1;
			//------------

		}

		/// <summary>
		/// Obtains the identity from MainProvider table
		/// </summary>
		/// <usage>GeneralDataProvider</usage>
		public override void GetTableIdentity()
		{
			{
				// There is no identity column, so the new row is found again by the login value
				// held on the current item; the item must therefore be loaded before this runs.
				MainProvider.DataProvider.FindRecord("LOGIN_USER_PK", false, MainProvider.DataProvider.Item["LOGIN_USER_LOGIN"].GetFormattedValue());
			}
		}

		/// <summary>
		/// Creates a process of type BEFOREINSERT associeted to a FieldItem
		/// </summary>
		/// <param name="FieldName">FieldItemName</param>
		/// <returns>Result of the process</returns>
		/// <usage>GeneralProvider</usage>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string FieldValue = "";

			return FieldValue;
		}

		/// <summary>
		/// Create the processes of the record in the first position of the container
		/// </summary>
		/// <usage>IGenralDataProvider</usage>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		/// <summary>
		/// Executes a single process
		/// </summary>
		/// <param name="ProcessName">Process name</param>
		/// <usage>GeneralDataProvider</usage>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			// Copies the process values into a list; since CreateProcess adds none, nothing runs.
			List<Process> ProcessList = new List<Process>(this.Process.Values);

			//Execute all processes
			if (ProcessList.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}

		/// <summary>
		/// Create a pocess with a process name or process id
		/// </summary>
		/// <param name="ProcessName">Process name</param>
		/// <param name="AllProcess">Show if process name is empty, to get all process when is true. When is false and name empty no process will be created</param>
		/// <usage>GenralProvider</param>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		/// <summary>
		/// Create a pocess with a process name or process id in a position [Pos] in a container
		/// </summary>
		/// <param name="ProcessName">Process name</param>
		/// <param name="AllProcess">Show if process name is empty, to get all process when is true. When is false and name empty no process will be created</param>
		/// <param name="Pos">Posição do Processo no Container</param>
		/// <usage>GenralProvider</param>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string FieldId = "";
			object ItemNum = "";
			object Value = "";
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
			GeneralDataProviderItem ProviderItem = null;
		}

		/// <summary>
		/// Procedimento que cria os processos de reversão na posição de um container de um Provider pai
		/// </summary>
		/// <param name="Pos">Item number</param>
		/// <usage>GenralProvider</usage>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string FieldId = "";
			object ItemNum = "";
			object Value = "";
			this.ReverseProcess = new Dictionary<string, Process>();
			this.ReverseProcess.Clear();
			GeneralDataProviderItem ProviderItem = null;
			Dictionary<string, bool> FieldValidation = new Dictionary<string, bool>();
		}
		/// <summary>
		/// Creates the entries
		/// </summary>
		/// <param name="EntryCommand">The entry command</param>
		/// <usage>GeneralProvider</usage>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
			{
			}
			else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
			{
			}
		}

		/// <summary>
		/// Creates the EntriesItems
		/// </summary>
		/// <param name="Entry">The entry</param>
		/// <param name="vgNparc">The number of entry parceled</param>
		/// <usage>GeneralProvider</usage>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			object FieldValue = "";
			string name = Entry.Title;
			switch (name)
			{
			}
		}

		#region COMBOBOX AJAX

		#endregion

		/// <summary>
		/// Validate a selected item to be processed in Server
		/// </summary>
		/// <param name="ProviderItem">A selected data in Provider</param>
		/// <returns>result</returns>
		/// <usage>IGeneralDataProvider</usage>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// No server checks are made for logins, so only errors added elsewhere can fail
			// validation.
			return ProviderItem.Errors.Count == 0;
		}
	}
}
