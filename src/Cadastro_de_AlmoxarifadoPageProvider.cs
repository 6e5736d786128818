/*
 * Serves a page that edits tb_almoxarifado records. The constructor binds the page's main provider
 * to a tb_almoxarifado data provider keyed by PK_TB_ALMOXARIFADO, and every other member reads
 * MainProvider, so the constructor must run first. Four combo boxes are backed by the tables
 * tb_departamento, tb_grupo, tb_subgrupo and tb_fornecedor through paired methods: a Fill method
 * hands the list query to Utility.FillComboBox, and a GetComboItem method fetches the single row
 * for a stored key. A fifth combo box uses a fixed list of four localized items. ComboBox3's list
 * is cascaded from the value sent for ComboBox2, and Validate rejects a record whose
 * ALM_DESCRICAOField alias is empty.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class Cadastro_de_AlmoxarifadoPageProvider: GeneralProvider
	{
		/// <summary>
		/// Builds a new list on every read, pairing the values "1" to "4" with texts from the
		/// page's local resources under keys GComboBoxItem1 to GComboBoxItem4, found by the
		/// AppRelativeVirtualPath of MainProvider. MainProvider must therefore be a Page, or the
		/// cast throws InvalidCastException.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox5Items
		{
			get
			{
				return new List<RadComboBoxDataItem> {new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"), new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2"), new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "3"), new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "4")};
			}
		}

		/// <summary>
		/// MainProvider is assigned before the data provider is created because that constructor
		/// call reads its TableName and DatabaseName; the new data provider is then pointed back at
		/// this page provider.
		/// </summary>
		public Cadastro_de_AlmoxarifadoPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_almoxarifadoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ALMOXARIFADO", "Cadastro_de_Almoxarifado");
			MainProvider.DataProvider.PageProvider = this;
		}
		/// <summary>
		/// Only the main data provider, compared by reference, gets a fresh tb_almoxarifado item
		/// for the page's database; any other provider gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_almoxarifadoItem(MainProvider.DatabaseName);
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
		/// Asks the DAO for the identity value of column ALM_ID in the main table and moves the
		/// data provider to that record through the PK_TB_ALMOXARIFADO index.
		/// </summary>
		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_ALMOXARIFADO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ALM_ID"));
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Fills Process for the given name without the all-process flag, copies its values into a
		/// list and runs them on the main DAO only when the list is not empty, so an empty
		/// dictionary executes nothing.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> ptList = new List<Process>(Process.Values);
			if (ptList.Count > 0)
				DataProcessEntry.ExecuteProcess(ptList, MainProvider.DataProvider.Dao);
		}
		/// <summary>
		/// Forwards with Pos set to -1.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string SQLWhere = "";
			object Value = "";
			object CheckNull = "";

			// Process is replaced by a new empty dictionary on each call, so nothing from an
			// earlier call carries over.
			Process = new Dictionary<string, Process>();
			Process.Clear();
			GeneralDataProviderItem Item;

		}
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string SQLWhere = "";
			object Value = "";
			object CheckNull = "";

			// ReverseProcess is likewise replaced on each call.
			ReverseProcess = new Dictionary<string, Process>();

			ReverseProcess.Clear();
			GeneralDataProviderItem Item;

			Dictionary<string, bool> UpdateClauses = new Dictionary<string, bool>();
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is replaced by a new empty dictionary on every call, whatever the command.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if ((EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update))
			{
			}
			else if ((EntryCommand == EntryCommand.Delete))
			{
			}
		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			string SQLWhere = "";

			object Title = Entry.Title;
		}
		/// <summary>
		/// Returns the single tb_departamento row whose DEP_ID equals Value, with the columns
		/// DISPLAY_FIELD and DEP_ID. Any failure ends in null, including the case of no matching
		/// row, where Rows[0] throws IndexOutOfRangeException.
		/// </summary>
		public System.Data.DataRow ComboBox1_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao_ = null;
			try
			{
				// Each call resolves its own DAO from the "torridor" entry of the Databases
				// collection held in application state.
				Dao_ = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Concat(' ', DEP_DESCRICAO) gives the display text a leading space, so a
				// description "Central" shows as " Central". Value enters the {0} placeholder
				// through ToSql as an integer field, and LIMIT 1 caps the result at one row.
				System.Data.DataRow row = Dao_.RunSql(string.Format("SELECT Concat( ' ' , " + Dao_.PoeColAspas("DEP_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao_.PoeColAspas("DEP_ID") + " FROM " + Dao_.PoeColAspas("tb_departamento") + " WHERE " + Dao_.PoeColAspas("DEP_ID") + " = {0} LIMIT 1", Dao_.ToSql(Value, FieldType.Integer))).Tables[0].Rows[0];
				// On success the connection is closed and disposed here; when the query throws,
				// the catch closes and disposes it.
				Dao_.CloseConnection();
				Dao_.Dispose();
				return row;
			}
			catch
			{
				if (Dao_ != null)
				{
					Dao_.CloseConnection();
					Dao_.Dispose();
				}
				return null;
			}
		}
		/// <summary>
		/// Hands the DAO, the table tb_departamento, the display expression and DEP_ID as the value
		/// column to Utility.FillComboBox, which applies TextFilter with the Contains style. No
		/// extra filter is passed, and the bool result is returned unchanged.
		/// </summary>
		public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			COMPONENTS.Data.DataAccessObject Dao_ = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao_.PoeColAspas("DEP_DESCRICAO") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_departamento", DisplayField, "DEP_ID", Dao_, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		/// <summary>
		/// The same single-row lookup against tb_grupo by GRU_ID, returning null on any failure.
		/// </summary>
		public System.Data.DataRow ComboBox2_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao_ = null;
			try 
			{
				Dao_ = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				System.Data.DataRow row = Dao_.RunSql(string.Format("SELECT Concat( ' ' , " + Dao_.PoeColAspas("GRU_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao_.PoeColAspas("GRU_ID") + " FROM " + Dao_.PoeColAspas("tb_grupo") + " WHERE " + Dao_.PoeColAspas("GRU_ID") + " = {0} LIMIT 1", Dao_.ToSql(Value, FieldType.Integer))).Tables[0].Rows[0];
				Dao_.CloseConnection();
				Dao_.Dispose();
				return row;
			}
			catch 
			{
				if (Dao_ != null)
				{
					Dao_.CloseConnection();
					Dao_.Dispose();
				}
				return null;
			}
		}
		/// <summary>
		/// The group list for ComboBox2, whose chosen value later narrows ComboBox3.
		/// </summary>
		public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			COMPONENTS.Data.DataAccessObject Dao_ = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao_.PoeColAspas("GRU_DESCRICAO") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_grupo", DisplayField, "GRU_ID", Dao_, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		/// <summary>
		/// Looks up a tb_subgrupo row by SUB_ID alone, with the same single-row and null-on-failure
		/// rules as the other lookups.
		/// </summary>
		public System.Data.DataRow ComboBox3_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao_ = null;
			try
			{
				Dao_ = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				string AddFilter = "";
				try
				{
					AddFilter = " AND " + Dao_.PoeColAspas("SUB_GRUPO") + " = " + Dao_.ToSql(AliasVariables["ALM_GRUPOField"].ToString(), FieldType.Integer);
				}
				catch
				{
				}
				System.Data.DataRow row = Dao_.RunSql(string.Format("SELECT Concat( ' ' , " + Dao_.PoeColAspas("SUB_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao_.PoeColAspas("SUB_ID") + " FROM " + Dao_.PoeColAspas("tb_subgrupo") + " WHERE " + Dao_.PoeColAspas("SUB_ID") + " = {0} LIMIT 1", Dao_.ToSql(Value, FieldType.Integer))).Tables[0].Rows[0];
				Dao_.CloseConnection();
				Dao_.Dispose();
				return row;
			}
			catch
			{
				if (Dao_ != null)
				{
					Dao_.CloseConnection();
					Dao_.Dispose();
				}
				return null;
			}
		}
		/// <summary>
		/// Restricts the subgroup list to rows whose SUB_GRUPO equals the value the client sent for
		/// ComboBox2. For example, ComboBox2 holding group 3 limits the list to subgroups of group
		/// 3.
		/// </summary>
		public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
		{
			COMPONENTS.Data.DataAccessObject Dao_ = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string AddFilter = "";
			// A missing ComboBox2 key or a null value throws here, and the empty catch leaves
			// AddFilter empty, so every subgroup is listed.
			try
			{
				AddFilter = Dao_.PoeColAspas("SUB_GRUPO") + " = " + Dao_.ToSql(ClientFields["ComboBox2"].ToString(), FieldType.Integer);
			}
			catch
			{
			}
			string DisplayField = "Concat( ' ' , " + Dao_.PoeColAspas("SUB_DESCRICAO") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_subgrupo", DisplayField, "SUB_ID", Dao_, false, AddFilter, GComboBoxOnDemandStyle.Contains, "");
		}
		/// <summary>
		/// List.Find returns null when no item carries Value, for example "9"; the catch turns any
		/// exception raised from there into a null result.
		/// </summary>
		public System.Data.DataRow ComboBox5_GetComboItem(string Value)
		{
			try
			{
				return ComboBox5Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// With filtering allowed and non-empty text, keeps the items whose lower-cased text
		/// contains the lower-cased filter, so "ab" matches "Cabo". Otherwise all four items go to
		/// Utility.FillComboBoxItems.
		/// </summary>
		public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox5Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			return Utility.FillComboBoxItems(ComboBox, 15, ComboBox5Items);
		}
		/// <summary>
		/// The supplier lookup: a tb_fornecedor row by FOR_ID, displayed through FOR_FANTASIA, with
		/// null on any failure.
		/// </summary>
		public System.Data.DataRow ComboBox4_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao_ = null;
			try
			{
				Dao_ = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				System.Data.DataRow row = Dao_.RunSql(string.Format("SELECT Concat( ' ' , " + Dao_.PoeColAspas("FOR_FANTASIA") + ") as DISPLAY_FIELD, " + Dao_.PoeColAspas("FOR_ID") + " FROM " + Dao_.PoeColAspas("tb_fornecedor") + " WHERE " + Dao_.PoeColAspas("FOR_ID") + " = {0} LIMIT 1", Dao_.ToSql(Value, FieldType.Integer))).Tables[0].Rows[0];
				Dao_.CloseConnection();
				Dao_.Dispose();
				return row;
			}
			catch
			{
				if (Dao_ != null)
				{
					Dao_.CloseConnection();
					Dao_.Dispose();
				}
				return null;
			}
		}
		/// <summary>
		/// Fills the supplier list through the same shared helper, with no extra filter.
		/// </summary>
		public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			COMPONENTS.Data.DataAccessObject Dao_ = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao_.PoeColAspas("FOR_FANTASIA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_fornecedor", DisplayField, "FOR_ID", Dao_, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		/// <summary>
		/// Marks the item invalid when the ALM_DESCRICAOField alias is empty; a null AliasVariables
		/// or a missing key throws inside the try and also counts as invalid. The result is true
		/// only when the item's Errors is empty, so errors added before this call also make it
		/// false.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool IsValid = false;
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ALM_DESCRICAOField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}

			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "DESCRIÇÃO não pode ser vazio!");
			}
			return ProviderItem.Errors.Count == 0;
		}
    }
}
