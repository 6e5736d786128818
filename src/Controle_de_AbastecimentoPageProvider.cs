/*
 * Backs a page over the tb_abastecimento table of the torridor database. The constructor binds a
 * data provider for that table to the main provider, builds a child grid provider, and subscribes
 * to its SetRelationFields event. On each such event this class refills the grid's alias variables
 * from the master item. Lookup helpers read display text from tb_viaturas (VIA_VIATURA or
 * VIA_PLACA by VIA_ID) and tb_fornecedor (FOR_FANTASIA by FOR_ID), each getting its own data
 * access object from the application-wide Databases registry. Validate checks five alias variables
 * for emptiness and records one message per failed check on the item.
 */
using COMPONENTS.Data;
using System;
using System.Data;
using System.Collections.Generic;
using COMPONENTS;
using Utility = zentatro.DataProviders.Utility;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for Controle_de_AbastecimentoPageProvider.
	/// </summary>
	public class Controle_de_AbastecimentoPageProvider : GeneralProvider
	{
		#region Attributes

		/// <summary>
		/// Child grid provider over the same table, created in the constructor with this page as
		/// its parent; its AliasVariables are replaced by the SetRelationFields handler below.
		/// </summary>
		public Cadastro_de_Abastecimento_GridGridDataProvider Cadastro_de_Abastecimento_GridProvider;


        #endregion

		public Controle_de_AbastecimentoPageProvider(IGeneralDataProvider Provider)
		{
			// The main provider must be assigned first, because the next line reads its TableName
			// and DatabaseName to build the data provider under the index PK_TB_ABASTECIMENTO.
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_abastecimentoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ABASTECIMENTO", "Controle_de_Abastecimento"); 
			// Links the data provider back to this page before the grid provider is created.
			MainProvider.DataProvider.PageProvider = this;
			// The grid provider builds its own torridor_tb_abastecimentoDataProvider named
			// "Cadastro_de_Abastecimento_Grid", separate from the main one named
			// "Controle_de_Abastecimento".
			Cadastro_de_Abastecimento_GridProvider = new Cadastro_de_Abastecimento_GridGridDataProvider(this);
			// Subscribing after construction means the grid's alias variables are filled by this
			// page's handler whenever the grid raises the event, not by the grid itself.
			Cadastro_de_Abastecimento_GridProvider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Cadastro_de_Abastecimento_GridProvider_SetRelationFields);

		}

		#region Grid Events

		/// <summary>
		/// Sets the alias variables to relation fields
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="item"></param>
		private void Cadastro_de_Abastecimento_GridProvider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			// Any exception is swallowed; because the dictionary is replaced before the adds, a
			// failure partway leaves the grid with only the keys added so far.
			try
			{			
				//if the master item is null force the fields set-up
				if (MainProvider.DataProvider.Item == null)
				{
					// When no master item is loaded yet, it is read from the form controls so the
					// field lookups below have values to copy.
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// A new dictionary on every call keeps the Add calls below from throwing on keys
				// left by an earlier call.
				Cadastro_de_Abastecimento_GridProvider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();

				// Copies the raw Value of each master field, unconverted, under the
				// "<column>Field" key that the grid's Validate and InitializeAlias use.
				Cadastro_de_Abastecimento_GridProvider.AliasVariables.Add("AB_IDField", MainProvider.DataProvider.Item["AB_ID"].Value);
				Cadastro_de_Abastecimento_GridProvider.AliasVariables.Add("AB_VALOR_LITROField", MainProvider.DataProvider.Item["AB_VALOR_LITRO"].Value);
				Cadastro_de_Abastecimento_GridProvider.AliasVariables.Add("AB_LITROS_ABASTECIDOSField", MainProvider.DataProvider.Item["AB_LITROS_ABASTECIDOS"].Value);
				Cadastro_de_Abastecimento_GridProvider.AliasVariables.Add("AB_HODOMETROField", MainProvider.DataProvider.Item["AB_HODOMETRO"].Value);
				Cadastro_de_Abastecimento_GridProvider.AliasVariables.Add("AB_KMField", MainProvider.DataProvider.Item["AB_KM"].Value);
				Cadastro_de_Abastecimento_GridProvider.AliasVariables.Add("AB_VIATURAField", MainProvider.DataProvider.Item["AB_VIATURA"].Value);
				Cadastro_de_Abastecimento_GridProvider.AliasVariables.Add("AB_PLACAField", MainProvider.DataProvider.Item["AB_PLACA"].Value);
				Cadastro_de_Abastecimento_GridProvider.AliasVariables.Add("AB_POSTOField", MainProvider.DataProvider.Item["AB_POSTO"].Value);
				Cadastro_de_Abastecimento_GridProvider.AliasVariables.Add("AB_DATAField", MainProvider.DataProvider.Item["AB_DATA"].Value);
			}
			catch (System.Exception){}
		}

        #endregion

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Compares by reference, so only this page's own data provider gets an item; any other
			// provider, including the grid's, gets null.
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_abastecimentoItem(MainProvider.DatabaseName);
			}
			else return null;
		}
	
		#region Tables keys identifiers

		/// <summary>
		/// Fills auxiliar tables with its data (used just in order to give the correct alias to fields)
		/// </summary>
		public override void FillAuxiliarTables()
		{

		}

		#endregion

		#region Get Table Info

		/// <summary>
		/// Get main form process number of simultaneous entries.
		/// </summary>
		public override int GetMaxProcessLanc()
		{
			return 1;
		}

		/// <summary>
		/// Load table identity ID
		/// </summary>
		public override void GetTableIdentity()
		{
			// Asks the DAO for the identity value of AB_ID in the main table, then loads the
			// matching record through the primary-key index into the main data provider.
			MainProvider.DataProvider.FindRecord("PK_TB_ABASTECIMENTO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"AB_ID"));
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		#endregion

		#region Process Creation

		/// <summary>
		/// Create default [Table] processes
		/// </summary>
		/// <param name="Pos">Position number of the entry (for master-detail entries)</param>
		public override void CreateProcess(int Pos)
		{
			// An empty name with AllProcess true requests every process for entry position Pos.
			CreateProcess("", true, Pos);
		}

        /// <summary>
        /// Executes an especific process
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
			// Builds the processes with AllProcess false, then runs what is in the Process
			// dictionary in one ExecuteProcess call on the main provider's DAO.
			CreateProcess(ProcessName, false);
            System.Collections.Generic.List<Process>  processes = new System.Collections.Generic.List<Process>(Process.Values);
			// Guarded so that ExecuteProcess is not called with an empty list.
			if (processes.Count > 0) DataProcessEntry.ExecuteProcess(processes, MainProvider.DataProvider.Dao);
        }

		// <summary>
		/// Create [Table]_GridProcess_Data_Server processes
		/// </summary>
		/// <param name="ProcessName">The process name to be configured.</param>
		/// <param name="AllProcess">Flag that indicates whether all processes will be created.</param>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// A position of -1 is passed when no entry position applies.
			CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
		/// Create [Table]_GridProcess_Data_Server processes
		/// </summary>
		/// <param name="ProcessName">The process name to be configured.</param>
		/// <param name="AllProcess">Flag that indicates whether all processes will be created.</param>
		/// <param name="Pos">Position number of the entry (for master-detail entries)</param>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{			
			string argmtName = string.Empty;
			object argmtValue = string.Empty;
			object argValue = string.Empty;

			// A fresh dictionary replaces any processes left from an earlier call, so the Clear
			// that follows has nothing to remove.
			Process = new System.Collections.Generic.Dictionary<string, Process>();
			Process.Clear();

            GeneralDataProviderItem formItem;
						
		}

        /// <summary>
        /// Create the reverse processes.
        /// </summary>
        /// <param name="Pos">The position.</param>
        /// <param name="SituationProcess">The situation process.</param>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
			string argmtName = string.Empty;
			object argmtValue = string.Empty;
			object argValue = string.Empty;
			
            
            //reverse process dictionary
            ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
            // Reverse processes are likewise rebuilt from empty on every call.
            ReverseProcess.Clear();

            GeneralDataProviderItem formItem;

			//control the processes states
            System.Collections.Generic.Dictionary<string, bool> SituationProcesses = new System.Collections.Generic.Dictionary<string, bool>();

        }

		#endregion

        #region Create Entries


        /// <summary>
        /// Create general [Table] entries.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries start empty for every command; both the Insert/Update branch and the Delete
            // branch add nothing.
            Entries = new System.Collections.Generic.Dictionary<string, Entry>();
            Entries.Clear();

			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{			
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}

        /// <summary>
        /// Create entries items.
        /// </summary>
        /// <param name="Entry">The entry.</param>
        /// <param name="vgNparc">The parcel number.</param>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
			// Clears items already attached to the entry, so repeated calls do not accumulate
			// them.
			Entry.EntryItems.Clear();
			string conta_debito = "";
			string Titulo = Entry.Title;

		}

		#endregion

        #region Primary Key Fields

        /// <summary>
        /// Escapes a value written inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            // Null passes through unchanged; string.Format then renders it as an empty string, so
            // the lookups below compare the key with ''.
            if (Value == null) return null;
            // Backslashes are doubled before quotes. For example, O'B\ becomes O''B\\ so the value
            // stays inside the quoted literal of the WHERE clause.
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns the tb_viaturas row for one VIA_ID, with VIA_VIATURA prefixed by a space as
        /// DISPLAY_FIELD, or null when there is no row or the query fails.
        /// </summary>
        public System.Data.DataRow ComboBox1_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject dao = null;
            try
            {
                //get a configured DataAccessObject
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                // PoeColAspas wraps each identifier for the target database; only the value is
                // formatted into the '{0}' literal, and LIMIT 1 keeps at most one row.
                string sql = string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " +
                            dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1",EscapeSqlValue(Value));

                // Rows[0] throws when the key matches nothing, which sends control to the catch
                // block and yields null.
                System.Data.DataRow temp = dao.RunSql(sql).Tables[0].Rows[0];

                // The connection is closed and disposed before returning; the DataRow stays
                // readable because its table is already filled.
                dao.CloseConnection();
                dao.Dispose();

                return temp;
            }
            catch
            {
                // dao is null only when getting the data access object itself failed, so there is
                // nothing to close.
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Fills the combo with tb_viaturas rows keyed by VIA_ID and shown as VIA_VIATURA, matched
        /// with the Contains style, and returns the result of Utility.FillComboBox.
        /// </summary>
        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            //get a configured DataAccessObject
            COMPONENTS.Data.DataAccessObject tempDao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            
			// The description is an SQL expression, not a column name, so the displayed text
			// carries the same leading space as DISPLAY_FIELD in ComboBox1_GetComboItem.
			string descriptionField = "Concat( ' ' , " + tempDao.PoeColAspas("VIA_VIATURA") + ")";
            
			// Uses the same table, key, description and page size of 15 as the other combo
			// fillers; only the table and columns differ between them.
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", descriptionField, "VIA_ID", tempDao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        
		/// <summary>
		/// Same lookup as ComboBox1_GetComboItem on tb_viaturas, but DISPLAY_FIELD carries
		/// VIA_PLACA.
		/// </summary>
		public System.Data.DataRow ComboBox2_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject dao = null;
            try
            {
                //get a configured DataAccessObject
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                // The key is still VIA_ID; only the displayed column changes to VIA_PLACA.
                string sql = string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " +
                            dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1",EscapeSqlValue(Value));

                System.Data.DataRow temp = dao.RunSql(sql).Tables[0].Rows[0];

                dao.CloseConnection();
                dao.Dispose();

                return temp;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            //get a configured DataAccessObject
            COMPONENTS.Data.DataAccessObject tempDao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            
			string descriptionField = "Concat( ' ' , " + tempDao.PoeColAspas("VIA_PLACA") + ")";
            
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", descriptionField, "VIA_ID", tempDao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        
		/// <summary>
		/// Looks up a tb_fornecedor row by FOR_ID and shows FOR_FANTASIA, returning null on no
		/// match or on failure.
		/// </summary>
		public System.Data.DataRow ComboBox3_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject dao = null;
            try
            {
                //get a configured DataAccessObject
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                // Same query shape as the vehicle lookups, applied to tb_fornecedor with key
                // FOR_ID.
                string sql = string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("FOR_FANTASIA") + ") as DISPLAY_FIELD, " +
                            dao.PoeColAspas("FOR_ID") + " FROM " + dao.PoeColAspas("tb_fornecedor") + " WHERE " + dao.PoeColAspas("FOR_ID") + " = '{0}' LIMIT 1",EscapeSqlValue(Value));

                System.Data.DataRow temp = dao.RunSql(sql).Tables[0].Rows[0];

                dao.CloseConnection();
                dao.Dispose();

                return temp;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        public bool FillComboBox3(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            //get a configured DataAccessObject
            COMPONENTS.Data.DataAccessObject tempDao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            
			string descriptionField = "Concat( ' ' , " + tempDao.PoeColAspas("FOR_FANTASIA") + ")";
            
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_fornecedor", descriptionField, "FOR_ID", tempDao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        


        /// <summary>
        /// Grid column 2 uses the same VIA_VIATURA lookup as ComboBox1, for the combo editor of the
        /// grid.
        /// </summary>
        public System.Data.DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject dao = null;
            try
            {
                //get a configured DataAccessObject
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                string sql = string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " +
                            dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1",EscapeSqlValue(Value));

                System.Data.DataRow temp = dao.RunSql(sql).Tables[0].Rows[0];

                dao.CloseConnection();
                dao.Dispose();

                return temp;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
            
        }

        public bool FillGrid1_GridColumn2_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            //get a configured DataAccessObject
            COMPONENTS.Data.DataAccessObject tempDao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            
			string descriptionField = "Concat( ' ' , " + tempDao.PoeColAspas("VIA_VIATURA") + ")";
            
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", descriptionField, "VIA_ID", tempDao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Grid column 3 uses the same VIA_PLACA lookup as ComboBox2, for the combo editor of the
        /// grid.
        /// </summary>
        public System.Data.DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject dao = null;
            try
            {
                //get a configured DataAccessObject
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                string sql = string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " +
                            dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1",EscapeSqlValue(Value));

                System.Data.DataRow temp = dao.RunSql(sql).Tables[0].Rows[0];

                dao.CloseConnection();
                dao.Dispose();

                return temp;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
            
        }

        public bool FillGrid1_GridColumn3_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            //get a configured DataAccessObject
            COMPONENTS.Data.DataAccessObject tempDao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            
			string descriptionField = "Concat( ' ' , " + tempDao.PoeColAspas("VIA_PLACA") + ")";
            
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", descriptionField, "VIA_ID", tempDao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }


        /// <summary>
        /// Turns a stored key into its display text for a grid column: Grid1_GridColumn2 maps
        /// VIA_ID to VIA_VIATURA and Grid1_GridColumn3 maps VIA_ID to VIA_PLACA.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            System.Data.DataTable dt;
            string retVal = "";
            COMPONENTS.Data.DataAccessObject dao;
            string SqlString = "";

            // Unknown column ids match no case and fall through to the empty-string return.
            switch (GridColumnId)
            {

                case "Grid1_GridColumn2":
                {
                   //get a configured DataAccessObject
                   dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                   // This query has no LIMIT; when several rows match, only the first row's first
                   // column is used.
                   SqlString =  "SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ") FROM " +
				   dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}'";
		           //make the query
                   dt = dao.RunSql(string.Format(SqlString, EscapeSqlValue(FieldId))).Tables[0];
                   dao.CloseConnection();
                   dao.Dispose();
                   // The connection is already closed here, so returning from inside the case
                   // skips no cleanup.
                   if (dt.Rows.Count > 0) return dt.Rows[0][0].ToString();
               }
               // Reached only when the key matched no row.
               break;
                case "Grid1_GridColumn3":
                {
                   //get a configured DataAccessObject
                   dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                   SqlString =  "SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_PLACA") + ") FROM " +
				   dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}'";
		           //make the query
                   dt = dao.RunSql(string.Format(SqlString, EscapeSqlValue(FieldId))).Tables[0];
                   dao.CloseConnection();
                   dao.Dispose();
                   if (dt.Rows.Count > 0) return dt.Rows[0][0].ToString();
               }
               break;
            }
            // An empty string means either an unknown column id or a key with no matching row.
            return "";
        }

        #endregion

        #region ServerValidation

        /// <summary>
        /// Checks DATA, VALOR_LITRO, LITROS_ABASTECIDOS, PLACA and POSTO in the AliasVariables
        /// dictionary, not the item's fields, so the aliases must be filled first.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
		{

            // Each check overwrites this flag, so it reflects only the latest field; the overall
            // result comes from the error count instead.
            bool bRetVal = false;

			//validate if the field DATA is empty
			try
            {
                // A missing key or a null dictionary throws, is caught below, and counts as an
                // empty field.
                bRetVal = ServerValidation.CheckNotEmpty(AliasVariables["AB_DATAField"]);
			}
			catch (System.Exception)
            {
                bRetVal = false;
			}

			//if field is not valid show an error message and return false
			if (!bRetVal) 
			{
				ProviderItem.Errors.Add("ServerValidationError","DATA não pode ser vazio!");
			}

			//validate if the field VALOR_LITRO is empty
			try
            {
                bRetVal = ServerValidation.CheckNotEmpty(AliasVariables["AB_VALOR_LITROField"]);
			}
			catch (System.Exception)
            {
                bRetVal = false;
			}

			//if field is not valid show an error message and return false
			if (!bRetVal) 
			{
				ProviderItem.Errors.Add("ServerValidationError","VALOR_LITRO não pode ser vazio!");
			}

			//validate if the field LITROS_ABASTECIDOS is empty
			try
            {
                bRetVal = ServerValidation.CheckNotEmpty(AliasVariables["AB_LITROS_ABASTECIDOSField"]);
			}
			catch (System.Exception)
            {
                bRetVal = false;
			}

			//if field is not valid show an error message and return false
			if (!bRetVal) 
			{
				ProviderItem.Errors.Add("ServerValidationError","LITROS_ABASTECIDOS não pode ser vazio!");
			}


			//validate if the field PLACA is empty
			try
            {
                bRetVal = ServerValidation.CheckNotEmpty(AliasVariables["AB_PLACAField"]);
			}
			catch (System.Exception)
            {
                bRetVal = false;
			}

			//if field is not valid show an error message and return false
			if (!bRetVal) 
			{
				ProviderItem.Errors.Add("ServerValidationError","PLACA não pode ser vazio!");
			}

			//validate if the field POSTO is empty
			try
            {
                // POSTO is required here, while the grid provider's Validate does not check it.
                bRetVal = ServerValidation.CheckNotEmpty(AliasVariables["AB_POSTOField"]);
			}
			catch (System.Exception)
            {
                bRetVal = false;
			}

			//if field is not valid show an error message and return false
			if (!bRetVal) 
			{
				ProviderItem.Errors.Add("ServerValidationError","POSTO não pode ser vazio!");
			}



			// Errors that were already on the item before this call also make the result false;
			// with two empty fields, two messages are added and the method returns false.
			return (ProviderItem.Errors.Count == 0);
		}

		#endregion
	}
}
