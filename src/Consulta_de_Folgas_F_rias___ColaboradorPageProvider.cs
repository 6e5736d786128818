/*
 * Serves a page over the table tb_folgas_ferias_colaborador in the torridor database through two
 * providers. The page provider wraps the main data provider it is given and owns a grid provider
 * that has its own data provider on the same table and primary key. The page handles the grid's
 * SetRelationFields event: it loads its own item if there is none and resets the grid's alias
 * dictionary, and the grid refills that dictionary from its current item each time it builds
 * processes. Two grid combo columns read display text from tb_colaborador and tb_tipo_folga, with
 * lookup values passed through EscapeSqlValue. The process and entry builders only replace their
 * dictionaries with empty ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Globalization;
using COMPONENTS;
using Telerik.Web.UI;
using Components = COMPONENTS;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
	//Page DataProvider
	public class Consulta_de_Folgas_F_rias___ColaboradorPageProvider : GeneralProvider
	{
		//Grids Data Providers
		public Consulta_de_Folgas_F_rias___Colaborador_Grid1GridDataProvider Consulta_de_Folgas_F_rias___Colaborador_Grid1Provider;
		
		/// <summary>
		/// Creates the main data provider on MainProvider's table and database with the table's
		/// primary key name. It then links that provider back to this page, builds the grid
		/// provider and hooks the grid's SetRelationFields event to the handler below.
		/// </summary>
		public Consulta_de_Folgas_F_rias___ColaboradorPageProvider (IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			
			//Providers Initialization
			MainProvider.DataProvider = new torridor_tb_folgas_ferias_colaboradorDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_FOLGAS_FERIAS_COLABORADOR", "Consulta_de_Folgas_F_rias___Colaborador");
			MainProvider.DataProvider.PageProvider = this;
			
			Consulta_de_Folgas_F_rias___Colaborador_Grid1Provider = new Consulta_de_Folgas_F_rias___Colaborador_Grid1GridDataProvider(this);
			Consulta_de_Folgas_F_rias___Colaborador_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Consulta_de_Folgas_F_rias___Colaborador_Grid1Provider_SetRelationFields);
		}
		
		/// <summary>
		/// If the page has no current item yet, it is loaded from the form controls. Then the
		/// grid's AliasVariables is replaced with a new empty dictionary, which the grid's
		/// InitializeAlias fills again. Any exception from these steps is caught and dropped, so a
		/// failed load leaves Item as it was.
		/// </summary>
		private void Consulta_de_Folgas_F_rias___Colaborador_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				
				Consulta_de_Folgas_F_rias___Colaborador_Grid1Provider.AliasVariables = new Dictionary<string, object>();
			}catch(Exception)
			{
				
			}
		}
		
		/// <summary>
		/// Matches by reference, so only the exact data provider created in the constructor gets a
		/// new item. Any other provider, the grid's included, gets null from this page.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if(Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_folgas_ferias_colaboradorItem(MainProvider.DatabaseName);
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
			// Reads the identity value for FERIAS_ID through the main provider's Dao and looks up
			// the record with that value by the primary key.
			MainProvider.DataProvider.FindRecord("PK_TB_FOLGAS_FERIAS_COLABORADOR", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FERIAS_ID"));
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
		
		/// <summary>
		/// Builds the processes for ProcessName with AllProcess set to false and copies the values
		/// of Process into a list. The list goes to DataProcessEntry with the main provider's Dao
		/// only when it holds at least one process.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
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
			// Replaces Process with a new dictionary, so anything from an earlier call is
			// discarded; no process is added here.
			Process = new Dictionary<string, Process>();
			Process.Clear();
		}
		
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string ProcessID = "";
			object FieldFrom = "";
			object FieldTo = "";
			// Same as Process: the reverse-process dictionary is recreated empty on each call,
			// whatever Pos and SituationProcess are.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}
		
		//General Form Entries
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is recreated on every call, and neither branch adds anything, so every
			// command ends with an empty dictionary.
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
		/// Prepares a value for use between single quotes in SQL text by doubling each backslash
		/// and each single quote. Example: a\b'c becomes a\\b''c. Null becomes an empty string, so
		/// the query then compares the key with two adjacent quotes.
		/// </summary>
		private static string EscapeSqlValue(string Value)
		{
			if(Value == null)
				return "";
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}
	
		//Grid Combos
		public DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
		{
			// Dao starts as null so the catch block can tell whether a data access object was
			// obtained before the failure.
			Components.Data.DataAccessObject Dao = null;
			try
			{
				// Looks up the torridor entry in the Databases collection kept in application
				// state and gets a data access object for it.
				Dao = Components.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// DISPLAY_FIELD starts with a space and joins the two columns with a slash.
				// Example: RG_FUNCIONAL_TELRALIA 4521 and NOME X give " 4521/X".
				DataRow ComboItem = Dao.RunSql(
					string.Format(
						"SELECT Concat( ' ' , " + Dao.PoeColAspas("RG_FUNCIONAL_TELRALIA") + " , '/' , " + Dao.PoeColAspas("NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ID") + 
						" FROM " + Dao.PoeColAspas("tb_colaborador") +  " WHERE " + Dao.PoeColAspas("ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))
						).Tables[0].Rows[0];
	            
	            // On success the Dao is closed and disposed here, before the row is returned.
	            Dao.CloseConnection();
		        Dao.Dispose();
				
				return ComboItem;
			}
			catch
			{
				// Reached when the query fails or returns no rows, because Rows[0] on an empty
				// table throws. The Dao is released here because the close in the try block was
				// skipped, and null tells the caller that no item matched.
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}
		
		/// <summary>
		/// Uses the same display expression as Grid1_GridColumn2_ComboBox_GetComboItem, so the list
		/// text matches the text of an item looked up on its own. Rows come from tb_colaborador
		/// with ID as the value, and filtering uses the Contains style.
		/// </summary>
		public bool FillGrid1_GridColumn2_ComboBox(RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
		{
			Components.Data.DataAccessObject Dao = Components.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("RG_FUNCIONAL_TELRALIA") + " , '/' , " + Dao.PoeColAspas("NOME") + ")";
return	Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_colaborador", DisplayField, "ID", Dao, false, "", GComboBoxOnDemandStyle.Contains);
		}
		
		/// <summary>
		/// Same pattern as the column 2 lookup, on tb_tipo_folga keyed by TIPFOL_ID. The display is
		/// TIPFOL_DESCRICAO after one leading space, so a description Abono shows as a space
		/// followed by Abono.
		/// </summary>
		public DataRow Grid1_GridColumn4_ComboBox_GetComboItem(string Value)
		{
			Components.Data.DataAccessObject Dao = null;
			try
			{
				Dao = Components.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow ComboItem = Dao.RunSql(
					string.Format(
						"SELECT Concat( ' ' , " + Dao.PoeColAspas("TIPFOL_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TIPFOL_ID") + 
						" FROM " + Dao.PoeColAspas("tb_tipo_folga") +  " WHERE " + Dao.PoeColAspas("TIPFOL_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))
						).Tables[0].Rows[0];
	            
	            Dao.CloseConnection();
		        Dao.Dispose();
				
				return ComboItem;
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
		
		/// <summary>
		/// Fills the column 4 combo from tb_tipo_folga, with TIPFOL_ID as the value and the same
		/// display expression as the column 4 lookup.
		/// </summary>
		public bool FillGrid1_GridColumn4_ComboBox(RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
		{
			Components.Data.DataAccessObject Dao = Components.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("TIPFOL_DESCRICAO") + ")";
return	Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_tipo_folga", DisplayField, "TIPFOL_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains);
		}
		
		/// <summary>
		/// Returns display text for a stored id in one of the two combo columns. The switch picks
		/// the table by column id, and the first column of the first row is read, so if several
		/// rows match only the first counts. An unknown column id, or an id with no row, gives an
		/// empty string.
		/// </summary>
		public override string GetGridComboText(string GridColumnId, string FieldId)
		{
			DataTable Data;
			string IdFieldName = "";
			Components.Data.DataAccessObject Dao;
			String FieldToSelect="";
switch(GridColumnId)
{
				case "Grid1_GridColumn2":
                    Dao = Components.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    Data = Dao.RunSql(
                        string.Format(
							"SELECT Concat( ' ' , " + Dao.PoeColAspas("RG_FUNCIONAL_TELRALIA") + " , '/' , " + Dao.PoeColAspas("NOME") + ") FROM " + 
							Dao.PoeColAspas("tb_colaborador") + " WHERE " + Dao.PoeColAspas("ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (Data.Rows.Count > 0)
                    {
                        return Data.Rows[0][0].ToString();
                    }
                    break;
				case "Grid1_GridColumn4":
                    Dao = Components.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    Data = Dao.RunSql(
                        string.Format(
							"SELECT Concat( ' ' , " + Dao.PoeColAspas("TIPFOL_DESCRICAO") + ") FROM " + 
							Dao.PoeColAspas("tb_tipo_folga") + " WHERE " + Dao.PoeColAspas("TIPFOL_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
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
		
		/// <summary>
		/// Valid exactly when no errors are recorded on the item; no other check is made here.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count == 0);
		}
	}
	
	//Grids Data Providers
	public class Consulta_de_Folgas_F_rias___Colaborador_Grid1GridDataProvider : GeneralGridProvider
	{
			/// <summary>
			/// These fields hold the values InitializeAlias last converted from the current item,
			/// and each one mirrors the AliasVariables entry keyed by its own field name.
			/// </summary>
			public Int64 FERIAS_IDField;
			public Int64 FERIAS_ID_COLABORADORField;
			public String FERIAS_DESCRICAOField;
			public Int64 FERIAS_TIPO_FOLGAField;
			public DateTime FERIAS_DATA_INICIOField;
			public DateTime FERIAS_DATA_TERMINOField;
			public Int64 FERIAS_DIASField;
			public String FERIAS_RESUMOField;
		
		private torridor_tb_folgas_ferias_colaboradorDataProvider _DataProvider;
		public Consulta_de_Folgas_F_rias___ColaboradorPageProvider ParentPageProvider;
		
		#region Initialize
		
		public override int GetMaxProcessLanc()
		{
			return 1;
		}
		
		/// <summary>
		/// The setter casts with as, so a provider of any other type is stored as null rather than
		/// rejected.
		/// </summary>
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			
			set	
			{
				_DataProvider = value as torridor_tb_folgas_ferias_colaboradorDataProvider;
			}
		}
		
		public override String TableName
		{
			get
			{
				return "tb_folgas_ferias_colaborador";
			}
		}
		
		public override String DatabaseName
		{
			get
			{
				return "torridor";
			}
		}
		
		public override String FormID
		{
			get
			{
				return "28598";
			}
		}
		
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count == 0);
		}
		#endregion
		
		/// <summary>
		/// DataProvider is set first, through the property, so it is stored typed. Next the grid
		/// becomes its own MainProvider. PageProvider must come last because it is reached through
		/// MainProvider.DataProvider, which needs both earlier assignments.
		/// </summary>
		public Consulta_de_Folgas_F_rias___Colaborador_Grid1GridDataProvider(Consulta_de_Folgas_F_rias___ColaboradorPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			
			//Providers Initialization
			DataProvider = new torridor_tb_folgas_ferias_colaboradorDataProvider(this, TableName, DatabaseName, "PK_TB_FOLGAS_FERIAS_COLABORADOR", "Consulta_de_Folgas_F_rias___Colaborador_Grid1");
		    MainProvider = this;
		    MainProvider.DataProvider.PageProvider = this;
		}
		
		/// <summary>
		/// Typed wrapper; the as cast passes on null when the base method returns null.
		/// </summary>
		public torridor_tb_folgas_ferias_colaboradorItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_folgas_ferias_colaboradorItem;
		}
		
		/// <summary>
		/// Matches by the provider's Name rather than by reference. The string equals the last
		/// argument given to the data provider in the constructor, and any other name gives null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if(Provider.Name == "Consulta_de_Folgas_F_rias___Colaborador_Grid1")
			{
				return new torridor_tb_folgas_ferias_colaboradorItem(DatabaseName);
			}
			return null;
		}
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// Uses a direct cast, so a parent of any other provider type throws
			// InvalidCastException.
			ParentPageProvider = (Consulta_de_Folgas_F_rias___ColaboradorPageProvider)ParentProvider;
		}
		
		/// <summary>
		/// Copies each column of Item into its typed field and into AliasVariables, overwriting an
		/// existing key or adding a new one, so repeated calls never fail on a duplicate key.
		/// Conversions use the current culture, so text is parsed in that culture's format. A null
		/// value becomes 0, DateTime.MinValue or an empty string. A value Convert cannot handle
		/// throws and stops the remaining columns.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if(AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			FERIAS_IDField = Convert.ToInt64(Item["FERIAS_ID"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("FERIAS_IDField"))
			{
				AliasVariables["FERIAS_IDField"] = FERIAS_IDField;
			}
			else
			{
				AliasVariables.Add("FERIAS_IDField", FERIAS_IDField);
			}
			FERIAS_ID_COLABORADORField = Convert.ToInt64(Item["FERIAS_ID_COLABORADOR"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("FERIAS_ID_COLABORADORField"))
			{
				AliasVariables["FERIAS_ID_COLABORADORField"] = FERIAS_ID_COLABORADORField;
			}
			else
			{
				AliasVariables.Add("FERIAS_ID_COLABORADORField", FERIAS_ID_COLABORADORField);
			}
			FERIAS_DESCRICAOField = Convert.ToString(Item["FERIAS_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("FERIAS_DESCRICAOField"))
			{
				AliasVariables["FERIAS_DESCRICAOField"] = FERIAS_DESCRICAOField;
			}
			else
			{
				AliasVariables.Add("FERIAS_DESCRICAOField", FERIAS_DESCRICAOField);
			}
			FERIAS_TIPO_FOLGAField = Convert.ToInt64(Item["FERIAS_TIPO_FOLGA"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("FERIAS_TIPO_FOLGAField"))
			{
				AliasVariables["FERIAS_TIPO_FOLGAField"] = FERIAS_TIPO_FOLGAField;
			}
			else
			{
				AliasVariables.Add("FERIAS_TIPO_FOLGAField", FERIAS_TIPO_FOLGAField);
			}
			FERIAS_DATA_INICIOField = Convert.ToDateTime(Item["FERIAS_DATA_INICIO"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("FERIAS_DATA_INICIOField"))
			{
				AliasVariables["FERIAS_DATA_INICIOField"] = FERIAS_DATA_INICIOField;
			}
			else
			{
				AliasVariables.Add("FERIAS_DATA_INICIOField", FERIAS_DATA_INICIOField);
			}
			FERIAS_DATA_TERMINOField = Convert.ToDateTime(Item["FERIAS_DATA_TERMINO"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("FERIAS_DATA_TERMINOField"))
			{
				AliasVariables["FERIAS_DATA_TERMINOField"] = FERIAS_DATA_TERMINOField;
			}
			else
			{
				AliasVariables.Add("FERIAS_DATA_TERMINOField", FERIAS_DATA_TERMINOField);
			}
			FERIAS_DIASField = Convert.ToInt64(Item["FERIAS_DIAS"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("FERIAS_DIASField"))
			{
				AliasVariables["FERIAS_DIASField"] = FERIAS_DIASField;
			}
			else
			{
				AliasVariables.Add("FERIAS_DIASField", FERIAS_DIASField);
			}
			FERIAS_RESUMOField = Convert.ToString(Item["FERIAS_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("FERIAS_RESUMOField"))
			{
				AliasVariables["FERIAS_RESUMOField"] = FERIAS_RESUMOField;
			}
			else
			{
				AliasVariables.Add("FERIAS_RESUMOField", FERIAS_RESUMOField);
			}
			
			// Called last, once every alias holds the current item's values.
			FillAuxiliarTables();
		}
		
		public override void GetTableIdentity()
		{
			// Same lookup as the page's, but through the grid's MainProvider, which is the grid
			// itself.
			MainProvider.DataProvider.FindRecord("PK_TB_FOLGAS_FERIAS_COLABORADOR", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FERIAS_ID"));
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
			// Unlike the page version, this one refreshes the aliases from the grid's current
			// item. So MainProvider.DataProvider.Item must be set beforehand, or the first indexer
			// in InitializeAlias throws.
			InitializeAlias(MainProvider.DataProvider.Item);
		}
		
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			// Delegates with an empty process name and AllProcess set to true.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string ProcessID = "";
			object FieldFrom = "";
			object FieldTo = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			Dictionary<string, bool> ConfigAddProcess = new Dictionary<string, bool>();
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
	
	}
}
