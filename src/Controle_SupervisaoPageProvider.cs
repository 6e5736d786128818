/*
 * Serves a page over tb_ordem_servico in the torridor database. The page provider wraps the main
 * data provider it is given and owns one grid provider. It handles the grid's SetRelationFields
 * event by loading its own item when there is none and resetting the grid's alias dictionary. One
 * grid combo column reads display text from viaturas_disponiveis by VIA_ID, both to fill the list
 * and for single lookups, with values passed through EscapeSqlValue. The process and entry
 * builders only replace their dictionaries with empty ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using COMPONENTS;
using Telerik.Web.UI;
using Components = COMPONENTS;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
	//Page DataProvider
	public class Controle_SupervisaoPageProvider : GeneralProvider
	{
		//Grids Data Providers
		public Controle_Supervisao_Grid1GridDataProvider Controle_Supervisao_Grid1Provider;
		
		/// <summary>
		/// Creates the main data provider with the PK_TB_ORDEM_SERVICO key name and links it back
		/// to this page. Then it builds the grid provider and hooks its SetRelationFields event.
		/// </summary>
		public Controle_SupervisaoPageProvider (IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			
			//Providers Initialization
			MainProvider.DataProvider = new torridor_tb_ordem_servicoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ORDEM_SERVICO", "Controle_Supervisao");
			MainProvider.DataProvider.PageProvider = this;
			
			Controle_Supervisao_Grid1Provider = new Controle_Supervisao_Grid1GridDataProvider(this);
			Controle_Supervisao_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Controle_Supervisao_Grid1Provider_SetRelationFields);
		}
		
		/// <summary>
		/// Loads the page item from the controls only when it is missing, then hands the grid a new
		/// empty alias dictionary. Exceptions are caught and dropped.
		/// </summary>
		private void Controle_Supervisao_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				
				Controle_Supervisao_Grid1Provider.AliasVariables = new Dictionary<string, object>();
			}catch(Exception)
			{
				
			}
		}
		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if(Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_ordem_servicoItem(MainProvider.DatabaseName);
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
		
		public override void GetTableIdentity()
		{
			// Reads the identity value for ID_OS and looks up that record by the primary key.
			MainProvider.DataProvider.FindRecord("PK_TB_ORDEM_SERVICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_OS"));
		}
		
		//General Form Processes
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
			// Nothing is passed to DataProcessEntry unless the rebuilt Process dictionary holds at
			// least one entry.
			CreateProcess(ProcessName, false);
			List<Process> ListProcess = new List<Process>(Process.Values);
			if(ListProcess.Count > 0)
				DataProcessEntry.ExecuteProcess(ListProcess, MainProvider.DataProvider.Dao);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string ProcessID = "";
			object FieldFrom = "";
			object FieldTo = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();
		}
		
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string ProcessID = "";
			object FieldFrom = "";
			object FieldTo = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}
		
		//General Form Entries
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}else if(EntryCommand == EntryCommand.Delete)
			{
			}
		}
		
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			//Delete Entry Without Entry Items
			Entry.EntryItems.Clear();
			string AccountId = "";
			string Account = Entry.Title;
			
		}
	
		/// <summary>
		/// Doubles each backslash and each single quote so the value can sit between single quotes;
		/// null becomes an empty string. Example: x'y becomes x''y.
		/// </summary>
		private static string EscapeSqlValue(string Value)
		{
			if(Value == null)
				return "";
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}
	
		//Grid Combos
		public DataRow Grid1_GridColumn6_ComboBox_GetComboItem(string Value)
		{
			Components.Data.DataAccessObject Dao = null;
			try
			{
				Dao = Components.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// Selects the display text and VIA_ID for the first matching row; if no row
				// matches, Rows[0] throws and the catch returns null.
				DataRow ComboItem = Dao.RunSql(
					string.Format(
						"SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + 
						" FROM " + Dao.PoeColAspas("viaturas_disponiveis") +  " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))
						).Tables[0].Rows[0];
	            
				return ComboItem;
			}
			catch
			{
				return null;
			}
			finally
			{
				// The finally block releases the Dao on every path, both after the row is returned
				// and after the catch returns null, and it skips the release when the Dao was
				// never obtained.
				if(Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Fills the combo from viaturas_disponiveis with VIA_ID as the value, using the same
		/// display expression as the single-item lookup so both show the same text.
		/// </summary>
		public bool FillGrid1_GridColumn6_ComboBox(RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
		{
			Components.Data.DataAccessObject Dao = Components.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ")";
return	Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "viaturas_disponiveis", DisplayField, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains);
		}
		
		/// <summary>
		/// Handles only Grid1_GridColumn6. Any other column id, or an id with no matching row,
		/// gives an empty string, and the Dao is closed before the row count is checked.
		/// </summary>
		public override string GetGridComboText(string GridColumnId, string FieldId)
		{
			DataTable Data;
			string IdFieldName = "";
			Components.Data.DataAccessObject Dao;
			String FieldToSelect="";
switch(GridColumnId)
{
				case "Grid1_GridColumn6":
                    Dao = Components.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    Data = Dao.RunSql(
                        string.Format(
							"SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ") FROM " + 
							Dao.PoeColAspas("viaturas_disponiveis") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (Data.Rows.Count > 0)
                    {
                        return Data.Rows[0][0].ToString();
                    }
                    break;
            }
			return "";
		}
		
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
