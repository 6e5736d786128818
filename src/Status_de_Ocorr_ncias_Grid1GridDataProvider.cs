/*
 * Serves the status grid: it owns a torridor_tb_status_ocorrenciaDataProvider, acts as its own
 * MainProvider and keeps a typed reference to the parent page provider. InitializeAlias copies
 * ID_STATUS and DESCRICAO from an item into typed fields and into AliasVariables. CreateProcess
 * runs it on the current item, and Validate then checks the DESCRICAOField alias. The parent's
 * SetRelationFields handler may also replace AliasVariables from outside.
 */
using System;
using System.Globalization;
using System.Data;
using System.Web.UI;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web;
using Microsoft.VisualBasic;
using System.Web.SessionState;

namespace zentatro.DataProviders
{
public class Status_de_Ocorr_ncias_Grid1GridDataProvider : GeneralGridProvider
{    
	#region Auxiliares (SuggestImplementor)

	#region Variables
	
	/// <summary>
	/// Typed copies of the current row's columns, written by InitializeAlias together with their
	/// AliasVariables entries.
	/// </summary>
	public long ID_STATUSField;
public string DESCRICAOField;
	
	private zentatro.DataProviders.torridor_tb_status_ocorrenciaDataProvider _DataProvider;
	
	#endregion
	
	#region GetMaxProcessLanc

	public override int GetMaxProcessLanc()
	{
		return 1;
	}		
	
	#endregion

	#region Properties
	
	public override GeneralDataProvider DataProvider
	{
		get { return _DataProvider; }
		// The as cast stores null rather than throwing when a provider of another type is
		// assigned, so the getter then returns null.
		set	{ _DataProvider = value as zentatro.DataProviders.torridor_tb_status_ocorrenciaDataProvider; }
	}

	public Status_de_Ocorr_nciasPageProvider ParentPageProvider = null;

	#region Static

	public override string TableName
	{
		get { return "tb_status_ocorrencia"; }
	}
	public override string DatabaseName
	{
		get { return "torridor"; }
	}
	public override string FormID
	{
		get { return "28531"; }
	}
    	
	#endregion
	
	#endregion
	
	#endregion
	
	#region Customized Code
	
	public override void SetOldParameters(GeneralDataProviderItem Item)
	{
		
	}
	public override bool Validate(GeneralDataProviderItem ProviderItem)
	{
		bool result = false;
		
		// If neither InitializeAlias nor the parent's SetRelationFields handler has filled
		// AliasVariables, the lookup throws. The catch then sets result to false and the error is
		// added.
		try { result = ServerValidation.CheckNotEmpty(AliasVariables["DESCRICAOField"]); } catch { result = false; }
		if (!result)
		{ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");}
		// Counts every error on the item, so errors added before this call also make it return
		// false.
		return ProviderItem.Errors.Count == 0;
	}
	
	#endregion

	#region Constructor
	
	public Status_de_Ocorr_ncias_Grid1GridDataProvider(Status_de_Ocorr_nciasPageProvider ParentProvider)
	{
		ParentPageProvider = ParentProvider;
		
		// The last argument must equal the name GetDataProviderItem compares Provider.Name with,
		// or this grid gets no item.
		DataProvider = new zentatro.DataProviders.torridor_tb_status_ocorrenciaDataProvider(this, TableName, DatabaseName, "PK_TB_STATUS_OCORRENCIA", "Status_de_Ocorr_ncias_Grid1");
		
		MainProvider = this;
		
		// Reached through MainProvider, so it relies on both assignments above.
		MainProvider.DataProvider.PageProvider = this;
	}
	#endregion
	
	#region DataProviderItem
	
	public zentatro.DataProviders.torridor_tb_status_ocorrenciaItem GetDataProviderItem()
	{
		return GetDataProviderItem(MainProvider.DataProvider) as zentatro.DataProviders.torridor_tb_status_ocorrenciaItem;
	}
	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
	{
		#region Fill DataProviders
		// Matches by name, not by reference. A null Provider throws on the Name access, and any
		// other name gets null.
		if (Provider.Name == "Status_de_Ocorr_ncias_Grid1") return new zentatro.DataProviders.torridor_tb_status_ocorrenciaItem(DatabaseName);
		#endregion
		
		return null;
	}
	#endregion
	
	#region Set the parent Providers
	
	public override void RefreshParentProvider(GeneralProvider ParentProvider)
	{
		// The cast throws InvalidCastException for any other provider type; null is stored as
		// null.
		ParentPageProvider = (Status_de_Ocorr_nciasPageProvider)ParentProvider;
	}
	#endregion
	
	#region Initialize Alias
	
	public override void InitializeAlias(GeneralDataProviderItem Item)
	{
		// Created only when missing, so a dictionary set by the parent's handler is reused and its
		// two keys are overwritten in place.
		if (AliasVariables == null)
		{
			AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
		}
		// Convert.ToInt64 gives 0 for null, throws InvalidCastException for DBNull.Value and
		// rounds fractions to even, so 2.5 becomes 2. If it throws, DESCRICAOField and its alias
		// keep the previous item's values.
		ID_STATUSField = Convert.ToInt64(Item["ID_STATUS"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("ID_STATUSField"))
		{
			AliasVariables["ID_STATUSField"] = ID_STATUSField;
		}
		else
		{
			AliasVariables.Add("ID_STATUSField", ID_STATUSField);
		}
		// Convert.ToString gives an empty string for null or DBNull.Value, so Validate sees ""
		// rather than a missing key.
		DESCRICAOField = Convert.ToString(Item["DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("DESCRICAOField"))
		{
			AliasVariables["DESCRICAOField"] = DESCRICAOField;
		}
		else
		{
			AliasVariables.Add("DESCRICAOField", DESCRICAOField);
		}
		
		FillAuxiliarTables();
	}
	#endregion
	
	#region GetTableIdentity

	public override void GetTableIdentity()
    {
		MainProvider.DataProvider.FindRecord("PK_TB_STATUS_OCORRENCIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID_STATUS"));
	}
	#endregion
	
	#region CreateProcessBeforeInsert
	
	public override string CreateProcessBeforeInsert(string FieldName)
	{
		return "";
	}
	
	public override void CreateProcess(int Pos)
    {
        CreateProcess("", true, Pos);
    }

    public void CreateProcess(string ProcessName, bool AllProcess) { CreateProcess(ProcessName, AllProcess, -1); }
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
		string auxStr = "";
		object varAnt = "";
		object varLike = "";
		Process = new Dictionary<string, Process>();
		Process.Clear();
        // Refreshes the aliases from the current item before anything else. A null Item throws a
        // NullReferenceException inside InitializeAlias.
        InitializeAlias(MainProvider.DataProvider.Item);
						GeneralDataProviderItem vItem;
	}
		#endregion
	
	#region CreateReverseProcess
	
	public override void CreateReverseProcess(int Pos, string SituationProcess)
	{
		CreateReverseProcess("", true, Pos, SituationProcess);
	}
	
	public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
	{
		string auxStr = "";
		object varAnt = "";
		object varLike = "";		
		ReverseProcess = new Dictionary<string, Process>();
		ReverseProcess.Clear();
						GeneralDataProviderItem vItem;
		Dictionary<string, bool> vSelectSituation = new Dictionary<string, bool>();
	}
	#endregion
	
	#region CreateEntries
	
	public override void CreateEntries(EntryCommand EntryCommand)
    {
        Entries = new Dictionary<string, Entry>();
        // Entries is rebuilt on every call, and no branch below adds to it, so it ends empty for
        // every command.
        Entries.Clear();

        #region Insert Command
        if (EntryCommand == EntryCommand.Insert)
        {

        }
        #endregion
        #region Update Command
        else if (EntryCommand == EntryCommand.Update)
        {
        }
        #region Delete Command
        #endregion
        else if (EntryCommand == EntryCommand.Delete)
        {
        }
        #endregion
    }
	#endregion
	
	#region CreateEntriesItems
	
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
        Entry.EntryItems.Clear();
        string varStr = "";

        var Title = Entry.Title;
    }
	#endregion
}
}
