/*GenerationInfo-Start*/
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using Telerik.Web.UI;
using COMPONENTS.Data;

using Color = System.Drawing.Color;
/*GenerationInfo-End*/

namespace zentatro.DataProviders
{
	/*<summary>*/
	/// <summary> 
	///  Class Escala_de_Apresenta__o___ConsultaPageProvider.
	/// </summary>
	/// <remarks>
	///  Class inherited from <see cref="GeneralProvider" />.
	/// </remarks>
	/*</summary>*/
	public class Escala_de_Apresenta__o___ConsultaPageProvider: GeneralProvider
	{
		public TB_ESCALA_APRESRepeaterDataProvider Repeater1RepeaterProvider;
		
		/*GeneratorVariables-Start*/
		/*GeneratorVariables-End*/
		/*UserVariables-Start*/
		/*UserVariables-End*/
		
		public Escala_de_Apresenta__o___ConsultaPageProvider(IGeneralDataProvider Provider)
		{
			
			this.MainProvider = Provider;
			// The data provider is built from the host's TableName and DatabaseName, with
			// PK_TB_ESCALA_APRES as the key that GetTableIdentity later searches by.
			this.MainProvider.DataProvider = new torridor_tb_escala_apresDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_ESCALA_APRES", "Escala_de_Apresenta__o___Consulta");
			// This page provider, not the host control, is registered as the data provider's page
			// provider, so the overrides in this class are the ones attached to the main table.
			MainProvider.DataProvider.PageProvider = this;
            

				    // The repeater is created last, once MainProvider and its data provider exist.
				    // It gets this page provider as its parent but builds its own data provider
				    // over tb_escala_apres, so the list and the main record are read through
				    // separate providers.
				    Repeater1RepeaterProvider = new TB_ESCALA_APRESRepeaterDataProvider(this);
				


		}
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // The match is by reference to the main data provider. Any other provider, including
            // the repeater's, gets null here; the repeater creates its own items in its own
            // override.
            if (Provider == this.MainProvider.DataProvider)
            {
                return new torridor_tb_escala_apresItem(this.MainProvider.DatabaseName);
            }

			return null;
        }
        
        
        /// <summary>
        /// There are no auxiliary tables to load for this page, so the override does nothing.
        /// </summary>
        public override void FillAuxiliarTables()
        {
        }
        
        public override int GetMaxProcessLanc()
        {
					return 1;
        }
        /*CodeFile-Start*/
       
		public override void GetTableIdentity()
		{
			// The identity value of ESC_ID is read through the DAO, and the main data provider is
			// moved to the record with that value in PK_TB_ESCALA_APRES.
			this.MainProvider.DataProvider.FindRecord("PK_TB_ESCALA_APRES", false, this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ESC_ID"));
		}
        /*CodeFile-End*/
        public override String CreateProcessBeforeInsert(String FieldName)
        {
            // No field gets a computed value before insert; every FieldName yields an empty
            // string.
            return "";
        }
        
        public override void CreateProcess(int Pos)
        {
            this.CreateProcess("", true, Pos);
        }
        
        public void ExecuteSingleProcess(String ProcessName)
        {
            // CreateProcess with AllProcess false rebuilds this.Process, and its values are copied
            // into a list. ExecuteProcess runs only when at least one process was added; with the
            // empty Process block below, the list stays empty and nothing runs.
            this.CreateProcess(ProcessName, false);
            List<Process> Processess = new List<Process>(this.Process.Values);
            if (Processess.Count > 0)
                DataProcessEntry.ExecuteProcess(Processess, this.MainProvider.DataProvider.Dao);
        }
        
        public void CreateProcess(String ProcessName, bool AllProcess)
        {
            // When no position is given, -1 is passed as Pos.
            CreateProcess(ProcessName, AllProcess, -1);
        }
        
        public void CreateProcess(String ProcessName, bool AllProcess, int Pos)
        {
            String Msg = "";
            Object MsgVar1 = "";
            Object MsgVar2 = "";
            
            Process Process;
            // A new dictionary is made on every call, so processes from an earlier call never
            // carry over into ExecuteSingleProcess.
            this.Process = new Dictionary<String, Process>();
            this.Process.Clear();
            
            /*Process-Start*/

            
            /*Process-End*/
        }
       
        public override void CreateReverseProcess(int Pos, String SituationProcess)
        {
            String Msg = "";
            Object MsgVar1 = "";
            Object MsgVar2 = "";

            Process ReverseProcess;
			// Like Process, ReverseProcess is replaced on every call and holds nothing from
			// earlier calls.
			this.ReverseProcess = new Dictionary<String, Process>();
            this.ReverseProcess.Clear();

            /*ReverseProcess-Start*/

			Dictionary<String, Boolean> UnusedLocalVariables = new Dictionary<String, Boolean>();
            
            /*ReverseProcess-End*/
        }
        
        
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is rebuilt on every call. Insert and Update share one branch and Delete has
            // its own; any other command leaves Entries empty.
            this.Entries = new Dictionary<String, Entry>();
            Entries.Clear();
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
                /*Insert or Update-Start*/

                /*Insert or Update-End*/
				
			} 
			else if (EntryCommand == EntryCommand.Delete)
			{
				/*Delete-Start*/

				/*Delete-End*/
            }
        }
        
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // The entry's existing items are removed and none are added, so the entry ends with no
            // items.
            Entry.EntryItems.Clear();

            String Msg = "";
            String Title = Entry.Title;
            
        }
        
		
        /// <summary>
        /// No checks are added here, so the result depends only on errors already present in
        /// ProviderItem.Errors.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            
            /*Validate-Start*/
            
            /*Validate-End*/
            
            return ProviderItem.Errors.Count == 0;
        }  
		/// <summary>
		/// The nested provider for the repeater is its own MainProvider over tb_escala_apres in the
		/// torridor database, with form 24095. Its ESC_* fields hold the values of the current row
		/// copied by InitializeAlias.
		/// </summary>
		public class TB_ESCALA_APRESRepeaterDataProvider: GeneralListControlProvider
		{
			
			public Int64 ESC_IDField;
			public Int64 ESC_TORRIDORField;
			public DateTime ESC_DATAField;
			public String ESC_LOCAL_APRESField;
			public DateTime ESC_HORARIOField;
			public String ESC_REFERENCIAField;
			public Int64 ESC_STATUSField;
			/// <summary>
			/// This is the typed store behind the DataProvider property.
			/// </summary>
			private torridor_tb_escala_apresDataProvider _DataProvider;
			public Escala_de_Apresenta__o___ConsultaPageProvider ParentPageProvider;
			
			/*GeneratorVariables-Start*/
			/*GeneratorVariables-End*/
			/*UserVariables-Start*/
			/*UserVariables-End*/
			
			public override GeneralDataProvider DataProvider {
				get {
	                return this._DataProvider;
				}
				set {
					// The as cast stores null when a provider of any other type is assigned.
					this._DataProvider = value as torridor_tb_escala_apresDataProvider;
				}
			}

			
			public override String TableName 
			{
				get {return "tb_escala_apres";}
			}

			public override String DatabaseName 
			{
				get {return "torridor";}
			}
			public override String FormID 
			{
				get {return "24095";}
			}
			
	        public override bool Validate(GeneralDataProviderItem ProviderItem)
	        {
	            
	            
	            return ProviderItem.Errors.Count == 0;
	        }
	        
			public TB_ESCALA_APRESRepeaterDataProvider(Escala_de_Apresenta__o___ConsultaPageProvider ParentProvider)
			{
	            this.ParentPageProvider = ParentProvider;
				// TableName and DatabaseName are constant overrides, so they can be used here
				// before MainProvider is set. The last argument, TB_ESCALA_APRES, is the name that
				// GetDataProviderItem tests.
				this.DataProvider = new torridor_tb_escala_apresDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_ESCALA_APRES", "TB_ESCALA_APRES");
				this.MainProvider = this; 
				this.MainProvider.DataProvider.PageProvider = this;
	        }
	        
	        public torridor_tb_escala_apresItem GetDataProviderItem()
	        {
				// The result is null when the provider's Name is not TB_ESCALA_APRES.
				return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_escala_apresItem;
	        }
	        
	        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
	        {
	            // Unlike the outer class, this matches by Name string rather than by reference.
	            if (Provider.Name == "TB_ESCALA_APRES")
	            {
	                return new torridor_tb_escala_apresItem(DatabaseName);
	            }
				return null;
	        }
	        
	        public override void SetParametersValues(GeneralDataProvider Provider)
	        {
	            // No parameters are set for the repeater's query.
	            try
	            {
					/*SetParametersValues-Start*/

	                /*SetParametersValues-End*/
	            }
	            catch
	            {
	            }
	        }
	        
			public override void InitializeAlias(GeneralDataProviderItem Item)
	    	{
				// AliasVariables is created only once and kept across calls, so each call updates
				// the same dictionary.
				if (this.AliasVariables == null)
				{
					this.AliasVariables = new Dictionary<String, Object>();
				}
				
				// Each column is converted with the current culture, stored in its typed field and
				// mirrored into AliasVariables under the field's name. The key is overwritten if
				// it already exists, so repeated calls keep one entry per name. For example, an
				// ESC_ID of "42" gives 42 in both places. A null value becomes 0 for Int64
				// columns.
				this.ESC_IDField = Convert.ToInt64(Item["ESC_ID"].GetValue(), CultureInfo.CurrentCulture);		
				if (this.AliasVariables.ContainsKey("ESC_IDField"))
				{
					this.AliasVariables["ESC_IDField"] = this.ESC_IDField;
				}
				else
				{
					this.AliasVariables.Add("ESC_IDField", this.ESC_IDField);
				}
				this.ESC_TORRIDORField = Convert.ToInt64(Item["ESC_TORRIDOR"].GetValue(), CultureInfo.CurrentCulture);		
				if (this.AliasVariables.ContainsKey("ESC_TORRIDORField"))
				{
					this.AliasVariables["ESC_TORRIDORField"] = this.ESC_TORRIDORField;
				}
				else
				{
					this.AliasVariables.Add("ESC_TORRIDORField", this.ESC_TORRIDORField);
				}
				// ESC_DATA and ESC_HORARIO go through Convert.ToDateTime with the current culture.
				// If a value arrives as a string, its day and month order follows the server
				// culture, and a null gives DateTime.MinValue.
				this.ESC_DATAField = Convert.ToDateTime(Item["ESC_DATA"].GetValue(), CultureInfo.CurrentCulture);		
				if (this.AliasVariables.ContainsKey("ESC_DATAField"))
				{
					this.AliasVariables["ESC_DATAField"] = this.ESC_DATAField;
				}
				else
				{
					this.AliasVariables.Add("ESC_DATAField", this.ESC_DATAField);
				}
				// Convert.ToString turns a null value into an empty string.
				this.ESC_LOCAL_APRESField = Convert.ToString(Item["ESC_LOCAL_APRES"].GetValue(), CultureInfo.CurrentCulture);		
				if (this.AliasVariables.ContainsKey("ESC_LOCAL_APRESField"))
				{
					this.AliasVariables["ESC_LOCAL_APRESField"] = this.ESC_LOCAL_APRESField;
				}
				else
				{
					this.AliasVariables.Add("ESC_LOCAL_APRESField", this.ESC_LOCAL_APRESField);
				}
				this.ESC_HORARIOField = Convert.ToDateTime(Item["ESC_HORARIO"].GetValue(), CultureInfo.CurrentCulture);		
				if (this.AliasVariables.ContainsKey("ESC_HORARIOField"))
				{
					this.AliasVariables["ESC_HORARIOField"] = this.ESC_HORARIOField;
				}
				else
				{
					this.AliasVariables.Add("ESC_HORARIOField", this.ESC_HORARIOField);
				}
				this.ESC_REFERENCIAField = Convert.ToString(Item["ESC_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);		
				if (this.AliasVariables.ContainsKey("ESC_REFERENCIAField"))
				{
					this.AliasVariables["ESC_REFERENCIAField"] = this.ESC_REFERENCIAField;
				}
				else
				{
					this.AliasVariables.Add("ESC_REFERENCIAField", this.ESC_REFERENCIAField);
				}
				this.ESC_STATUSField = Convert.ToInt64(Item["ESC_STATUS"].GetValue(), CultureInfo.CurrentCulture);		
				if (this.AliasVariables.ContainsKey("ESC_STATUSField"))
				{
					this.AliasVariables["ESC_STATUSField"] = this.ESC_STATUSField;
				}
				else
				{
					this.AliasVariables.Add("ESC_STATUSField", this.ESC_STATUSField);
				}
				/*HandAliasVariablesSetting-Start*/
/*HandAliasVariablesSetting-End*/	
	
				/*PageLoadProcess-Start*/
/*PageLoadProcess-End*/
	        }
	        
			/// <summary>
			/// The repeater does not reposition after an insert.
			/// </summary>
			public override void GetTableIdentity()
			{
			}

		}
		
	}
}
