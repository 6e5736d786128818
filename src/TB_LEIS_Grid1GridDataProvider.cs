/*
 * Provides data for the TB_LEIS_Grid1 grid, which lists tb_leis rows of the torridor database
 * under a TB_LEISPageProvider. The constructor creates a torridor_tb_leisDataProvider named
 * "TB_LEIS_Grid1" and makes the grid its own MainProvider, and GetDataProviderItem recognises the
 * provider by that name. InitializeAlias copies the current item's ID, LEI, TIPO_LEI and DESCRICAO
 * into public fields and into AliasVariables, which Validate then reads. CreateProcess calls it
 * after resetting Process, so the aliases follow the row being processed.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Web;
using System.Collections.Generic;
using System.Web.Configuration;

using Telerik.Web.UI;
using COMPONENTS.Data;
using COMPONENTS.Configuration;


namespace zentatro.DataProviders
{
    public class TB_LEIS_Grid1GridDataProvider: GeneralGridProvider
    {
		/// <summary>
		/// Set by InitializeAlias from the item's ID, LEI, TIPO_LEI and DESCRICAO, mirroring the
		/// same keys in AliasVariables.
		/// </summary>
		public long IDField;
		public string LEIField;
		public string TIPO_LEIField;
		public string DESCRICAOField;
				
		private torridor_tb_leisDataProvider _DataProvider;
		/// <summary>
		/// Set in the constructor and replaced whenever RefreshParentProvider is called.
		/// </summary>
		public TB_LEISPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc()
		{	
			return 1;
		}
		#region "DataProvider"
		public override GeneralDataProvider DataProvider
		{	
			get
			{
				return _DataProvider;
			}
			set 
			{
				// The as cast turns a provider of any other type into null, and the getter then
				// returns null.
				_DataProvider = value as torridor_tb_leisDataProvider;
			}
		}
		#endregion
		
		#region "TableName"
		public override string TableName
		{
			get
			{
				return "tb_leis";				
			}

		}
		#endregion
		
		#region "DatabaseName"
		public override string DatabaseName
		{
			get
			{
				return "torridor";
			}

		}
		#endregion
		
		
		#region "FormID"
		public override string FormID
		{
			get
			{
				return "28577";
			}
		}
		#endregion
		
		#region "SetOldParameters"
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
			
		}
		#endregion
		
		#region "Validation"
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool result = false;
			try
			{
				// Reads the grid's AliasVariables, filled by InitializeAlias or by the parent's
				// SetRelationFields handler; a missing key or a null dictionary throws and counts
				// as empty.
				result = ServerValidation.CheckNotEmpty(AliasVariables["LEIField"]);
			}
			catch(Exception)
			{
				result = false;
			}
			
			if(!result)
			{
				ProviderItem.Errors.Add("ServerValidationError", "LEI não pode ser vazio!");
			}
			return ProviderItem.Errors.Count == 0;
		}
		#endregion
		
		#region "RefreshParentProvider"
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// Throws InvalidCastException if the parent is not a TB_LEISPageProvider.
			ParentPageProvider = (TB_LEISPageProvider)ParentProvider;
		}
		#endregion
		
				
		public TB_LEIS_Grid1GridDataProvider(TB_LEISPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			// The name "TB_LEIS_Grid1" is what GetDataProviderItem matches, and DataProvider must
			// be set before the line after next reads it through MainProvider.
			DataProvider = new torridor_tb_leisDataProvider(this, TableName, DatabaseName, "PK_TB_LEIS", "TB_LEIS_Grid1");
			// The grid acts as its own main provider, so MainProvider.DataProvider below is the
			// provider just created.
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}
		
		#region "GetDataProviderItem"
		public torridor_tb_leisItem GetDataProviderItem()
		{
			// The as cast yields null when the main provider's name is not "TB_LEIS_Grid1".
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_leisItem;
		}
			
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Matching is by Name rather than by reference.
			if (Provider.Name == "TB_LEIS_Grid1")
			return new torridor_tb_leisItem(DatabaseName);
			else 
			    return null;
		}
		#endregion
				
		#region "InitializeAlias"		
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			
			// Convert.ToInt64 turns a null value into 0 and throws FormatException for non-numeric
			// text; "42" becomes 42.
			IDField = Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			// Present keys are updated in place, so repeated calls do not fail on a duplicate Add.
			if (AliasVariables.ContainsKey("IDField"))
			{
				AliasVariables["IDField"] = IDField;
			}
			else
			{
				AliasVariables.Add("IDField", IDField);
			}
			// Convert.ToString yields "" for a null value.
			LEIField = Convert.ToString(Item["LEI"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("LEIField"))
			{
				AliasVariables["LEIField"] = LEIField;
			}
			else
			{
				AliasVariables.Add("LEIField", LEIField);
			}
			TIPO_LEIField = Convert.ToString(Item["TIPO_LEI"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("TIPO_LEIField"))
			{
				AliasVariables["TIPO_LEIField"] = TIPO_LEIField;
			}
			else
			{
				AliasVariables.Add("TIPO_LEIField", TIPO_LEIField);
			}
			DESCRICAOField = Convert.ToString(Item["DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("DESCRICAOField"))
			{
				AliasVariables["DESCRICAOField"] = DESCRICAOField;
			}
			else
			{
				AliasVariables.Add("DESCRICAOField", DESCRICAOField);
			}
			// Runs only after all four aliases are set.
			FillAuxiliarTables();
		}
		#endregion
		
						

		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_LEIS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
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
			string fieldname = "";
			Object oldvalue = "";
			Object newvalue = "";
						
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();

			// Refreshes the aliases from the current item; a null Item makes the first indexer
			// call throw.
			InitializeAlias(MainProvider.DataProvider.Item);
			
			GeneralDataProviderItem ProviderItem;

		}
		
	
		
		#region "Reverse Process"
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string fieldname = "";
			Object oldvalue = "";
			Object newvalue = "";
						
			// Each call discards any earlier reverse processes.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

			
			GeneralDataProviderItem ProviderItem;
			Dictionary<string, bool> ItemChecked = new Dictionary<string, bool>();
		}
		#endregion
		
		#region "Entries"
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			// Entries is reset on every call, whatever the command.
			Entries.Clear();
	
			
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			
			}
		}
		#endregion
		
		#region "Entries Items"
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Items are cleared first so repeated calls start from an empty list.
			Entry.EntryItems.Clear();
			string titulo = "";

			switch (Entry.Title)
			{
			
			}
		}
		#endregion
    }
}
