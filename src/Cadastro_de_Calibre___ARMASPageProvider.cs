using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.DataProviders;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for Cadastro_de_Calibre___ARMASPageProvider
	/// </summary>
	public class Cadastro_de_Calibre___ARMASPageProvider : GeneralProvider
	{
		/// <summary>
		/// Grid provider for the calibre rows; built in the constructor and given this page's field
		/// values through SetRelationFields.
		/// </summary>
		public Cadastro_de_Calibre___ARMAS_Grid1GridDataProvider Cadastro_de_Calibre___ARMAS_Grid1Provider;

		public Cadastro_de_Calibre___ARMASPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// The main provider gets its data provider here, so every later call through
			// MainProvider.DataProvider depends on this constructor having run first.
			MainProvider.DataProvider = new torridor_tb_armas_calibreDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ARMAS_CALIBRE", "Cadastro_de_Calibre___ARMAS");
			MainProvider.DataProvider.PageProvider = this;
			Cadastro_de_Calibre___ARMAS_Grid1Provider = new Cadastro_de_Calibre___ARMAS_Grid1GridDataProvider(this);
			// Subscribing here means the grid asks this page for its alias values before it works
			// on a row.
			Cadastro_de_Calibre___ARMAS_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Cadastro_de_Calibre___ARMAS_Grid1Provider_SetRelationFields);
		}

		private void Cadastro_de_Calibre___ARMAS_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				// When no record is loaded yet, the item is read from the form controls so the
				// alias values below reflect what the user typed.
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// A new dictionary is created on each call, so values from an earlier record never
				// linger in the grid.
				Cadastro_de_Calibre___ARMAS_Grid1Provider.AliasVariables = new Dictionary<string, object>();
				// The keys carry the "Field" suffix because the grid's Validate reads them back
				// under these exact names.
				Cadastro_de_Calibre___ARMAS_Grid1Provider.AliasVariables.Add("CAL_IDField", MainProvider.DataProvider.Item["CAL_ID"].Value);
				Cadastro_de_Calibre___ARMAS_Grid1Provider.AliasVariables.Add("CAL_DESCRICAOField", MainProvider.DataProvider.Item["CAL_DESCRICAO"].Value);
				Cadastro_de_Calibre___ARMAS_Grid1Provider.AliasVariables.Add("CAL_ID_MODELOField", MainProvider.DataProvider.Item["CAL_ID_MODELO"].Value);
			}
			catch (Exception)
			{
			}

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
				// Only the page's own data provider gets an item; any other provider gets null.
				return new torridor_tb_armas_calibreItem(MainProvider.DatabaseName);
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
				// Reloads the record just inserted by finding it with the last CAL_ID identity the
				// DAO returned, so it must run right after the insert on the same connection.
				MainProvider.DataProvider.FindRecord("PK_TB_ARMAS_CALIBRE", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "CAL_ID"));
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
			// Copies the process values into a list so execution does not walk the dictionary
			// directly.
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
			// Replaces the process collection on every call, so processes built by an earlier call
			// are dropped.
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
			// Entries are rebuilt on every call, and this page defines none for insert, update or
			// delete.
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
			switch (Entry.Title)
			{
			}
		}

		/// <summary>
		/// Doubles backslashes first and single quotes second, so the backslash added for a quote
		/// is not escaped again; for example a'b becomes a''b. A null input stays null.
		/// </summary>
		private static string EscapeSqlValue(string Value)
		{
			if (Value == null) return null;
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}

		#region COMBOBOX AJAX

		public System.Data.DataRow ComboBox1_GetComboItem(string Value)
		{
			DataAccessObject dao = null;
			try
			{
				dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Returns null if the lookup fails or no model matches the value, because Rows[0]
				// then throws and the catch swallows it.
				DataRow Row = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("MOD_ID") + " as char)  , ' ' , " + dao.PoeColAspas("MOD_DESCRICAO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("MOD_ID") + " FROM " + dao.PoeColAspas("tb_armas_modelo") + " WHERE " + dao.PoeColAspas("MOD_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				// The DAO is closed and disposed here on success; when the query throws, the catch
				// closes and disposes it.
				dao.CloseConnection();
				dao.Dispose();
				return Row;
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

		public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			// The display text is the model ID followed by its description, separated by a space;
			// the grid version below uses '/' as the separator instead.
			string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("MOD_ID") + " as char)  , ' ' , " + dao.PoeColAspas("MOD_DESCRICAO") + ")";
			// The combo lists rows from tb_armas_modelo, keeps MOD_ID as the value, and matches
			// typed text anywhere in the display field.
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas_modelo", DisplayField, "MOD_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}


		public System.Data.DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
		{
			DataAccessObject dao = null;
			try
			{
				dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Same lookup as the page combo, but it uses '/' as the separator, so the grid and
				// the form show the same model differently.
				DataRow Row = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("MOD_ID") + " as char)  , '/' , " + dao.PoeColAspas("MOD_DESCRICAO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("MOD_ID") + " FROM " + dao.PoeColAspas("tb_armas_modelo") + " WHERE " + dao.PoeColAspas("MOD_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				dao.CloseConnection();
				dao.Dispose();
				return Row;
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

		public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("MOD_ID") + " as char)  , '/' , " + dao.PoeColAspas("MOD_DESCRICAO") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas_modelo", DisplayField, "MOD_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		#endregion

		/// <summary>
		/// Obtains a gridcombo text representation, or empty if not finded.
		/// </summary>
		/// <param name="GridColumnId">Gridcolumn id</param>
		/// <param name="FieldId">Field id</param>
		/// <returns>Combo text</returns>
		/// <usage>GeneralProvider</usage>
		public override string GetGridComboText(string GridColumnId, string FieldId)
		{
			DataTable Table;
			string FormattedValue = "";
			DataAccessObject dao;
			string SelectComm = "";
			switch (GridColumnId)
			{
				case "Grid1_GridColumn3":
					dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
					try
					{
						// Only the Grid1_GridColumn3 column resolves to text; any other column, or an
						// ID with no matching model, gives an empty string.
						Table = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("MOD_ID") + " as char)  , '/' , " + dao.PoeColAspas("MOD_DESCRICAO") + ") FROM " + dao.PoeColAspas("tb_armas_modelo") + " WHERE " + dao.PoeColAspas("MOD_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
						if (Table.Rows.Count > 0) return Table.Rows[0][0].ToString();
					}
					finally
					{
						dao.CloseConnection();
						dao.Dispose();
					}
					break;
			}
			return "";
		}

		/// <summary>
		/// Validate a selected item to be processed in Server
		/// </summary>
		/// <param name="ProviderItem">A selected data in Provider</param>
		/// <returns>result</returns>
		/// <usage>IGeneralDataProvider</usage>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Each check records its own error, so a record missing both fields reports two
			// messages.
			bool Result = false;

			try
			{
				// A missing key or a null AliasVariables throws, and that is treated the same as
				// an empty value.
				Result = ServerValidation.CheckNotEmpty(AliasVariables["CAL_ID_MODELOField"]);
			}
			catch (Exception)
			{
				Result = false;
			}
			if (!Result)
			{
				ProviderItem.Errors.Add("ServerValidationError", "ID_GRUPO não pode ser vazio!");
			}

			try
			{
				Result = ServerValidation.CheckNotEmpty(AliasVariables["CAL_DESCRICAOField"]);
			}
			catch (Exception)
			{
				Result = false;
			}
			if (!Result)
			{
				ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
			}			

			// Any error already on the item also makes this return false, not only the errors
			// added here.
			return ProviderItem.Errors.Count == 0;
		}

	}
}
