/*
 * Serves the department grid. It owns a separate torridor_tb_departamentoDataProvider named
 * "Cadastro_de_Departamentos_Grid1" over table tb_departamento in database torridor, and it acts
 * as its own MainProvider. InitializeAlias copies a row's DEP_ID and DEP_DESCRICAO into typed
 * fields and into AliasVariables, which Validate then reads. CreateProcess calls InitializeAlias
 * on the current item, so the aliases are refreshed before any processing. The parent page's
 * SetRelationFields handler can also replace AliasVariables. Apart from that, the process and
 * entry builders only reset their collections.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using System.Resources;

namespace zentatro.DataProviders
{
	public class Cadastro_de_Departamentos_Grid1GridDataProvider : GeneralGridProvider
	{
		public long DEP_IDField;
		public string DEP_DESCRICAOField;
		
		
		public override int GetMaxProcessLanc() {return 1;}
		
		private torridor_tb_departamentoDataProvider _DataProvider;
		public override GeneralDataProvider DataProvider
        {
         get { return _DataProvider;  }
        
         // The setter uses "as", so assigning a data provider of any other type stores null.
         set { _DataProvider =  value as torridor_tb_departamentoDataProvider;  } 
        }
		
	 
		public override string TableName
        {
          get { return "tb_departamento"; }
        }
        
          public override string DatabaseName
        {
          get { return "torridor"; }
          
        }

        public override string FormID
        {
            get { return "23720"; }
        }

        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

		public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            #region eventValidate
			bool validationResult;

			try {
				// A null dictionary or a missing DEP_DESCRICAOField key throws, and the catch
				// turns that into a failed check, the same rule the page provider applies.
				validationResult = ServerValidation.CheckNotEmpty(
				AliasVariables["DEP_DESCRICAOField"]);
			} catch(Exception) {
				validationResult = false;
			}
			
			if (!validationResult) {
				ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
			}
            #endregion
			return ProviderItem.Errors.Count == 0;
		} 

		
		public Cadastro_de_Departamentos_Grid1GridDataProvider(Cadastro_de_DepartamentosPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            // The name passed here is the one GetDataProviderItem matches against.
            DataProvider = new torridor_tb_departamentoDataProvider(this, TableName, DatabaseName, "PK_TB_DEPARTAMENTO", "Cadastro_de_Departamentos_Grid1");
            // MainProvider refers to this grid itself, so inherited code that goes through
            // MainProvider.DataProvider reaches the grid's own data provider.
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
				
        }
		
		
		public Cadastro_de_DepartamentosPageProvider ParentPageProvider;
		
	    public torridor_tb_departamentoItem GetDataProviderItem()
        {
        	// Returns null when the data provider's Name is not the grid's name.
        	return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_departamentoItem;
        }
        
	    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
        	// The match is by name, not by reference, so any provider carrying this name gets a
        	// department item.
        	if (Provider.Name == "Cadastro_de_Departamentos_Grid1")
            	return new torridor_tb_departamentoItem(DatabaseName);
        	else
             	return null;
        }
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // The cast throws InvalidCastException when the parent is some other provider type.
            ParentPageProvider = (Cadastro_de_DepartamentosPageProvider)ParentProvider;
        }
		

        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
          
            // The dictionary is only created when missing, so aliases set earlier by the parent's
            // handler are updated in place rather than thrown away.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }
            
				// Convert.ToInt64 turns a null value into 0 and throws FormatException on
				// non-numeric text. A null Item makes the indexer throw.
				DEP_IDField = Convert.ToInt64(Item["DEP_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);		
					// Update-or-add keeps one entry per key; a plain Add would throw on the second
					// call for the same key.
					if (AliasVariables.ContainsKey("DEP_IDField")) 
					 {
						 AliasVariables["DEP_IDField"] = DEP_IDField;
					 }
					 else 
					 {
						 AliasVariables.Add("DEP_IDField", DEP_IDField);
					 } 
				DEP_DESCRICAOField = Convert.ToString(Item["DEP_DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);		
					if (AliasVariables.ContainsKey("DEP_DESCRICAOField")) 
					 {
						 AliasVariables["DEP_DESCRICAOField"] = DEP_DESCRICAOField;
					 }
					 else 
					 {
						 AliasVariables.Add("DEP_DESCRICAOField", DEP_DESCRICAOField);
					 } 
				
				
			FillAuxiliarTables();
			
        }
          
		public override void GetTableIdentity()
        {
            
            // Fetches the identity value last generated for DEP_ID and finds that record through
            // the primary-key constraint.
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
        
         public void CreateProcess(string ProcessName, bool AllProcess)
        {
        	CreateProcess(ProcessName, AllProcess, -1);
        }
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            Process = new Dictionary<string, Process>();
            Process.Clear();

            // Refreshes the aliases from the current item before processing. If no item is loaded,
            // InitializeAlias throws when it indexes the item.
            InitializeAlias(MainProvider.DataProvider.Item);
            
            return;   
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
        	// Delegates with an empty name and the all-process flag set.
        	CreateReverseProcess("",true,Pos,SituationProcess);
        	
        }
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
	          // ReverseProcess is replaced on every call, so no reverse process survives from an
	          // earlier run.
	          ReverseProcess = new Dictionary<string, Process>();
	          ReverseProcess.Clear();
            
            return;


        }
        
        
        public override void CreateEntries(EntryCommand EntryCommand)
        {

            // Entries is rebuilt empty, so no entries are ever produced here.
            Entries = new Dictionary<string, Entry>();
            
            Entries.Clear();
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Empties the given entry's items; a null Entry throws.
            Entry.EntryItems.Clear();
        }
        

	}	
}
