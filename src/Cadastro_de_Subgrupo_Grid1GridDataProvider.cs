/*
 * Holds the grid's own data provider for subgroup rows and keeps typed copies of the current row's
 * ID, group and description, mirrored into AliasVariables for validation. The constructor creates
 * the data provider under the name Cadastro_de_Subgrupo_Grid1 and makes the grid its own
 * MainProvider; GetDataProviderItem relies on that same name. Each CreateProcess call clears
 * Process and then reruns InitializeAlias from the current item, so the aliases follow the row
 * being processed. The owning page can also replace AliasVariables through its SetRelationFields
 * handler, and RefreshParentProvider swaps the page reference.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Data.Sql;
using System.Collections.Generic;


using COMPONENTS.Data;

using Telerik.Web.UI;

namespace zentatro.DataProviders {
/// <summary>
/// Grid provider for inline editing of subgroups in the same torridor database. It acts as its own main
/// provider.
/// </summary>
public class Cadastro_de_Subgrupo_Grid1GridDataProvider: GeneralGridProvider {

	/// <summary>
	/// Typed copies of the current row, set by InitializeAlias.
	/// </summary>
	public long SUB_IDField;
	public long SUB_GRUPOField;
	public string SUB_DESCRICAOField;
	
	public Cadastro_de_SubgrupoPageProvider ParentPageProvider;

	public override int GetMaxProcessLanc() {
		return  1;
	}

	private torridor_tb_subgrupoDataProvider _DataProvider = null;
	public override GeneralDataProvider DataProvider { 
		get { 
			return _DataProvider;
		}
		set	{
			// The as cast stores null for any provider that is not a
			// torridor_tb_subgrupoDataProvider, so the getter then returns null.
			_DataProvider = value as torridor_tb_subgrupoDataProvider;
		} 
	}

	public override string TableName {
		get {
			return "tb_subgrupo";
		}
	}

	public override string DatabaseName {
		get {
			return "torridor";
		}
	}

	public override string FormID {
		get {
			return "23152";
		}
	}

	public override void SetOldParameters(GeneralDataProviderItem Item) {
	}

	public override bool Validate(GeneralDataProviderItem ProviderItem) {
		bool valid = false;

		try {
			// Group is checked before description here, so its message comes first; a missing
			// alias key or any other exception counts as empty.
			valid = ServerValidation.CheckNotEmpty(AliasVariables["SUB_GRUPOField"]);
		} catch (Exception) {
			valid = false;
		}

		
		if (!valid) {
			ProviderItem.Errors.Add("ServerValidationError", "GRUPO não pode ser vazio!");
		}


		try {
			valid = ServerValidation.CheckNotEmpty(AliasVariables["SUB_DESCRICAOField"]);
		} catch (Exception) {
			valid = false;
		}

		
		if (!valid) {
			ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
		}


		// Any error already on the item also makes this return false.
		return ProviderItem.Errors.Count == 0;

	}

	public Cadastro_de_Subgrupo_Grid1GridDataProvider(Cadastro_de_SubgrupoPageProvider ParentProvider) {
		ParentPageProvider = ParentProvider;
		DataProvider = new torridor_tb_subgrupoDataProvider(this, TableName, DatabaseName, "PK_TB_SUBGRUPO", "Cadastro_de_Subgrupo_Grid1");
		// MainProvider becomes this object, so the next line reads back the DataProvider field set
		// just above; that assignment has to come first.
		MainProvider = this;
		MainProvider.DataProvider.PageProvider = this;
	}

	public torridor_tb_subgrupoItem GetDataProviderItem() {
		// The as cast yields null if the base method returns another type or null.
		return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_subgrupoItem;
	}

	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
		// Matches on the name given in the constructor, so any provider instance created with that
		// name also gets an item.
		if (Provider.Name == "Cadastro_de_Subgrupo_Grid1") {
			return new torridor_tb_subgrupoItem(this.DatabaseName);
		} else
		return null;
	}


	public override void RefreshParentProvider(GeneralProvider ParentProvider) {
		// The cast throws InvalidCastException if a different provider type is passed.
		ParentPageProvider = (Cadastro_de_SubgrupoPageProvider) ParentProvider;
	}

	public override void InitializeAlias(GeneralDataProviderItem Item) {
		// The dictionary may already have been replaced by the page's SetRelationFields handler,
		// so it is reused when present and created only when null.
		if (AliasVariables == null) {
			AliasVariables = new Dictionary<string, object>();
		}
			
		// Convert.ToInt64 turns a null value into 0 and parses strings with the current culture; a
		// value that cannot be converted throws and stops the alias refresh.
		SUB_IDField = Convert.ToInt64(Item["SUB_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		// Updating an existing key instead of calling Add avoids a duplicate-key exception when
		// this runs again for another row.
		if (AliasVariables.ContainsKey("SUB_IDField")) {
			AliasVariables["SUB_IDField"] = SUB_IDField;
		} else {
			AliasVariables.Add("SUB_IDField", SUB_IDField);
		}

		SUB_GRUPOField = Convert.ToInt64(Item["SUB_GRUPO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("SUB_GRUPOField")) {
			AliasVariables["SUB_GRUPOField"] = SUB_GRUPOField;
		} else {
			AliasVariables.Add("SUB_GRUPOField", SUB_GRUPOField);
		}

		// A null description becomes an empty string.
		SUB_DESCRICAOField = Convert.ToString(Item["SUB_DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("SUB_DESCRICAOField")) {
			AliasVariables["SUB_DESCRICAOField"] = SUB_DESCRICAOField;
		} else {
			AliasVariables.Add("SUB_DESCRICAOField", SUB_DESCRICAOField);
		}

		FillAuxiliarTables();
	}

	public override void GetTableIdentity() {
		MainProvider.DataProvider.FindRecord("PK_TB_SUBGRUPO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "SUB_ID"));
	}



	public override string CreateProcessBeforeInsert(string FieldName) {
		return "";
	}


	public override void CreateProcess(int Pos) {
		CreateProcess("", true, Pos);
	}

	public void CreateProcess(String ProcessName, bool AllProcess) {
		CreateProcess(ProcessName, AllProcess, -1);
	}

	public void CreateProcess(String ProcessName, bool AllProcess, int Pos) {
		Process = new Dictionary<string, Process>();
Process.Clear();

		// The aliases are refreshed from the current item after Process is reset, so each process
		// run sees the latest row values.
		InitializeAlias(MainProvider.DataProvider.Item);
	}

	public override void CreateReverseProcess(int Pos, string SituationProcess) {
		// Forwards with an empty name and AllProcess true; the overload only resets
		// ReverseProcess.
		CreateReverseProcess("", true, Pos, SituationProcess);
	}

	public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess) {
		ReverseProcess = new Dictionary<string, Process>();
		ReverseProcess.Clear();
	}

	public override void CreateEntries(EntryCommand EntryCommand) {
		Entries = new Dictionary<string, Entry>();
		Entries.Clear();
		if (EntryCommand == EntryCommand.Create || EntryCommand == EntryCommand.Update) {

		} else if (EntryCommand == EntryCommand.Delete) {
		}
	}


	public override void CreateEntriesItems(Entry Entry, int vgNparc) {
		Entry.EntryItems.Clear();
	}

}
}
