/*
 * Backs a page that edits records through a banco_cep_log_logradouroDataProvider on the banco_cep
 * database. The constructor places that provider in MainProvider and links it back to this class,
 * and the remaining overrides answer it for items, identity lookup, validation and process or
 * entry building. Four pairs of combo-box methods serve the page's lookups: each FillComboBoxN
 * loads on-demand items through Utility.FillComboBox, and each ComboBoxN_GetComboItem fetches the
 * single row for a stored value. The ufe_sg chosen in ComboBox1 filters the log_localidade rows of
 * ComboBox2, and the loc_nu_sequencial chosen in ComboBox2 filters the log_bairro rows of
 * ComboBox3. ComboBox4 lists log_tipo_logr with no filter.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Data;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
	public class Cadastro_de_LogradourosPageProvider : GeneralProvider
	{		
		/// <summary>
		/// The data provider is built from MainProvider's own table and database names, with
		/// PK_LOG_LOGRADOURO as key and Cadastro_de_Logradouros as name, and must exist before its
		/// PageProvider back-link can be set.
		/// </summary>
		public Cadastro_de_LogradourosPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new banco_cep_log_logradouroDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_LOG_LOGRADOURO", "Cadastro_de_Logradouros");
			MainProvider.DataProvider.PageProvider = this;
		}
		
		/// <summary>
		/// Matches by reference, so only the exact provider created in the constructor gets a new
		/// item, built for MainProvider's database; any other provider gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
					return new banco_cep_log_logradouroItem(this.MainProvider.DatabaseName);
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
			
		/// <summary>
		/// Reads the last identity generated for log_nu_sequencial in MainProvider's table and
		/// passes it to FindRecord under the PK_LOG_LOGRADOURO key.
		/// </summary>
		public override void GetTableIdentity()
		{
			this.MainProvider.DataProvider.FindRecord("PK_LOG_LOGRADOURO", false, MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "log_nu_sequencial"));
		}
		
		/// <summary>
		/// Returns an empty string for every field name.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string ProcReturn = "";
			return ProcReturn;
		}
		
		/// <summary>
		/// Delegates with an empty process name, AllProcess set to true and the given position.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Builds the processes for ProcessName and calls DataProcessEntry.ExecuteProcess on the
		/// main Dao only when at least one exists; an empty Process means nothing runs.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0)
					DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}

		/// <summary>
		/// Uses -1 as the position when none is given.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
			
		/// <summary>
		/// Replaces Process with a new empty dictionary on every call, so processes from an earlier
		/// call never carry over.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string vgKeyField = "";
			object oldKeyField = "";
			object KeyField = "";

			Process = new Dictionary<string, Process>();
			Process.Clear();

			banco_cep_log_logradouroItem dp_item;
		}
		
		/// <summary>
		/// ReverseProcess is likewise replaced with a new empty dictionary on every call.
		/// </summary>
		public override void CreateReverseProcess(Int32 Pos, string SituationProcess)
		{
			string vgKeyField = "";
			object oldKeyField = "";
			object KeyField = "";

			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			
			banco_cep_log_logradouroItem dp_item;
			Dictionary<string, bool> OldAccTipo = new Dictionary<string, bool>();
		}
		
		/// <summary>
		/// Entries is rebuilt empty on every call; the branches only tell insert or update apart
		/// from delete, and any other command leaves it empty.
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
		
		/// <summary>
		/// Clears the entry's items first, so repeated calls for the same entry do not accumulate
		/// items.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, Int32 vgNparc)
		{	
			Entry.EntryItems.Clear();
			string vgKeyField = "";
			string EntryMsg = Entry.Title;
		}

		/// <summary>
		/// Doubles every backslash and every single quote so the value can sit inside a
		/// single-quoted SQL literal; for example it's becomes it''s and a\b becomes a\\b. Null is
		/// returned unchanged.
		/// </summary>
		private static string EscapeSqlValue(string Value)
		{
			if (Value == null)
				return Value;
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Finds the log_faixa_uf row whose ufe_sg equals Value and returns it, with ufe_no
		/// prefixed by a space as DISPLAY_FIELD. Any failure is swallowed and yields null,
		/// including a missing Databases entry or no matching row, where Rows[0] throws.
		/// </summary>
		public DataRow ComboBox1_GetComboItem(string Value)
		{			
			DataRow Row = null;
			try
			{
				// Each call opens its own data access object and closes it when the lookup ends,
				// whether or not it succeeds.
				DataAccessObject Dao = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["banco_cep"]);
				
				try
				{
					// String.Format puts the escaped value between single quotes; LIMIT 1 keeps at
					// most one row.
					Row = Dao.RunSql(String.Format( "SELECT " +"Concat( ' ' , " + Dao.PoeColAspas("ufe_no") + ") as DISPLAY_FIELD" + ", "+ Dao.PoeColAspas("ufe_sg") + " FROM " + Dao.PoeColAspas("log_faixa_uf") + " WHERE " + Dao.PoeColAspas("ufe_sg") + " = '{0}' LIMIT 1" , EscapeSqlValue(Value))).Tables[0].Rows[0];
				}
				finally
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
			}
			catch { }
			return Row;
		}

		/// <summary>
		/// Shows ufe_no with a leading space and uses ufe_sg as the item value, with no filter from
		/// other combo boxes and Contains matching on the typed text.
		/// </summary>
		public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
    
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("ufe_no") + ")";

			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", DisplayField, "ufe_sg", Dao, false, "", GComboBoxOnDemandStyle.Contains, ""); 
		}

		/// <summary>
		/// Same lookup as ComboBox1_GetComboItem, but on log_localidade, keyed by loc_nu_sequencial
		/// and showing loc_no; any failure yields null.
		/// </summary>
		public DataRow ComboBox2_GetComboItem(string Value)
		{			
			DataRow Row = null;
			try
			{
				DataAccessObject Dao = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["banco_cep"]);
				
				string Join = "";
				try {
					Join = " AND " + Dao.PoeColAspas("ufe_sg") + " = " + Dao.ToSql(AliasVariables["ufe_sgField"].ToString(), FieldType.Text);}
				catch { }

				try
				{
					Row = Dao.RunSql(String.Format( "SELECT " +"Concat( ' ' , " + Dao.PoeColAspas("loc_no") + ") as DISPLAY_FIELD" + ", "+ Dao.PoeColAspas("loc_nu_sequencial") + " FROM " + Dao.PoeColAspas("log_localidade") + " WHERE " + Dao.PoeColAspas("loc_nu_sequencial") + " = '{0}' LIMIT 1" , EscapeSqlValue(Value))).Tables[0].Rows[0];
				}
				finally
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
			}
			catch { }
			return Row;
		}

		/// <summary>
		/// Restricts log_localidade to the ufe_sg chosen in ComboBox1, read from ClientFields and
		/// quoted as text by Dao.ToSql. If ClientFields is null, lacks that key or holds null, the
		/// exception is swallowed and Join stays empty, so the list is not filtered.
		/// </summary>
		public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);

			string Join = "";
			try {
				Join = Dao.PoeColAspas("ufe_sg") + " = " + Dao.ToSql(ClientFields["ComboBox1"].ToString(), FieldType.Text);}
			catch { }
    
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("loc_no") + ")";

			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", DisplayField, "loc_nu_sequencial", Dao, false, Join, GComboBoxOnDemandStyle.Contains, ""); 
		}

		/// <summary>
		/// Same lookup on log_bairro, keyed by bai_nu_sequencial and showing bai_no; any failure
		/// yields null.
		/// </summary>
		public DataRow ComboBox3_GetComboItem(string Value)
		{			
			DataRow Row = null;
			try
			{
				DataAccessObject Dao = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["banco_cep"]);
				
				string Join = "";
				try {
					Join = " AND " + Dao.PoeColAspas("loc_nu_sequencial") + " = " + Dao.ToSql(AliasVariables["loc_nu_sequencialField"].ToString(), FieldType.Integer);}
				catch { }

				try
				{
					Row = Dao.RunSql(String.Format( "SELECT " +"Concat( ' ' , " + Dao.PoeColAspas("bai_no") + ") as DISPLAY_FIELD" + ", "+ Dao.PoeColAspas("bai_nu_sequencial") + " FROM " + Dao.PoeColAspas("log_bairro") + " WHERE " + Dao.PoeColAspas("bai_nu_sequencial") + " = '{0}' LIMIT 1" , EscapeSqlValue(Value))).Tables[0].Rows[0];
				}
				finally
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
			}
			catch { }
			return Row;
		}

		/// <summary>
		/// Restricts log_bairro to the loc_nu_sequencial chosen in ComboBox2, converted as an
		/// integer by Dao.ToSql; a missing or null value leaves Join empty and the list unfiltered.
		/// </summary>
		public bool FillComboBox3(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);

			string Join = "";
			try {
				Join = Dao.PoeColAspas("loc_nu_sequencial") + " = " + Dao.ToSql(ClientFields["ComboBox2"].ToString(), FieldType.Integer);}
			catch { }
    
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("bai_no") + ")";

			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_bairro", DisplayField, "bai_nu_sequencial", Dao, false, Join, GComboBoxOnDemandStyle.Contains, ""); 
		}

		/// <summary>
		/// tipologradouro serves as both the value and, with a leading space, the display text.
		/// </summary>
		public DataRow ComboBox4_GetComboItem(string Value)
		{			
			DataRow Row = null;
			try
			{
				DataAccessObject Dao = Settings.GetDataAccessObject(((Databases) HttpContext.Current.Application["Databases"])["banco_cep"]);
				
				try
				{
					Row = Dao.RunSql(String.Format( "SELECT " +"Concat( ' ' , " + Dao.PoeColAspas("tipologradouro") + ") as DISPLAY_FIELD" + ", "+ Dao.PoeColAspas("tipologradouro") + " FROM " + Dao.PoeColAspas("log_tipo_logr") + " WHERE " + Dao.PoeColAspas("tipologradouro") + " = '{0}' LIMIT 1" , EscapeSqlValue(Value))).Tables[0].Rows[0];
				}
				finally
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
			}
			catch { }
			return Row;
		}

		/// <summary>
		/// Lists every log_tipo_logr row that matches the typed text, independent of the other
		/// combo boxes.
		/// </summary>
		public bool FillComboBox4(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
    
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("tipologradouro") + ")";

			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_tipo_logr", DisplayField, "tipologradouro", Dao, false, "", GComboBoxOnDemandStyle.Contains, ""); 
		}

		/// <summary>
		/// An item passes only when its Errors collection is empty.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
