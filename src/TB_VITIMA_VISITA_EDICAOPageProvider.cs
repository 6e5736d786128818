/*
 * Supplies the page hooks for editing a TB_VITIMA_VISITA record and the data for six Telerik
 * RadComboBox controls. The constructor installs a tb_vitima_visita data provider and links it
 * back to this object. Each combo has a pair of methods. FillComboBoxN loads matching rows from
 * one lookup table through Utility.FillComboBox. ComboBoxN_GetComboItem fetches the single row for
 * an already chosen value, using a SELECT whose literal is passed through EscapeSqlValue. The
 * process and entry builders only reset their collections, and Validate requires ID_VITIMA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
	public class TB_VITIMA_VISITA_EDICAOPageProvider : GeneralProvider
	{
		/// <summary>
		/// The data provider takes the table and database names from the passed provider, uses the
		/// PK_TB_VITIMA_VISITA index and is registered under the TB_VITIMA_VISITA_EDICAO name. The
		/// back-link lets it call into this object.
		/// </summary>
		public TB_VITIMA_VISITA_EDICAOPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;

			MainProvider.DataProvider = new torridor_tb_vitima_visitaDataProvider(MainProvider, MainProvider.TableName,
				MainProvider.DatabaseName, "PK_TB_VITIMA_VISITA", "TB_VITIMA_VISITA_EDICAO");
			MainProvider.DataProvider.PageProvider = this;

		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Only the provider set up by the constructor gets a new item; any other provider gets
			// null.
			if(MainProvider.DataProvider == Provider)
			{
				return new torridor_tb_vitima_visitaItem(MainProvider.DatabaseName);
			}

			return null;
		}

		public override void FillAuxiliarTables()
		{
		}

		public override int GetMaxProcessLanc() { return 1; }

		public override void GetTableIdentity()
		{
			// Reads the last identity value for the ID column and moves the data provider to that
			// record through the primary-key index.
			MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_VISITA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
			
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
			// Process has just been rebuilt by the call above, so the list holds only what that
			// call added. An empty list skips execution.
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
			object vgOld_ValueIdMvit = "";
			object vgOld_ValueIdPesso = "";
			
			// Starts from a new empty dictionary on every call.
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
			// Every command, including Delete, ends with an empty Entries dictionary.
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

		private static string EscapeSqlValue(string Value)
		{
			// A null value becomes an empty string, so a lookup with no value compares the key
			// with '' instead of failing on null.
			if(Value == null)
				return "";
			// Doubles backslashes and single quotes so the value can sit inside a quoted SQL
			// literal: O'Brien becomes O''Brien and a\b becomes a\\b. Neither replacement adds the
			// other character, so the order of the two calls does not change the result.
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}

		public DataRow ComboBox1_GetComboItem(string Value)
		{
			// Starts as null so the catch block can tell whether a connection was obtained before
			// the failure.
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// Looks up tb_vitima_maria_da_penha by ID and returns NOME, with a leading space,
				// as DISPLAY_FIELD. When no row matches, Rows[0] throws, and the catch turns that
				// into null, as it does for a connection or SQL error.
				DataRow Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ID") + " FROM " + Dao.PoeColAspas("tb_vitima_maria_da_penha") + " WHERE " + Dao.PoeColAspas("ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				// Closing and disposing before the return is fine because the returned DataRow
				// belongs to a DataSet that has already been filled.
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Uses the same database and display expression as ComboBox1_GetComboItem, so the list
			// text matches what the lookup returns for a chosen ID. Paging and Contains-style
			// filtering on TextFilter are left to Utility.FillComboBox.
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("NOME") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_vitima_maria_da_penha", DisplayField, "ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		public DataRow ComboBox2_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// Same pattern against tb_viaturas, where VIA_VIATURA is both the key and, with a
				// leading space, the display text.
				DataRow Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_VIATURA") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_VIATURA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ")";
			// Value and display both come from VIA_VIATURA, so the stored value is the text the
			// user picks.
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_VIATURA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		/// <summary>
		/// Looks up a guard by TORRIDOR_RE_MATRICULA. The display text joins the registration number,
		/// GUERRA and NOME with "/". Returns null when there is no match or the query fails.
		/// </summary>
		public DataRow ComboBox3_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// LIMIT 1 keeps a single row even when several rows share the registration number.
				DataRow Row = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			// Must stay identical to the expression in ComboBox3_GetComboItem so the list text and
			// the looked-up text agree for the same registration.
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_RE_MATRICULA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		public DataRow ComboBox4_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// Differs from ComboBox3 only in its separators: registration, TORRIDOR_GUERRA and
				// TORRIDOR_NOME are joined with single spaces instead of '/'.
				DataRow Row = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , ' ' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			// Same space-separated expression as ComboBox4_GetComboItem.
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , ' ' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_RE_MATRICULA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		public DataRow ComboBox5_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// Same query as ComboBox3_GetComboItem, with '/' separators.
				DataRow Row = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			// Same '/'-separated expression as ComboBox5_GetComboItem.
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_RE_MATRICULA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		public DataRow ComboBox6_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// Same query as ComboBox4_GetComboItem, with space separators.
				DataRow Row = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , ' ' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public bool FillComboBox6(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			// Same space-separated expression as ComboBox6_GetComboItem.
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , ' ' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_RE_MATRICULA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool result = false;

			// An exception while reading or checking the ID_VITIMAField alias counts as an empty
			// value.
			try {
				result = ServerValidation.CheckNotEmpty(AliasVariables["ID_VITIMAField"]);
			} catch(Exception) {
				result = false;
			}
			if (!result) {
				ProviderItem.Errors.Add("ServerValidationError", "ID_VITIMA não pode ser vazio!");
			}
			// Errors already on the item before this call also make the result false.
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
