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
	///  Class TB_PROCESSO_ADMINISTRATIVO_Grid1GridDataProvider.
	/// </summary>
	/// <remarks>
	///  Class inherited from <see cref="GeneralGridProvider" />.
	/// </remarks>
	/*</summary>*/
	public class TB_PROCESSO_ADMINISTRATIVO_Grid1GridDataProvider: GeneralGridProvider
	{
		/// <summary>
		/// These are filled by InitializeAlias from the current child item and mirrored into
		/// AliasVariables.
		/// </summary>
		public Int64 ID_TORRIDORField;
		public Int64 IDField;
		public Int64 ID_PAField;
		private torridor_tb_proc_admin_partesDataProvider _DataProvider;
		
        /// <summary>
        /// This is set in the constructor and replaced by RefreshParentProvider.
        /// </summary>
        public TB_PROCESSO_ADMINISTRATIVOPageProvider ParentPageProvider;	
        public override int GetMaxProcessLanc()
        {
					return 1;
        }
		public override GeneralDataProvider DataProvider {
			get {
                return this._DataProvider;
			}
			set {
				// The as cast stores null when a provider of any other type is assigned.
				this._DataProvider = value as torridor_tb_proc_admin_partesDataProvider;
			}
		}

		/// <summary>
		/// The constant table, database and form id are what the constructor uses to build the data
		/// provider.
		/// </summary>
		public override String TableName 
		{
			get {return "tb_proc_admin_partes";}
		}

		public override String DatabaseName 
		{
			get {return "torridor";}
		}
		public override String FormID 
		{
			get {return "28593";}
		}
		
		
		/// <summary>
		/// No old parameter values are kept for this grid.
		/// </summary>
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool Validate = false;
            try
            {
                // ID_TORRIDORField comes from AliasVariables. A missing key or a null dictionary
                // is caught and counts as empty.
                Validate = ServerValidation.CheckNotEmpty(this.AliasVariables["ID_TORRIDORField"]);
            }
            catch(Exception E)
            {
                Validate = false;
            }
            
            if (!Validate)
            {
                // An empty value adds the ServerValidationError message, and the method returns
                // false.
                ProviderItem.Errors.Add("ServerValidationError", "TORRIDOR não pode ser vazio!");
            }
            
            return ProviderItem.Errors.Count == 0;
        }
        
		public TB_PROCESSO_ADMINISTRATIVO_Grid1GridDataProvider(TB_PROCESSO_ADMINISTRATIVOPageProvider ParentProvider)
		{
            this.ParentPageProvider = ParentProvider;
			// The last argument, TB_PROCESSO_ADMINISTRATIVO_Grid1, is the name that
			// GetDataProviderItem tests.
			this.DataProvider = new torridor_tb_proc_admin_partesDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_PROC_ADMIN_PARTES", "TB_PROCESSO_ADMINISTRATIVO_Grid1");
			this.MainProvider = this; 
			this.MainProvider.DataProvider.PageProvider = this;
            // The parent's main data provider is switched to this grid's DataAccessObject, so both
            // work through one instance. The parent's DataProvider must already exist, which the
            // parent constructor ensures by creating it before the grid.
            this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
        }
        
        public torridor_tb_proc_admin_partesItem GetDataProviderItem()
        {
			// The result is null when the provider's name does not match.
			return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_proc_admin_partesItem;
        }
        
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider.Name == "TB_PROCESSO_ADMINISTRATIVO_Grid1")
            {
                return new torridor_tb_proc_admin_partesItem(DatabaseName);
            }
			return null;
        }
        
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // The cast throws InvalidCastException if the parent is not a
            // TB_PROCESSO_ADMINISTRATIVOPageProvider.
            this.ParentPageProvider = (TB_PROCESSO_ADMINISTRATIVOPageProvider)ParentProvider;
        }							

        /*GeneratorVariables-Start*/
		/*GeneratorVariables-End*/
			
		public override void InitializeAlias(GeneralDataProviderItem Item)
    	{
			// AliasVariables is created only if absent; it may already hold the parent values
			// added by SetRelationFields.
			if (this.AliasVariables == null)
			{
				this.AliasVariables = new Dictionary<String, Object>();
			}
			
			// Each Int64 column is converted with the current culture and written to both its
			// field and AliasVariables, overwriting existing keys. ID_PAField therefore replaces
			// the parent value that SetRelationFields placed there. A null value becomes 0.
			this.ID_TORRIDORField = Convert.ToInt64(Item["ID_TORRIDOR"].GetValue(), CultureInfo.CurrentCulture);		
			if (this.AliasVariables.ContainsKey("ID_TORRIDORField"))
			{
				this.AliasVariables["ID_TORRIDORField"] = this.ID_TORRIDORField;
			}
			else
			{
				this.AliasVariables.Add("ID_TORRIDORField", this.ID_TORRIDORField);
			}
			this.IDField = Convert.ToInt64(Item["ID"].GetValue(), CultureInfo.CurrentCulture);		
			if (this.AliasVariables.ContainsKey("IDField"))
			{
				this.AliasVariables["IDField"] = this.IDField;
			}
			else
			{
				this.AliasVariables.Add("IDField", this.IDField);
			}
			this.ID_PAField = Convert.ToInt64(Item["ID_PA"].GetValue(), CultureInfo.CurrentCulture);		
			if (this.AliasVariables.ContainsKey("ID_PAField"))
			{
				this.AliasVariables["ID_PAField"] = this.ID_PAField;
			}
			else
			{
				this.AliasVariables.Add("ID_PAField", this.ID_PAField);
			}
			/*HandAliasVariablesSetting-Start*/
/*HandAliasVariablesSetting-End*/	

			/*PageLoadProcess-Start*/
/*PageLoadProcess-End*/
					
			FillAuxiliarTables();
        }
        
        /*CodeFile-Start*/


        
		public override void GetTableIdentity()
		{
			// The identity value of ID is read, and the grid is repositioned on
			// PK_TB_PROC_ADMIN_PARTES with that value.
			this.MainProvider.DataProvider.FindRecord("PK_TB_PROC_ADMIN_PARTES", false, this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID"));
		}
		/*CodeFile-End*/
        
        public override void PositionParentsProvider()
        {
            // The parent is made to use the grid's DAO again, then reselects its record on its
            // current page number so it reflects the grid's changes.
            this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
            this.ParentPageProvider.MainProvider.DataProvider.SelectItem(this.ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
        }
        
        public override String CreateProcessBeforeInsert(String FieldName)
        {
            String Result = "";

            return Result;
        }
        
        public override void CreateProcess(int Pos)
        {
            // The call is forwarded with an empty name and AllProcess true.
            this.CreateProcess("", true, Pos);
        }
        
        public void CreateProcess(String ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        
        public void CreateProcess(String ProcessName, bool AllProcess, int Pos)
        {
            String Msg = "";
            Object MsgVar1 = "";
            Object MsgVar2 = "";

            Process Process;
            this.Process = new Dictionary<String, Process>();
            this.Process.Clear();
            
            /*ProcessInit-Start*/
			
			this.InitializeAlias(this.MainProvider.DataProvider.Item);
			/*ProcessInit-End*/

            /*Process-Start*/
/*Process-End*/
        }
        
        public override void CreateReverseProcess(int Pos, String SituationProcess)
        {
            // The call is forwarded with an empty name and AllProcess true.
            CreateReverseProcess("", true, Pos, SituationProcess);
        }
        
        public void CreateReverseProcess(String ProcessName, bool AllProcess, int Pos, String SituationProcess)
        {
            String Msg = "";
            Object MsgVar1 = "";
            Object MsgVar2 = "";

            Process ReverseProcess;
			// ReverseProcess is reset on every call.
			this.ReverseProcess = new Dictionary<String, Process>();
            this.ReverseProcess.Clear();

            /*ReverseProcess-Start*/

			Dictionary<String, Boolean> UnusedLocalVariables = new Dictionary<String, Boolean>();
            
            /*ReverseProcess-End*/
        }



        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is reset on every call. Commands other than Insert, Update or Delete leave
            // it empty.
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
            // The entry is left with no items.
            Entry.EntryItems.Clear();

            String Msg = "";
            String Title = Entry.Title;
            
        }
	}
}
