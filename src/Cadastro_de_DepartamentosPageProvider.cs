/*
 * Runs the department registration page. The constructor attaches a
 * torridor_tb_departamentoDataProvider keyed on "PK_TB_DEPARTAMENTO" to the main provider, builds
 * the grid provider and subscribes to its SetRelationFields event. When the grid raises that
 * event, the handler copies the current department's DEP_ID and DEP_DESCRICAO into the grid's
 * AliasVariables. The process, reverse-process and entry builders only reset their collections to
 * empty. Validate rejects the item when this provider's DEP_DESCRICAOField alias is empty or
 * missing.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Resources;

namespace zentatro.DataProviders
{
	public class Cadastro_de_DepartamentosPageProvider : GeneralProvider
	{
				public Cadastro_de_Departamentos_Grid1GridDataProvider Cadastro_de_Departamentos_Grid1Provider;
		
		
        public Cadastro_de_DepartamentosPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_departamentoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_DEPARTAMENTO", "Cadastro_de_Departamentos");
            // Links the new data provider back to this page provider.
            MainProvider.DataProvider.PageProvider = this;
            
				  // The grid takes this page as its parent but creates its own data provider, so
				  // its rows are read apart from the page's item.
				  Cadastro_de_Departamentos_Grid1Provider = new Cadastro_de_Departamentos_Grid1GridDataProvider(this);
				  
				  Cadastro_de_Departamentos_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Cadastro_de_Departamentos_Grid1Provider_SetRelationFields);
				  
				  
		}
		
		 private void Cadastro_de_Departamentos_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {  
                // The item is read from the controls only when none is loaded yet, so an item that
                // was already found is reused.
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                 } 
                // A fresh dictionary is built on every event, so keys from an earlier row never
                // linger.
                Cadastro_de_Departamentos_Grid1Provider.AliasVariables = new Dictionary<string, object>();
				      // Any failure, such as a missing field, is swallowed, which can leave the
				      // grid's aliases empty or only partly filled.
				      Cadastro_de_Departamentos_Grid1Provider.AliasVariables.Add("DEP_IDField", MainProvider.DataProvider.Item["DEP_ID"].Value);
				      Cadastro_de_Departamentos_Grid1Provider.AliasVariables.Add("DEP_DESCRICAOField", MainProvider.DataProvider.Item["DEP_DESCRICAO"].Value);
				      } 
            catch(Exception)
            {

            }

        }
    
	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
			    // Only the page's own data provider gets an item; any other provider, the grid's
			    // included, gets null.
			    if (Provider == MainProvider.DataProvider)
        	{
        		return new torridor_tb_departamentoItem(MainProvider.DatabaseName);
        	}
           else

            return null;
        }
        
        public override void FillAuxiliarTables()
        {
		
        }
        
        public override int GetMaxProcessLanc()
        {return 1;}

        public override void GetTableIdentity()
        {
            
            // Reads the last generated DEP_ID for the table through Dao.GetIdentity, then looks
            // that record up by primary key.
            MainProvider.DataProvider.FindRecord("PK_TB_DEPARTAMENTO",false,new object[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "DEP_ID") });

        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string ProcessResult = "";
            return ProcessResult;
        }

            
        //processos

        public override void CreateProcess(int Pos)
        {

            CreateProcess("",true,Pos);

        }
        
        public void ExecuteSingleProcess(string ProcessName)
        {
        	// CreateProcess only resets Process to an empty dictionary, so ProcessList is empty
        	// and the Count check skips ExecuteProcess.
        	CreateProcess(ProcessName, false);

            List<Process> ProcessList = new List<Process>(Process.Values);
            if (ProcessList.Count > 0)
                DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);

        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
        	CreateProcess(ProcessName, AllProcess, -1);
        }
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            // Process is replaced on every call, so nothing from an earlier run remains.
            Process = new Dictionary<string, Process>();
            Process.Clear();
          
            
            return;
            
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
	          
            return;
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            
            Entries.Clear();
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
        }
        
             // Validation routines
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            #region eventValidate
			bool validationResult;
			try {
				// If AliasVariables is null or lacks DEP_DESCRICAOField, the lookup throws and the
				// catch counts it as a failed check.
				validationResult = ServerValidation.CheckNotEmpty(
				AliasVariables["DEP_DESCRICAOField"]);
			} catch(Exception) {
				validationResult = false;
			}
			if (!validationResult) {
				ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
			}
            #endregion
			// The result also counts any errors already on the item, not just this check.
			return ProviderItem.Errors.Count == 0;
			}

                
	}
	
}
