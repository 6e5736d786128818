/*
 * Sets up the page-level provider for the occurrence-status table. The constructor swaps the main
 * provider's data provider for a torridor_tb_status_ocorrenciaDataProvider, creates the Grid1 grid
 * provider and subscribes to the grid's SetRelationFields event. When that event fires, the
 * handler copies ID_STATUS and DESCRICAO from the main provider's current item into a fresh
 * AliasVariables dictionary on the grid. The other overrides supply the item type, the identity
 * lookup and the process and entry collections.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Microsoft.VisualBasic;
using System.Resources;
using System.Security.Principal;
using System.Web.SessionState;
using System.Web.UI.WebControls;

namespace zentatro.DataProviders
{
public class Status_de_Ocorr_nciasPageProvider : GeneralProvider
{
	#region Auxiliares (SuggestImplementor)

	#region Providers


	public Status_de_Ocorr_ncias_Grid1GridDataProvider Status_de_Ocorr_ncias_Grid1Provider;

	#endregion

	#region Constructor

	public Status_de_Ocorr_nciasPageProvider(IGeneralDataProvider Provider)
	{
		MainProvider = Provider;
		
		// The key string passed here is the same one GetTableIdentity hands to FindRecord, so the
		// two must change together.
		MainProvider.DataProvider = new zentatro.DataProviders.torridor_tb_status_ocorrenciaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_STATUS_OCORRENCIA", "Status_de_Ocorr_ncias");
		MainProvider.DataProvider.PageProvider = this;

		Status_de_Ocorr_ncias_Grid1Provider = new Status_de_Ocorr_ncias_Grid1GridDataProvider(this);
		Status_de_Ocorr_ncias_Grid1Provider.SetRelationFields += new Status_de_Ocorr_ncias_Grid1GridDataProvider.SetRelationFieldsEventHandler(Status_de_Ocorr_ncias_Grid1Provider_SetRelationFields);
	}
	#endregion

	#region Set Relation Fields

	/// <summary>
	/// The Item argument is not read. Both values come from the main provider's item, which is
	/// loaded from the page controls if none is set yet.
	/// </summary>
	private void Status_de_Ocorr_ncias_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
	{
		try
		{
			if (MainProvider.DataProvider.Item == null)
				MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
			
			// A new dictionary replaces the grid's previous one, so old keys do not carry over. If
			// a lookup below throws, the catch swallows it and the grid keeps an empty or
			// one-entry dictionary: an item without DESCRICAO leaves only ID_STATUSField.
			Status_de_Ocorr_ncias_Grid1Provider.AliasVariables = new Dictionary<string, object>();
			Status_de_Ocorr_ncias_Grid1Provider.AliasVariables.Add("ID_STATUSField", MainProvider.DataProvider.Item["ID_STATUS"].Value);
			Status_de_Ocorr_ncias_Grid1Provider.AliasVariables.Add("DESCRICAOField", MainProvider.DataProvider.Item["DESCRICAO"].Value);
		}
	    catch (Exception)
	    { }
	}
	#endregion

	#region Fill DataProviders Based on PageProvider's Item

	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
	{
		#region Based on PageProvider's Item
		// Matched by reference against the main data provider; any other provider, including the
		// grid's, gets null.
		if (Provider == MainProvider.DataProvider) return new zentatro.DataProviders.torridor_tb_status_ocorrenciaItem(MainProvider.DatabaseName);
		#endregion

		return null;
	}
	#endregion

    #region FillAuxiliarTables

    public override void FillAuxiliarTables()
    {
	}
	#endregion

    #region GetMaxProcessLanc

    public override int GetMaxProcessLanc()
	{
		return 1;
	}
	#endregion
    #region GetTableIdentity

	public override void GetTableIdentity()
    {
		// Passes the DAO's identity value for the ID_STATUS column of the main table to FindRecord
		// under the primary-key name.
		MainProvider.DataProvider.FindRecord("PK_TB_STATUS_OCORRENCIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID_STATUS"));
	}
	#endregion	
	#region CreateProcessBeforeInsert
	
	public override string CreateProcessBeforeInsert(string FieldName)
	{
		return "";
	}
	#endregion
	
	#region CreateProcess

	public override void CreateProcess(int Pos)
    {
        CreateProcess("", true, Pos);
    }

    /// <summary>
    /// Builds with AllProcess false and position -1, then copies Process.Values into a list.
    /// ExecuteProcess runs on the main DAO only when that list is non-empty, so an empty set makes
    /// no database call.
    /// </summary>
    public void ExecuteSingleProcess(string ProcessName)
    {
        CreateProcess(ProcessName, false);

        var ListProcess = new List<Process>(Process.Values);
        if (ListProcess.Count > 0)
            DataProcessEntry.ExecuteProcess(ListProcess, MainProvider.DataProvider.Dao);
    }

    public void CreateProcess(string ProcessName, bool AllProcess) { CreateProcess(ProcessName, AllProcess, -1); }
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
		string auxStr = "";
		object varAnt = "";
		object varLike = "";
		Process = new Dictionary<string, Process>();
		Process.Clear();
				GeneralDataProviderItem vItem;
	}
	#endregion
	
	#region CreateReverseProcess
	
	public override void CreateReverseProcess(int Pos, string SituationProcess)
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
        // Entries is rebuilt on every call. None of the branches below adds anything, so it ends
        // empty for Insert, Update, Delete or any other command.
        Entries = new Dictionary<string, Entry>();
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
        object varStr = "";

        var Title = Entry.Title;
    }
	#endregion
    #endregion
	
	#region Customized Code	
	
	public override bool Validate(GeneralDataProviderItem ProviderItem)
	{
		bool result = false;
		
		// Reads this page provider's own AliasVariables, not the grid's. A null dictionary or
		// missing key throws inside the try, which sets result to false, so the error is added
		// just as for an empty value.
		try { result = ServerValidation.CheckNotEmpty(AliasVariables["DESCRICAOField"]); } catch { result = false; }
		if (!result)
		{ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");}
		return ProviderItem.Errors.Count == 0;
	}
	#endregion
}
}
