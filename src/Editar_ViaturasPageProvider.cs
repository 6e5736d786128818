/*
 * Backs an edit page for vehicle records. The constructor creates the table's data provider and
 * links it both ways with the main provider, and GetDataProviderItem then supplies row items for
 * that data provider. Three combo box option lists are rebuilt from the page's local resources on
 * every read, and the lookup and fill methods search or filter those lists. The process and entry
 * hooks replace their dictionaries with new empty ones. Validate checks five page fields for
 * emptiness and collects an error for each empty one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web;
using Telerik.Web.UI;
namespace zentatro.DataProviders
{
	public class Editar_ViaturasPageProvider : GeneralProvider
	{
		/// <summary>
		/// Each read builds a new list of six items: the texts come from the resource file for the
		/// page's app-relative path, and the values are the strings "1" to "6". MainProvider must
		/// be a Page, or the cast throws InvalidCastException.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox2Items
		{
			get
			{
				return new List<RadComboBoxDataItem>() 
				{new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem10").ToString(),"1"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem11").ToString(),"2"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem12").ToString(),"3"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem13").ToString(),"4"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem14").ToString(),"5"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem15").ToString(),"6")};
			}
		}
		
		/// <summary>
		/// Same pattern as ComboBox2Items, with five items valued "1" to "5".
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox3Items
		{
			get
			{
				return new List<RadComboBoxDataItem>() 
				{new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem16").ToString(),"1"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem17").ToString(),"2"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem18").ToString(),"3"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem19").ToString(),"4"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem20").ToString(),"5")};
			}
		}
		
		/// <summary>
		/// Same pattern, with nine items valued "1" to "9".
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox4Items
		{
			get
			{
				return new List<RadComboBoxDataItem>() 
				{new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem21").ToString(),"1"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem22").ToString(),"2"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem23").ToString(),"3"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem24").ToString(),"4"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem25").ToString(),"5"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem26").ToString(),"6"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem27").ToString(),"7"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem28").ToString(),"8"), 
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath,"GComboBoxItem29").ToString(),"9")};
			}
		}
		
		
		/// <summary>
		/// MainProvider must be assigned first because the next two lines read its table name,
		/// database name and DataProvider. The data provider is built with the primary key name and
		/// the page name.
		/// </summary>
		public Editar_ViaturasPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_viaturasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VIATURAS", "Editar_Viaturas");
			// The back-reference lets the data provider reach this page provider.
			MainProvider.DataProvider.PageProvider = this;
		}
		/// <summary>
		/// Only the main data provider gets a new vehicle item, built for the same database; any
		/// other provider receives null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if(Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_viaturasItem(MainProvider.DatabaseName);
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
			// Gets the identity value the DAO reports for VIA_ID on the main table, then positions
			// the data provider on that record through the PK_TB_VIATURAS key.
			MainProvider.DataProvider.FindRecord("PK_TB_VIATURAS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "VIA_ID"));
		}
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		
		public override void CreateProcess(int Pos)
		{
			// Runs the full overload with an empty process name and AllProcess set to true,
			// passing Pos through.
			CreateProcess("", true, Pos);
		}
		
		public void ExecuteSingleProcess(string ProcessName)
		{
			// Builds the process dictionary first, then copies its values into a list. Execution
			// through the main DAO happens only when at least one process exists.
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(this.Process.Values);
			if(ProcessList.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Uses -1 as the position when the caller gives none.
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			// Each call replaces Process with a fresh dictionary, so anything built by an earlier
			// call is dropped.
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
		}
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			// Replaces ReverseProcess with a fresh empty dictionary on every call.
			ReverseProcess = new Dictionary<string,Process>();
			ReverseProcess.Clear();
		}
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Replaces Entries with a fresh empty dictionary on every call.
			Entries = new Dictionary<string,Entry>();
			Entries.Clear();
		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Empties the item collection of the given entry in place.
			Entry.EntryItems.Clear();
		}
		
		/// <summary>
		/// Values are compared as exact strings, so "01" does not match "1". Any exception from the
		/// lookup or the row conversion is swallowed, and null is returned instead.
		/// </summary>
		public DataRow ComboBox2_GetComboItem(string Value)
		{
			try
			{
				return ComboBox2Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
				return null;
			}
		}
		
		/// <summary>
		/// With filtering on and a non-empty filter, items are kept when their lowercased text
		/// contains the lowercased filter, so "AB" matches "Cabo". Otherwise all items are passed.
		/// The count given to the utility is fixed at 15.
		/// </summary>
		public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if(AllowFilter && !string.IsNullOrEmpty(TextFilter))
			{
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			}
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items);
		}
		/// <summary>
		/// Same lookup as ComboBox2_GetComboItem, run over the ComboBox3 list.
		/// </summary>
		public DataRow ComboBox3_GetComboItem(string Value)
		{
			try
			{
				return ComboBox3Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
				return null;
			}
		}
		
		/// <summary>
		/// Same filtering as FillComboBox2, applied to the ComboBox3 list.
		/// </summary>
		public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if(AllowFilter && !string.IsNullOrEmpty(TextFilter))
			{
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			}
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items);
		}
		/// <summary>
		/// Same lookup as ComboBox2_GetComboItem, run over the ComboBox4 list.
		/// </summary>
		public DataRow ComboBox4_GetComboItem(string Value)
		{
			try
			{
				return ComboBox4Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
				return null;
			}
		}
		
		/// <summary>
		/// Same filtering as FillComboBox2, applied to the ComboBox4 list.
		/// </summary>
		public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if(AllowFilter && !string.IsNullOrEmpty(TextFilter))
			{
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox4Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			}
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox4Items);
		}
		
		
		/// <summary>
		/// The five checks run independently, so one call can add up to five errors. Each try/catch
		/// treats a missing alias entry, or an exception from the check, as an empty value.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool validated = false;
			
			try{ validated = ServerValidation.CheckNotEmpty(AliasVariables["VIA_N_PATRIMONIOField"]); }catch(Exception) {validated = false;}
			if(!validated)
			{
				ProviderItem.Errors.Add("ServerValidationError", "N_PATRIMONIO não pode ser vazio!");
			}
			
			try{ validated = ServerValidation.CheckNotEmpty(AliasVariables["VIA_VIATURAField"]); }catch(Exception) {validated = false;}
			if(!validated)
			{
				ProviderItem.Errors.Add("ServerValidationError", "VEICULO não pode ser vazio!");
			}
			
			try{ validated = ServerValidation.CheckNotEmpty(AliasVariables["VIA_STATUSField"]); }catch(Exception) {validated = false;}
			if(!validated)
			{
				ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");
			}
			
			try{ validated = ServerValidation.CheckNotEmpty(AliasVariables["VIA_VALORField"]); }catch(Exception) {validated = false;}
			if(!validated)
			{
				ProviderItem.Errors.Add("ServerValidationError", "VALOR não pode ser vazio!");
			}
			
			try{ validated = ServerValidation.CheckNotEmpty(AliasVariables["VIA_DATA_AQUISICAOField"]); }catch(Exception) {validated = false;}
			if(!validated)
			{
				ProviderItem.Errors.Add("ServerValidationError", "DATA_AQUISICAO não pode ser vazio!");
			}
			
			// The result is based on the item's whole error collection, so errors already present
			// before this call also make it return false.
			return ProviderItem.Errors.Count == 0;
		}
	}
}
