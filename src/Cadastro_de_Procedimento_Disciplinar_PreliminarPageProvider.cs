using System;
using System.Collections.Generic;

namespace zentatro.DataProviders
{
    #region Cadastro_de_Procedimento_Disciplinar_PreliminarPageProvider

    /// <summary>
    /// Page Provider class for Cadastro_de_Procedimento_Disciplinar_Preliminar
    /// </summary>
    public class Cadastro_de_Procedimento_Disciplinar_PreliminarPageProvider : GeneralProvider
    {
		#region Page Constructors

		/// <summary>
		/// Binds this page to its data provider, with the primary key name and the page name, and
		/// then registers itself on that provider.
		/// </summary>
		public Cadastro_de_Procedimento_Disciplinar_PreliminarPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_proc_disc_prelDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_PROC_DISC_PREL", "Cadastro_de_Procedimento_Disciplinar_Preliminar");
            // This must come after the assignment above, because it writes to the data provider
            // instance created there.
            MainProvider.DataProvider.PageProvider = this;
		}
		#endregion

		/// <summary>
		/// GetProviderItem is used to get a new DataProviderItem 
		/// at most every page of grid provider or page controller.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// This compares by reference. Only the page's own data provider gets a new item; any
			// other provider gets null.
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_proc_disc_prelItem(MainProvider.DatabaseName);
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
            // After an insert, this reads the last PROC_ID generated for the table and reloads
            // that record through the primary key.
            MainProvider.DataProvider.FindRecord("PK_TB_PROC_DISC_PREL",false, 
			MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, @"PROC_ID"));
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

		    // The dictionary values are copied into a list. ExecuteProcess is called only when at
		    // least one process was registered.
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

            
			// A new dictionary is made on every call, so processes from an earlier call never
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
			// Every field is checked even after one fails, so each empty field adds its own
			// message. The result is false whenever Errors holds anything, including errors added
			// before this call.
			bool vReturn = false;

			// A missing alias key or any exception from the check counts as empty. vReturn is
			// overwritten by each check, so one failure does not mark the next field.
			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["PROC_RE_MATRICULAField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "RE_MATRICULA não pode ser vazio!");
			}
			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["PROC_ID_TORRIDORField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "TORRIDOR não pode ser vazio!");
			}
			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["PROC_PARTEField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "PARTE não pode ser vazio!");
			}
			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["PROC_MOTIVOField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "MOTIVO não pode ser vazio!");
			}
			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["PROC_OSField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "OS não pode ser vazio!");
			}
			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["PROC_RECEBIMENTOField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "RECEBIMENTO não pode ser vazio!");
			}
			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["PROC_PRAZOField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "PRAZO não pode ser vazio!");
			}
			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["PROC_CONCLUSAOField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "CONCLUSAO não pode ser vazio!");
			}

			return ProviderItem.Errors.Count == 0;
		}
    }
    #endregion
}
