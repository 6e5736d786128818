/*GenerationInfo-Start*/
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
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
	///  Class TB_PROCESSO_ADMINISTRATIVOPageProvider.
	/// </summary>
	/// <remarks>
	///  Class inherited from <see cref="GeneralProvider" />.
	/// </remarks>
	/*</summary>*/
	public class TB_PROCESSO_ADMINISTRATIVOPageProvider: GeneralProvider
	{
		/// <summary>
		/// This grid provider handles the child rows in tb_proc_admin_partes. The constructor links
		/// them to the current record through ID_PA.
		/// </summary>
		public TB_PROCESSO_ADMINISTRATIVO_Grid1GridDataProvider TB_PROCESSO_ADMINISTRATIVO_Grid1Provider;
		
		/*GeneratorVariables-Start*/
		/*GeneratorVariables-End*/
		/*UserVariables-Start*/

		public List<RadComboBoxDataItem> ComboBox1Items
		{
			get
			{
				// A new list is built on every access. The texts come from the host page's local
				// resources under GComboBoxItem1 and GComboBoxItem2, and the values are fixed
				// strings. MainProvider must be a System.Web.UI.Page, or the cast throws
				// InvalidCastException.
				return new List<RadComboBoxDataItem>() { 
				    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "PROCESSO ADMINISTRATIVO DISCIPLINAR"),
				    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "PROCESSO ADMINISTRATIVO SINDICANCIA")};
			}

		}
		/*UserVariables-End*/
		
		public TB_PROCESSO_ADMINISTRATIVOPageProvider(IGeneralDataProvider Provider)
		{
			
			this.MainProvider = Provider;
			// The main data provider uses PK_TB_PROC_ADMIN as its key. It must exist before the
			// grid is built, because the grid's constructor replaces this provider's Dao with its
			// own.
			this.MainProvider.DataProvider = new torridor_tb_proc_adminDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_PROC_ADMIN", "TB_PROCESSO_ADMINISTRATIVO");
			MainProvider.DataProvider.PageProvider = this;
            
            
				    TB_PROCESSO_ADMINISTRATIVO_Grid1Provider = new TB_PROCESSO_ADMINISTRATIVO_Grid1GridDataProvider(this);
				    // These handlers tie the grid to the parent record. SetRelationParameters
				    // feeds the parent's ID_PA into the grid's ID_PA parameter, SetRelationFields
				    // stamps ID_PA onto child items, and the two Creating handlers declare the
				    // grid's parameters.
				    TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_PROCESSO_ADMINISTRATIVO_Grid1Provider_SetRelationFields);
                    TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(TB_PROCESSO_ADMINISTRATIVO_Grid1Provider_SetRelationParameters);
                    TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(TB_PROCESSO_ADMINISTRATIVO_Grid1Provider_CreatingParameters);
                    TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(TB_PROCESSO_ADMINISTRATIVO_Grid1Provider_CreatingUniqueParameters);
				    TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.DataProvider.PrepareSelectCountCommands();
				


		}
        private void TB_PROCESSO_ADMINISTRATIVO_Grid1Provider_SetRelationParameters(object sender)
        {
            try
            {
				// If no main item is loaded yet, one is built from the page's controls and cached
				// on the main data provider, so later handlers reuse it.
				if (this.MainProvider.DataProvider.Item == null)
				{
					this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
				}
                // The grid's ID_PA parameter takes the parent's ID_PA value. Any exception, such
                // as a missing key, is swallowed and the parameter keeps its previous value.
                TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.DataProvider.Parameters["ID_PA"].Parameter.SetValue(this.MainProvider.DataProvider.Item["ID_PA"].Value);
            }
            catch (Exception E)
            {
            }
        }
        
        private void TB_PROCESSO_ADMINISTRATIVO_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
				// This loads the parent item from the controls when needed, the same way
				// SetRelationParameters does.
				if (this.MainProvider.DataProvider.Item == null)
				{
					this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
				}
                // The child item's ID_PA is set from the parent before it is saved.
                Item.SetFieldValue(Item["ID_PA"], this.MainProvider.DataProvider.Item["ID_PA"].Value);

				
                // The grid's aliases are replaced by a new dictionary holding six parent values.
                // Because the dictionary is new, Add cannot hit a duplicate key. If a parent field
                // is missing, the exception leaves the dictionary only partly filled.
                TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.AliasVariables = new Dictionary<String, Object>();
                TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.AliasVariables.Add("ID_PAField", this.MainProvider.DataProvider.Item["ID_PA"].Value);
                TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.AliasVariables.Add("NUM_PROCESSOField", this.MainProvider.DataProvider.Item["NUM_PROCESSO"].Value);
                TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.AliasVariables.Add("PA_ANOField", this.MainProvider.DataProvider.Item["PA_ANO"].Value);
                TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.AliasVariables.Add("PA_ENQUADRAMENTOField", this.MainProvider.DataProvider.Item["PA_ENQUADRAMENTO"].Value);
                TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.AliasVariables.Add("PA_MODALIDADEField", this.MainProvider.DataProvider.Item["PA_MODALIDADE"].Value);
                TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.AliasVariables.Add("PA_DATA_INSTField", this.MainProvider.DataProvider.Item["PA_DATA_INST"].Value);
            }
            catch (Exception E)
            {
            }
        }
				
        private void TB_PROCESSO_ADMINISTRATIVO_Grid1Provider_CreatingParameters(object sender)
        {
			// This declares the ID_PA parameter that SetRelationParameters later fills.
			TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.DataProvider.CreateParameter("ID_PA");

        }
        private void TB_PROCESSO_ADMINISTRATIVO_Grid1Provider_CreatingUniqueParameters(object sender)
        {
			TB_PROCESSO_ADMINISTRATIVO_Grid1Provider.DataProvider.CreateUniqueParameter();
        }
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Only the main data provider gets a torridor_tb_proc_adminItem; any other provider
            // gets null.
            if (Provider == this.MainProvider.DataProvider)
            {
                return new torridor_tb_proc_adminItem(this.MainProvider.DatabaseName);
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
        /*CodeFile-Start*/
       
		public override void GetTableIdentity()
		{
			// The identity value of ID_PA is read, and the main record is repositioned on
			// PK_TB_PROC_ADMIN with that value.
			this.MainProvider.DataProvider.FindRecord("PK_TB_PROC_ADMIN", false, this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID_PA"));
		}
        /*CodeFile-End*/
        public override String CreateProcessBeforeInsert(String FieldName)
        {
            String Result = "";
            
            return Result;
        }
        
        public override void CreateProcess(int Pos)
        {
            this.CreateProcess("", true, Pos);
        }
        
        public void ExecuteSingleProcess(String ProcessName)
        {
            this.CreateProcess(ProcessName, false);
            // The process list is rebuilt without AllProcess and run only when at least one
            // process exists.
            List<Process> Processess = new List<Process>(this.Process.Values);
            if (Processess.Count > 0)
                DataProcessEntry.ExecuteProcess(Processess, this.MainProvider.DataProvider.Dao);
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
            // Process is reset on every call.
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
        
        
        public DataRow ComboBox1_GetComboItem(String Value)
        {
            try
            {
                // Value is compared to each item's Value exactly and case-sensitively. Any
                // exception in the lookup makes the method return null.
                return this.ComboBox1Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }
        
		public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
		    // Filtering applies only when it is allowed and TextFilter is non-empty. It matches
		    // item Text as a lowercase substring, so "sind" matches any text containing "SIND".
		    // The page size passed on is the constant 15.
		    if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
		    {
				return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
		    }
		    else
		        return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox1Items);
		}
		
        private static String EscapeSqlValue(String Value)
        {
            // A null value becomes an empty string. Backslashes are doubled and then single quotes
            // are doubled, so a'b\c becomes a''b\\c before it goes inside the quoted literal.
            if (Value == null)
                return "";
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }
        
        public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(String Value)
        {
            DataAccessObject Dao = null;
            try
            {
                // The DAO is taken from the application's Databases collection under torridor.
                // PoeColAspas quotes each column name for that DAO.
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // DISPLAY_FIELD joins TORRIDOR_RE_MATRICULA, cast to char, with TORRIDOR_GUERRA
                // and TORRIDOR_NOME, separated by '/'. LIMIT 1 keeps at most one row. When no row
                // matches, Rows[0] throws and the catch returns null.
                DataRow DataRow = Dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return DataRow;
            }
            catch
            {
                // The catch closes and disposes the DAO only if it was obtained before the
                // failure.
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }
        
		public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
		    DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			// Column uses the same display expression as Grid1_GridColumn3_ComboBox_GetComboItem,
			// so the list text and the single-item lookup agree. Utility.FillComboBox filters with
			// Contains on tb_torridor and uses TORRIDOR_ID as the value, with a page size of 15.
			string Column = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", Column, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		
        public override String GetGridComboText(String GridColumnId, String FieldId)
        {
            DataTable DataTable;
            String Text = "";
            DataAccessObject Dao;
            
			/*GetGridComboControlText-Start*/
            switch (GridColumnId)
            {
        		// Only Grid1_GridColumn3 is resolved. Any other column id falls through to the
        		// empty string at the end.
        		case "Grid1_GridColumn3":		
					Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    // This uses the same display expression as the combo, without LIMIT. The first
                    // column of the first row is returned, or an empty string when no TORRIDOR_ID
                    // matches.
                    DataTable = Dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (DataTable.Rows.Count > 0)
        				return DataTable.Rows[0][0].ToString();
        			else
        				return "";				
        		default:
        			break;
            }
            /*GetGridComboControlText-End*/
            
            return ""; 
        }
        
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool Validate = false;
            try
            {
                // NUM_PROCESSOField is read from this provider's AliasVariables. A missing key or
                // a null dictionary throws, which is caught and counts as invalid.
                Validate = ServerValidation.CheckNotEmpty(this.AliasVariables["NUM_PROCESSOField"]);
            }
            catch(Exception E)
            {
                Validate = false;
            }
            
            /*Validate-Start*/
            
            if (!Validate)
            {
                // An empty or missing process number adds one ServerValidationError message, so
                // Validate returns false.
                ProviderItem.Errors.Add("ServerValidationError", "N° PROCESSO não pode ser vazio!");
            }
            /*Validate-End*/
            
            return ProviderItem.Errors.Count == 0;
        }
	}
}
