/*
 * Runs a grid over tb_plantao that acts as its own MainProvider and page provider, with a data
 * provider named TB_PLANTAO_Grid1 that GetDataProviderItem recognizes by that name.
 * InitializeAlias copies the ID and HORARIO of an item into public fields and AliasVariables,
 * which Validate then reads, and CreateProcess calls it on the current item first. The parent page
 * reference set in the constructor can be swapped through RefreshParentProvider.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	/// <summary>
	/// This grid reads and writes tb_plantao in the "torridor" database on its own. Its aliases come
	/// from the parent page through the SetRelationFields handler.
	/// </summary>
	public class TB_PLANTAO_Grid1GridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// These mirror the item last passed to InitializeAlias.
		/// </summary>
		public long IDField;
		public string HORARIOField;
		torridor_tb_plantaoDataProvider _DataProvider;
		public TB_PLANTAOPageProvider ParentPageProvider;
		public override int GetMaxProcessLanc()
		{
			return 1;
		}
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			// The setter casts with as, so a provider of another type is stored as null and the
			// getter then returns null.
			set
			{
				_DataProvider = value as torridor_tb_plantaoDataProvider;
			}
		}
		public override string TableName
		{
			get
			{
				return "tb_plantao";
			}
		}
		public override string DatabaseName
		{
			get
			{
				return "torridor";
			}
		}
		public override string FormID
		{
			get
			{
				return "29281";
			}
		}
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool IsValid = false;
			try
			{
				// Reads the alias placed by InitializeAlias or by the parent's SetRelationFields
				// handler; a missing key counts as invalid.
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

		/// <summary>
		/// DataProvider is assigned before MainProvider.DataProvider is used, because once
		/// MainProvider is this, that property reads the same backing field. The name
		/// "TB_PLANTAO_Grid1" passed here is the one GetDataProviderItem matches.
		/// </summary>
		public TB_PLANTAO_Grid1GridDataProvider(TB_PLANTAOPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			DataProvider = new torridor_tb_plantaoDataProvider(this, TableName, DatabaseName, "PK_TB_PLANTAO", "TB_PLANTAO_Grid1");
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}
		public torridor_tb_plantaoItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_plantaoItem;
		}
		/// <summary>
		/// Matches by Name rather than by reference, so any provider named TB_PLANTAO_Grid1 gets a
		/// new item; a null Provider throws NullReferenceException.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider.Name == "TB_PLANTAO_Grid1")
			{
				return new torridor_tb_plantaoItem(DatabaseName);
			}
			else
			{
				return null;
			}
		}
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// The cast throws InvalidCastException when the parent is not a
			// TB_PLANTAOPageProvider.
			ParentPageProvider = (TB_PLANTAOPageProvider)ParentProvider;
		}
		/// <summary>
		/// Creates AliasVariables when it is missing and overwrites or adds each key, so other
		/// aliases survive. Convert.ToInt64 turns a null ID into 0 and the string "42" into 42,
		/// while a non-numeric string throws FormatException. Convert.ToString turns a null HORARIO
		/// into an empty string.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			IDField = Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("IDField"))
			{
				AliasVariables["IDField"] = IDField;
			}
			else
			{
				AliasVariables.Add("IDField", IDField);
			}
			HORARIOField = Convert.ToString(Item["HORARIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("HORARIOField"))
			{
				AliasVariables["HORARIOField"] = HORARIOField;
			}
			else
			{
				AliasVariables.Add("HORARIOField", HORARIOField);
			}
			FillAuxiliarTables();
		}
		public override void GetTableIdentity()
		{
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
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string SQLWhere = "";
			object Value = "";
			object CheckNull = "";

			Process = new Dictionary<string, Process>();
			Process.Clear();
			// Throws NullReferenceException when the data provider has no current item, since
			// InitializeAlias indexes that item.
			InitializeAlias(MainProvider.DataProvider.Item);
			GeneralDataProviderItem Item;
		}
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			// Forwards with an empty process name and the all-process flag set.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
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
	}
}
