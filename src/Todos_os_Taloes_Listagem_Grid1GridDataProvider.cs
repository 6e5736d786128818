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
public class Todos_os_Taloes_Listagem_Grid1GridDataProvider : GeneralGridProvider
{    
	#region Auxiliares (SuggestImplementor)

	#region Variables
	
	/// <summary>
	/// One typed field per column, set by InitializeAlias and mirrored into AliasVariables, so
	/// field and entry hold the same value after each call. The long and DateTime fields cannot
	/// hold null: a null value arrives as 0 or DateTime.MinValue, while DBNull.Value makes the
	/// conversion throw.
	/// </summary>
	public long ID_TALAOField;
public string TAL_RADIO_OPERADORField;
public DateTime TAL_DATAField;
public long TAL_NUMEROField;
public long TAL_VIATURAField;
public string TAL_NAT_INICIOField;
public long TAL_STATUSField;
public DateTime TAL_DATA_FIMField;
public long TAL_KM_INICIOField;
public long TAL_KM_FIMField;
public string TAL_NAT_FIMField;
public string TAL_CIDADEField;
public string TAL_BAIRROField;
public string TAL_LOCAL_NATUREZAField;
public long TAL_ENCARREGADOField;
public long TAL_MOTORISTAField;
public long TAL_TER_HOMEMField;
public long TAL_QUA_HOMEMField;
public long TAL_QUI_HOMEMField;
public string TAL_OBSERVACAOField;
public long TAL_SEQUENCIAField;
public string TAL_MOTIVOField;
public string TAL_FLAGRANTEField;
public long TAL_NUMERO_LOGRADOUROField;
	
	private zentatro.DataProviders.torridor_tb_taloesDataProvider _DataProvider;
	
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
		// The as cast stores null instead of throwing when a provider of another type is assigned.
		set	{ _DataProvider = value as zentatro.DataProviders.torridor_tb_taloesDataProvider; }
	}

	public Todos_os_Taloes_ListagemPageProvider ParentPageProvider = null;

	#region Static

	public override string TableName
	{
		get { return "tb_taloes"; }
	}
	public override string DatabaseName
	{
		get { return "torridor"; }
	}
	public override string FormID
	{
		get { return "28614"; }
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
		
		// The two checks run independently: result is reassigned by the second try, so a failure
		// on VIATURA does not skip STATUS, and each failing check calls Errors.Add. A null
		// AliasVariables or a missing key counts as a failure.
		try { result = ServerValidation.CheckNotEmpty(AliasVariables["TAL_VIATURAField"]); } catch { result = false; }
		if (!result)
		{ProviderItem.Errors.Add("ServerValidationError", "VIATURA não pode ser vazio!");}
		try { result = ServerValidation.CheckNotEmpty(AliasVariables["TAL_STATUSField"]); } catch { result = false; }
		if (!result)
		{ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");}
		// Decided by the item's error count, so errors already on the item also produce false.
		return ProviderItem.Errors.Count == 0;
	}
	
	#endregion

	#region Constructor
	
	public Todos_os_Taloes_Listagem_Grid1GridDataProvider(Todos_os_Taloes_ListagemPageProvider ParentProvider)
	{
		ParentPageProvider = ParentProvider;
		
		// The last string must match the name GetDataProviderItem compares with. The key string is
		// the same one GetTableIdentity passes to FindRecord.
		DataProvider = new zentatro.DataProviders.torridor_tb_taloesDataProvider(this, TableName, DatabaseName, "PK_TB_TALOES", "Todos_os_Taloes_Listagem_Grid1");
		
		MainProvider = this;
		
		// Reached through MainProvider, so it depends on both assignments above.
		MainProvider.DataProvider.PageProvider = this;
	}
	#endregion
	
	#region DataProviderItem
	
	public zentatro.DataProviders.torridor_tb_taloesItem GetDataProviderItem()
	{
		return GetDataProviderItem(MainProvider.DataProvider) as zentatro.DataProviders.torridor_tb_taloesItem;
	}
	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
	{
		#region Fill DataProviders
		// Matches by name. A null Provider throws on the Name access, and any other name gets
		// null.
		if (Provider.Name == "Todos_os_Taloes_Listagem_Grid1") return new zentatro.DataProviders.torridor_tb_taloesItem(DatabaseName);
		#endregion
		
		return null;
	}
	#endregion
	
	#region Set the parent Providers
	
	public override void RefreshParentProvider(GeneralProvider ParentProvider)
	{
		// The cast throws InvalidCastException for any other provider type; a null argument is
		// stored as null.
		ParentPageProvider = (Todos_os_Taloes_ListagemPageProvider)ParentProvider;
	}
	#endregion
	
	#region Initialize Alias
	
	public override void InitializeAlias(GeneralDataProviderItem Item)
	{
		// Created only when missing, so existing keys are overwritten in place and any keys other
		// than these 24 survive the call.
		if (AliasVariables == null)
		{
			AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
		}
		// Each column follows the same steps: convert, store in the typed field, then update or
		// add the alias. The conversions run in order with no catch. If one throws, the columns
		// before it already hold the new item's values and the later ones keep the previous
		// item's.
		ID_TALAOField = Convert.ToInt64(Item["ID_TALAO"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("ID_TALAOField"))
		{
			AliasVariables["ID_TALAOField"] = ID_TALAOField;
		}
		else
		{
			AliasVariables.Add("ID_TALAOField", ID_TALAOField);
		}
		// Convert.ToString gives an empty string for null or DBNull.Value, so a null text column
		// is stored as "".
		TAL_RADIO_OPERADORField = Convert.ToString(Item["TAL_RADIO_OPERADOR"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_RADIO_OPERADORField"))
		{
			AliasVariables["TAL_RADIO_OPERADORField"] = TAL_RADIO_OPERADORField;
		}
		else
		{
			AliasVariables.Add("TAL_RADIO_OPERADORField", TAL_RADIO_OPERADORField);
		}
		// Convert.ToDateTime returns DateTime.MinValue for null and throws InvalidCastException
		// for DBNull.Value. It parses strings in the current culture's date order, so the same
		// text can give different dates under different cultures.
		TAL_DATAField = Convert.ToDateTime(Item["TAL_DATA"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_DATAField"))
		{
			AliasVariables["TAL_DATAField"] = TAL_DATAField;
		}
		else
		{
			AliasVariables.Add("TAL_DATAField", TAL_DATAField);
		}
		// Convert.ToInt64 gives 0 for null and throws for DBNull.Value. Strings are parsed in the
		// current culture with only a sign and surrounding white space allowed, so "1.234" throws
		// FormatException. Fractional numbers round to even: 2.5 becomes 2 and 3.5 becomes 4.
		TAL_NUMEROField = Convert.ToInt64(Item["TAL_NUMERO"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_NUMEROField"))
		{
			AliasVariables["TAL_NUMEROField"] = TAL_NUMEROField;
		}
		else
		{
			AliasVariables.Add("TAL_NUMEROField", TAL_NUMEROField);
		}
		// Feeds the TAL_VIATURAField alias that Validate checks. A boxed long is never null, so a
		// null column value reaches CheckNotEmpty as 0, not as a missing key.
		TAL_VIATURAField = Convert.ToInt64(Item["TAL_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_VIATURAField"))
		{
			AliasVariables["TAL_VIATURAField"] = TAL_VIATURAField;
		}
		else
		{
			AliasVariables.Add("TAL_VIATURAField", TAL_VIATURAField);
		}
		TAL_NAT_INICIOField = Convert.ToString(Item["TAL_NAT_INICIO"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_NAT_INICIOField"))
		{
			AliasVariables["TAL_NAT_INICIOField"] = TAL_NAT_INICIOField;
		}
		else
		{
			AliasVariables.Add("TAL_NAT_INICIOField", TAL_NAT_INICIOField);
		}
		// The same applies to TAL_STATUSField, the other alias Validate checks.
		TAL_STATUSField = Convert.ToInt64(Item["TAL_STATUS"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_STATUSField"))
		{
			AliasVariables["TAL_STATUSField"] = TAL_STATUSField;
		}
		else
		{
			AliasVariables.Add("TAL_STATUSField", TAL_STATUSField);
		}
		// A null end date becomes DateTime.MinValue here, so this field alone cannot tell it apart
		// from a stored minimum date.
		TAL_DATA_FIMField = Convert.ToDateTime(Item["TAL_DATA_FIM"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_DATA_FIMField"))
		{
			AliasVariables["TAL_DATA_FIMField"] = TAL_DATA_FIMField;
		}
		else
		{
			AliasVariables.Add("TAL_DATA_FIMField", TAL_DATA_FIMField);
		}
		TAL_KM_INICIOField = Convert.ToInt64(Item["TAL_KM_INICIO"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_KM_INICIOField"))
		{
			AliasVariables["TAL_KM_INICIOField"] = TAL_KM_INICIOField;
		}
		else
		{
			AliasVariables.Add("TAL_KM_INICIOField", TAL_KM_INICIOField);
		}
		TAL_KM_FIMField = Convert.ToInt64(Item["TAL_KM_FIM"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_KM_FIMField"))
		{
			AliasVariables["TAL_KM_FIMField"] = TAL_KM_FIMField;
		}
		else
		{
			AliasVariables.Add("TAL_KM_FIMField", TAL_KM_FIMField);
		}
		TAL_NAT_FIMField = Convert.ToString(Item["TAL_NAT_FIM"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_NAT_FIMField"))
		{
			AliasVariables["TAL_NAT_FIMField"] = TAL_NAT_FIMField;
		}
		else
		{
			AliasVariables.Add("TAL_NAT_FIMField", TAL_NAT_FIMField);
		}
		TAL_CIDADEField = Convert.ToString(Item["TAL_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_CIDADEField"))
		{
			AliasVariables["TAL_CIDADEField"] = TAL_CIDADEField;
		}
		else
		{
			AliasVariables.Add("TAL_CIDADEField", TAL_CIDADEField);
		}
		TAL_BAIRROField = Convert.ToString(Item["TAL_BAIRRO"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_BAIRROField"))
		{
			AliasVariables["TAL_BAIRROField"] = TAL_BAIRROField;
		}
		else
		{
			AliasVariables.Add("TAL_BAIRROField", TAL_BAIRROField);
		}
		TAL_LOCAL_NATUREZAField = Convert.ToString(Item["TAL_LOCAL_NATUREZA"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_LOCAL_NATUREZAField"))
		{
			AliasVariables["TAL_LOCAL_NATUREZAField"] = TAL_LOCAL_NATUREZAField;
		}
		else
		{
			AliasVariables.Add("TAL_LOCAL_NATUREZAField", TAL_LOCAL_NATUREZAField);
		}
		// TAL_ENCARREGADO through TAL_QUI_HOMEM all use the Int64 conversion, so a null in any of
		// them is stored as 0.
		TAL_ENCARREGADOField = Convert.ToInt64(Item["TAL_ENCARREGADO"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_ENCARREGADOField"))
		{
			AliasVariables["TAL_ENCARREGADOField"] = TAL_ENCARREGADOField;
		}
		else
		{
			AliasVariables.Add("TAL_ENCARREGADOField", TAL_ENCARREGADOField);
		}
		TAL_MOTORISTAField = Convert.ToInt64(Item["TAL_MOTORISTA"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_MOTORISTAField"))
		{
			AliasVariables["TAL_MOTORISTAField"] = TAL_MOTORISTAField;
		}
		else
		{
			AliasVariables.Add("TAL_MOTORISTAField", TAL_MOTORISTAField);
		}
		TAL_TER_HOMEMField = Convert.ToInt64(Item["TAL_TER_HOMEM"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_TER_HOMEMField"))
		{
			AliasVariables["TAL_TER_HOMEMField"] = TAL_TER_HOMEMField;
		}
		else
		{
			AliasVariables.Add("TAL_TER_HOMEMField", TAL_TER_HOMEMField);
		}
		TAL_QUA_HOMEMField = Convert.ToInt64(Item["TAL_QUA_HOMEM"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_QUA_HOMEMField"))
		{
			AliasVariables["TAL_QUA_HOMEMField"] = TAL_QUA_HOMEMField;
		}
		else
		{
			AliasVariables.Add("TAL_QUA_HOMEMField", TAL_QUA_HOMEMField);
		}
		TAL_QUI_HOMEMField = Convert.ToInt64(Item["TAL_QUI_HOMEM"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_QUI_HOMEMField"))
		{
			AliasVariables["TAL_QUI_HOMEMField"] = TAL_QUI_HOMEMField;
		}
		else
		{
			AliasVariables.Add("TAL_QUI_HOMEMField", TAL_QUI_HOMEMField);
		}
		TAL_OBSERVACAOField = Convert.ToString(Item["TAL_OBSERVACAO"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_OBSERVACAOField"))
		{
			AliasVariables["TAL_OBSERVACAOField"] = TAL_OBSERVACAOField;
		}
		else
		{
			AliasVariables.Add("TAL_OBSERVACAOField", TAL_OBSERVACAOField);
		}
		TAL_SEQUENCIAField = Convert.ToInt64(Item["TAL_SEQUENCIA"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_SEQUENCIAField"))
		{
			AliasVariables["TAL_SEQUENCIAField"] = TAL_SEQUENCIAField;
		}
		else
		{
			AliasVariables.Add("TAL_SEQUENCIAField", TAL_SEQUENCIAField);
		}
		TAL_MOTIVOField = Convert.ToString(Item["TAL_MOTIVO"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_MOTIVOField"))
		{
			AliasVariables["TAL_MOTIVOField"] = TAL_MOTIVOField;
		}
		else
		{
			AliasVariables.Add("TAL_MOTIVOField", TAL_MOTIVOField);
		}
		TAL_FLAGRANTEField = Convert.ToString(Item["TAL_FLAGRANTE"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_FLAGRANTEField"))
		{
			AliasVariables["TAL_FLAGRANTEField"] = TAL_FLAGRANTEField;
		}
		else
		{
			AliasVariables.Add("TAL_FLAGRANTEField", TAL_FLAGRANTEField);
		}
		TAL_NUMERO_LOGRADOUROField = Convert.ToInt64(Item["TAL_NUMERO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TAL_NUMERO_LOGRADOUROField"))
		{
			AliasVariables["TAL_NUMERO_LOGRADOUROField"] = TAL_NUMERO_LOGRADOUROField;
		}
		else
		{
			AliasVariables.Add("TAL_NUMERO_LOGRADOUROField", TAL_NUMERO_LOGRADOUROField);
		}
		
		// Runs only after all 24 fields and aliases are updated, and is not reached if any
		// conversion above threw.
		FillAuxiliarTables();
	}
	#endregion
	
	#region GetTableIdentity

	public override void GetTableIdentity()
    {
		// Passes the DAO's identity value for ID_TALAO in tb_taloes to FindRecord under the
		// PK_TB_TALOES key name.
		MainProvider.DataProvider.FindRecord("PK_TB_TALOES", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID_TALAO"));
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
        // Refreshes every alias from the current item before anything else, so a later Validate
        // reads this item's values. A null Item throws a NullReferenceException inside
        // InitializeAlias.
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
        // Entries is rebuilt on every call. None of the branches below adds anything, so it ends
        // empty whatever the command.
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
        // Clears the passed entry's items in place, so anything it held before is gone when this
        // returns.
        Entry.EntryItems.Clear();
        string varStr = "";

        var Title = Entry.Title;
    }
	#endregion
}
}
