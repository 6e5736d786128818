/*
 * Grid provider for tb_apreensao rows in the torridor database, shown as Grid2 on the
 * TB_INFO_CRIME page under a TB_INFO_CRIMEPageProvider parent. Construction creates the data
 * provider under the name "TB_INFO_CRIME_Grid2", makes the grid its own main provider and gives
 * its Dao to the parent. InitializeAlias, run at the start of CreateProcess, copies OBJETO, DATA,
 * ID and ID_INFO_CRIME into public fields and AliasVariables. Validate then requires both
 * OBJETOField and DATAField from that dictionary.
 */
using System;

namespace zentatro.DataProviders
{
public class TB_INFO_CRIME_Grid2GridDataProvider : GeneralGridProvider
{

	/// <summary>
	/// These fields hold typed copies of the current item's columns, refreshed by InitializeAlias
	/// and mirrored in AliasVariables under the same names.
	/// </summary>
	public string OBJETOField;
	public System.DateTime DATAField;
	public long IDField;
	public long ID_INFO_CRIMEField;
	private torridor_tb_apreensaoDataProvider _DataProvider = null;

	public TB_INFO_CRIMEPageProvider ParentPageProvider;

	public override int GetMaxProcessLanc ()
	{
		return 1;
	}

	public override GeneralDataProvider DataProvider { 
		get {
			return _DataProvider;
		}
		set {
			// Reading DataProvider after assigning any other provider type yields null.
			_DataProvider = value as torridor_tb_apreensaoDataProvider;
		}
	}

	public override string TableName { 
		get {
			return "tb_apreensao";
		}
	}

	public override string DatabaseName { 
		get {
			return "torridor";
		}
	}

	public override string FormID { 
		get {
			return "28567";
		}
	}

	public override void SetOldParameters (GeneralDataProviderItem Item)
	{
	}

	/// <summary>
	/// Checks OBJETO and DATA independently, reusing b, so an item missing both gets two errors. A
	/// missing alias key or a null dictionary throws, which is caught and counted as empty.
	/// </summary>
	public override bool Validate (GeneralDataProviderItem ProviderItem)
	{
		Boolean b = false;
		
		try
		{
			b = ServerValidation.CheckNotEmpty(AliasVariables["OBJETOField"]);
		}
		catch(Exception ex)
		{
			b = false;
		}
		if(!b)
		{
			ProviderItem.Errors.Add("ServerValidationError","OBJETO não pode ser vazio!");
		}
		try
		{
			b = ServerValidation.CheckNotEmpty(AliasVariables["DATAField"]);
		}
		catch(Exception ex)
		{
			b = false;
		}
		if(!b)
		{
			ProviderItem.Errors.Add("ServerValidationError","DATA não pode ser vazio!");
		}
		return ProviderItem.Errors.Count == 0;
	}
	public TB_INFO_CRIME_Grid2GridDataProvider (TB_INFO_CRIMEPageProvider ParentProvider)
	{
		
		
		ParentPageProvider = ParentProvider;
		// The name "TB_INFO_CRIME_Grid2" is what GetDataProviderItem matches, and PK_TB_APREENSAO
		// is the key GetTableIdentity searches.
		DataProvider = new torridor_tb_apreensaoDataProvider (this,TableName,DatabaseName,"PK_TB_APREENSAO","TB_INFO_CRIME_Grid2");
		
		MainProvider = this;
		MainProvider.DataProvider.PageProvider = this;
		// Grid1's constructor makes the same assignment, so when both grids share a parent, the
		// one constructed last decides the parent's Dao.
		ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
	}

	public torridor_tb_apreensaoItem GetDataProviderItem ()
	{
		return GetDataProviderItem (MainProvider.DataProvider) as torridor_tb_apreensaoItem;
	}

	/// <summary>
	/// Matches by Name, so any provider named "TB_INFO_CRIME_Grid2" gets a new item and all others
	/// get null.
	/// </summary>
	public override GeneralDataProviderItem GetDataProviderItem (GeneralDataProvider Provider)
	{
		if((Provider.Name == "TB_INFO_CRIME_Grid2")) {
		return new torridor_tb_apreensaoItem(DatabaseName);
		}
		return null;
	}

	public override void RefreshParentProvider (GeneralProvider ParentProvider)
	{
		// A parent of any type other than TB_INFO_CRIMEPageProvider throws InvalidCastException
		// here.
		ParentPageProvider = (TB_INFO_CRIMEPageProvider) ParentProvider;
	}

	/// <summary>
	/// Uses current-culture conversion, so a null DATA becomes DateTime.MinValue and an ID of "7"
	/// becomes 7. DBNull in a numeric or date column throws InvalidCastException.
	/// </summary>
	public override void InitializeAlias (GeneralDataProviderItem Item)
	{
		if(AliasVariables == null) {
		AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
		}
		OBJETOField = Convert.ToString(Item["OBJETO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if(AliasVariables.ContainsKey("OBJETOField"))
		{
			AliasVariables["OBJETOField"] = OBJETOField;
		}
		else 
		{
			AliasVariables.Add("OBJETOField", OBJETOField);
		}
		DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if(AliasVariables.ContainsKey("DATAField"))
		{
			AliasVariables["DATAField"] = DATAField;
		}
		else 
		{
			AliasVariables.Add("DATAField", DATAField);
		}
		IDField = Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if(AliasVariables.ContainsKey("IDField"))
		{
			AliasVariables["IDField"] = IDField;
		}
		else 
		{
			AliasVariables.Add("IDField", IDField);
		}
		ID_INFO_CRIMEField = Convert.ToInt64(Item["ID_INFO_CRIME"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if(AliasVariables.ContainsKey("ID_INFO_CRIMEField"))
		{
			AliasVariables["ID_INFO_CRIMEField"] = ID_INFO_CRIMEField;
		}
		else 
		{
			AliasVariables.Add("ID_INFO_CRIMEField", ID_INFO_CRIMEField);
		}

		FillAuxiliarTables();
	}

	public override void GetTableIdentity ()
	{
		// Uses the identity just generated for column ID to position the grid on the newly
		// inserted row.
		MainProvider.DataProvider.FindRecord("PK_TB_APREENSAO",false,MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID"));
	}

	/// <summary>
	/// Shares the Dao again and reselects the parent's current page item so the parent reflects
	/// this grid's changes.
	/// </summary>
	public override void PositionParentsProvider ()
	{
		ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
		ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber,FormPositioningEnum.Current);
	}

	public override string CreateProcessBeforeInsert (string FieldName)
	{
		return "";
	}

	public override void CreateProcess (int Pos)
	{
		CreateProcess("",true,Pos);
	}

	public void CreateProcess (string ProcessName, bool AllProcess)
	{
		CreateProcess(ProcessName,AllProcess,-1);
	}

	public void CreateProcess (string ProcessName, bool AllProcess, int Pos)
	{
		string smProcess = "";
		object idAuxProcess, vrAuxProcess;
		Process = new System.Collections.Generic.Dictionary<string, Process>();
		Process.Clear();
		
		// Aliases are refreshed from the current item before any processes are built, so Item must
		// not be null here.
		InitializeAlias(MainProvider.DataProvider.Item);
		
		GeneralDataProviderItem CurrentProcessItem;
		
	}

	public override void CreateReverseProcess (int Pos, string SituationProcess)
	{
		CreateReverseProcess("",true,Pos,SituationProcess);
	}

	public void CreateReverseProcess (string ProcessName, bool AllProcess, int Pos, string SituationProcess)
	{
		string smProcess = "";
		object idAuxProcess, vrAuxProcess;
		ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
		ReverseProcess.Clear();
		// ReverseProcess starts empty on every call.
		GeneralDataProviderItem CurrentProcessItem;System.Collections.Generic.Dictionary<string, bool> removedProcess = new System.Collections.Generic.Dictionary<string, bool>();
	}

	public override void CreateEntries (EntryCommand EntryCommand)
	{
		// Entries starts empty for every command.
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
		string ItemKey = "";
		string EntryTitle = Entry.Title;
	}

}

}
