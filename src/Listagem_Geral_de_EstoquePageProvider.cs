/*
 * Backs an ASP.NET page that lists stock rows from the tb_estoque table in a grid, with a
 * page-level provider and a grid-level provider. The page provider's constructor attaches a
 * tb_estoque data provider to the host page, then creates the grid provider and subscribes to its
 * SetRelationFields event. The page provider also serves the grid's three combo columns: columns 5
 * and 10 read tb_grupo and tb_fornecedor through a fresh data access object for each call, and
 * column 9 comes from a fixed four-item list. The grid provider copies a record's columns into
 * typed fields and into AliasVariables, and its Validate reads the required values back from that
 * dictionary. The process, reverse-process and entry hooks on both providers only reset their
 * collections to empty.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Collections.Generic;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;
namespace zentatro.DataProviders
{
	#region " Page Business "
	/// <summary>
	/// Page-level provider; MainProvider is the page object handed to the constructor and is cast
	/// to System.Web.UI.Page wherever local resources are read.
	/// </summary>
	public class Listagem_Geral_de_EstoquePageProvider : GeneralProvider
	{
		#region " Page Objects "
		#region " Page Grids "
		/// <summary>
		/// Grid provider created in the constructor, whose SetRelationFields event this class
		/// handles.
		/// </summary>
		public TB_ESTOQUE_Grid_Grid1GridDataProvider TB_ESTOQUE_Grid_Grid1Provider;
		/// <summary>
		/// Builds a new list on every read, with text from the page's local resources and the
		/// values "1", "4", "5" and "2" in that order; callers that search or filter it each get
		/// their own copy.
		/// </summary>
		public List<RadComboBoxDataItem> Grid1_GridColumn9Items
		{
			get
			{
				return new List<RadComboBoxDataItem>()
           {
               new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"),
               new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "4"),
               new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "5"),
               new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "2")
           };
			}
		}
		#endregion
		#endregion

		#region " Constructor "
		/// <summary>
		/// The data provider must be assigned before its PageProvider is set, and the grid provider
		/// is created after that so it can see this page provider as its parent.
		/// </summary>
		public Listagem_Geral_de_EstoquePageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_estoqueDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ESTOQUE", "Listagem_Geral_de_Estoque");
			MainProvider.DataProvider.PageProvider = this;
			#region "TB_ESTOQUE_Grid_Grid1"
			TB_ESTOQUE_Grid_Grid1Provider = new TB_ESTOQUE_Grid_Grid1GridDataProvider(this);
			TB_ESTOQUE_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_ESTOQUE_Grid_Grid1Provider_SetRelationFields);
			#endregion
		}
		#endregion

		#region " Relationship Functions "
		/// <summary>
		/// Loads the page item from the form controls only when none is loaded yet, then gives the
		/// grid an empty alias dictionary. Any exception is swallowed, so a failed load leaves Item
		/// null and the aliases as they were.
		/// </summary>
		void TB_ESTOQUE_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// After this reset the grid's Validate finds none of its keys until
				// InitializeAlias runs again, so each required-field check would fail.
				TB_ESTOQUE_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
			}
			catch (Exception)
			{
				// No exceptions treatment
			}
		}
		#endregion
		#region " Abstract methods "
		/// <summary>
		/// Matches by reference, so only the exact data provider created in the constructor gets a
		/// tb_estoque item; any other provider gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_estoqueItem(MainProvider.DatabaseName);
			}
			else
			{
				return null;
			}
		}
		public override void FillAuxiliarTables() { }
		#region " GetMaxProcessLanc "
		public override int GetMaxProcessLanc()
		{
			return 1;
		}
		#endregion
		#region " GetTableIdentity "
		/// <summary>
		/// Asks the data access object for the last identity of ESTOQUE_ID in the main table and
		/// loads that row through the PK_TB_ESTOQUE key, so the page shows the record just
		/// inserted.
		/// </summary>
		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_ESTOQUE", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESTOQUE_ID") });
		}
		#endregion
		#region " CreateProcessBeforeInsert "
		/// <summary>
		/// No SQL is produced before an insert; the caller always receives an empty string.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string SQL = "";
			return SQL;
		}
		#endregion
		#region " CreateProcess "
		public override void CreateProcess(int Pos)
		{
			// An empty name with AllProcess true selects every process for the given position.
			CreateProcess("", true, Pos);
		}
		/// <summary>
		/// Rebuilds the process set for one name, copies its values into a list and calls
		/// ExecuteProcess on the page's data access object only when the list has at least one
		/// entry.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			var ProcessToExec = new List<Process>(Process.Values);
			if (ProcessToExec.Count > 0)
                DataProcessEntry.ExecuteProcess(ProcessToExec, MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Pos -1 is passed when no position is given.
			CreateProcess(ProcessName, AllProcess, -1);
		}
		/// <summary>
		/// Replaces Process with a new empty dictionary whatever the name, flag or position, so no
		/// process is registered here.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			Process = new Dictionary<string, Process>();
			Process.Clear();
		}
		#endregion
		#region " CreateReverseProcess "
		/// <summary>
		/// Replaces ReverseProcess with a new empty dictionary; the position and situation are not
		/// read.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}
		#endregion
		#region " CreateEntries "
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
		}
		#endregion
		#region " CreateEntriesItems "
		/// <summary>
		/// Empties the given entry's items, so no entry lines are produced for any installment
		/// count.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
		}
		#endregion
		#endregion
		#region " Generic GComboBox Functions "
		/// <summary>
		/// Doubles each backslash and each single quote so the value can sit inside a quoted SQL
		/// literal, for example O'Brien becomes O''Brien and a\b becomes a\\b; null is returned
		/// unchanged.
		/// </summary>
		private static string EscapeSqlValue(string Value)
		{
			return Value == null ? null : Value.Replace("\\", "\\\\").Replace("'", "''");
		}
		/// <summary>
		/// Returns the tb_grupo row whose GRU_ID equals Value, with DISPLAY_FIELD and GRU_ID
		/// columns. When no row matches, Rows[0] throws and the catch returns null; the connection
		/// is closed and disposed on both paths.
		/// </summary>
		public DataRow Grid1_GridColumn5_ComboBox_GetComboItem(String Value)
		{
			DataAccessObject dao = null;
			try
			{
				dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow dr = dao.RunSql(string.Format(@"SELECT Concat( + ' ' + cast(" + dao.PoeColAspas(@"GRU_ID") + " as char) ) as DISPLAY_FIELD, " + dao.PoeColAspas(@"GRU_ID") + " FROM " + dao.PoeColAspas(@"tb_grupo") + " WHERE " + dao.PoeColAspas(@"GRU_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				dao.CloseConnection();
				dao.Dispose();
				return dr;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
		/// <summary>
		/// Delegates filling of the on-demand combo to Utility.FillComboBox against tb_grupo with
		/// "contains" matching; this data access object is not closed or disposed in this method.
		/// </summary>
		public bool FillGrid1_GridColumn5_ComboBox(RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
		{
			DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			String DISPLAY_FIELD = "Concat( + ' ' + cast(" + dao.PoeColAspas(@"GRU_ID") + " as char) )";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_grupo", DISPLAY_FIELD, "GRU_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		/// <summary>
		/// Looks the value up in the fixed column 9 list; any exception raised while finding or
		/// converting the item makes the method return null.
		/// </summary>
		public DataRow Grid1_GridColumn9_ComboBox_GetComboItem(String Value)
		{
			try
			{
				return Grid1_GridColumn9Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// Filters only when filtering is allowed and text is present, comparing lowercased text,
		/// so "ab" matches an item text "xAbc"; otherwise all four items are passed to the combo.
		/// </summary>
		public bool FillGrid1_GridColumn9_ComboBox(RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
			{
				return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn9Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			}
			else
			{
				return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn9Items);
			}
		}
		/// <summary>
		/// Same lookup as the column 5 version but against tb_fornecedor and FOR_ID; no match or
		/// any other failure returns null after closing the connection.
		/// </summary>
		public DataRow Grid1_GridColumn10_ComboBox_GetComboItem(String Value)
		{
			DataAccessObject dao = null;
			try
			{
				dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow dr = dao.RunSql(string.Format(@"SELECT Concat( + ' ' + cast(" + dao.PoeColAspas(@"FOR_ID") + " as char) ) as DISPLAY_FIELD, " + dao.PoeColAspas(@"FOR_ID") + " FROM " + dao.PoeColAspas(@"tb_fornecedor") + " WHERE " + dao.PoeColAspas(@"FOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				dao.CloseConnection();
				dao.Dispose();
				return dr;
			}
			catch
			{
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
		/// <summary>
		/// On-demand fill of the supplier combo from tb_fornecedor keyed by FOR_ID, with "contains"
		/// matching.
		/// </summary>
		public bool FillGrid1_GridColumn10_ComboBox(RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
		{
			DataAccessObject dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			String DISPLAY_FIELD = "Concat( + ' ' + cast(" + dao.PoeColAspas(@"FOR_ID") + " as char) )";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_fornecedor", DISPLAY_FIELD, "FOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		#endregion
		#region " GridAssistant Functions "
		/// <summary>
		/// Turns a stored id into the text shown in a grid cell, choosing the source by column id.
		/// Columns 5 and 10 query the database and use the first column of the first row, column 9
		/// searches the fixed list, and an unknown column or no match gives an empty string.
		/// </summary>
		public override string GetGridComboText(string GridColumnId, string FieldId)
		{
			DataTable dt;
			string ItemText = "";
			DataAccessObject dao;
			RadComboBoxDataItem SelectedItem;
			switch (GridColumnId)
			{
				case "Grid1_GridColumn5":
					dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
					// Unlike the GetComboItem methods there is no LIMIT or try block here; only
					// the first returned row is read.
					dt = dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + dao.PoeColAspas(@"GRU_ID") + " as char) ) FROM " + dao.PoeColAspas(@"tb_grupo") + " WHERE " + dao.PoeColAspas(@"GRU_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
					dao.CloseConnection();
					dao.Dispose();
					if (dt.Rows.Count > 0)
					{
						ItemText = dt.Rows[0][0].ToString();
						return ItemText;
					}
					break;
				case "Grid1_GridColumn9":
					SelectedItem = Utility.FindComboBoxItem(Grid1_GridColumn9Items, FieldId);
					if (SelectedItem != null)
					{
						return SelectedItem.Text;
					}
					break;
				case "Grid1_GridColumn10":
					dao = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
					dt = dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + dao.PoeColAspas(@"FOR_ID") + " as char) ) FROM " + dao.PoeColAspas(@"tb_fornecedor") + " WHERE " + dao.PoeColAspas(@"FOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
					dao.CloseConnection();
					dao.Dispose();
					if (dt.Rows.Count > 0)
					{
						ItemText = dt.Rows[0][0].ToString();
						return ItemText;
					}
					break;
			}
			return "";
		}
		#endregion
		#region " Validation Rules "
		/// <summary>
		/// Adds no checks of its own and passes only when the item arrived with no errors.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count == 0);
		}
		#endregion
	}
	#endregion

	#region " Grid Business "
	/// <summary>
	/// Grid-level provider for the same tb_estoque table, using its own data provider named
	/// "TB_ESTOQUE_Grid_Grid1" and acting as its own MainProvider.
	/// </summary>
	public class TB_ESTOQUE_Grid_Grid1GridDataProvider : GeneralGridProvider
	{
		#region " Alias Variables "
		/// <summary>
		/// Typed copies of the current row's columns, filled by InitializeAlias together with
		/// matching entries in AliasVariables.
		/// </summary>
		public Int64 ESTOQUE_IDField;
		public Int64 ESTOQUE_N_CONTROLEField;
		public Int64 ESTOQUE_N_PATRIMONIOField;
		public String ESTOQUE_DESCRICAOField;
		public Int64 ESTOQUE_GRUPOField;
		public Int64 ESTOQUE_SUBGRUPOField;
		public String ESTOQUE_MODELOField;
		public String ESTOQUE_MARCAField;
		public String ESTOQUE_TIPOField;
		public Int64 ESTOQUE_FORNECEDORField;
		public String ESTOQUE_REFERENCIAField;
		public Int64 ESTOQUE_QTDEField;
		public Double ESTOQUE_VALORField;
		public Int64 ESTOQUE_MINIMOField;
		public Int64 ESTOQUE_MAXIMOField;
		public Int64 ESTOQUE_DEPARTAMENTOField;
		public String ESTOQUE_OBSERVACAOField;
		#endregion
		private torridor_tb_estoqueDataProvider _DataProvider;
		#region " Parent Page Grids "
		public Listagem_Geral_de_EstoquePageProvider ParentPageProvider;
		#endregion
		#region " GetMaxProcessLanc "
		public override int GetMaxProcessLanc()
		{
			return 1;
		}
		#endregion
		#region " Page Objects "
		public override GeneralDataProvider DataProvider
		{
			get { return _DataProvider; }
			// The "as" cast stores null when the value is not a torridor_tb_estoqueDataProvider.
			set { _DataProvider = value as torridor_tb_estoqueDataProvider; }
		}
		#endregion
		#region " Properties "
		public override string TableName
		{
			get { return "tb_estoque"; }
		}
		public override string DatabaseName
		{
			get { return "torridor"; }
		}
		public override string FormID
		{
			get { return "23709"; }
		}
		#endregion
		public override void SetOldParameters(GeneralDataProviderItem Item) { }
		#region " Validation Rules "
		/// <summary>
		/// Checks nine required aliases in turn, adding one error per failed check while continuing
		/// to the next. A missing key in AliasVariables throws, and that exception counts as an
		/// empty value. The result is true only when the item holds no errors at all, including
		/// errors added before this call.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool IsValid = false;
			try
			{
				// IsValid is overwritten by each check, so every error message depends only on its
				// own field.
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_N_CONTROLEField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "N_CONTROLE não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_N_PATRIMONIOField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "N_PATRIMONIO não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_DESCRICAOField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_FORNECEDORField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "FORNECEDOR não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_REFERENCIAField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "REFERENCIA não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_QTDEField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "QTDE não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_VALORField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "VALOR não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_MINIMOField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "EST_MINIMO não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_MAXIMOField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "EST_MAXIMO não pode ser vazio!");
			}
			return (ProviderItem.Errors.Count == 0);
		}
		#endregion
		#region " Constructor "
		/// <summary>
		/// MainProvider must be assigned before the next line reads MainProvider.DataProvider.
		/// </summary>
		public TB_ESTOQUE_Grid_Grid1GridDataProvider(Listagem_Geral_de_EstoquePageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			DataProvider = new torridor_tb_estoqueDataProvider(this, TableName, DatabaseName, "PK_TB_ESTOQUE", "TB_ESTOQUE_Grid_Grid1");
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}
		#endregion

		public torridor_tb_estoqueItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_estoqueItem;
		}
		#region " Abstract methods "
		/// <summary>
		/// Matches by provider name rather than by reference, so any provider carrying the name
		/// "TB_ESTOQUE_Grid_Grid1" gets a new tb_estoque item.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider.Name == "TB_ESTOQUE_Grid_Grid1")
			{
				return new torridor_tb_estoqueItem(DatabaseName);
			}
			else
			{
				return null;
			}
		}
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// The cast throws InvalidCastException when given any other provider type.
			ParentPageProvider = (Listagem_Geral_de_EstoquePageProvider)ParentProvider;
		}
		#region " InitializeAlias "
		/// <summary>
		/// Converts each column of Item into its typed field and inserts or overwrites the matching
		/// key in AliasVariables, creating the dictionary when it is null. Integer and string
		/// columns are converted with the current culture and have no try block, so a value that
		/// cannot be converted throws and leaves the later aliases as they were.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			ESTOQUE_IDField = Convert.ToInt64(Item["ESTOQUE_ID"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_IDField"))
			{
				AliasVariables["ESTOQUE_IDField"] = ESTOQUE_IDField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_IDField", ESTOQUE_IDField);
			}
			ESTOQUE_N_CONTROLEField = Convert.ToInt64(Item["ESTOQUE_N_CONTROLE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_N_CONTROLEField"))
			{
				AliasVariables["ESTOQUE_N_CONTROLEField"] = ESTOQUE_N_CONTROLEField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_N_CONTROLEField", ESTOQUE_N_CONTROLEField);
			}
			ESTOQUE_N_PATRIMONIOField = Convert.ToInt64(Item["ESTOQUE_N_PATRIMONIO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_N_PATRIMONIOField"))
			{
				AliasVariables["ESTOQUE_N_PATRIMONIOField"] = ESTOQUE_N_PATRIMONIOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_N_PATRIMONIOField", ESTOQUE_N_PATRIMONIOField);
			}
			ESTOQUE_DESCRICAOField = Convert.ToString(Item["ESTOQUE_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_DESCRICAOField"))
			{
				AliasVariables["ESTOQUE_DESCRICAOField"] = ESTOQUE_DESCRICAOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_DESCRICAOField", ESTOQUE_DESCRICAOField);
			}
			ESTOQUE_GRUPOField = Convert.ToInt64(Item["ESTOQUE_GRUPO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_GRUPOField"))
			{
				AliasVariables["ESTOQUE_GRUPOField"] = ESTOQUE_GRUPOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_GRUPOField", ESTOQUE_GRUPOField);
			}
			ESTOQUE_SUBGRUPOField = Convert.ToInt64(Item["ESTOQUE_SUBGRUPO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_SUBGRUPOField"))
			{
				AliasVariables["ESTOQUE_SUBGRUPOField"] = ESTOQUE_SUBGRUPOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_SUBGRUPOField", ESTOQUE_SUBGRUPOField);
			}
			ESTOQUE_MODELOField = Convert.ToString(Item["ESTOQUE_MODELO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_MODELOField"))
			{
				AliasVariables["ESTOQUE_MODELOField"] = ESTOQUE_MODELOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_MODELOField", ESTOQUE_MODELOField);
			}
			ESTOQUE_MARCAField = Convert.ToString(Item["ESTOQUE_MARCA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_MARCAField"))
			{
				AliasVariables["ESTOQUE_MARCAField"] = ESTOQUE_MARCAField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_MARCAField", ESTOQUE_MARCAField);
			}
			ESTOQUE_TIPOField = Convert.ToString(Item["ESTOQUE_TIPO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_TIPOField"))
			{
				AliasVariables["ESTOQUE_TIPOField"] = ESTOQUE_TIPOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_TIPOField", ESTOQUE_TIPOField);
			}
			ESTOQUE_FORNECEDORField = Convert.ToInt64(Item["ESTOQUE_FORNECEDOR"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_FORNECEDORField"))
			{
				AliasVariables["ESTOQUE_FORNECEDORField"] = ESTOQUE_FORNECEDORField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_FORNECEDORField", ESTOQUE_FORNECEDORField);
			}
			ESTOQUE_REFERENCIAField = Convert.ToString(Item["ESTOQUE_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_REFERENCIAField"))
			{
				AliasVariables["ESTOQUE_REFERENCIAField"] = ESTOQUE_REFERENCIAField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_REFERENCIAField", ESTOQUE_REFERENCIAField);
			}
			ESTOQUE_QTDEField = Convert.ToInt64(Item["ESTOQUE_QTDE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_QTDEField"))
			{
				AliasVariables["ESTOQUE_QTDEField"] = ESTOQUE_QTDEField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_QTDEField", ESTOQUE_QTDEField);
			}
			try
			{
				// Commas become dots before an invariant-culture parse, so "12,50" gives 12.5,
				// while "1.234,56" becomes "1.234.56", fails to parse and falls back to 0, as does
				// a null value.
				ESTOQUE_VALORField = Convert.ToDouble(Item["ESTOQUE_VALOR"].GetValue().ToString().Replace(",", "."), CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				ESTOQUE_VALORField = 0;
			}
			if (AliasVariables.ContainsKey("ESTOQUE_VALORField"))
			{
				AliasVariables["ESTOQUE_VALORField"] = ESTOQUE_VALORField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_VALORField", ESTOQUE_VALORField);
			}
			ESTOQUE_MINIMOField = Convert.ToInt64(Item["ESTOQUE_MINIMO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_MINIMOField"))
			{
				AliasVariables["ESTOQUE_MINIMOField"] = ESTOQUE_MINIMOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_MINIMOField", ESTOQUE_MINIMOField);
			}
			ESTOQUE_MAXIMOField = Convert.ToInt64(Item["ESTOQUE_MAXIMO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_MAXIMOField"))
			{
				AliasVariables["ESTOQUE_MAXIMOField"] = ESTOQUE_MAXIMOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_MAXIMOField", ESTOQUE_MAXIMOField);
			}
			ESTOQUE_DEPARTAMENTOField = Convert.ToInt64(Item["ESTOQUE_DEPARTAMENTO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_DEPARTAMENTOField"))
			{
				AliasVariables["ESTOQUE_DEPARTAMENTOField"] = ESTOQUE_DEPARTAMENTOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_DEPARTAMENTOField", ESTOQUE_DEPARTAMENTOField);
			}
			ESTOQUE_OBSERVACAOField = Convert.ToString(Item["ESTOQUE_OBSERVACAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ESTOQUE_OBSERVACAOField"))
			{
				AliasVariables["ESTOQUE_OBSERVACAOField"] = ESTOQUE_OBSERVACAOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_OBSERVACAOField", ESTOQUE_OBSERVACAOField);
			}
			// Runs after every alias is set so that the auxiliary data can read the refreshed
			// values.
			FillAuxiliarTables();
		}
		#endregion
		#region " GetTableIdentity "
		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_ESTOQUE", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESTOQUE_ID") });
		}
		#endregion
		#region " CreateProcessBeforeInsert "
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string SQL = "";
			return SQL;
		}
		#endregion
		#region " CreateProcess "
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		/// <summary>
		/// Clears the process set and then refreshes the aliases from the current data provider
		/// item; a null item makes the indexer access in InitializeAlias throw.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			Process = new Dictionary<string, Process>();
			Process.Clear();
			InitializeAlias(MainProvider.DataProvider.Item);
		}
		#endregion
		#region " CreateReverseProcess "
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		/// <summary>
		/// Only resets ReverseProcess to an empty dictionary; the name, flag, position and
		/// situation are not read.
		/// </summary>
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}
		#endregion
		#region " CreateEntries "
		/// <summary>
		/// Resets Entries to an empty dictionary; the command is not read.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
		}
		#endregion
		#region " CreateEntriesItems "
		/// <summary>
		/// Empties the entry's items regardless of the installment count.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
		}
		#endregion
		#endregion
	}
	#endregion
}
