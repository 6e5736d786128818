/*
 * Connects a page's main data provider to a table provider for the oil-change records and to a
 * child grid provider. It also answers combo-box lookups against the vehicle and workshop tables
 * and runs server-side required-field checks. The constructor must run first: it installs the
 * table provider, points it back at this page, creates the grid provider and subscribes to that
 * grid's SetRelationFields event. When the grid raises the event, the handler copies twelve column
 * values from the main item into the grid's AliasVariables. Each combo lookup opens its own
 * data-access object from the application-level "Databases" collection under the "torridor" key
 * and closes it itself or hands it to Utility.FillComboBox.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace zentatro.DataProviders
{
	///
	///	Specific Provider Class derived from GeneralProvider. Used to manipulate a Page.
	///	
	///	Objeto:			Controle_de_Troca_de__leo_Filtros
	///	
	public class Controle_de_Troca_de__leo_FiltrosPageProvider : GeneralProvider
	{
		/// <summary>
		/// Created once in the constructor. Its AliasVariables dictionary is replaced with a
		/// freshly filled one every time the SetRelationFields handler below runs.
		/// </summary>
		public Controle_de_Troca_de__leo_Filtros_Grid1GridDataProvider Controle_de_Troca_de__leo_Filtros_Grid1Provider;

		public Controle_de_Troca_de__leo_FiltrosPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// The primary-key name given here, "PK_TB_TROCA_OLEO", is the same one
			// GetTableIdentity passes to FindRecord. The two must stay in step if the key is
			// renamed.
			MainProvider.DataProvider = new torridor_tb_troca_oleoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_TROCA_OLEO", "Controle_de_Troca_de__leo_Filtros");
			// Back-reference so the table provider can reach this page provider.
			MainProvider.DataProvider.PageProvider = this;
			
			Controle_de_Troca_de__leo_Filtros_Grid1Provider = new Controle_de_Troca_de__leo_Filtros_Grid1GridDataProvider(this);
			// The handler is attached at construction, so it is in place before the grid can raise
			// its first SetRelationFields event.
			Controle_de_Troca_de__leo_Filtros_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Controle_de_Troca_de__leo_Filtros_Grid1Provider_SetRelationFields);
		}

		/// <summary>
		/// Fills the grid's AliasVariables from the main item. It first loads that item from the
		/// page controls (LoadItemFromControl(false)) when no item has been set yet. Each key is
		/// the column name with "Field" appended, e.g. OLE_PLACA becomes "OLE_PLACAField".
		/// </summary>
		private void Controle_de_Troca_de__leo_Filtros_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			// The empty catch swallows any failure, such as a null item or an absent column.
			// Because the new dictionary is assigned before the first Add, a failure part-way
			// leaves it holding only the keys added so far. For example, if reading OLE_PLACA
			// throws, OLE_ID through OLE_VIATURA are present and the last two keys are missing.
			try 
			{
				// Pega o Item da Pagina se já tiver sido pego pela função GetDataProviderItem do seu item
				if (MainProvider.DataProvider.Item == null) 
				{
					// Caso a página não tenha sido carregada e você está no gerenciador
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}

				// A new dictionary is needed on every call: Dictionary.Add throws on an existing
				// key, so reusing the old one would make the second event fail at its first Add.
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_IDField", MainProvider.DataProvider.Item["OLE_ID"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_OLEOField", MainProvider.DataProvider.Item["OLE_OLEO"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_FILTRO_COMBUSTIVELField", MainProvider.DataProvider.Item["OLE_FILTRO_COMBUSTIVEL"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_KM_TOTALField", MainProvider.DataProvider.Item["OLE_KM_TOTAL"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_PROX_TROCAField", MainProvider.DataProvider.Item["OLE_PROX_TROCA"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_FILTRO_OLEOField", MainProvider.DataProvider.Item["OLE_FILTRO_OLEO"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_FILTRO_ARField", MainProvider.DataProvider.Item["OLE_FILTRO_AR"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_VALOR_TOTALField", MainProvider.DataProvider.Item["OLE_VALOR_TOTAL"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_VIATURAField", MainProvider.DataProvider.Item["OLE_VIATURA"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_PLACAField", MainProvider.DataProvider.Item["OLE_PLACA"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_OFICINAField", MainProvider.DataProvider.Item["OLE_OFICINA"].Value); 
				Controle_de_Troca_de__leo_Filtros_Grid1Provider.AliasVariables.Add("OLE_DATAField", MainProvider.DataProvider.Item["OLE_DATA"].Value); 
			}
			catch (Exception)
			{}					
		}

		/// <summary>
		/// Only the main table provider gets an item. It is a new, empty item bound to the main
		/// database name. Any other provider passed in receives null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				
				return new torridor_tb_troca_oleoItem(MainProvider.DatabaseName);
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

		public override void GetTableIdentity()
		{
			// Looks up the row just inserted. It reads the identity value of OLE_ID for the main
			// table, wraps it as the single key value, and searches by the "PK_TB_TROCA_OLEO" key.
			MainProvider.DataProvider.FindRecord("PK_TB_TROCA_OLEO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "OLE_ID") });
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		/// <summary>
		/// Override entry point. It delegates with an empty process name, AllProcess set to true,
		/// and the given position.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Rebuilds the process dictionary for the named process and then runs whatever it holds.
		/// DataProcessEntry.ExecuteProcess is called only when at least one process is present.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			
			// Copies the dictionary values into a list because ExecuteProcess takes a
			// List<Process>. The order follows the dictionary's enumeration.
			List<Process> p = new List<Process>(Process.Values);
			if (p.Count > 0)
				DataProcessEntry.ExecuteProcess(p, MainProvider.DataProvider.Dao);
		}

		/// <summary>
		/// Overload without a position. It passes -1 as Pos.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string ProcessType = "";
			object Reference = "";
			object ReferencePlus = "";
			
			// A new dictionary replaces any earlier contents, so every call starts from an empty
			// process set.
			Process = new Dictionary<string, Process>();
			Process.Clear();
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string ProcessType = "";
			object Reference = "";
			object ReferencePlus = "";
		
			// Reverse processes are likewise reset to an empty dictionary on every call.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}
		
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries are recreated for each command, so Insert, Update and Delete all start from
			// an empty set.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}

			else if (EntryCommand == EntryCommand.Delete)
			{
			}			
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Empties the entry's items before any are rebuilt, so calling this twice does not
			// accumulate items.
			Entry.EntryItems.Clear();
			 
			#pragma warning disable 168
			var aux = "";
			#pragma warning restore 168
			var Title = Entry.Title;
		}

		/// <summary>
		/// Doubles every backslash and every single quote so the value keeps its literal text when
		/// placed between quotes in the SQL below. For example, O'Br\x becomes O''Br\\x. A null
		/// value is returned as null, and string.Format then renders it as an empty string, giving
		/// = ''.
		/// </summary>
		private static string EscapeSqlValue(string Value)
		{
			if (Value == null)
				return null;
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}
		
        /// <summary>
        /// Returns the one tb_viaturas row whose VIA_ID equals Value, with columns DISPLAY_FIELD
        /// and VIA_ID. If no row matches, Rows[0] throws; the catch then closes the data-access
        /// object and returns null. The same happens for any SQL error.
        /// </summary>
        public System.Data.DataRow ComboBox2_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                // Table and column names go through Dao.PoeColAspas. The value is escaped and
                // placed in the '{0}' slot, and LIMIT 1 keeps at most one row.
                System.Data.DataRow dRow = Dao.RunSql(string.Format("SELECT Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("VIA_ID") + " as char)  , '/' , " + Dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                // The connection is closed and disposed before returning on success. The catch
                // block does the same on failure, so each path releases the object once.
                Dao.CloseConnection();
                Dao.Dispose();
                return dRow;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Fills the on-demand combo from tb_viaturas using the same display expression as
        /// ComboBox2_GetComboItem, so the list text and the single-item lookup agree. Items are
        /// keyed by VIA_ID and matched with Contains, and the data-access object is handed to
        /// Utility.FillComboBox.
        /// </summary>
        public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string DISPLAY_FIELD = "Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("VIA_ID") + " as char)  , '/' , " + Dao.PoeColAspas("VIA_VIATURA") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DISPLAY_FIELD, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Same lookup pattern as ComboBox2, but the display text is built from VIA_PLACA. The row
        /// is still matched and keyed by VIA_ID.
        /// </summary>
        public System.Data.DataRow ComboBox3_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                System.Data.DataRow dRow = Dao.RunSql(string.Format("SELECT Concat( " + "' '" + " , " + Dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dRow;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Paired with ComboBox3_GetComboItem. The display expression is kept identical so a loaded
        /// item and a listed item show the same text.
        /// </summary>
        public bool FillComboBox3(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string DISPLAY_FIELD = "Concat( " + "' '" + " , " + Dao.PoeColAspas("VIA_PLACA") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DISPLAY_FIELD, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Looks up a workshop in tb_oficina by OFIC_ID. The display joins the id, OFIC_FANTASIA
        /// and OFIC_CNPJ with '/'. If nothing matches or an error occurs, the object is closed and
        /// null is returned.
        /// </summary>
        public System.Data.DataRow ComboBox1_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                System.Data.DataRow dRow = Dao.RunSql(string.Format("SELECT Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("OFIC_ID") + " as char)  , '/' , " + Dao.PoeColAspas("OFIC_FANTASIA") + " , '/' , " + Dao.PoeColAspas("OFIC_CNPJ") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("OFIC_ID") + " FROM " + Dao.PoeColAspas("tb_oficina") + " WHERE " + Dao.PoeColAspas("OFIC_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dRow;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Workshop list for the combo. The display expression must match ComboBox1_GetComboItem,
        /// and items are keyed by OFIC_ID.
        /// </summary>
        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string DISPLAY_FIELD = "Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("OFIC_ID") + " as char)  , '/' , " + Dao.PoeColAspas("OFIC_FANTASIA") + " , '/' , " + Dao.PoeColAspas("OFIC_CNPJ") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_oficina", DISPLAY_FIELD, "OFIC_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Lookup for grid column 3. The display text is only the cast VIA_ID from tb_viaturas.
        /// Column 4 below uses the identical query.
        /// </summary>
        public System.Data.DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                System.Data.DataRow dRow = Dao.RunSql(string.Format("SELECT Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) ) as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dRow;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// List source for grid column 3. It must use the same expression as the column 3 branch of
        /// GetGridComboText.
        /// </summary>
        public bool FillGrid1_GridColumn3_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string DISPLAY_FIELD = "Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) )";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DISPLAY_FIELD, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Same query as the column 3 lookup; only the grid column it serves differs.
        /// </summary>
        public System.Data.DataRow Grid1_GridColumn4_ComboBox_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                System.Data.DataRow dRow = Dao.RunSql(string.Format("SELECT Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) ) as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dRow;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        public bool FillGrid1_GridColumn4_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string DISPLAY_FIELD = "Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) )";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DISPLAY_FIELD, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Lookup for grid column 5 against tb_oficina. The display text is only the cast OFIC_ID.
        /// </summary>
        public System.Data.DataRow Grid1_GridColumn5_ComboBox_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                System.Data.DataRow dRow = Dao.RunSql(string.Format("SELECT Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("OFIC_ID") + " as char) ) as DISPLAY_FIELD, " + Dao.PoeColAspas("OFIC_ID") + " FROM " + Dao.PoeColAspas("tb_oficina") + " WHERE " + Dao.PoeColAspas("OFIC_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return dRow;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// List source for grid column 5, keyed and displayed by OFIC_ID from tb_oficina.
        /// </summary>
        public bool FillGrid1_GridColumn5_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
            string DISPLAY_FIELD = "Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("OFIC_ID") + " as char) )";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_oficina", DISPLAY_FIELD, "OFIC_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

		/// <summary>
		/// Returns the display text for a stored id in a grid combo column. It picks the query by
		/// GridColumnId and returns the first column of the first row. It returns "" when no row
		/// matches or the column id is not one of the three cases. This method has no try block, so
		/// an exception from RunSql reaches the caller.
		/// </summary>
		public override string GetGridComboText(string GridColumnId, string FieldId)
		{
			DataTable dt;			
			string sql = "";
			
			COMPONENTS.Data.DataAccessObject Dao;
		
			switch (GridColumnId)
			{
				case @"Grid1_GridColumn3":				
					Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Same display expression as FillGrid1_GridColumn3_ComboBox but without LIMIT. If
				// several rows share the id, only the first is used.
				dt = Dao.RunSql(string.Format("SELECT Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) ) FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
					// The connection is released before the row count is checked, so both the
					// found and not-found paths close it.
					Dao.CloseConnection();
					Dao.Dispose();
					// When no row is found, control falls through break to the final return "".
					if (dt.Rows.Count > 0)
						return dt.Rows[0][0].ToString();
				break;	
				case @"Grid1_GridColumn4":				
					Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				dt = Dao.RunSql(string.Format("SELECT Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("VIA_ID") + " as char) ) FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
					Dao.CloseConnection();
					Dao.Dispose();
					if (dt.Rows.Count > 0)
						return dt.Rows[0][0].ToString();
				break;	
				case @"Grid1_GridColumn5":				
					Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Column 5 reads tb_oficina by OFIC_ID. The other two columns read tb_viaturas by
				// VIA_ID.
				dt = Dao.RunSql(string.Format("SELECT Concat( + " + "' '" + " + cast(" + Dao.PoeColAspas("OFIC_ID") + " as char) ) FROM " + Dao.PoeColAspas("tb_oficina") + " WHERE " + Dao.PoeColAspas("OFIC_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
					Dao.CloseConnection();
					Dao.Dispose();
					if (dt.Rows.Count > 0)
						return dt.Rows[0][0].ToString();
				break;	
			}

			return "";
		}				
		
		/// <summary>
		/// Server-side check of four required values. It reads this provider's own AliasVariables,
		/// not the grid's dictionary filled above. A missing key or a failed check is caught and
		/// counted as empty. Each failure adds an error to the item, and the result is whether the
		/// item has no errors at all. For example, if OFICINA and KM_TOTAL are filled but
		/// PROX_TROCA and VIATURA are empty, two errors are added and false is returned. Errors
		/// already present beforehand also make it return false.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
			bool Result = false;
			
			try 
			{
				// On success, Result holds CheckNotEmpty's answer. A KeyNotFoundException for an
				// absent alias lands in the catch and leaves Result false.
				Result = ServerValidation.CheckNotEmpty(AliasVariables["OLE_OFICINAField"]);
			}
			catch(Exception)
			{
				Result = false;				
			}
			
			if (!Result)
			{
			  ProviderItem.Errors.Add("ServerValidationError", "OFICINA não pode ser vazio!");			  		
			}	
				
			// Result is reset before each check so that a passing check cannot mask a failing one
			// that follows it.
			Result = false;
			
			try 
			{
				Result = ServerValidation.CheckNotEmpty(AliasVariables["OLE_KM_TOTALField"]);
			}
			catch(Exception)
			{
				Result = false;				
			}
			
			if (!Result)
			{
			  ProviderItem.Errors.Add("ServerValidationError", "KM_TOTAL não pode ser vazio!");			  		
			}	
				
			Result = false;
			
			try 
			{
				Result = ServerValidation.CheckNotEmpty(AliasVariables["OLE_PROX_TROCAField"]);
			}
			catch(Exception)
			{
				Result = false;				
			}
			
			if (!Result)
			{
			  ProviderItem.Errors.Add("ServerValidationError", "PROX_TROCA não pode ser vazio!");			  		
			}	
				
			
			Result = false;
			
			try 
			{
				// The error text names the vehicle (VEICULO), while the alias checked is
				// OLE_VIATURAField.
				Result = ServerValidation.CheckNotEmpty(AliasVariables["OLE_VIATURAField"]);
			}
			catch(Exception)
			{
				Result = false;				
			}
			
			if (!Result)
			{
			  ProviderItem.Errors.Add("ServerValidationError", "VEICULO não pode ser vazio!");			  		
			}	
			
			// Retorna se a validação ocorreu sem erros
			return ProviderItem.Errors.Count == 0;
        }	
	}
}
