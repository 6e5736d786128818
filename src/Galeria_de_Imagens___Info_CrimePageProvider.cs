using System;
using System.Collections.Generic;

namespace zentatro.DataProviders
{
    #region Galeria_de_Imagens___Info_CrimePageProvider

    /// <summary>
    /// Page Provider class for Galeria_de_Imagens___Info_Crime
    /// </summary>
    public class Galeria_de_Imagens___Info_CrimePageProvider : GeneralProvider
    {
		#region Page Constructors

		public Galeria_de_Imagens___Info_CrimePageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
            // Binds this page to its data provider under the primary key name
            // PK_TB_FOTO_INFOCRIME. The PageProvider assignment below must follow, since it writes
            // to this new instance.
            MainProvider.DataProvider = new torridor_tb_foto_infocrimeDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_FOTO_INFOCRIME", "Galeria_de_Imagens___Info_Crime");
            MainProvider.DataProvider.PageProvider = this;
		}
		#endregion

		/// <summary>
		/// GetProviderItem is used to get a new DataProviderItem 
		/// at most every page of grid provider or page controller.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Only the page's own data provider, matched by reference, gets an item; any other
			// provider gets null.
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_foto_infocrimeItem(MainProvider.DatabaseName);
			}

			return null;
		}

		public override void FillAuxiliarTables()
		{
			
		}	
		/// <summary>
		/// MaxProcessLanc	
		/// </summary>
		public override int GetMaxProcessLanc()
		{
			return 1;
		}

        public override void GetTableIdentity()
        {
            // After an insert, this reloads the new record using the identity column ID.
            MainProvider.DataProvider.FindRecord("PK_TB_FOTO_INFOCRIME",false, 
			MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, @"ID"));
        }	

		#region Process

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}



        /// <summary>
        /// This method will create entire processes.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true,Pos);
        }

        /// <summary>
        /// This method will create especific processes.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
	    {
		    CreateProcess(ProcessName, false);

		    // ExecuteProcess is called only when at least one process was registered.
		    // CreateProcess starts from a new dictionary each time.
		    List<Process> ProcList = new List<Process>(Process.Values);
		    if(ProcList.Count > 0)
			    DataProcessEntry.ExecuteProcess(ProcList, MainProvider.DataProvider.Dao);
	    }

        
        /// <summary>
        /// This method will create all processes.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

		/// <summary>
        /// This method will create processes.
		/// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			var TableID = 0;
			var strGUID = "";
			var guid = "";

            
			// The dictionary is replaced on each call, so processes from an earlier call never
			// carry over.
			Process = new System.Collections.Generic.Dictionary<string,Process>();
			Process.Clear();

			
		}

        /// <summary>
      	/// This method will create the processes of the situation after the lanc
       	/// number.
      	/// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            var TableID = 0;
            var strGUID = "";
            var guid = "";
            ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
            ReverseProcess.Clear();

            System.Collections.Generic.Dictionary<string, bool> HadSituationLanc= new System.Collections.Generic.Dictionary<string, bool>();
        }



		#endregion
		
		/// <summary>
		/// CreateEntries is used to create entries on entry collection.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
            // Entries is rebuilt on every call, so entries from a previous command are discarded.
            Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			Entries.Clear();
			
			//Initialization of entries only can occur on insert or update.
			if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			
			}
			//Initialization of entries only can occur on delete.
			else if(EntryCommand == EntryCommand.Delete)
			{
			
			}

		}

		/// <summary>
		/// CreateEntriesItems is used to create the items of an entry.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();

			
				string vgSQL = "";
				switch(Entry.Title)
				{
				}
			
		}		
		/// <summary>
		/// This method will validate the Item
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// ID_INFO_CRIME is the only required field. A missing alias key or any exception
			// counts as empty.
			bool vReturn = false;

			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["ID_INFO_CRIMEField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "ID_INFO_CRIME não pode ser vazio!");
			}

			// Errors added before this call also make the result false.
			return ProviderItem.Errors.Count == 0;
		}
    }
    #endregion
}
