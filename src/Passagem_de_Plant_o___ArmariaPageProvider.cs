/*
 * Backs a data-entry page for one table and its combo boxes. The constructor gives the main
 * provider a torridor_tb_passa_armariaDataProvider and points that provider back here, and
 * GetDataProviderItem supplies it with a record item holding every field. The process,
 * reverse-process and entry hooks only reset their dictionaries to empty, so nothing extra is
 * queued for them. ComboBox1 uses two fixed items read from page resources; ComboBox2 to ComboBox4
 * read lookup tables in the torridor database, each through a Fill method for the list and a
 * GetComboItem method that fetches one row by its value.
 */
using System;
using System.Collections.Generic;
using System.Web;

using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Data;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	public class Passagem_de_Plant_o___ArmariaPageProvider : GeneralProvider
	{
		
		/// <summary>
		/// Builds a new two-item list on every read; texts come from the local resources of the
		/// page at MainProvider's virtual path, so MainProvider must be a System.Web.UI.Page or the
		/// cast throws, and the values are "1" and "2".
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox1Items{
			get {
				return new List<RadComboBoxDataItem>() {
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)base.MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)base.MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2")
				};
			}
		}
		
		/// <summary>
		/// MainProvider is assigned first because the next line reads its TableName and
		/// DatabaseName and passes it to the new data provider; the back link through PageProvider
		/// comes last.
		/// </summary>
		public Passagem_de_Plant_o___ArmariaPageProvider (IGeneralDataProvider Provider)
		{
			base.MainProvider = Provider;
			base.MainProvider.DataProvider = new torridor_tb_passa_armariaDataProvider(base.MainProvider, base.MainProvider.TableName, base.MainProvider.DatabaseName, "PK_TB_PASSA_ARMARIA", "Passagem_de_Plant_o___Armaria");
			base.MainProvider.DataProvider.PageProvider = this;
		}
		
		/// <summary>
		/// Matches by reference, so only the main data provider gets an item, built by the
		/// one-argument constructor with all fields; any other provider gets null.
		/// </summary>
		public override zentatro.DataProviders.GeneralDataProviderItem GetDataProviderItem (zentatro.DataProviders.GeneralDataProvider Provider)
		{
			if (ReferenceEquals(Provider, base.MainProvider.DataProvider)) {
				return  new zentatro.DataProviders.torridor_tb_passa_armariaItem(base.MainProvider.DatabaseName);
			}
			
			return null;
		}
		
		public override void FillAuxiliarTables ()
		{
		}
		
		public override int GetMaxProcessLanc ()
		{
			return 1;
		}
		
		public override void GetTableIdentity ()
		{
			// Fetches the identity value of ID_PASS_ARMARIA from the Dao for the main table and
			// loads that record through the PK_TB_PASSA_ARMARIA search.
			base.MainProvider.DataProvider.FindRecord("PK_TB_PASSA_ARMARIA", false, new Object[]{base.MainProvider.DataProvider.Dao.GetIdentity(base.MainProvider.TableName, "ID_PASS_ARMARIA")});
		}
		
		public override string CreateProcessBeforeInsert (string FieldName)
		{
			return "";
		}
		
		/// <summary>
		/// Delegates with an empty name and AllProcess true.
		/// </summary>
		public override void CreateProcess (int Pos)
		{
			this.CreateProcess("", true, Pos);
		}
		
		/// <summary>
		/// Rebuilds Process and runs what it holds; since CreateProcess here always leaves Process
		/// empty, the count check means ExecuteProcess is not reached.
		/// </summary>
		public void ExecuteSingleProcess (string ProcessName)
		{
			this.CreateProcess(ProcessName, false);
			List<Process> ProcessList;
			
			ProcessList = (new List<Process>(base.Process.Values));
			
			if ((ProcessList.Count > 0)) {
				zentatro.DataProviders.DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
			}
		}
		
		public void CreateProcess (string ProcessName, bool AllProcess)
		{
			this.CreateProcess(ProcessName, AllProcess, -1);
		}
		
		/// <summary>
		/// Whatever the arguments, Process ends as a new empty dictionary, so every overload leaves
		/// no processes defined.
		/// </summary>
		public void CreateProcess (string ProcessName, bool AllProcess, int Pos)
		{
			string ProcessCode;
			object OldValue;
			object NewValue;
			
			ProcessCode = "";
			OldValue = "";
			NewValue = "";
			base.Process = new Dictionary<string, Process>();
			base.Process.Clear();
		}
		
		/// <summary>
		/// Like CreateProcess, leaves ReverseProcess as a new empty dictionary for any position and
		/// situation.
		/// </summary>
		public override void CreateReverseProcess (int Pos, string SituationProcess)
		{
			string ProcessCode;
			object OldValue;
			object NewValue;
			
			ProcessCode = "";
			OldValue = "";
			NewValue = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			
			var Fields = new Dictionary<string, bool>();
		}
		
		/// <summary>
		/// Both branches are empty, so Entries is an empty dictionary after any command, Insert,
		/// Update, Delete or other.
		/// </summary>
		public override void CreateEntries (zentatro.DataProviders.EntryCommand EntryCommand)
		{
			base.Entries = new Dictionary<string, Entry>();
			base.Entries.Clear();
			
			if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update) {
			}
			else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete) {
			}
		}
		
		/// <summary>
		/// Clears the entry's items and adds none back.
		/// </summary>
		public override void CreateEntriesItems (zentatro.DataProviders.Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			
			object Lancamento;
			Lancamento = "";
			string DescricaoLancto;
			DescricaoLancto = Entry.Title;
		}
		
		/// <summary>
		/// Any exception during lookup or conversion yields null rather than propagating.
		/// </summary>
		public DataRow ComboBox1_GetComboItem (string Value)
		{
			try {
				return ComboBox1Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch {
				return null;
			}
		}
		
		/// <summary>
		/// Filtering is case-insensitive by lowering both sides, so "ab" matches "AB"; both paths
		/// pass a fixed 15 to Utility.FillComboBoxItems instead of NumberOfItems.
		/// </summary>
		public bool FillComboBox1 (RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter)) {
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			}
			else {
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
			}
		}
		
		/// <summary>
		/// Doubles backslashes and single quotes for use inside a quoted SQL literal, so O'Neil
		/// becomes O''Neil; null passes through as null.
		/// </summary>
		private static string EscapeSqlValue (string Value)
		{
			if (Value == null) {
				return null;
			}
			
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Reads the torridor database from the application-level Databases collection and returns
		/// the first torridor_supervisor row whose TORRIDOR_ID equals the escaped value, with
		/// DISPLAY_FIELD joining matricula, guerra and nome by '/'.
		/// </summary>
		public DataRow ComboBox2_GetComboItem (string Value)
		{
			DataAccessObject Dao = null;
			try {
				DataRow ComboRow;
				
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				
				// Rows[0] throws when no row matches, which sends control to the catch block and a
				// null result.
				ComboRow = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_supervisor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				
				// Close and Dispose run on this path and again in the catch block, so the DAO is
				// released whether or not the query succeeds.
				Dao.CloseConnection();
				Dao.Dispose();
				
				return ComboRow;
			}
			catch {
				if (Dao != null) {
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}
		
		/// <summary>
		/// Lists torridor_supervisor rows with TORRIDOR_ID as value and a Contains-style text
		/// filter.
		/// </summary>
		public bool FillComboBox2 (RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao;
			Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			
			string DisplayField;
			// Same display expression as in ComboBox2_GetComboItem; change both together so a
			// fetched item reads like a listed one.
			DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
			
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_supervisor", DisplayField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		
		/// <summary>
		/// Same pattern as ComboBox2_GetComboItem, but fetching EQUIPE from tb_equipes by ID.
		/// </summary>
		public DataRow ComboBox3_GetComboItem (string Value)
		{
			DataAccessObject Dao = null;
			try {
				DataRow ComboRow;
				
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				
				ComboRow = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("EQUIPE") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ID") + " FROM " + Dao.PoeColAspas("tb_equipes") + " WHERE " + Dao.PoeColAspas("ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				
				Dao.CloseConnection();
				Dao.Dispose();
				
				return ComboRow;
			}
			catch {
				if (Dao != null) {
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}
		
		/// <summary>
		/// Lists tb_equipes with ID as value and the display expression used by
		/// ComboBox3_GetComboItem.
		/// </summary>
		public bool FillComboBox3 (RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao;
			Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			
			string DisplayField;
			DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("EQUIPE") + ")";
			
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_equipes", DisplayField, "ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		
		/// <summary>
		/// Same pattern as ComboBox2_GetComboItem, but fetching HORARIO from tb_plantao by ID.
		/// </summary>
		public DataRow ComboBox4_GetComboItem (string Value)
		{
			DataAccessObject Dao = null;
			try {
				DataRow ComboRow;
				
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				
				ComboRow = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("HORARIO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ID") + " FROM " + Dao.PoeColAspas("tb_plantao") + " WHERE " + Dao.PoeColAspas("ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				
				Dao.CloseConnection();
				Dao.Dispose();
				
				return ComboRow;
			}
			catch {
				if (Dao != null) {
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}
		
		/// <summary>
		/// Lists tb_plantao with ID as value and the display expression used by
		/// ComboBox4_GetComboItem.
		/// </summary>
		public bool FillComboBox4 (RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao;
			Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			
			string DisplayField;
			DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("HORARIO") + ")";
			
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_plantao", DisplayField, "ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		
		/// <summary>
		/// Passes only when the item carries no errors; the item's own Validate adds none, so the
		/// result rests on errors recorded elsewhere.
		/// </summary>
		public override bool Validate (zentatro.DataProviders.GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}
		
	}

}
