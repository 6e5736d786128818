/*
 * Supplies the page-level data logic for staff records: it installs a
 * torridor_tb_torridorDataProvider as the page's main data provider, creates the Grid1 grid
 * provider and handles that grid's SetRelationFields event. A fixed list of twelve status options,
 * with stored values "1" to "12" and localized texts, feeds the Grid1_GridColumn14 combo box
 * through the fill, lookup and display-text methods. CreateProcess, CreateReverseProcess and
 * CreateEntries replace their dictionaries with empty ones on every call, and Validate only
 * reports errors already on the item. The constructor must run first, since every method reaches
 * the data provider through MainProvider.
 */
using System;
using System.Data;
using System.Web;
using Telerik.Web.UI;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
/// <summary>
/// Page provider for staff records in tb_torridor. It also supplies the fixed status list for grid
/// column Grid1_GridColumn14.
/// </summary>
public class Controle_de_Recursos_HumanosPageProvider : GeneralProvider
{

	/// <summary>
	/// Builds a new list on every read and looks up each text in the page's local resources by its
	/// AppRelativeVirtualPath. MainProvider must therefore be a System.Web.UI.Page, or the cast
	/// throws InvalidCastException. Only the value strings "1" to "12" are stored and matched,
	/// while the texts follow the current resource culture.
	/// </summary>
	public System.Collections.Generic.List<RadComboBoxDataItem> Grid1_GridColumn14Items
	{
		get {
			return new System.Collections.Generic.List<RadComboBoxDataItem>(){new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath,"cbDisponible").ToString(),"1"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath,"cbDisponibilizado").ToString(),"2"
				),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath,"cbFerias").ToString(),"3"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)
				MainProvider).AppRelativeVirtualPath,"cbFolga").ToString(),"4"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((
				System.Web.UI.Page) MainProvider).AppRelativeVirtualPath,"cbSuspenso").ToString(),"5"),new RadComboBoxDataItem(
				HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath,"cbafastamentoMed").ToString(),
				"6"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath,"cbAfasNaoRemu").ToString(),
				"7"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath,
				"cbPremio").ToString(),"8"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider)
				.AppRelativeVirtualPath,"cbFalecido").ToString(),"9"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)
				MainProvider).AppRelativeVirtualPath,"cbRestrito").ToString(),"10"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)
				MainProvider).AppRelativeVirtualPath,"cbExonerado").ToString(),"11"),new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)
				MainProvider).AppRelativeVirtualPath,"cbExPedido").ToString(),"12")};
		}
	}
	public TB_TORRIDOR_Grid_Grid1GridDataProvider TB_TORRIDOR_Grid_Grid1Provider;

	/// <summary>
	/// MainProvider is assigned first because the data provider is built from its TableName and
	/// DatabaseName. The grid provider is created only after the data provider exists.
	/// </summary>
	public Controle_de_Recursos_HumanosPageProvider (IGeneralDataProvider Provider)
	{
		MainProvider = Provider;
		// PK_TB_TORRIDOR is the key GetTableIdentity later searches by.
		MainProvider.DataProvider = new torridor_tb_torridorDataProvider (MainProvider,MainProvider.TableName,MainProvider.DatabaseName,"PK_TB_TORRIDOR","Controle_de_Recursos_Humanos");
		MainProvider.DataProvider.PageProvider = this;
		
		TB_TORRIDOR_Grid_Grid1Provider = new TB_TORRIDOR_Grid_Grid1GridDataProvider (this);
		
		TB_TORRIDOR_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_TORRIDOR_Grid_Grid1Provider_SetRelationFields);
	}

	/// <summary>
	/// Loads the page item from the form controls when none is set, then gives the grid a fresh,
	/// empty AliasVariables dictionary. If loading throws, the empty catch skips the reset, so the
	/// grid keeps its old aliases.
	/// </summary>
	private void TB_TORRIDOR_Grid_Grid1Provider_SetRelationFields (object sender, GeneralDataProviderItem Item)
	{
		try
		{
			if(MainProvider.DataProvider.Item == null)
			{
				MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
			}
			TB_TORRIDOR_Grid_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
		}
		catch(Exception ex)
		{
		}
	}

	/// <summary>
	/// This is a reference comparison, so only the data provider built in the constructor gets a
	/// new item bound to the page's database. Any other provider gets null.
	/// </summary>
	public override GeneralDataProviderItem GetDataProviderItem (GeneralDataProvider Provider)
	{
		if(Provider == MainProvider.DataProvider) {
		return new torridor_tb_torridorItem(MainProvider.DatabaseName);
		}
		return null;
	}

	public override void FillAuxiliarTables ()
	{
	}

	public override int GetMaxProcessLanc ()
	{
		return 1;
	}

	public override void GetTableIdentity ()
	{
		// The search key has four parts: the new TORRIDOR_ID identity plus the current item's formatted
		// RE_MATRICULA, RG and CPF, so Item must be loaded.
		MainProvider.DataProvider.FindRecord("PK_TB_TORRIDOR",false,MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"TORRIDOR_ID"),MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].GetFormattedValue(),MainProvider.DataProvider.Item["TORRIDOR_RG"].GetFormattedValue(),MainProvider.DataProvider.Item["TORRIDOR_CPF"].GetFormattedValue());
	}

	public override string CreateProcessBeforeInsert (string FieldName)
	{
		return "";
	}

	public override void CreateProcess (int Pos)
	{
		CreateProcess("",true,Pos);
	}

	/// <summary>
	/// Builds only the named process at position -1, copies the Process values into a list and
	/// passes them with the page's Dao to DataProcessEntry.ExecuteProcess. Nothing runs when the
	/// dictionary is empty.
	/// </summary>
	public void ExecuteSingleProcess (string ProcessName)
	{
		CreateProcess(ProcessName,false);
		System.Collections.Generic.List<Process> CurrentProcess = new System.Collections.Generic.List<Process>(Process.Values);
		if(CurrentProcess.Count > 0)
			DataProcessEntry.ExecuteProcess(CurrentProcess,MainProvider.DataProvider.Dao);
	}

	public void CreateProcess (string ProcessName, bool AllProcess)
	{
		CreateProcess(ProcessName,AllProcess,-1);
	}

	/// <summary>
	/// Process is replaced on each call, so processes from an earlier call never carry over.
	/// </summary>
	public void CreateProcess (string ProcessName, bool AllProcess, int Pos)
	{
		string smProcess = "";
		object idAuxProcess, vrAuxProcess;
		Process = new System.Collections.Generic.Dictionary<string, Process>();
		Process.Clear();
		
		GeneralDataProviderItem CurrentProcessItem;
		
	}

	public override void CreateReverseProcess (int Pos, string SituationProcess)
	{
		string smProcess = "";
		object idAuxProcess, vrAuxProcess;
		ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
		ReverseProcess.Clear();
		GeneralDataProviderItem CurrentProcessItem;System.Collections.Generic.Dictionary<string, bool> removedProcess = new System.Collections.Generic.Dictionary<string, bool>();
	}

	/// <summary>
	/// Entries is rebuilt empty for every command, and neither branch adds an entry.
	/// </summary>
	public override void CreateEntries (EntryCommand EntryCommand)
	{
		Entries = new System.Collections.Generic.Dictionary<string, Entry>();
		Entries.Clear();
		if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {
		}
		else if(EntryCommand == EntryCommand.Delete) {
		}
	}

	public override void CreateEntriesItems (Entry Entry, int vgNparc)
	{
		Entry.EntryItems.Clear();
		object ItemKey = "";
		string EntryTitle = Entry.Title;
	}

	#region ComboBox Functions
	/// <summary>
	/// Returns the status whose Value equals the argument exactly, so "3" finds the third status
	/// but " 3" does not. Any exception during the lookup or the DataRow conversion returns null.
	/// </summary>
	public DataRow Grid1_GridColumn14_ComboBox_GetComboItem (string Value)
	{
		try{
			return Grid1_GridColumn14Items.Find(i => i.Value == Value).ToDataRow();
		}catch{
			return null;
		}
	}
	/// <summary>
	/// With filtering allowed and a non-empty TextFilter, keeps the items whose text contains the
	/// filter, compared after ToLower on both sides. Otherwise it passes the whole list, and in
	/// both cases 15 is the count given to FillComboBoxItems.
	/// </summary>
	public bool FillGrid1_GridColumn14_ComboBox ( RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
	{
		if(AllowFilter && !string.IsNullOrEmpty(TextFilter)){
			return Utility.FillComboBoxItems(ComboBox,15,Grid1_GridColumn14Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
		}else
			return Utility.FillComboBoxItems(ComboBox,15,Grid1_GridColumn14Items);
	}
	/// <summary>
	/// Resolves display text only for column Grid1_GridColumn14. An unknown column, or a FieldId
	/// with no matching status, falls through to "".
	/// </summary>
	public override string GetGridComboText (string GridColumnId, string FieldId)
	{
		DataTable dt; string smCommand = ""; DataAccessObject dao; string formCombo = "";
			RadComboBoxDataItem ci;
			switch(GridColumnId){case "Grid1_GridColumn14":
						ci = Utility.FindComboBoxItem(Grid1_GridColumn14Items,FieldId);
						if(ci != null) return ci.Text; break;			}
		return "";
	}
	#endregion ComboBox Functions

	/// <summary>
	/// Adds no checks of its own, so an item is valid exactly when earlier steps left no errors on
	/// it.
	/// </summary>
	public override bool Validate (GeneralDataProviderItem ProviderItem)
	{
		return ProviderItem.Errors.Count == 0;
	}

}
}
