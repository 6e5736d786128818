/*
 * Serves a page that edits tb_plantao records and owns one child grid over the same table. The
 * constructor binds the main provider to a tb_plantao data provider keyed by PK_TB_PLANTAO, then
 * creates the grid provider and subscribes to its SetRelationFields event. When that event fires,
 * the handler copies ID and HORARIO of the page's current item into the grid's aliases. Validate
 * requires a non-empty HORARIOField alias.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class TB_PLANTAOPageProvider: GeneralProvider
	{
		public TB_PLANTAO_Grid1GridDataProvider TB_PLANTAO_Grid1Provider;

		public TB_PLANTAOPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_plantaoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_PLANTAO", "TB_PLANTAO");
			MainProvider.DataProvider.PageProvider = this;
			
			// The grid is built after MainProvider is set and receives this page provider as its
			// parent.
			TB_PLANTAO_Grid1Provider = new TB_PLANTAO_Grid1GridDataProvider(this);
			TB_PLANTAO_Grid1Provider.SetRelationFields += TB_PLANTAO_Grid1Provider_SetRelationFields;
		}
		/// <summary>
		/// When the data provider has no current item, one is read from the page controls and kept
		/// on the data provider for later calls. The grid's AliasVariables is replaced before it is
		/// filled, and the empty catch swallows any failure; if reading ID throws, the grid is left
		/// with an empty alias dictionary.
		/// </summary>
		private void TB_PLANTAO_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				TB_PLANTAO_Grid1Provider.AliasVariables = new Dictionary<string, object>();
				TB_PLANTAO_Grid1Provider.AliasVariables.Add("IDField", MainProvider.DataProvider.Item["ID"].Value);
				TB_PLANTAO_Grid1Provider.AliasVariables.Add("HORARIOField", MainProvider.DataProvider.Item["HORARIO"].Value);
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Reference match on the main data provider; other providers get null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_plantaoItem(MainProvider.DatabaseName);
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
			// Takes the identity of column ID in the main table and finds that record through
			// PK_TB_PLANTAO.
			MainProvider.DataProvider.FindRecord("PK_TB_PLANTAO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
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
		/// Runs the named processes on the main DAO only when CreateProcess left at least one in
		/// Process.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> ptList = new List<Process>(Process.Values);
			if (ptList.Count > 0)
				DataProcessEntry.ExecuteProcess(ptList, MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string SQLWhere = "";
			object Value = "";
			object CheckNull = "";

			// Process is replaced by a new dictionary on each call.
			Process = new Dictionary<string, Process>();
			Process.Clear();
			GeneralDataProviderItem Item;

		}
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string SQLWhere = "";
			object Value = "";
			object CheckNull = "";

			ReverseProcess = new Dictionary<string, Process>();

			ReverseProcess.Clear();
			GeneralDataProviderItem Item;

			Dictionary<string, bool> UpdateClauses = new Dictionary<string, bool>();
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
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
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool IsValid = false;
			try
			{
				// A null AliasVariables or a missing HORARIOField throws and counts as invalid;
				// any error already on the item also makes the result false.
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["HORARIOField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}

			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "PLANTÃO HORARIO não pode ser vazio!");
			}
			return ProviderItem.Errors.Count == 0;
		}
    }
}
