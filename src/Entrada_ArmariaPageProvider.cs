/*
 * Manages one entry record of tb_entrada_armaria and two detail grids tied to it. The constructor
 * attaches the master data provider, then builds both grid providers and subscribes handlers.
 * Those handlers copy the master's ID_ENT_ARMARIA into each grid's relation parameter and into new
 * detail rows, loading the master item from the page controls first if none is held. Paired combo
 * methods look up one display row or fill a RadComboBox for three related tables, each through its
 * own data access object, and GetGridComboText does the same lookup for grid cells. Validate
 * requires non-empty DATA and RESUMO alias values.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using zentatro.DataProviders;
using COMPONENTS;
using COMPONENTS.Data;

using COMPONENTS.Configuration;

namespace zentatro.DataProviders {
	public class Entrada_ArmariaPageProvider : GeneralProvider {
		/// <summary>
		/// Detail grid over tb_item_ent_mat_bel, linked to the master through its ID_MAT_BEL
		/// parameter and field.
		/// </summary>
		public Entrada_Armaria_Grid1GridDataProvider Entrada_Armaria_Grid1Provider;
		/// <summary>
		/// Second detail grid, linked to the master through its ID_ARMA parameter and field.
		/// </summary>
		public Entrada_Armaria_Grid2GridDataProvider Entrada_Armaria_Grid2Provider;
		public Entrada_ArmariaPageProvider(IGeneralDataProvider Provider) {
			MainProvider = Provider;
			// This must come before the grids are built: Grid1's constructor writes its Dao into
			// MainProvider.DataProvider.Dao, which would throw on a null data provider.
			MainProvider.DataProvider = new torridor_tb_entrada_armariaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ENTRADA_ARMARIA","Entrada_Armaria");
			// Back-reference so the data provider can reach this page provider.
			MainProvider.DataProvider.PageProvider = this;
			Entrada_Armaria_Grid1Provider = new Entrada_Armaria_Grid1GridDataProvider(this);
			Entrada_Armaria_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Entrada_Armaria_Grid1Provider_SetRelationFields);
			Entrada_Armaria_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Entrada_Armaria_Grid1Provider_SetRelationParameters);
			Entrada_Armaria_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(Entrada_Armaria_Grid1Provider_CreatingParameters);
			Entrada_Armaria_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(Entrada_Armaria_Grid1Provider_CreatingUniqueParameters);
			// The four subscriptions come before PrepareSelectCountCommands, so ID_MAT_BEL from
			// the CreatingParameters handler is already available if that call raises the event.
			Entrada_Armaria_Grid1Provider.DataProvider.PrepareSelectCountCommands();
			Entrada_Armaria_Grid2Provider = new Entrada_Armaria_Grid2GridDataProvider(this);
			Entrada_Armaria_Grid2Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Entrada_Armaria_Grid2Provider_SetRelationFields);
			Entrada_Armaria_Grid2Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Entrada_Armaria_Grid2Provider_SetRelationParameters);
			Entrada_Armaria_Grid2Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(Entrada_Armaria_Grid2Provider_CreatingParameters);
			Entrada_Armaria_Grid2Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(Entrada_Armaria_Grid2Provider_CreatingUniqueParameters);
			// Same wiring for Grid2, whose relation parameter is ID_ARMA instead of ID_MAT_BEL.
			Entrada_Armaria_Grid2Provider.DataProvider.PrepareSelectCountCommands();


		}

		/// <summary>
		/// Ties Grid1's query to the current master: a master whose ID_ENT_ARMARIA is 12 sets the
		/// grid's ID_MAT_BEL parameter to 12.
		/// </summary>
		private void Entrada_Armaria_Grid1Provider_SetRelationParameters(object sender)
{
			try {
				// The master item is loaded lazily from the page controls and cached on the data
				// provider, so later handlers reuse it instead of reading the controls again.
				if (MainProvider.DataProvider.Item == null) {
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}

				// Any exception, such as a missing parameter or field, is swallowed and leaves the
				// parameter unchanged.
				Entrada_Armaria_Grid1Provider.DataProvider.Parameters["ID_MAT_BEL"].Parameter.SetValue(MainProvider.DataProvider.Item["ID_ENT_ARMARIA"].Value);
			} catch (Exception) {
			}
		}
		/// <summary>
		/// Writes the master key into the detail row's ID_MAT_BEL and exposes four master values to
		/// Grid1 as alias variables.
		/// </summary>
		private void Entrada_Armaria_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
			try {
				if (MainProvider.DataProvider.Item == null) {
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				Item.SetFieldValue(Item["ID_MAT_BEL"], MainProvider.DataProvider.Item["ID_ENT_ARMARIA"].Value);
				// A fresh dictionary on every call keeps Add from failing on keys left by an
				// earlier call. If a field lookup throws partway through, the dictionary keeps
				// only the entries added so far.
				Entrada_Armaria_Grid1Provider.AliasVariables = new Dictionary<string, object>();
				Entrada_Armaria_Grid1Provider.AliasVariables.Add("ID_ENT_ARMARIAField", MainProvider.DataProvider.Item["ID_ENT_ARMARIA"].Value);
				Entrada_Armaria_Grid1Provider.AliasVariables.Add("RESUMOField", MainProvider.DataProvider.Item["RESUMO"].Value);
				Entrada_Armaria_Grid1Provider.AliasVariables.Add("TORRIDOR_REField", MainProvider.DataProvider.Item["TORRIDOR_RE"].Value);
				Entrada_Armaria_Grid1Provider.AliasVariables.Add("DATAField", MainProvider.DataProvider.Item["DATA"].Value);
			} catch (Exception) {
			}
		}
		/// <summary>
		/// Same as the Grid1 handler, but the master key goes into Grid2's ID_ARMA parameter.
		/// </summary>
		private void Entrada_Armaria_Grid2Provider_SetRelationParameters(object sender)
{
			try {
				if (MainProvider.DataProvider.Item == null) {
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}

				Entrada_Armaria_Grid2Provider.DataProvider.Parameters["ID_ARMA"].Parameter.SetValue(MainProvider.DataProvider.Item["ID_ENT_ARMARIA"].Value);
			} catch (Exception) {
			}
		}
		/// <summary>
		/// Same as the Grid1 handler, but the master key goes into the detail row's ID_ARMA field.
		/// </summary>
		private void Entrada_Armaria_Grid2Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
			try {
				if (MainProvider.DataProvider.Item == null) {
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				Item.SetFieldValue(Item["ID_ARMA"], MainProvider.DataProvider.Item["ID_ENT_ARMARIA"].Value);
				Entrada_Armaria_Grid2Provider.AliasVariables = new Dictionary<string, object>();
				Entrada_Armaria_Grid2Provider.AliasVariables.Add("ID_ENT_ARMARIAField", MainProvider.DataProvider.Item["ID_ENT_ARMARIA"].Value);
				Entrada_Armaria_Grid2Provider.AliasVariables.Add("RESUMOField", MainProvider.DataProvider.Item["RESUMO"].Value);
				Entrada_Armaria_Grid2Provider.AliasVariables.Add("TORRIDOR_REField", MainProvider.DataProvider.Item["TORRIDOR_RE"].Value);
				Entrada_Armaria_Grid2Provider.AliasVariables.Add("DATAField", MainProvider.DataProvider.Item["DATA"].Value);
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Declares the parameter that SetRelationParameters later fills. The two names must match,
		/// or that handler's lookup throws and is silently skipped.
		/// </summary>
		private void Entrada_Armaria_Grid1Provider_CreatingParameters(object sender)
{
			Entrada_Armaria_Grid1Provider.DataProvider.CreateParameter("ID_MAT_BEL");
		}
		private void Entrada_Armaria_Grid2Provider_CreatingParameters(object sender)
{
			Entrada_Armaria_Grid2Provider.DataProvider.CreateParameter("ID_ARMA");
		}

		/// <summary>
		/// Delegates unique-parameter creation to the grid's own data provider; Grid2 has the same
		/// handler.
		/// </summary>
		private void Entrada_Armaria_Grid1Provider_CreatingUniqueParameters(object sender)
{
			Entrada_Armaria_Grid1Provider.DataProvider.CreateUniqueParameter();
		}

		private void Entrada_Armaria_Grid2Provider_CreatingUniqueParameters(object sender)
{
			Entrada_Armaria_Grid2Provider.DataProvider.CreateUniqueParameter();
		}

		/// <summary>
		/// Compares by reference, so only the master data provider gets a
		/// torridor_tb_entrada_armariaItem here; any other provider gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
			if (Provider == MainProvider.DataProvider) {
				return new torridor_tb_entrada_armariaItem(MainProvider.DatabaseName);
			} else {
				return null;
			}
		}
		public override void FillAuxiliarTables() {
		}

		/// <summary>
		/// Reports a single process launch for this page.
		/// </summary>
		public override int GetMaxProcessLanc()
{
			return 1;
		}


		/// <summary>
		/// Reads the last identity value generated for ID_ENT_ARMARIA in the main table and
		/// positions the main provider on that record through the PK_TB_ENTRADA_ARMARIA key.
		/// </summary>
		public override void GetTableIdentity() {
			MainProvider.DataProvider.FindRecord("PK_TB_ENTRADA_ARMARIA", false, new object[]{MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID_ENT_ARMARIA")});
		}



		
		public override string CreateProcessBeforeInsert(string FieldName)
{
			return "";
		}
		public override void CreateProcess(int Pos)
{
			// Passes an empty process name with AllProcess true.
			CreateProcess("", true, Pos);
		}
		/// <summary>
		/// Builds the process set for one name with AllProcess false, then runs it through
		/// DataProcessEntry on the master's Dao. Nothing runs when the set is empty.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName) {
			CreateProcess(ProcessName, false);
			List<Process> vp = new List<Process>(Process.Values);
			if (vp.Count > 0)
				DataProcessEntry.ExecuteProcess(vp, MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess) {
			CreateProcess(ProcessName, AllProcess, -1);
		}
		/// <summary>
		/// Each call replaces Process with a new empty dictionary, discarding anything an earlier
		/// call built.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
			string vCommandText = "";
			object vValue1 = "";
			object vValue2 = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();

			GeneralDataProviderItem vItem = null;
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
{
			string vCommandText = "";
			object vValue1 = "";
			object vValue2 = "";
			// ReverseProcess is likewise replaced with an empty dictionary on every call.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

			GeneralDataProviderItem vItem = null;

			Dictionary<string, bool> vChangedFields = new Dictionary<string, bool>();

		}
		public override void CreateEntries(EntryCommand EntryCommand) {
			// Entries is reset on every call, whatever the command.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			//Entrada de Insert e Update
			if ((EntryCommand == EntryCommand.Insert) ||(EntryCommand == EntryCommand.Update)) {
			} else if (EntryCommand == EntryCommand.Delete) {
			}
		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc) {
			// Clears the entry's items before anything else reads them.
			Entry.EntryItems.Clear();
			string vCommandText = "";
			string vTitle = Entry.Title;
		}
		/***********************************************************************
		 ┌────────────────────────────────┐
		 │       Controles tipo Combo     │
		 └────────────────────────────────┘
		***********************************************************************/

		private static string EscapeSqlValue(string Value) {
			// Prepares a value for a single-quoted SQL literal. Null becomes an empty string, and
			// each backslash and each single quote is doubled, so a\b'c becomes a\\b''c.
			if (Value == null) return "";
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Returns one row holding DISPLAY_FIELD and TORRIDOR_ID for the given key. DISPLAY_FIELD
		/// joins TORRIDOR_RE_MATRICULA, TORRIDOR_GUERRA and TORRIDOR_NOME with '/'. When no row
		/// matches, Rows[0] throws and the catch returns null, so null covers both a missing key
		/// and any other failure.
		/// </summary>
		public DataRow ComboBox1_GetComboItem(string Value) {
			DataAccessObject vDao = null;
			try {
				vDao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow vDataRow = vDao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + vDao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + vDao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + vDao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + vDao.PoeColAspas("TORRIDOR_ID") + " FROM " + vDao.PoeColAspas("tb_torridor") + " WHERE " + vDao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				// The connection is closed and the object disposed on both the success path and
				// the failure path.
				vDao.CloseConnection();
				vDao.Dispose();
				return vDataRow;
			} catch {
				if (vDao != null) {
					vDao.CloseConnection();
					vDao.Dispose();
				}
				return null;
			}
		}
		/// <summary>
		/// Fills the combo from tb_torridor keyed by TORRIDOR_ID with the Contains on-demand style.
		/// It uses the same display expression as ComboBox1_GetComboItem, so a listed item and a
		/// looked-up item show the same text.
		/// </summary>
		public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
			DataAccessObject vDao;
			vDao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string vDisplayColumns = "Concat( + ' ' + cast(" + vDao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + vDao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + vDao.PoeColAspas("TORRIDOR_NOME") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", vDisplayColumns, "TORRIDOR_ID", vDao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		/// <summary>
		/// Same lookup pattern over tb_mat_belico by MATBEL_ID, displaying MATBEL_DESCRICAO and
		/// MATBEL_MODELO joined by '/'.
		/// </summary>
		public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value) {
			DataAccessObject vDao = null;
			try {
				vDao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow vDataRow = vDao.RunSql(String.Format("SELECT Concat( ' ' , " + vDao.PoeColAspas("MATBEL_DESCRICAO") + " , '/' , " + vDao.PoeColAspas("MATBEL_MODELO") + ") as DISPLAY_FIELD, " + vDao.PoeColAspas("MATBEL_ID") + " FROM " + vDao.PoeColAspas("tb_mat_belico") + " WHERE " + vDao.PoeColAspas("MATBEL_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				vDao.CloseConnection();
				vDao.Dispose();
				return vDataRow;
			} catch {
				if (vDao != null) {
					vDao.CloseConnection();
					vDao.Dispose();
				}
				return null;
			}
		}
		/// <summary>
		/// Combo fill for the Grid1 column, paired with the lookup above through the same display
		/// expression.
		/// </summary>
		public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
			DataAccessObject vDao;
			vDao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string vDisplayColumns = "Concat( ' ' , " + vDao.PoeColAspas("MATBEL_DESCRICAO") + " , '/' , " + vDao.PoeColAspas("MATBEL_MODELO") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_mat_belico", vDisplayColumns, "MATBEL_ID", vDao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		/// <summary>
		/// Same lookup pattern over arma_cautelada by ARM_ID, displaying ARM_NUM_DO_REGISTRO,
		/// ARM_ESPECIE and ARM_MODELO_M joined by '/'.
		/// </summary>
		public DataRow Grid2_GridColumn7_ComboBox_GetComboItem(string Value) {
			DataAccessObject vDao = null;
			try {
				vDao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow vDataRow = vDao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + vDao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " as char)  , '/' , " + vDao.PoeColAspas("ARM_ESPECIE") + " , '/' , " + vDao.PoeColAspas("ARM_MODELO_M") + ") as DISPLAY_FIELD, " + vDao.PoeColAspas("ARM_ID") + " FROM " + vDao.PoeColAspas("arma_cautelada") + " WHERE " + vDao.PoeColAspas("ARM_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				vDao.CloseConnection();
				vDao.Dispose();
				return vDataRow;
			} catch {
				if (vDao != null) {
					vDao.CloseConnection();
					vDao.Dispose();
				}
				return null;
			}
		}
		/// <summary>
		/// Combo fill for the Grid2 column, paired with the lookup above through the same display
		/// expression.
		/// </summary>
		public bool FillGrid2_GridColumn7_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
			DataAccessObject vDao;
			vDao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string vDisplayColumns = "Concat( + ' ' + cast(" + vDao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " as char)  , '/' , " + vDao.PoeColAspas("ARM_ESPECIE") + " , '/' , " + vDao.PoeColAspas("ARM_MODELO_M") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "arma_cautelada", vDisplayColumns, "ARM_ID", vDao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		/// <summary>
		/// Maps a grid column id to its lookup and returns the display text of the row whose key
		/// equals FieldId. An unknown column id, or a key with no row, returns an empty string.
		/// </summary>
		public override string GetGridComboText(string GridColumnId ,string FieldId) {

			switch (GridColumnId) {
				case "Grid1_GridColumn3":
					DataAccessObject vDao_Grid1_GridColumn3 = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
					DataTable vTable_Grid1_GridColumn3 = vDao_Grid1_GridColumn3.RunSql(
						string.Format("SELECT Concat( ' ' , " 
							+ vDao_Grid1_GridColumn3.PoeColAspas("MATBEL_DESCRICAO") 
							+ " , '/' , " 
							+ vDao_Grid1_GridColumn3.PoeColAspas("MATBEL_MODELO") 
							+ ") FROM " 
							+ vDao_Grid1_GridColumn3.PoeColAspas("tb_mat_belico") 
							+ " WHERE " 
							+ vDao_Grid1_GridColumn3.PoeColAspas("MATBEL_ID") 
							+ " = '{0}'"
						, EscapeSqlValue(FieldId))).Tables[0];

					// The DataTable is already filled, so the connection can be closed before its
					// rows are read. This query has no LIMIT, and only the first row's first
					// column is used.
					vDao_Grid1_GridColumn3.CloseConnection();
					vDao_Grid1_GridColumn3.Dispose();
					if (vTable_Grid1_GridColumn3.Rows.Count > 0) {
						return vTable_Grid1_GridColumn3.Rows[0][0].ToString();
					}
						break;
				case "Grid2_GridColumn7":
					DataAccessObject vDao_Grid2_GridColumn7 = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
					DataTable vTable_Grid2_GridColumn7 = vDao_Grid2_GridColumn7.RunSql(
						string.Format("SELECT Concat( + ' ' + cast(" 
							+ vDao_Grid2_GridColumn7.PoeColAspas("ARM_NUM_DO_REGISTRO") 
							+ " as char)  , '/' , " 
							+ vDao_Grid2_GridColumn7.PoeColAspas("ARM_ESPECIE") 
							+ " , '/' , " 
							+ vDao_Grid2_GridColumn7.PoeColAspas("ARM_MODELO_M") 
							+ ") FROM " 
							+ vDao_Grid2_GridColumn7.PoeColAspas("arma_cautelada") 
							+ " WHERE " 
							+ vDao_Grid2_GridColumn7.PoeColAspas("ARM_ID") 
							+ " = '{0}'"
						, EscapeSqlValue(FieldId))).Tables[0];

					// Same close-then-read order for the arma_cautelada lookup.
					vDao_Grid2_GridColumn7.CloseConnection();
					vDao_Grid2_GridColumn7.Dispose();
					if (vTable_Grid2_GridColumn7.Rows.Count > 0) {
						return vTable_Grid2_GridColumn7.Rows[0][0].ToString();
					}
						break;
			}
			return "";
		}
		/// <summary>
		/// Reads this page's own DATAField and RESUMOField aliases. A missing key or a null
		/// dictionary throws, is caught and counts as empty. Each failed check adds one error, and
		/// the result is also false if ProviderItem already carried errors.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem) {
			bool vSuccess = false;
			try {
				vSuccess = ServerValidation.CheckNotEmpty(AliasVariables["DATAField"]);
			} catch (Exception ex) {
				vSuccess = false;
			}
			if (!vSuccess ) {
				ProviderItem.Errors.Add("ServerValidationError", "DATA não pode ser vazio!");
			}
			try {
				vSuccess = ServerValidation.CheckNotEmpty(AliasVariables["RESUMOField"]);
			} catch (Exception ex) {
				vSuccess = false;
			}
			if (!vSuccess ) {
				ProviderItem.Errors.Add("ServerValidationError", "RESUMO não pode ser vazio!");
			}
			return ProviderItem.Errors.Count == 0;
		}
	}
}
