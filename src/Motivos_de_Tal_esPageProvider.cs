using System;
using System.Collections.Generic;

namespace zentatro.DataProviders
{
    #region Motivos_de_Tal_esPageProvider

    /// <summary>
    /// Page Provider class for Motivos_de_Tal_es
    /// </summary>
    public class Motivos_de_Tal_esPageProvider : GeneralProvider
    {
		/// <summary>
		/// Provider for the child grid. It is created in the constructor and receives the parent
		/// record's values through SetRelationFields.
		/// </summary>
		public Motivos_de_Tal_es_Grid1GridDataProvider Motivos_de_Tal_es_Grid1Provider;

		#region Page Constructors

		public Motivos_de_Tal_esPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_motivo_talaoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_MOTIVO_TALAO", "Motivos_de_Tal_es");
            MainProvider.DataProvider.PageProvider = this;

			// The grid is created only after the main data provider is set, because the relation
			// handler reads MainProvider.DataProvider.Item.
			Motivos_de_Tal_es_Grid1Provider = new Motivos_de_Tal_es_Grid1GridDataProvider(this);
			Motivos_de_Tal_es_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Motivos_de_Tal_es_Grid1Provider_SetRelationFields);
		}
		#endregion

		/// <summary>
		/// Copies the parent record's ID_MOTIVO_TALAO and MOTIVO_DESCRICAO into the grid's aliases.
		/// The dictionary is replaced each time, so keys from an earlier call are dropped. Any
		/// exception is swallowed, and the grid keeps whatever was set before the failure.
		/// </summary>
		void Motivos_de_Tal_es_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				// If no item is loaded yet, the current control values are used as the parent
				// record.
				if (MainProvider.DataProvider.Item == null)
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				Motivos_de_Tal_es_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
				Motivos_de_Tal_es_Grid1Provider.AliasVariables.Add("ID_MOTIVO_TALAOField", MainProvider.DataProvider.Item["ID_MOTIVO_TALAO"].Value);
				Motivos_de_Tal_es_Grid1Provider.AliasVariables.Add("MOTIVO_DESCRICAOField", MainProvider.DataProvider.Item["MOTIVO_DESCRICAO"].Value);
			}
			catch (Exception){ }
		}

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
				return new torridor_tb_motivo_talaoItem(MainProvider.DatabaseName);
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
            // Reloads the record that was just inserted, using the generated ID_MOTIVO_TALAO and
            // the page's primary key.
            MainProvider.DataProvider.FindRecord("PK_TB_MOTIVO_TALAO",false, 
			MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, @"ID_MOTIVO_TALAO"));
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
			bool vReturn = false;

			// MOTIVO_DESCRICAO is the only required field. A missing alias key counts as empty.
			try{ vReturn = ServerValidation.CheckNotEmpty(AliasVariables["MOTIVO_DESCRICAOField"]); }catch (Exception){ vReturn = false; }			
			if(!vReturn)
			{
                ProviderItem.Errors.Add("ServerValidationError", "MOTIVO_DESCRICAO não pode ser vazio!");
			}

			// Errors added before this call also make the result false.
			return ProviderItem.Errors.Count == 0;
		}
    }
    #endregion
}
