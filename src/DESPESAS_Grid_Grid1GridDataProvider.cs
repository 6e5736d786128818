/*
 * Defines the grid provider for the "despesas" rows of the "torridor" database, acting as both its
 * own main provider and its own item factory. The constructor builds a data provider named
 * "DESPESAS_Grid_Grid1", and GetDataProviderItem answers only for that name. InitializeAlias
 * copies seven columns of the current item into typed fields and into AliasVariables, then loads
 * auxiliary tables. Validate reads TIPOField from AliasVariables, so it sees the values from the
 * most recent InitializeAlias call. CreateProcess calls InitializeAlias on the main provider's
 * current item, and the process and entry builders reset their dictionaries on every call.
 */
#region Using directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Globalization;

using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;

using zentatro.DataProviders;
using zentatro;





#endregion

namespace zentatro.DataProviders
{
	
	/// <summary>
	/// Grid provider for the "despesas" table in the "torridor" database. It is also its own main
	/// provider, and it keeps a back-reference to the owning page provider.
	/// </summary>
	public class DESPESAS_Grid_Grid1GridDataProvider: GeneralGridProvider
	{
		
		#region Variables
		
		/// <summary>
		/// Typed copies of the current row, written by InitializeAlias. Each one is mirrored in
		/// AliasVariables under its own field name, for example "VALORField".
		/// </summary>
		public long IDField;public string TIPOField;public DateTime DATAField;public string CATEGORIAField;public long VALORField;public string DESCRICAOField;public long TOTALField;
        
		/// <summary>
		/// Typed backing store for DataProvider. It holds only a torridor_despesasDataProvider or
		/// null.
		/// </summary>
		private torridor_despesasDataProvider _DataProvider;

        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider.
        /// </summary>
        public DespesasPageProvider ParentPageProvider;
		
		#endregion
		
		#region Properties
			public override int GetMaxProcessLanc(){
				return 1;
			}
			
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			
			set
			{
				// A value that is not a torridor_despesasDataProvider becomes null here, because "as"
				// does not throw.
				_DataProvider = value as torridor_despesasDataProvider;
			}
		}
		/// <summary>
		/// TableName and DatabaseName are passed to the data provider in the constructor, and
		/// DatabaseName also goes into each new item.
		/// </summary>
		public override string TableName{get{return "despesas";}}		public override string DatabaseName{get{return "torridor";}}		public override string FormID{get{return "28605";}}
		#endregion
		
		#region Methods
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
			
		}

		/// <summary>
		/// TIPOField must be non-empty. If AliasVariables is null or lacks the key because
		/// InitializeAlias has not run, the exception is caught and counted as empty. The result
		/// also reflects errors that other code already put on the item, since it checks the whole
		/// Errors count.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
            Boolean ValSucess = false;
            try
            {
                ValSucess = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["TIPOField"]);
            }
            catch(Exception)
            {
                ValSucess = false;
            }
            if(!ValSucess)
                ProviderItem.Errors.Add("ServerValidationError", "TIPO não pode ser vazio!");
			return (ProviderItem.Errors.Count == 0);
		}
		#endregion
		
		#region Constructor
		
		public DESPESAS_Grid_Grid1GridDataProvider(DespesasPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			// The name "DESPESAS_Grid_Grid1" must match the check in GetDataProviderItem, or no
			// items can be created for this provider. DataProvider must be assigned before
			// MainProvider is used on the next lines.
			DataProvider = new torridor_despesasDataProvider(this,TableName,DatabaseName,"","DESPESAS_Grid_Grid1");
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}
		
		#endregion
		
		#region GetDataProviderItem
		
		public torridor_despesasItem GetDataProviderItem()
		{
			// Yields null when the main provider's name does not match, because "as" does not
			// throw.
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_despesasItem;
		}
		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Any other provider gets null.
			if(Provider.Name == "DESPESAS_Grid_Grid1"){
				return new torridor_despesasItem(DatabaseName);
			}
			return null;
		}
		
		#endregion
		
		#region RefreshParentProvider
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			 // The cast throws InvalidCastException if the parent is not a DespesasPageProvider.
			 ParentPageProvider = (DespesasPageProvider) ParentProvider;
		}
		
		#endregion
		
		#region InitializeAlias
		
		/// <summary>
		/// The columns are converted with the current culture. Under Convert's rules a null value
		/// gives 0 for the long fields, DateTime.MinValue for DATA and an empty string for the text
		/// fields, while a non-numeric text in ID, VALOR or TOTAL throws FormatException and stops
		/// the copy partway.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if(AliasVariables == null)
				AliasVariables = new Dictionary<string,object>();
			
			IDField = Convert.ToInt64(Item["ID"].GetValue(),CultureInfo.CurrentCulture);
			// Update-or-add keeps one entry per key across repeated calls, where Add alone would
			// throw on the second call.
			if(AliasVariables.ContainsKey("IDField"))
				AliasVariables["IDField"] = IDField;
			else
				AliasVariables.Add("IDField",IDField);
			
			TIPOField = Convert.ToString(Item["TIPO"].GetValue(),CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("TIPOField"))
				AliasVariables["TIPOField"] = TIPOField;
			else
				AliasVariables.Add("TIPOField",TIPOField);
			
			DATAField = Convert.ToDateTime(Item["DATA"].GetValue(),CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("DATAField"))
				AliasVariables["DATAField"] = DATAField;
			else
				AliasVariables.Add("DATAField",DATAField);
			
			CATEGORIAField = Convert.ToString(Item["CATEGORIA"].GetValue(),CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("CATEGORIAField"))
				AliasVariables["CATEGORIAField"] = CATEGORIAField;
			else
				AliasVariables.Add("CATEGORIAField",CATEGORIAField);
			
			VALORField = Convert.ToInt64(Item["VALOR"].GetValue(),CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("VALORField"))
				AliasVariables["VALORField"] = VALORField;
			else
				AliasVariables.Add("VALORField",VALORField);
			
			DESCRICAOField = Convert.ToString(Item["DESCRICAO"].GetValue(),CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("DESCRICAOField"))
				AliasVariables["DESCRICAOField"] = DESCRICAOField;
			else
				AliasVariables.Add("DESCRICAOField",DESCRICAOField);
			
			TOTALField = Convert.ToInt64(Item["TOTAL"].GetValue(),CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("TOTALField"))
				AliasVariables["TOTALField"] = TOTALField;
			else
				AliasVariables.Add("TOTALField",TOTALField);

            // Runs last, so the auxiliary tables are loaded after every alias holds the current
            // row's values.
            FillAuxiliarTables();
		}
		
		#endregion
		
		#region GetTableIdentity
		
		public override void GetTableIdentity()
		{
		
		}
		
		#endregion
		
		#region CreateProcess
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			
			return "";
		}
		
		public override void CreateProcess(int Pos)
		{
			// An empty name with AllProcess true selects every process at the given position.
			CreateProcess("",true,Pos);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Pos -1 is passed when no position applies.
			CreateProcess(ProcessName,AllProcess,-1);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string ProcessCondition = "";
			object ProcessRate;
			object CurrPerc;
			
			// A new dictionary on each call drops any processes from the previous call.
			Process = new Dictionary<string,Process>();
			
			Process.Clear();
			

			
			// Refreshes the fields and aliases from the main provider's current item before
			// processes are built.
			InitializeAlias(MainProvider.DataProvider.Item);
			
            GeneralDataProviderItem dr;
		}
		
		public override void CreateReverseProcess(int Pos,string SituationProcess)
		{
			CreateReverseProcess("",true,Pos,SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos,string SituationProcess)
		{
			string ProcessCondition = "";
			object RevProcessRate;
			object RevCurrPerc;
			
			ReverseProcess = new Dictionary<string,Process>();
			ReverseProcess.Clear();
			
			GeneralDataProviderItem dr;
			
			Dictionary<string,bool> ProcessList = new Dictionary<string,bool>();
		}
		
        #endregion
		
		#region CreateEntries
		
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is rebuilt empty on each call.
			Entries = new Dictionary<string,Entry>();
			Entries.Clear();
			
			if(EntryCommand == EntryCommand.All || EntryCommand == EntryCommand.Update)
			{
				
			}
			else if(EntryCommand == EntryCommand.Delete)
			{
			
			}
		}
		#endregion
		#region CreateEntriesItems
		
		public override void CreateEntriesItems(Entry Entry,int vgNparc)
		{
			// Clears the items first, so repeated calls for the same entry do not accumulate.
			Entry.EntryItems.Clear();
			
			string MemorandumCondition = "";
			
			switch(Entry.Title)
			{
				
			}
		}
		
		#endregion
	}
}
