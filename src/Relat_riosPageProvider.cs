/*
 * Binds a page to a torridor_taloes_em_abertoDataProvider built from MainProvider's table and
 * database, with no key name and the name "Relat_rios". It has no repeater, and its identity
 * lookup does nothing. Items come only for the installed provider, matched by reference.
 * ExecuteSingleProcess builds Process through the CreateProcess chain and runs it on the main DAO
 * only when it holds entries.
 */
namespace zentatro.DataProviders
{
	public class Relat_riosPageProvider : GeneralProvider 
	{
		public Relat_riosPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// Passes an empty key name, unlike the two list pages, which name their primary keys.
			MainProvider.DataProvider = new torridor_taloes_em_abertoDataProvider(MainProvider, MainProvider.TableName , MainProvider.DatabaseName, "", "Relat_rios");
			MainProvider.DataProvider.PageProvider = this;
		}
	
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider) 
			{
				return new torridor_taloes_em_abertoItem(MainProvider.DatabaseName);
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
		
		/// <summary>
		/// Performs no record lookup after an identity is generated.
		/// </summary>
		public override void GetTableIdentity()
		{
		}
	
		public override string CreateProcessBeforeInsert( string FieldName )
		{
			return "";
		}
		
		public override void CreateProcess( int Pos )
		{
			this.CreateProcess("",true,Pos);
		}
	
		public void ExecuteSingleProcess( string ProcessName )
		{
			this.CreateProcess(ProcessName, false);
	
			var process = new System.Collections.Generic.List<Process>(this.Process.Values);
			// Nothing is sent to the DAO when Process is empty.
			if (process.Count > 0)
				DataProcessEntry.ExecuteProcess(process, MainProvider.DataProvider.Dao);
		}
	
		public void CreateProcess( string ProcessName , bool AllProcess)
		{
			this.CreateProcess(ProcessName, AllProcess, -1);
		}
	
		public void CreateProcess( string ProcessName , bool AllProcess, int Pos)
		{
			this.Process = new System.Collections.Generic.Dictionary<string, Process>(); 
			this.Process.Clear();
			string LookupField = "";
			object value  = "";
			object valueId  = "";
				GeneralDataProviderItem Item;
		}
	
		public override void CreateReverseProcess( int Pos , string SituationProcess)
		{
			ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
			ReverseProcess.Clear();
			string LookupField = "";
			object value  = "";
			object valueId  = "";
				GeneralDataProviderItem Item;
			System.Collections.Generic.Dictionary<string,bool> processedTables = new System.Collections.Generic.Dictionary<string, bool>();
		}
	
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			Entries.Clear();
	
			if ( EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand ==  zentatro.DataProviders.EntryCommand.Update)
			{
			}
			else if (EntryCommand ==  zentatro.DataProviders.EntryCommand.Delete)
			{
	
			} 
			else 
			{ 
			}
		}
	
		public override void CreateEntriesItems( Entry Entry ,int vgNparc)
		{
			Entry.EntryItems.Clear();
			string key ="";
			string Title = Entry.Title;
		}
	
		public override bool Validate( GeneralDataProviderItem ProviderItem )
		{
			// An item passes only with zero errors.
			return ProviderItem.Errors.Count == 0;
		}
	}
	
}
