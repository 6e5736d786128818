/*
 * Grid provider for tb_classe_delinquente rows in the torridor database, shown as Grid1 on the
 * TB_INFO_CRIME page and owned by a TB_INFO_CRIMEPageProvider. The constructor makes the grid its
 * own main provider and hands its Dao to the parent, so page and grid share one data access
 * object. CreateProcess copies the current item's six columns into public fields and into
 * AliasVariables through InitializeAlias. Validate reads DATA_PRISAOField back from that
 * dictionary, so the aliases must be loaded before validation can pass.
 */
using System;

namespace zentatro.DataProviders
{
public class TB_INFO_CRIME_Grid1GridDataProvider : GeneralGridProvider
{

	/// <summary>
	/// These fields hold typed copies of the current item's columns, set by InitializeAlias and
	/// mirrored in AliasVariables under the same names.
	/// </summary>
	public long BOGMField;
	public long BOPCField;
	public string ARTIGO_CRIMINALField;
	public System.DateTime DATA_PRISAOField;
	public long IDField;
	public long ID_INFO_CRIMEField;
	private torridor_tb_classe_delinquenteDataProvider _DataProvider = null;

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
			// Because of the "as" cast, any provider that is not a
			// torridor_tb_classe_delinquenteDataProvider is stored as null.
			_DataProvider = value as torridor_tb_classe_delinquenteDataProvider;
		}
	}

	public override string TableName { 
		get {
			return "tb_classe_delinquente";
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
	/// Requires a non-empty DATA_PRISAOField alias. A missing key or a null AliasVariables throws,
	/// which is caught and counted as empty. The result also reflects any errors already on the
	/// item.
	/// </summary>
	public override bool Validate (GeneralDataProviderItem ProviderItem)
	{
		Boolean b = false;
		
		try
		{
			b = ServerValidation.CheckNotEmpty(AliasVariables["DATA_PRISAOField"]);
		}
		catch(Exception ex)
		{
			b = false;
		}
		if(!b)
		{
			ProviderItem.Errors.Add("ServerValidationError","DATA PRISÃO não pode ser vazio!");
		}
		return ProviderItem.Errors.Count == 0;
	}
	public TB_INFO_CRIME_Grid1GridDataProvider (TB_INFO_CRIMEPageProvider ParentProvider)
	{
		
		
		ParentPageProvider = ParentProvider;
		// The name "TB_INFO_CRIME_Grid1" given here is the one GetDataProviderItem matches.
		DataProvider = new torridor_tb_classe_delinquenteDataProvider (this,TableName,DatabaseName,"","TB_INFO_CRIME_Grid1");
		
		MainProvider = this;
		MainProvider.DataProvider.PageProvider = this;
		// Replaces the parent's Dao with this grid's, so the parent's data provider must already
		// exist.
		ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
	}

	public torridor_tb_classe_delinquenteItem GetDataProviderItem ()
	{
		return GetDataProviderItem (MainProvider.DataProvider) as torridor_tb_classe_delinquenteItem;
	}

	/// <summary>
	/// Matches by Name rather than by reference, so any provider named "TB_INFO_CRIME_Grid1" gets a
	/// new item and all others get null.
	/// </summary>
	public override GeneralDataProviderItem GetDataProviderItem (GeneralDataProvider Provider)
	{
		if((Provider.Name == "TB_INFO_CRIME_Grid1")) {
		return new torridor_tb_classe_delinquenteItem(DatabaseName);
		}
		return null;
	}

	public override void RefreshParentProvider (GeneralProvider ParentProvider)
	{
		// A hard cast, so a parent of any other type throws InvalidCastException.
		ParentPageProvider = (TB_INFO_CRIMEPageProvider) ParentProvider;
	}

	/// <summary>
	/// Converts each column with the current culture. A null value becomes 0, "" or
	/// DateTime.MinValue, while DBNull in a numeric or date column throws InvalidCastException. For
	/// example, a BOGM value of "42" ends up as 42 in both BOGMField and
	/// AliasVariables["BOGMField"].
	/// </summary>
	public override void InitializeAlias (GeneralDataProviderItem Item)
	{
		if(AliasVariables == null) {
		AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
		}
		BOGMField = Convert.ToInt64(Item["BOGM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		// Updating or adding keeps one entry per key, so repeated calls overwrite values instead
		// of failing on a duplicate key.
		if(AliasVariables.ContainsKey("BOGMField"))
		{
			AliasVariables["BOGMField"] = BOGMField;
		}
		else 
		{
			AliasVariables.Add("BOGMField", BOGMField);
		}
		BOPCField = Convert.ToInt64(Item["BOPC"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if(AliasVariables.ContainsKey("BOPCField"))
		{
			AliasVariables["BOPCField"] = BOPCField;
		}
		else 
		{
			AliasVariables.Add("BOPCField", BOPCField);
		}
		ARTIGO_CRIMINALField = Convert.ToString(Item["ARTIGO_CRIMINAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if(AliasVariables.ContainsKey("ARTIGO_CRIMINALField"))
		{
			AliasVariables["ARTIGO_CRIMINALField"] = ARTIGO_CRIMINALField;
		}
		else 
		{
			AliasVariables.Add("ARTIGO_CRIMINALField", ARTIGO_CRIMINALField);
		}
		DATA_PRISAOField = Convert.ToDateTime(Item["DATA_PRISAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if(AliasVariables.ContainsKey("DATA_PRISAOField"))
		{
			AliasVariables["DATA_PRISAOField"] = DATA_PRISAOField;
		}
		else 
		{
			AliasVariables.Add("DATA_PRISAOField", DATA_PRISAOField);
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
		// Reads the identity just generated for column ID and searches the
		// PK_TB_CLASSE_DELINQUENTE key with it, so the grid lands on the newly inserted row.
		MainProvider.DataProvider.FindRecord("PK_TB_CLASSE_DELINQUENTE",false,MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID"));
	}

	/// <summary>
	/// Shares the Dao again and reselects the parent's current page item, so the parent reloads its
	/// record through the same Dao.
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
		
		// The current item must be set, because InitializeAlias indexes it directly.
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
		// ReverseProcess is replaced on each call, discarding earlier reverse processes.
		ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
		ReverseProcess.Clear();
		GeneralDataProviderItem CurrentProcessItem;System.Collections.Generic.Dictionary<string, bool> removedProcess = new System.Collections.Generic.Dictionary<string, bool>();
	}

	public override void CreateEntries (EntryCommand EntryCommand)
	{
		// Entries is rebuilt empty for every command.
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
