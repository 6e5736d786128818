/*
 * Backs the Receitas page and owns its RECEITA_Grid_Grid1 grid provider. The constructor first
 * sets up the main torridor_receitaDataProvider, then builds the grid with this object as parent
 * and subscribes to the grid's SetRelationFields event. The handler makes sure the page item is
 * loaded and gives the grid a fresh alias dictionary. Validate adds no field rules of its own.
 */
using System;
using System.Collections.Generic;
using System.Web.SessionState;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using System.Web;



namespace zentatro.DataProviders
{
	public class ReceitasPageProvider : GeneralProvider
	{
		public RECEITA_Grid_Grid1GridDataProvider RECEITA_Grid_Grid1Provider;
		/// <summary>
		/// The main data provider is given an empty string as its key name, unlike the
		/// "PK_TB_OFICINA" key used by the Cadastro_de_Oficinas page.
		/// </summary>
		public ReceitasPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_receitaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "", "Receitas");
			MainProvider.DataProvider.PageProvider = this;
			RECEITA_Grid_Grid1Provider = new RECEITA_Grid_Grid1GridDataProvider(this);
			RECEITA_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(RECEITA_Grid_Grid1Provider_SetRelationFields);
		}
		/// <summary>
		/// If the page item is not loaded yet, it is first read from the page controls. The grid's
		/// AliasVariables is then replaced with a new empty dictionary, dropping aliases left from
		/// the previous row. Any exception in either step is swallowed, so the grid keeps whatever
		/// state it had reached.
		/// </summary>
		private void RECEITA_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				RECEITA_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
			}
			catch (System.Exception vgEx00)
			{
			}
		}
		/// <summary>
		/// Reference comparison: only the data provider built in this constructor gets a new item.
		/// The grid's own provider does not match here and gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_receitaItem(MainProvider.DatabaseName);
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
		/// Runs the named process only if CreateProcess left at least one entry in Process.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> vg_Processes = new List<Process>(Process.Values);
			if (vg_Processes.Count > 0) DataProcessEntry.ExecuteProcess(vg_Processes, MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string Vg_Process = "";
			object vg_vllAnterior = "";
			object vg_vllAtual = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();
			GeneralDataProviderItem vg_Item;
		}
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
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			object vg_Lanca_Proc = "";
			string Vg_TpBok = Entry.Title;
		}

		/// <summary>
		/// Adds no checks, so the result is true exactly when ProviderItem carries no errors from
		/// earlier steps.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{

			return ProviderItem.Errors.Count == 0;
		}
	}
}
