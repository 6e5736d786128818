/*
 * Backs a page that edits one row of tb_leis in the torridor database, with a child grid over the
 * same table and lookups into tb_tipos_leis. The constructor wires a main data provider and a
 * TB_LEIS_Grid1GridDataProvider. It also subscribes to the grid's SetRelationFields event, so the
 * grid receives the current record's ID, LEI and TIPO_LEI as alias variables. The combo and
 * grid-text methods each get their own DataAccessObject from the application's Databases entry,
 * and the lookups build a SELECT with values passed through EscapeSqlValue. The process,
 * reverse-process and entry overrides reset their dictionaries on each call, and Validate requires
 * a non-empty LEI alias.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Web;
using System.Collections.Generic;
using System.Web.Configuration;

using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{		
	public class TB_LEISPageProvider: GeneralProvider
	{
	
		/// <summary>
		/// Created in the constructor with this page as parent; its AliasVariables are rebuilt by
		/// the SetRelationFields handler below.
		/// </summary>
		public TB_LEIS_Grid1GridDataProvider TB_LEIS_Grid1Provider;
		
		#region "Constructor"
		public TB_LEISPageProvider(IGeneralDataProvider Provider)
		{
			// MainProvider must be set first because the data provider on the next line is built
			// from its TableName and DatabaseName.
			MainProvider = Provider;
										
			// The provider is keyed on PK_TB_LEIS and named "TB_LEIS"; the next line links it back
			// so it can reach this page provider.
			MainProvider.DataProvider = new torridor_tb_leisDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_LEIS", "TB_LEIS");
			MainProvider.DataProvider.PageProvider = this;
			
			TB_LEIS_Grid1Provider = new TB_LEIS_Grid1GridDataProvider(this);
			// Each time the grid raises SetRelationFields, the handler copies the parent record's
			// key fields into the grid's aliases.
			TB_LEIS_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_LEIS_Grid1Provider_SetRelationFields);
		}
		#endregion
		
		#region "Events"
		
			
		/// <summary>
		/// Rebuilds the grid's alias dictionary from the main record, so the grid works with the
		/// ID, LEI and TIPO_LEI of the row shown on the page.
		/// </summary>
		private void TB_LEIS_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try 
			{
				// With no record loaded yet, the item is read from the form controls, so values
				// typed but not yet saved still supply the aliases.
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				
				// A new dictionary replaces the old one each time; if any field read throws, the
				// catch below returns quietly and the aliases stay only partly filled.
				TB_LEIS_Grid1Provider.AliasVariables = new Dictionary<string, object>();
				TB_LEIS_Grid1Provider.AliasVariables.Add("IDField", MainProvider.DataProvider.Item["ID"].Value);
				TB_LEIS_Grid1Provider.AliasVariables.Add("LEIField", MainProvider.DataProvider.Item["LEI"].Value);
				TB_LEIS_Grid1Provider.AliasVariables.Add("TIPO_LEIField", MainProvider.DataProvider.Item["TIPO_LEI"].Value);
			}
			catch(Exception)
			{
				
			}
		}
		


		#endregion

		#region "Properties"
		#endregion
		
		#region "Methods"
		
		// retorna item do provedor do formulario pricipal 
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Matches by reference: only the main data provider gets a new torridor_tb_leisItem,
			// and any other provider gets null here.
			if(Provider == MainProvider.DataProvider)
				return new torridor_tb_leisItem(MainProvider.DatabaseName);
			else 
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
			// Positions the main provider on the row whose PK_TB_LEIS key equals the identity
			// value the Dao reports for ID in the main table.
			MainProvider.DataProvider.FindRecord("PK_TB_LEIS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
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
			// Builds the process set first; the batch runs only when it has entries, so an empty
			// set makes no call to DataProcessEntry.
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(this.Process.Values);
			if (ProcessList.Count > 0) 
			DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string fieldname = "";
			Object oldvalue = "";
			Object newvalue = "";
						
			// Each call starts from a new, empty Process dictionary, discarding whatever an
			// earlier call built.
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();

			
			GeneralDataProviderItem ProviderItem;

		}
		
		#region "Reverse Process"
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{		
			string fieldname = "";
			Object oldvalue = "";
			Object newvalue = "";
						
			// Same reset for ReverseProcess, so reverse processes from an earlier call never carry
			// over.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

			
			GeneralDataProviderItem ProviderItem;
			Dictionary<string, bool> ItemChecked = new Dictionary<string, bool>();
		}
		#endregion
		
		#region "Entries"
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is replaced on every call, so entries built for an earlier command are not
			// kept.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			
			}
		}
		#endregion
		
		#region "Entries Items"
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Items are cleared first so repeated calls for the same entry start from an empty
			// list.
			Entry.EntryItems.Clear();

			Object vConta = "";
			
			switch (Entry.Title)
			{
				
			}
		}
		#endregion
		
		#endregion
		
		#region "Methods Combos"
		
		// escapa valor para uso dentro de literal SQL
		private static string EscapeSqlValue(string Value)
		{
			// A null value passes through, and String.Format then inserts an empty string between
			// the quotes.
			if (Value == null) return null;
			// Both characters are doubled so the value stays inside the '{0}' literal; for example
			// d'x\y becomes d''x\\y.
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		#region "Item Combos"
		/// <summary>
		/// Returns the tb_tipos_leis row for one TIPO_LEI value, or null when there is none or the
		/// query fails.
		/// </summary>
		public DataRow ComboBox1_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// DISPLAY_FIELD is the value with a leading space, so TIPO_LEI "A" displays as "
				// A"; when no row matches, Rows[0] throws and the catch returns null.
				DataRow Row = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("TIPO_LEI") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TIPO_LEI") + " FROM " + Dao.PoeColAspas("tb_tipos_leis") + " WHERE " + Dao.PoeColAspas("TIPO_LEI") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Row;
			}
			catch
			{
				// Dao stays null when getting it failed, so only an obtained Dao is closed and
				// disposed.
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}
		#endregion
		
		#region "Load Combos"
		public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter )
		{
			// formula de pesquisa por filtro
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string displayField = "Concat( ' ' , " + Dao.PoeColAspas("TIPO_LEI") + ")";
			
			// The Dao is handed to Utility.FillComboBox and is not closed in this method; the bool
			// result comes straight from that call.
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 
			15, // numero de caracteres mínimo para pesquisar
			"tb_tipos_leis", // tabela de pesquisa
			displayField, // campo a ser exibido			
			"TIPO_LEI", 
			Dao, 
			false, 
			"", 
			GComboBoxOnDemandStyle.Contains, 
			""); // coluna id/valor a ser retornado
		}
		#endregion
		#region "Item Combos"
		/// <summary>
		/// Same lookup as ComboBox1_GetComboItem, used by the combo of grid column
		/// Grid1_GridColumn3.
		/// </summary>
		public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Row = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("TIPO_LEI") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TIPO_LEI") + " FROM " + Dao.PoeColAspas("tb_tipos_leis") + " WHERE " + Dao.PoeColAspas("TIPO_LEI") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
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
		#endregion
		
		#region "Load Combos"
		/// <summary>
		/// Same query settings as FillComboBox1, used by the Grid1_GridColumn3 combo.
		/// </summary>
		public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter )
		{
			// formula de pesquisa por filtro
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string displayField = "Concat( ' ' , " + Dao.PoeColAspas("TIPO_LEI") + ")";
			
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 
			15, // numero de caracteres mínimo para pesquisar
			"tb_tipos_leis", // tabela de pesquisa
			displayField, // campo a ser exibido			
			"TIPO_LEI", 
			Dao, 
			false, 
			"", 
			GComboBoxOnDemandStyle.Contains, 
			""); // coluna id/valor a ser retornado
		}
		#endregion
		
		#region "Grid ComboBox"
		/// <summary>
		/// Turns a stored key into display text for grid combo columns; only "Grid1_GridColumn3" is
		/// handled, and any other column id returns "".
		/// </summary>
		public override string GetGridComboText(string GridColumnId, string FieldId )
		{
			DataTable Table;
			string Sql = "";
			DataAccessObject Dao;
			string Result = "";
		
			switch (GridColumnId)
			{
				case "Grid1_GridColumn3":
					Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
					// With no LIMIT, the first matching row is used; FieldId "A" gives " A", and
					// no match falls through to "".
					Table = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("TIPO_LEI") + ") FROM " + Dao.PoeColAspas("tb_tipos_leis") + " WHERE " + Dao.PoeColAspas("TIPO_LEI") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
					Dao.CloseConnection();
					Dao.Dispose();
					if (Table.Rows.Count > 0) return Table.Rows[0][0].ToString();
					break;
			}
			return "";
		}
		#endregion
		
		#endregion
		
		
		#region "Validation"
		/// <summary>
		/// Checks this page's own AliasVariables, not the grid's; a missing LEIField key throws, is
		/// caught and counts as empty.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool result = false;
			try
			{
				result = ServerValidation.CheckNotEmpty(AliasVariables["LEIField"]);
			}
			catch(Exception)
			{
				result = false;
			}
			
			if(!result)
			{
				ProviderItem.Errors.Add("ServerValidationError", "LEI não pode ser vazio!");
			}
			// Returns false whenever Errors holds anything, including errors added before this
			// call.
			return ProviderItem.Errors.Count == 0;
		}
		#endregion
		
	}
	
	
} // fim da pagina
