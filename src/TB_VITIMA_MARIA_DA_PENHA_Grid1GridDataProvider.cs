/*
 * Connects a grid of visit rows, read from table "tb_vitima_visita" in database "torridor", to a
 * parent page provider. The constructor creates the table's data provider and makes this object
 * its main and page provider. It then gives the parent page's data provider the same Dao, so both
 * work through one object. InitializeAlias copies each column of the current row into a typed
 * public field and into AliasVariables, which Validate reads, so aliases must be set before
 * validation. The process and accounting-entry hooks only reset their dictionaries and add
 * nothing.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using System.Web;
using zentatro;
   
namespace zentatro.DataProviders
{
	public class TB_VITIMA_MARIA_DA_PENHA_Grid1GridDataProvider : GeneralGridProvider
	{


        // Fields
#pragma warning disable
		
		
		public DateTime DATAField;
		public string PROTField;
		public string VTRField;
		public DateTime QTRField;
		public string RONDAField;
		public string DELIGENCIAField;
		public string ENCARREGADOField;
		public string AUXILIARField;
		public string AUXILIAR2Field;
		public string MOTORISTAField;
		public string OBSERVACOESField;
		public long IDField;
		public long ID_VITIMAField;
		/// <summary>
		/// Backing store for the DataProvider property; its type is narrower than the property's,
		/// which decides what the setter keeps.
		/// </summary>
		private torridor_tb_vitima_visitaDataProvider _DataProvider = null;
	    
#pragma warning restore
       
	    // Parent Page Provider
	    public TB_VITIMA_MARIA_DA_PENHAPageProvider ParentPageProvider = null;


        // Methods
		public override int GetMaxProcessLanc()
		{
		    return 1;
		}


        public override GeneralDataProvider DataProvider
        {
          get { return _DataProvider; }
          // The "as" cast stores null when the assigned provider is of any other type, so later
          // reads of DataProvider return null rather than throwing.
          set { _DataProvider = value as torridor_tb_vitima_visitaDataProvider; }
        }
		public override string TableName
		{
			get {return "tb_vitima_visita";}
		}
		
		public override string DatabaseName
		{
			get {return "torridor";}
		}
		public override string FormID
		{
			get {return "28584";}
		}
		
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
		    bool result = false;
		    
           try 
            {
            	// Indexing AliasVariables throws if InitializeAlias has not run (null dictionary
            	// or missing key); the catch turns that into a failed check, and the same message
            	// is added.
            	result = ServerValidation.CheckNotEmpty(AliasVariables["DATAField"]);
				   
            } catch(Exception) 
            {
                result = false;
            }
            
            if(result == false)
            {
               ProviderItem.Errors.Add("ServerValidationError", "DATA não pode ser vazio!");
			}
			  

		    // The result depends on the whole Errors collection, so errors already on the item
		    // from elsewhere also make validation fail.
		    return (ProviderItem.Errors.Count == 0);
		}
         public TB_VITIMA_MARIA_DA_PENHA_Grid1GridDataProvider(TB_VITIMA_MARIA_DA_PENHAPageProvider ParentProvider)
        {
		  ParentPageProvider = ParentProvider;
		  // The name passed here must match the one tested in GetDataProviderItem, or that method
		  // returns null for this provider.
		  DataProvider = new torridor_tb_vitima_visitaDataProvider(this, TableName, DatabaseName, "", "TB_VITIMA_MARIA_DA_PENHA_Grid1");
          MainProvider = this;
	      // MainProvider.DataProvider is the provider created just above, so this order matters:
	      // assigning MainProvider first would leave nothing to attach.
	      MainProvider.DataProvider.PageProvider = this;
		  // Requires the parent and its MainProvider to exist already; otherwise this throws a
		  // NullReferenceException during construction.
		  ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
		}
		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Any other provider name yields null, so callers must handle a missing item.
			if (Provider.Name == "TB_VITIMA_MARIA_DA_PENHA_Grid1")
			{
				return new torridor_tb_vitima_visitaItem(DatabaseName);
			}
			return null;
		}
        
	   public torridor_tb_vitima_visitaItem GetDataProviderItem()
		{
			// Shortcut that builds an item for this grid's own provider and casts it to the
			// concrete item type.
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_vitima_visitaItem;
		}
		
           
            
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
         	// The cast throws InvalidCastException if a parent of another provider type is passed.
         	ParentPageProvider = ((TB_VITIMA_MARIA_DA_PENHAPageProvider)ParentProvider);
        }
    
 
		public override void InitializeAlias(GeneralDataProviderItem Item) 
		{
			// The dictionary is created once and then kept, so values persist from one row to the
			// next and are overwritten.
			if (AliasVariables == null) {
				AliasVariables = new Dictionary<string,object>();
			}
			// Strings are parsed with the current culture, so day and month order in the text must
			// match it; a DBNull value makes Convert.ToDateTime throw InvalidCastException.
			DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), CultureInfo.CurrentCulture);
			// Update-or-add is needed because the keys already exist on every call after the
			// first, and Add alone would throw ArgumentException.
			if(AliasVariables.ContainsKey("DATAField"))
			{
				AliasVariables["DATAField"] = DATAField;
			}
			else
			{
				AliasVariables.Add("DATAField", DATAField);
			}
			PROTField = Convert.ToString(Item["PROT"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("PROTField"))
			{
				AliasVariables["PROTField"] = PROTField;
			}
			else
			{
				AliasVariables.Add("PROTField", PROTField);
			}
			VTRField = Convert.ToString(Item["VTR"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("VTRField"))
			{
				AliasVariables["VTRField"] = VTRField;
			}
			else
			{
				AliasVariables.Add("VTRField", VTRField);
			}
			QTRField = Convert.ToDateTime(Item["QTR"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("QTRField"))
			{
				AliasVariables["QTRField"] = QTRField;
			}
			else
			{
				AliasVariables.Add("QTRField", QTRField);
			}
			RONDAField = Convert.ToString(Item["RONDA"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("RONDAField"))
			{
				AliasVariables["RONDAField"] = RONDAField;
			}
			else
			{
				AliasVariables.Add("RONDAField", RONDAField);
			}
			DELIGENCIAField = Convert.ToString(Item["DELIGENCIA"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("DELIGENCIAField"))
			{
				AliasVariables["DELIGENCIAField"] = DELIGENCIAField;
			}
			else
			{
				AliasVariables.Add("DELIGENCIAField", DELIGENCIAField);
			}
			ENCARREGADOField = Convert.ToString(Item["ENCARREGADO"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("ENCARREGADOField"))
			{
				AliasVariables["ENCARREGADOField"] = ENCARREGADOField;
			}
			else
			{
				AliasVariables.Add("ENCARREGADOField", ENCARREGADOField);
			}
			AUXILIARField = Convert.ToString(Item["AUXILIAR"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("AUXILIARField"))
			{
				AliasVariables["AUXILIARField"] = AUXILIARField;
			}
			else
			{
				AliasVariables.Add("AUXILIARField", AUXILIARField);
			}
			AUXILIAR2Field = Convert.ToString(Item["AUXILIAR2"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("AUXILIAR2Field"))
			{
				AliasVariables["AUXILIAR2Field"] = AUXILIAR2Field;
			}
			else
			{
				AliasVariables.Add("AUXILIAR2Field", AUXILIAR2Field);
			}
			MOTORISTAField = Convert.ToString(Item["MOTORISTA"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("MOTORISTAField"))
			{
				AliasVariables["MOTORISTAField"] = MOTORISTAField;
			}
			else
			{
				AliasVariables.Add("MOTORISTAField", MOTORISTAField);
			}
			OBSERVACOESField = Convert.ToString(Item["OBSERVACOES"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("OBSERVACOESField"))
			{
				AliasVariables["OBSERVACOESField"] = OBSERVACOESField;
			}
			else
			{
				AliasVariables.Add("OBSERVACOESField", OBSERVACOESField);
			}
			// Like the date columns, a DBNull ID makes Convert.ToInt64 throw, so rows must carry
			// both ID and ID_VITIMA.
			IDField = Convert.ToInt64(Item["ID"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("IDField"))
			{
				AliasVariables["IDField"] = IDField;
			}
			else
			{
				AliasVariables.Add("IDField", IDField);
			}
			ID_VITIMAField = Convert.ToInt64(Item["ID_VITIMA"].GetValue(), CultureInfo.CurrentCulture);
			if(AliasVariables.ContainsKey("ID_VITIMAField"))
			{
				AliasVariables["ID_VITIMAField"] = ID_VITIMAField;
			}
			else
			{
				AliasVariables.Add("ID_VITIMAField", ID_VITIMAField);
			}
			// Runs only after every alias is set, so it works with the current row's values.
			FillAuxiliarTables();
		}
				public override void GetTableIdentity()
				{
					// Asks the Dao for the identity value of the table's ID column and positions
					// the data provider on that record through the key named PK_TB_VITIMA_VISITA.
					MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_VISITA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
				}
		public override void PositionParentsProvider()
		{
			
			// The Dao is shared again before reselecting, so the parent reads through the same Dao
			// as this grid.
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
			// Reloads the parent's item at its current page number, so the parent shows its
			// current row again after the grid changes.
			ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);

		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
		// Returns the same empty result for every FieldName.
		return "";
		}
		
		public override void CreateProcess(int Pos)
		{
            // An empty process name with AllProcess set to true asks for every process at the
            // given position.
            this.CreateProcess("", true, Pos);
		}
		
				
         public void CreateProcess(string ProcessName, bool AllProcess)
        {
		  // Passes -1 as the position when the caller gives none.
		  this.CreateProcess(ProcessName, AllProcess, -1);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        { 
	    
		string SQLDML = "";
		GeneralDataProviderItem PrincipalItem;
		
		object RegID = "";
		object RefID = "";
        // Replaces Process with a new empty dictionary; the only other effect is refreshing the
        // aliases, which needs MainProvider.DataProvider.Item to be set.
        this.Process = new Dictionary<string, Process>();
		this.Process.Clear();

		InitializeAlias(MainProvider.DataProvider.Item);
		
		}

	    public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
		    this.CreateReverseProcess("", true, Pos, SituationProcess);
		}
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
  
		string SQLDML = "";
		GeneralDataProviderItem PrincipalItem;
		
		object RegID = "";
		object RefID = "";
		
		// ReverseProcess is reset to an empty dictionary, and nothing is added to it.
		ReverseProcess = new Dictionary<string, Process>();
		ReverseProcess.Clear();
		
        Dictionary<string, bool> DataProviderDict = new Dictionary<string, bool>();

		
		}
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is always left empty: no branch adds anything for Insert, Update or Delete.
            Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			
			if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}
			else if(EntryCommand == EntryCommand.Delete)
			{
			}

			
		 }
		 public override void CreateEntriesItems(Entry Entry, int vgNparc)
                {
				
                    // Clears the entry's existing items and adds none back.
                    Entry.EntryItems.Clear();
                  
                    string AccountDefinition = "";
                    

                   object Title = Entry.Title;

					}
		}
}
