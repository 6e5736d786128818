/*
 * Backs the Cadastro_de_Oficinas page. The constructor hangs a torridor_tb_oficinaDataProvider on
 * the main provider and points it back at this object, so item creation, identity lookup, process
 * hooks and validation for that table resolve here. Five pairs of methods serve address combos
 * from the "banco_cep" database. In each pair, a Fill method loads the on-demand list and a
 * GetComboItem method fetches one row by its stored value. The UF, Cidade, Bairro and Logradouro
 * fills form a cascade, each filtering by the value its parent combo sent in ClientFields.
 * Validate refuses a save while CNPJ, INS_ESTADUAL or INS_MUNICIPAL is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.SessionState;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using System.Web;
using System.Data;
using System.Configuration;



namespace zentatro.DataProviders
{
	public class Cadastro_de_OficinasPageProvider : GeneralProvider
	{
		/// <summary>
		/// MainProvider must be stored before its DataProvider is replaced on the next line. The
		/// new data provider gets PageProvider = this so it can reach this page provider.
		/// "PK_TB_OFICINA" is the key name GetTableIdentity later searches by.
		/// </summary>
		public Cadastro_de_OficinasPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_oficinaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_OFICINA", "Cadastro_de_Oficinas");
			MainProvider.DataProvider.PageProvider = this;
		}
		/// <summary>
		/// This compares by reference: only the exact data provider built in the constructor gets a
		/// fresh torridor_tb_oficinaItem. Any other provider gets null, including another instance
		/// of the same type.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_oficinaItem(MainProvider.DatabaseName);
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
		/// <summary>
		/// Asks the DAO for the identity value of OFIC_ID in the main table, then loads the record
		/// whose PK_TB_OFICINA key equals that value. The main data provider is left positioned on
		/// that row.
		/// </summary>
		public override void GetTableIdentity()
		{
            MainProvider.DataProvider.FindRecord("PK_TB_OFICINA", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "OFIC_ID") });
		}
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string Vg_Process = "";
			return Vg_Process;
		}
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		/// <summary>
		/// Rebuilds Process for the named process, copies its values into a list and runs them
		/// through DataProcessEntry against the main provider's DAO. When the dictionary comes back
		/// empty, nothing is executed.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> vg_Processes = new List<Process>(Process.Values);
			if (vg_Processes.Count > 0) DataProcessEntry.ExecuteProcess(vg_Processes, MainProvider.DataProvider.Dao);
		}
		/// <summary>
		/// -1 stands in as Pos when the caller has no position to give.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		/// <summary>
		/// Process is replaced by a new empty dictionary on every call, so processes from an
		/// earlier call never carry into the next run.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string Vg_Process = "";
			object vg_vllAnterior = "";
			object vg_vllAtual = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();
			GeneralDataProviderItem vg_Item;
		}
		/// <summary>
		/// ReverseProcess is likewise reset to an empty dictionary on each call, whatever Pos or
		/// SituationProcess hold.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string Vg_Process = "";
			object vg_vllAnterior = "";
			object vg_vllAtual = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem vg_Item;
			Dictionary<string, bool> vg_Where = new Dictionary<string, bool>();
		}
		/// <summary>
		/// Entries is replaced with an empty dictionary before the command is examined, so each
		/// call starts with nothing left from a previous insert, update or delete.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if ((EntryCommand == DataProviders.EntryCommand.Insert) || (EntryCommand == DataProviders.EntryCommand.Update))
			{
			}
			else if (EntryCommand == DataProviders.EntryCommand.Delete)
			{
			}
		}
		/// <summary>
		/// Clears the items of the Entry passed in, so the caller's object is changed in place.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			object vg_Lanca_Proc = "";
			string Vg_TpBok = Entry.Title;
		}
		/// <summary>
		/// Resolves a stored UF value to one log_faixa_uf row with DISPLAY_FIELD and ufe_sg
		/// columns. A DAO is opened per call and is closed and disposed on both the success and the
		/// failure path. Any failure returns null instead of throwing, including zero matching
		/// rows, where Rows[0] throws.
		/// </summary>
		public System.Data.DataRow TxtUF_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao = null;
			try
			{
				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
				// Concat with a leading space makes DISPLAY_FIELD the value prefixed by one blank;
				// for example, ufe_sg "AB" gives " AB". This matches the display expression in
				// FillTxtUF, so list text and looked-up text agree. LIMIT 1 keeps at most one row.
				System.Data.DataRow Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("ufe_sg") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ufe_sg") + " FROM " + Dao.PoeColAspas("log_faixa_uf") + " WHERE " + Dao.PoeColAspas("ufe_sg") + " = {0} LIMIT 1", Dao.ToSql(Value, COMPONENTS.Data.FieldType.Char))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch { if (Dao != null) { Dao.CloseConnection(); Dao.Dispose(); } return null; }
		}
		/// <summary>
		/// Loads the UF combo with no parent filter. Typed text is matched with the Contains style,
		/// and ufe_sg is the value stored for each item.
		/// </summary>
		public bool FillTxtUF(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
			string displayField = "Concat( ' ' , " + dao.PoeColAspas("ufe_sg") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", displayField, "ufe_sg", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		/// <summary>
		/// Same lookup pattern as TxtUF_GetComboItem, run against log_logradouro and both keyed and
		/// displayed by log_no.
		/// </summary>
		public System.Data.DataRow TxtLogradouro_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao = null;
			try
			{
				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
				string SearchFilter = "";
				try { SearchFilter = " AND " + Dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + Dao.ToSql(AliasVariables["OFIC_BAIRROField"].ToString(), COMPONENTS.Data.FieldType.Integer); }
				catch { }
				System.Data.DataRow Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("log_no") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("log_no") + " FROM " + Dao.PoeColAspas("log_logradouro") + " WHERE " + Dao.PoeColAspas("log_no") + " = {0} LIMIT 1", Dao.ToSql(Value, COMPONENTS.Data.FieldType.Char))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch { if (Dao != null) { Dao.CloseConnection(); Dao.Dispose(); } return null; }
		}
		/// <summary>
		/// Last level of the cascade: logradouro rows are narrowed to the bairro chosen in
		/// TxtBairro, compared as an integer against bai_nu_sequencial_ini.
		/// </summary>
		public bool FillTxtLogradouro(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
		{
			COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
			string filter = "";
			// If ClientFields has no TxtBairro key or its value is null, the exception is
			// swallowed and filter stays empty. The combo then lists rows for every bairro instead
			// of failing.
			try { filter = dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + dao.ToSql(ClientFields["TxtBairro"].ToString(), COMPONENTS.Data.FieldType.Integer); }
			catch { }
			string displayField = "Concat( ' ' , " + dao.PoeColAspas("log_no") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_logradouro", displayField, "log_no", dao, false, filter, GComboBoxOnDemandStyle.Contains, "");
		}
		/// <summary>
		/// Looks up one log_bairro row by bai_nu_sequencial. It displays the padded bai_no but
		/// returns the sequence number as the key column, the same value FillTxtBairro stores per
		/// item.
		/// </summary>
		public System.Data.DataRow TxtBairro_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao = null;
			try
			{
				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
				string SearchFilter = "";
				try { SearchFilter = " AND " + Dao.PoeColAspas("loc_nu_sequencial") + " = " + Dao.ToSql(AliasVariables["OFIC_CIDADEField"].ToString(), COMPONENTS.Data.FieldType.Integer); }
				catch { }
				System.Data.DataRow Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("bai_nu_sequencial") + " FROM " + Dao.PoeColAspas("log_bairro") + " WHERE " + Dao.PoeColAspas("bai_nu_sequencial") + " = {0} LIMIT 1", Dao.ToSql(Value, COMPONENTS.Data.FieldType.Char))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch { if (Dao != null) { Dao.CloseConnection(); Dao.Dispose(); } return null; }
		}
		/// <summary>
		/// Bairros are narrowed to the city selected in TxtCidade through loc_nu_sequencial. Each
		/// item stores bai_nu_sequencial, the kind of value FillTxtLogradouro expects as an integer
		/// in ClientFields["TxtBairro"].
		/// </summary>
		public bool FillTxtBairro(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
		{
			COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
			string filter = "";
			try { filter = dao.PoeColAspas("loc_nu_sequencial") + " = " + dao.ToSql(ClientFields["TxtCidade"].ToString(), COMPONENTS.Data.FieldType.Integer); }
			catch { }
			string displayField = "Concat( ' ' , " + dao.PoeColAspas("bai_no") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_bairro", displayField, "bai_nu_sequencial", dao, false, filter, GComboBoxOnDemandStyle.Contains, "");
		}
		/// <summary>
		/// Looks up one log_localidade row by loc_nu_sequencial and displays the padded loc_no. It
		/// returns null on no match or on any error.
		/// </summary>
		public System.Data.DataRow TxtCidade_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao = null;
			try
			{
				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
				string SearchFilter = "";
				try { SearchFilter = " AND " + Dao.PoeColAspas("ufe_sg") + " = " + Dao.ToSql(AliasVariables["OFIC_UFField"].ToString(), COMPONENTS.Data.FieldType.Char); }
				catch { }
				System.Data.DataRow Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("loc_nu_sequencial") + " FROM " + Dao.PoeColAspas("log_localidade") + " WHERE " + Dao.PoeColAspas("loc_nu_sequencial") + " = {0} LIMIT 1", Dao.ToSql(Value, COMPONENTS.Data.FieldType.Char))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch { if (Dao != null) { Dao.CloseConnection(); Dao.Dispose(); } return null; }
		}
		/// <summary>
		/// Cities are filtered by the value sent as TxtUF. Unlike the lower levels, this comparison
		/// uses Char, because ufe_sg is the same text value FillTxtUF stores.
		/// </summary>
		public bool FillTxtCidade(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
		{
			COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
			string filter = "";
			try { filter = dao.PoeColAspas("ufe_sg") + " = " + dao.ToSql(ClientFields["TxtUF"].ToString(), COMPONENTS.Data.FieldType.Char); }
			catch { }
			string displayField = "Concat( ' ' , " + dao.PoeColAspas("loc_no") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", displayField, "loc_nu_sequencial", dao, false, filter, GComboBoxOnDemandStyle.Contains, "");
		}
		/// <summary>
		/// Lookup and on-demand fill for log_tipo_logr, keyed and displayed by tipologradouro. It
		/// takes no parent filter, so it stays outside the cascade.
		/// </summary>
		public System.Data.DataRow TxtTipoLogradouro_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao = null;
			try
			{
				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
				System.Data.DataRow Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("tipologradouro") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("tipologradouro") + " FROM " + Dao.PoeColAspas("log_tipo_logr") + " WHERE " + Dao.PoeColAspas("tipologradouro") + " = {0} LIMIT 1", Dao.ToSql(Value, COMPONENTS.Data.FieldType.Char))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch { if (Dao != null) { Dao.CloseConnection(); Dao.Dispose(); } return null; }
		}
		public bool FillTxtTipoLogradouro(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["banco_cep"]);
			string displayField = "Concat( ' ' , " + dao.PoeColAspas("tipologradouro") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_tipo_logr", displayField, "tipologradouro", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		/// <summary>
		/// Checks the three required aliases in turn, and each check overwrites vgFieldValidated.
		/// An exception, such as a missing alias key, counts as empty. Example: CNPJ filled,
		/// INS_ESTADUAL empty and INS_MUNICIPAL filled adds one error and returns false. Errors
		/// already on ProviderItem before the call also make the result false.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool vgFieldValidated = false;
			try { vgFieldValidated = ServerValidation.CheckNotEmpty(AliasVariables["OFIC_CNPJField"]); }
			catch (System.Exception ex) { vgFieldValidated = false; }
			if (!vgFieldValidated)
			{
				ProviderItem.Errors.Add("ServerValidationError", "CNPJ não pode ser vazio!");
			}
			try { vgFieldValidated = ServerValidation.CheckNotEmpty(AliasVariables["OFIC_INS_ESTADUALField"]); }
			catch (System.Exception ex) { vgFieldValidated = false; }
			if (!vgFieldValidated)
			{
				ProviderItem.Errors.Add("ServerValidationError", "INS_ESTADUAL não pode ser vazio!");
			}
			try { vgFieldValidated = ServerValidation.CheckNotEmpty(AliasVariables["OFIC_INS_MUNICIPALField"]); }
			catch (System.Exception ex) { vgFieldValidated = false; }
			if (!vgFieldValidated)
			{
				ProviderItem.Errors.Add("ServerValidationError", "INS_MUNICIPAL não pode ser vazio!");
			}

			return ProviderItem.Errors.Count == 0;
		}
	}
}
