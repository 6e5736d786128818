/*
 * Page provider for the tb_torridor_bo table, keyed by its "id" identity column. It has the same
 * process, reverse-process and entry hooks, all of which leave their collections empty. Two
 * helpers serve a combo box from tb_torridor in the "torridor" database. One fetches the display
 * row for a single TORRIDOR_ID; the other fills a Telerik RadComboBox on demand. Both use the same
 * display expression: registration number, name and full name joined with "/". Validate adds no
 * checks of its own.
 */
using System;
using System.Data;
using System.Collections.Generic;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.Reports;

namespace zentatro.DataProviders
{
	#region TORRIDOR_boPageProvider Class
	/// <summary>
	/// Page provider for TORRIDOR_boPage page.
	/// </summary>
	public class TORRIDOR_boPageProvider : GeneralProvider
	{
		public TORRIDOR_boPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// Uses the PK_TB_TORRIDOR_BO index, which GetTableIdentity also searches.
			MainProvider.DataProvider = new torridor_tb_torridor_boDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_TORRIDOR_BO", "TORRIDOR_bo");
			MainProvider.DataProvider.PageProvider = this;

		}
		#region Methods


		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_torridor_boItem(MainProvider.DatabaseName);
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
   			// Reads the identity of the "id" column and looks the record up on the primary key
   			// index.
   			MainProvider.DataProvider.FindRecord("PK_TB_TORRIDOR_BO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "id"));
		}
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		public override void CreateProcess(int Pos)
		{
			// Builds every process, with an empty name.
			CreateProcess("", true, Pos);
		}
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			// Runs the list only when it is non-empty. CreateProcess leaves it empty.
			if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string STR = "";

			object IdCliente = "";

			object Parc_1 = "";


			#region Lançamentos de Processo
			// Rebuilt empty on every call.
			Process = new Dictionary<string, Process>();
			Process.Clear();
			#endregion
		}
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string STR = "";

			object IdCliente = "";

			object Parc_1 = "";

			// Rebuilt empty; no reverse processes are defined.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			Dictionary<string, bool> ProcessDeltaSIT = new Dictionary<string, bool>();
			#region Lançamentos de Processo

			#endregion
		}
		
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Neither branch adds anything, so Entries stays empty for every command.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
			{}
			else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
			{}
			

		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Cleared and left empty.
			Entry.EntryItems.Clear();
			string Desc;
			#region Lançamentos de Entry

			Desc = Entry.Title;
				
			#endregion
		}	

		/// <summary>
		/// Returns the row holding DISPLAY_FIELD and TORRIDOR_ID for the given id. It returns null
		/// when no row matches, because Rows[0] throws, or when any other step fails. The Dao is
		/// closed and disposed on both paths.
		/// </summary>
		public System.Data.DataRow ComboBox1_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao = null;
			try
			{

				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// A null Value becomes "". Backslashes and single quotes are doubled before the
				// value is placed inside the quoted literal. Example: O'Neil becomes O''Neil.
				// LIMIT 1 keeps only the first match.
				DataRow Row = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", (Value ?? "").Replace("\\", "\\\\").Replace("'", "''"))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch
			{
				// Dao is still null when GetDataAccessObject itself threw.
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}
		/// <summary>
		/// Passes the same display expression as the text field and TORRIDOR_ID as the value field,
		/// with the Contains on-demand style. Filtering and paging are left to
		/// Utility.FillComboBox.
		/// </summary>
		public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string TextField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", TextField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		
		
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{

		    // The result depends only on errors already on the item.
		    return ProviderItem.Errors.Count == 0;
		}

		

	
		#endregion
	}

	#endregion
}
