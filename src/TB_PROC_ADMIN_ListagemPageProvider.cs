/*
 * Wires a page-level provider for the tb_proc_admin table to a nested list provider that feeds a
 * repeater. The outer constructor attaches a torridor_tb_proc_adminDataProvider to the supplied
 * MainProvider, then builds the nested provider, which creates its own data provider and is its
 * own MainProvider. The process, reverse-process and entry hooks leave their dictionaries empty.
 * For each bound row, InitializeAlias copies seven columns into typed fields and mirrors each into
 * AliasVariables under the column name plus "Field".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.IO.Compression;

namespace zentatro.DataProviders
{
	public class TB_PROC_ADMIN_ListagemPageProvider : GeneralProvider
	{			
		public TB_PROC_ADMIN_ListagemPageProvider.TB_PROC_ADMINRepeaterDataProvider Repeater1RepeaterProvider;
		/// <summary>
		/// DataProvider is assigned before PageProvider is set on it. The repeater provider is
		/// built last, with this page as its parent.
		/// </summary>
		public TB_PROC_ADMIN_ListagemPageProvider(IGeneralDataProvider Provider)
		{			
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_proc_adminDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_PROC_ADMIN", "TB_PROC_ADMIN_Listagem");
			MainProvider.DataProvider.PageProvider = this;	
			Repeater1RepeaterProvider = new TB_PROC_ADMIN_ListagemPageProvider.TB_PROC_ADMINRepeaterDataProvider(this);
		}
			
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{			
			// Reference check: only the constructor's data provider yields a new item; any other
			// provider gets null.
			if (Provider == MainProvider.DataProvider)
			{
				return(new torridor_tb_proc_adminItem(MainProvider.DatabaseName));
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
		/// Fetches the identity of ID_PA for the main table through the Dao. It then finds the
		/// record by PK_TB_PROC_ADMIN with that value as the only key part.
		/// </summary>
		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_PROC_ADMIN", false, new object[] {MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_PA")});
		}
		
		#region Create Process
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// ExecuteProcess runs only if CreateProcess registered at least one process.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName) 
		{
		    CreateProcess(ProcessName, false);
		    List<Process> processes = new List<Process>(Process.Values);
		    if (processes.Count > 0) DataProcessEntry.ExecuteProcess(processes, MainProvider.DataProvider.Dao);
		}

		public void CreateProcess(string ProcessName, bool AllProcess) 
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
		/// Creates a fresh empty dictionary on each call, dropping anything built earlier.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos) 
		{
			Process = new Dictionary<string, Process>();
			Process.Clear();
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}
		#endregion
		
		#region Create Entries
		/// <summary>
		/// Entries ends up empty for every command, since both branches add nothing.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			if (EntryCommand == EntryCommand.Insert || 
			    EntryCommand == EntryCommand.Update)
			{
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}
		#endregion
		
		#region Create Entries Items
		/// <summary>
		/// Clears the entry's items without adding any.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			string Title = Entry.Title;
		}
		#endregion
		
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}
		#region Child Classes
		/// <summary>
		/// Repeater-side provider whose fields hold the current row, refreshed by InitializeAlias.
		/// </summary>
		public class TB_PROC_ADMINRepeaterDataProvider : GeneralListControlProvider
		{
			public long ID_PAField;
			public string NUM_PROCESSOField;
			public string PA_ANOField;
			public DateTime PA_DATA_INSTField;
			public string PA_MODALIDADEField;
			public string PA_ENQUADRAMENTOField;
			public string PA_RESUMOField;
			torridor_tb_proc_adminDataProvider _DataProvider;

			public override GeneralDataProvider DataProvider
			{
				get
				{
					return _DataProvider;
				}
				set
				{
					// The as cast stores null for a provider of another type.
					_DataProvider = value as torridor_tb_proc_adminDataProvider;
				}
			}
			public override string TableName
			{
				get { return "tb_proc_admin";}
			}
			public override string DatabaseName
			{
				get { return "torridor";}
			}			
			public override string FormID
			{
				get { return "28594";}
			}
			
			public override bool Validate(GeneralDataProviderItem ProviderItem)
			{
				return ProviderItem.Errors.Count == 0;
			}
			public TB_PROC_ADMIN_ListagemPageProvider ParentPageProvider;
			/// <summary>
			/// Becomes its own MainProvider, so DataProvider must be set first. The name
			/// "TB_PROC_ADMIN" passed here is the one GetDataProviderItem matches.
			/// </summary>
			public TB_PROC_ADMINRepeaterDataProvider(TB_PROC_ADMIN_ListagemPageProvider ParentProvider)
			{
				ParentPageProvider = ParentProvider;
				DataProvider = new torridor_tb_proc_adminDataProvider(this, TableName, DatabaseName, "PK_TB_PROC_ADMIN", "TB_PROC_ADMIN");
				MainProvider = this;
				MainProvider.DataProvider.PageProvider = this;
			}
			
			public torridor_tb_proc_adminItem GetDataProviderItem()
			{
				return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_proc_adminItem;
			}
			
			/// <summary>
			/// Matches by Name, not by reference; other names get null.
			/// </summary>
			public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
			{
				if (Provider.Name == "TB_PROC_ADMIN")
				{
					return(new torridor_tb_proc_adminItem(DatabaseName));
				}
				return null;
			}
			
			public override void SetParametersValues(GeneralDataProvider Provider)
			{
				try{}catch(Exception){}
			}
			
			/// <summary>
			/// For each row, converts every column with the current culture and upserts it under
			/// its field name, so later rows overwrite rather than throw. Nulls become 0,
			/// DateTime.MinValue or an empty string. A conversion failure throws midway and leaves
			/// the remaining fields from the previous row.
			/// </summary>
			public override void InitializeAlias(GeneralDataProviderItem Item)
			{
				if (AliasVariables == null)
				{
					AliasVariables = new Dictionary<string, object>();
				}
				ID_PAField = Convert.ToInt64(Item["ID_PA"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("ID_PAField"))
				{
					AliasVariables["ID_PAField"] = ID_PAField;
				}
				else
				{
					AliasVariables.Add("ID_PAField", ID_PAField);
				}
				NUM_PROCESSOField = Convert.ToString(Item["NUM_PROCESSO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("NUM_PROCESSOField"))
				{
					AliasVariables["NUM_PROCESSOField"] = NUM_PROCESSOField;
				}
				else
				{
					AliasVariables.Add("NUM_PROCESSOField", NUM_PROCESSOField);
				}
				// PA_ANO stays text here rather than being converted to a number.
				PA_ANOField = Convert.ToString(Item["PA_ANO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("PA_ANOField"))
				{
					AliasVariables["PA_ANOField"] = PA_ANOField;
				}
				else
				{
					AliasVariables.Add("PA_ANOField", PA_ANOField);
				}
				// The only date column; string input is parsed by the current culture's format.
				PA_DATA_INSTField = Convert.ToDateTime(Item["PA_DATA_INST"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("PA_DATA_INSTField"))
				{
					AliasVariables["PA_DATA_INSTField"] = PA_DATA_INSTField;
				}
				else
				{
					AliasVariables.Add("PA_DATA_INSTField", PA_DATA_INSTField);
				}
				PA_MODALIDADEField = Convert.ToString(Item["PA_MODALIDADE"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("PA_MODALIDADEField"))
				{
					AliasVariables["PA_MODALIDADEField"] = PA_MODALIDADEField;
				}
				else
				{
					AliasVariables.Add("PA_MODALIDADEField", PA_MODALIDADEField);
				}
				PA_ENQUADRAMENTOField = Convert.ToString(Item["PA_ENQUADRAMENTO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("PA_ENQUADRAMENTOField"))
				{
					AliasVariables["PA_ENQUADRAMENTOField"] = PA_ENQUADRAMENTOField;
				}
				else
				{
					AliasVariables.Add("PA_ENQUADRAMENTOField", PA_ENQUADRAMENTOField);
				}
				PA_RESUMOField = Convert.ToString(Item["PA_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("PA_RESUMOField"))
				{
					AliasVariables["PA_RESUMOField"] = PA_RESUMOField;
				}
				else
				{
					AliasVariables.Add("PA_RESUMOField", PA_RESUMOField);
				}
			}
			
			/// <summary>
			/// No identity lookup at list level.
			/// </summary>
			public override void GetTableIdentity()
			{
			}
		}	
		#endregion			
	}	
}
