/*
 * Backs a page that edits tb_mat_belico records: the constructor wires a
 * torridor_tb_mat_belicoDataProvider into the supplied main provider and points it back at this
 * object, and GetDataProviderItem hands out matching item objects. Combo boxes 2 to 4 read
 * suppliers, groups and subgroups from the torridor database, while 5 and 6 offer fixed lists
 * whose labels come from the page's local resources. Validate checks five required fields from
 * AliasVariables before saving. The process and entry hooks only reset their dictionaries.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Linq;
using System.Collections.Generic;


using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;

namespace zentatro.DataProviders {
	public class Cadastro_Material___ArmariaPageProvider : GeneralProvider {
		/// <summary>
		/// A new five-item list is built on every read, and each label is fetched from the local
		/// resource file of the page at MainProvider's AppRelativeVirtualPath, so MainProvider must
		/// be a Page or the cast throws. The values PP, P, M, G and GG are what
		/// ComboBox5_GetComboItem matches against.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox5Items {
			get {
				return new List<RadComboBoxDataItem>() {
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "PP")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "P")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "M")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "G")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "GG")
				};
			}
		}
		/// <summary>
		/// Follows the same pattern as ComboBox5Items, with ten items whose values are the strings
		/// "1" to "10" and whose labels come from resource keys GComboBoxItem6 to GComboBoxItem15.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox6Items {
			get {
				return new List<RadComboBoxDataItem>() {
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "1")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "2")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem8").ToString(), "3")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem9").ToString(), "4")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem10").ToString(), "5")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem11").ToString(), "6")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem12").ToString(), "7")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem13").ToString(), "8")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem14").ToString(), "9")
					, new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem15").ToString(), "10")
				};
			}
		}
		/// <summary>
		/// MainProvider must be assigned first, because the data provider is built from its
		/// TableName and DatabaseName and receives it as owner. The PK_TB_MAT_BELICO index named
		/// here is the one GetTableIdentity later searches. Setting PageProvider last links the
		/// data provider back to this object.
		/// </summary>
		public Cadastro_Material___ArmariaPageProvider(IGeneralDataProvider Provider) {
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_mat_belicoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_MAT_BELICO", "Cadastro_Material___Armaria");
			MainProvider.DataProvider.PageProvider = this;
		}
		/// <summary>
		/// Only the main data provider gets an item; any other provider receives null, so callers
		/// must handle a null result.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
			if (
				Provider == MainProvider.DataProvider
			) {
				return new torridor_tb_mat_belicoItem(MainProvider.DatabaseName);
			}
			return null;
		}
		public override void FillAuxiliarTables() {
		}
		public override int GetMaxProcessLanc() {
			return 1;
		}
		/// <summary>
		/// Positions the main data provider on the record whose PK_TB_MAT_BELICO key equals the
		/// value Dao.GetIdentity returns for the MATBEL_ID column of the main table.
		/// </summary>
		public override void GetTableIdentity() {
			MainProvider.DataProvider.FindRecord("PK_TB_MAT_BELICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "MATBEL_ID"));
		}
		public override string CreateProcessBeforeInsert(string FieldName) {
			return "";
		}
		public override void CreateProcess(int Pos) {
			CreateProcess("", true, Pos);
		}
		/// <summary>
		/// CreateProcess rebuilds the Process dictionary first, so only what that call registers
		/// can run. The count guard skips ExecuteProcess when the dictionary is empty, and the main
		/// data provider's Dao is reused for the run.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName) {
			CreateProcess(ProcessName, false);
			List<Process> Processes = new List<Process>(Process.Values);
			if (Processes.Count > 0)
				DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess) {
			CreateProcess(ProcessName, AllProcess, -1);
		}
		/// <summary>
		/// Each call replaces Process with a new dictionary, so processes from an earlier call do
		/// not carry into the next run.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
			string Name = "";
			object NewVal = null; ;
			object OldVal = null; ;
			Process = new Dictionary<string, Process>();
			Process.Clear();




		}
		public override void CreateReverseProcess(int Pos, string SituationProcess) {
			string Name = "";
			object NewVal = null; ;
			object OldVal = null; ;
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem Item;
			Dictionary<string, bool> IntegrateItems = new Dictionary<string, bool>();



		}
		/// <summary>
		/// Entries is replaced before the command is examined, so entries left from a previous
		/// insert, update or delete start over empty.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand) {
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert
				|| EntryCommand == zentatro.DataProviders.EntryCommand.Update
			) {




			} else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete
			) {





			}
		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc) {

			Entry.EntryItems.Clear();
			string KeyName = "";
			string Title = Entry.Title;







		}
		/// <summary>
		/// Looks up one supplier by FOR_ID and returns its row with a DISPLAY_FIELD that joins the
		/// id and FOR_FANTASIA with '/'. Value is quoted through ToSql as text. When no row
		/// matches, Rows[0] throws; that, or any query error, returns null.
		/// </summary>
		public DataRow ComboBox2_GetComboItem(string Value) {
			DataAccessObject ComboDao = null;

			try {
				// A separate data access object is opened for each call and released on both
				// paths, apart from MainProvider's Dao.
				ComboDao = Settings.GetDataAccessObject(Databases.Current["torridor"]);
				string SQL = string.Format(@"SELECT Concat( + ' ' + cast(" + ComboDao.PoeColAspas("FOR_ID") + " as char)  , '/' , " + ComboDao.PoeColAspas("FOR_FANTASIA") + ") as DISPLAY_FIELD, " + ComboDao.PoeColAspas("FOR_ID") + " FROM " + ComboDao.PoeColAspas("tb_fornecedor") + " WHERE " + ComboDao.PoeColAspas("FOR_ID") + " = {0} LIMIT 1", ComboDao.ToSql(Value, FieldType.Text));
				DataRow ReturnValue = ComboDao.RunSql(SQL).Tables[0].Rows[0];
				// Reached only on success; when the query fails the connection is left for the
				// catch path, which closes it.
				ComboDao.CloseConnection();
				ComboDao.Dispose();
				return ReturnValue;

			} catch {
				if (ComboDao != null) {
					ComboDao.CloseConnection();
					ComboDao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Fills the supplier combo from tb_fornecedor. It uses the same display expression as
		/// ComboBox2_GetComboItem, so a listed item and one restored by value read alike. Text
		/// matching uses GComboBoxOnDemandStyle.Contains with no extra WHERE clause.
		/// </summary>
		public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
			DataAccessObject ComboDao = Settings.GetDataAccessObject(Databases.Current["torridor"]);
			string DisplayField = "Concat( + ' ' + cast(" + ComboDao.PoeColAspas("FOR_ID") + " as char)  , '/' , " + ComboDao.PoeColAspas("FOR_FANTASIA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_fornecedor", DisplayField, "FOR_ID", ComboDao, false, "", GComboBoxOnDemandStyle.Contains, "");

		}

		/// <summary>
		/// Performs the same lookup as ComboBox2_GetComboItem against tb_grupo_mat_belico, keyed by
		/// GRUBEL_ID, and returns null when no group matches or the query fails.
		/// </summary>
		public DataRow ComboBox3_GetComboItem(string Value) {
			DataAccessObject ComboDao = null;

			try {
				ComboDao = Settings.GetDataAccessObject(Databases.Current["torridor"]);
				string SQL = string.Format(@"SELECT Concat( + ' ' + cast(" + ComboDao.PoeColAspas("GRUBEL_ID") + " as char)  , '/' , " + ComboDao.PoeColAspas("GRUBEL_DESCRICAO") + ") as DISPLAY_FIELD, " + ComboDao.PoeColAspas("GRUBEL_ID") + " FROM " + ComboDao.PoeColAspas("tb_grupo_mat_belico") + " WHERE " + ComboDao.PoeColAspas("GRUBEL_ID") + " = {0} LIMIT 1", ComboDao.ToSql(Value, FieldType.Text));
				DataRow ReturnValue = ComboDao.RunSql(SQL).Tables[0].Rows[0];
				ComboDao.CloseConnection();
				ComboDao.Dispose();
				return ReturnValue;

			} catch {
				if (ComboDao != null) {
					ComboDao.CloseConnection();
					ComboDao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Lists groups without a filter. The group chosen here is what FillComboBox4 reads from
		/// ClientFields["ComboBox3"] to narrow the subgroups.
		/// </summary>
		public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
			DataAccessObject ComboDao = Settings.GetDataAccessObject(Databases.Current["torridor"]);
			string DisplayField = "Concat( + ' ' + cast(" + ComboDao.PoeColAspas("GRUBEL_ID") + " as char)  , '/' , " + ComboDao.PoeColAspas("GRUBEL_DESCRICAO") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_grupo_mat_belico", DisplayField, "GRUBEL_ID", ComboDao, false, "", GComboBoxOnDemandStyle.Contains, "");

		}

		/// <summary>
		/// Returns the subgroup row for a BELSUB_ID; its DISPLAY_FIELD joins the id, the group id
		/// and the description with '/'.
		/// </summary>
		public DataRow ComboBox4_GetComboItem(string Value) {
			DataAccessObject ComboDao = null;

			try {
				ComboDao = Settings.GetDataAccessObject(Databases.Current["torridor"]);
				string WhereSQL = "";
				try {
					WhereSQL = " AND " + ComboDao.PoeColAspas("BELSUB_ID_GRUPO") + " = " + ComboDao.ToSql(AliasVariables["MATBEL_GRUPOField"].ToString(),FieldType.Text);
				} catch { }
				string SQL = string.Format(@"SELECT Concat( + ' ' + cast(" + ComboDao.PoeColAspas("BELSUB_ID") + " as char)  , '/' , " + ComboDao.PoeColAspas("BELSUB_ID_GRUPO") + " , '/' , " + ComboDao.PoeColAspas("BELSUB_DESCRICAO") + ") as DISPLAY_FIELD, " + ComboDao.PoeColAspas("BELSUB_ID") + " FROM " + ComboDao.PoeColAspas("tb_subgrupo_mat_belico") + " WHERE " + ComboDao.PoeColAspas("BELSUB_ID") + " = {0} LIMIT 1", ComboDao.ToSql(Value, FieldType.Text));
				DataRow ReturnValue = ComboDao.RunSql(SQL).Tables[0].Rows[0];
				ComboDao.CloseConnection();
				ComboDao.Dispose();
				return ReturnValue;

			} catch {
				if (ComboDao != null) {
					ComboDao.CloseConnection();
					ComboDao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Cascades from the group combo: subgroups are limited to those whose BELSUB_ID_GRUPO
		/// equals the value sent under "ComboBox3".
		/// </summary>
		public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields) {
			DataAccessObject ComboDao = Settings.GetDataAccessObject(Databases.Current["torridor"]);
			string WhereSQL = "";
			// If ComboBox3 is absent from ClientFields or its value is null, the lookup or
			// ToString throws and the catch leaves WhereSQL empty, so subgroups of all groups are
			// listed. For example, a value of "4" yields BELSUB_ID_GRUPO = the text-quoted 4.
			try {
				WhereSQL = ComboDao.PoeColAspas("BELSUB_ID_GRUPO") + " = " + ComboDao.ToSql(ClientFields["ComboBox3"].ToString(),FieldType.Text);
			} catch {
			}
			string DisplayField = "Concat( + ' ' + cast(" + ComboDao.PoeColAspas("BELSUB_ID") + " as char)  , '/' , " + ComboDao.PoeColAspas("BELSUB_ID_GRUPO") + " , '/' , " + ComboDao.PoeColAspas("BELSUB_DESCRICAO") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_subgrupo_mat_belico", DisplayField, "BELSUB_ID", ComboDao, false, WhereSQL, GComboBoxOnDemandStyle.Contains, "");

		}

		/// <summary>
		/// Finds the item whose Value equals the argument exactly and case-sensitively, so "M"
		/// matches the third entry. Any exception from the search or from ToDataRow yields null.
		/// </summary>
		public DataRow ComboBox5_GetComboItem(string Value) {

			try {
				return ComboBox5Items.Find(delegate(RadComboBoxDataItem i) { return i.Value == Value; }).ToDataRow();

			} catch {
				return null;
			}
		}

		/// <summary>
		/// When filtering is allowed and text is given, keeps the items whose label contains the
		/// text after both are lower-cased, so "gr" matches a label containing "Gr". Otherwise all
		/// five items are passed on.
		/// </summary>
		public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox5Items.FindAll(delegate(RadComboBoxDataItem c) { return c.Text.ToLower().Contains(TextFilter.ToLower()); }));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox5Items);
		}

		/// <summary>
		/// Applies the same exact match over ComboBox6Items, so Value must be one of the strings
		/// "1" to "10".
		/// </summary>
		public DataRow ComboBox6_GetComboItem(string Value) {

			try {
				return ComboBox6Items.Find(delegate(RadComboBoxDataItem i) { return i.Value == Value; }).ToDataRow();

			} catch {
				return null;
			}
		}

		public bool FillComboBox6(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox6Items.FindAll(delegate(RadComboBoxDataItem c) { return c.Text.ToLower().Contains(TextFilter.ToLower()); }));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox6Items);
		}

		/// <summary>
		/// The checks run independently, so one failing field does not stop the others, and each
		/// failing field adds its own message. A missing alias key throws inside the try and counts
		/// as empty.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem) {


			bool bool_returnValue = false;


			try {
				bool_returnValue = ServerValidation.CheckNotEmpty(AliasVariables["MATBEL_DESCRICAOField"]);
			} catch (Exception) {
				bool_returnValue = false;
			}
			if (!bool_returnValue) {
				ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
			}
			try {
				bool_returnValue = ServerValidation.CheckNotEmpty(AliasVariables["MATBEL_FORNECEDORField"]);
			} catch (Exception) {
				bool_returnValue = false;
			}
			if (!bool_returnValue) {
				ProviderItem.Errors.Add("ServerValidationError", "FORNECEDOR não pode ser vazio!");
			}
			try {
				bool_returnValue = ServerValidation.CheckNotEmpty(AliasVariables["MATBEL_QTDEField"]);
			} catch (Exception) {
				bool_returnValue = false;
			}
			if (!bool_returnValue) {
				ProviderItem.Errors.Add("ServerValidationError", "QTDE não pode ser vazio!");
			}
			try {
				bool_returnValue = ServerValidation.CheckNotEmpty(AliasVariables["MATBEL_EST_MINIMOField"]);
			} catch (Exception) {
				bool_returnValue = false;
			}
			if (!bool_returnValue) {
				ProviderItem.Errors.Add("ServerValidationError", "EST_MINIMO não pode ser vazio!");
			}
			try {
				bool_returnValue = ServerValidation.CheckNotEmpty(AliasVariables["MATBEL_EST_MAXIMOField"]);
			} catch (Exception) {
				bool_returnValue = false;
			}
			if (!bool_returnValue) {
				ProviderItem.Errors.Add("ServerValidationError", "EST_MAXIMO não pode ser vazio!");
			}


			// The result reflects all errors on ProviderItem, including any that were present
			// before this call.
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
