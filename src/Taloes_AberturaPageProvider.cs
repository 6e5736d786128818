/*
 * Backs a page that edits rows of tb_taloes and also changes VIA_STATUS on a related tb_viaturas
 * row. The constructor wires a main data provider and an auxiliary vehicle provider, and
 * GetDataProviderItem gives each its item type. FillAuxiliarTables positions the auxiliary
 * provider and hands it the main Dao; CreateProcess then queues one VIA_STATUS update whose value
 * depends on TAL_STATUSField, and ExecuteSingleProcess runs it. The combo boxes load either fixed
 * localized lists or rows from the torridor and banco_cep databases, with the bairro and
 * logradouro lists narrowed by the city and bairro chosen before them. Validate requires status
 * and vehicle to be filled.
 */
namespace zentatro.DataProviders
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using COMPONENTS;
    using COMPONENTS.Configuration;
    using System.Linq;
    using Telerik.Web.UI;
    using zentatro.DataPages;
    using COMPONENTS.Data;
    using MySql.Data.MySqlClient;

    /// <summary>
    /// Page-level provider: MainProvider is the page itself, so every member that casts it to
    /// System.Web.UI.Page or GeneralDataPage relies on that.
    /// </summary>
    public class Taloes_AberturaPageProvider : GeneralProvider
    {
            /// <summary>
            /// Auxiliary provider over tb_viaturas in the "torridor" database. Its name
            /// "AUX_Taloes_Abertura_TB_VIATURAS" is what GetDataProviderItem matches on, so the two
            /// strings must change together; its Dao is replaced in FillAuxiliarTables.
            /// </summary>
            public torridor_tb_viaturasDataProvider AUX_Taloes_Abertura_TB_VIATURASProvider;
    

            /// <summary>
            /// Builds a new list on every read, taking each text from the page's local resources
            /// keyed by its AppRelativeVirtualPath. The item with value "4" is listed first, so
            /// list order and value order differ.
            /// </summary>
            public List<RadComboBoxDataItem> ComboBox1Items
            {
                get
                {
                    return new List<RadComboBoxDataItem>() {
                        new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "4"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "3")
                    };
                }
            }

            /// <summary>
            /// Same scheme as ComboBox1Items with two entries, values "1" and "2"; the list is
            /// rebuilt on each read, so lookups and fills always see current resource text.
            /// </summary>
            public List<RadComboBoxDataItem> ComboBox13Items
            {
                get
                {
                    return new List<RadComboBoxDataItem>() {
						new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem8").ToString(), "2")
					};
                }
            }


        /// <summary>
        /// MainProvider must be set first because the next lines read its TableName and
        /// DatabaseName. The main provider takes the page's table and database, while the auxiliary
        /// one hard-codes tb_viaturas in torridor.
        /// </summary>
        public Taloes_AberturaPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            
            // "PK_TB_TALOES" is also the key name GetTableIdentity passes to FindRecord, so both
            // must name the same key.
            MainProvider.DataProvider = new torridor_tb_taloesDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_TALOES", "Taloes_Abertura");
            // Gives the data provider a reference back to this page provider.
            MainProvider.DataProvider.PageProvider = this;
            

            // Created here but not positioned; it holds no current row until FillAuxiliarTables
            // calls SelectItem.
            AUX_Taloes_Abertura_TB_VIATURASProvider = new torridor_tb_viaturasDataProvider(MainProvider, "tb_viaturas", "torridor", "PK_TB_VIATURAS", "AUX_Taloes_Abertura_TB_VIATURAS");
            
        }

        /// <summary>
        /// The main provider is matched by reference and the auxiliary one by Name; any other
        /// provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
                return new torridor_tb_taloesItem(MainProvider.DatabaseName);
        
            else if (Provider.Name == "AUX_Taloes_Abertura_TB_VIATURAS")
                return new torridor_tb_viaturasItem("torridor");
            
            
            return null;
        }

        /// <summary>
        /// Order matters: parameter values are applied, then the auxiliary provider takes the main
        /// provider's Dao object, then it is moved to the first record of page 1. CreateProcess
        /// checks this provider's PageNumber and uses its Item and filter, so it depends on what
        /// this call leaves behind.
        /// </summary>
        public override void FillAuxiliarTables()
        {
            
            MainProvider.SetParametersValues(AUX_Taloes_Abertura_TB_VIATURASProvider);
            AUX_Taloes_Abertura_TB_VIATURASProvider.Dao = MainProvider.DataProvider.Dao;
            AUX_Taloes_Abertura_TB_VIATURASProvider.SelectItem(1, FormPositioningEnum.First, true);
            
        }

        public override int GetMaxProcessLanc()
        {
            return 2;
        }
        
        /// <summary>
        /// Asks the Dao for the identity value of ID_TALAO in the main table, then repositions the
        /// main provider on that record through the PK_TB_TALOES key. An example is finding a newly
        /// inserted talão.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_TALOES", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_TALAO") });
        }
        

        public override string CreateProcessBeforeInsert(string FieldName)
        { 
            return "";
        }

        /// <summary>
        /// Requests every process, with no name, for position Pos. Only Pos 1 on a page in Insert
        /// state can add anything; any other Pos leaves Process empty.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds only the named process (AllProcess false, Pos -1), then copies the dictionary
        /// values into a list. When nothing was added, because the name did not match, PageNumber
        /// was 0 or the status test failed, nothing is run. Example: "Troca_Para_Atendimento" with
        /// TAL_STATUSField 1 runs one update, with TAL_STATUSField 2 runs none.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            
            List<Process> processList = new List<Process>(Process.Values);

            
            if (processList.Count > 0)
                DataProcessEntry.ExecuteProcess(processList, MainProvider.DataProvider.Dao);
        }
        
        /// <summary>
        /// Passing Pos -1 means the AllProcess branch, which needs Pos == 1, can never fire through
        /// this overload; only a ProcessName match adds an entry.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Builds up to two update processes on tb_viaturas.VIA_STATUS. Their status tests exclude
        /// each other, so at most one entry is added per call. Example: insert with Pos 1 and
        /// TAL_STATUSField "1" adds the "3" update; TAL_STATUSField "4" adds the "2" update
        /// instead.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string CondicaoDeProcessamento = "";
            object Sql = "";
            object Valor = "";

            // A fresh dictionary on every call keeps entries from an earlier call from being
            // executed again.
            Process = new Dictionary<string, Process>();
            Process.Clear();

            

            
            // Runs when the auxiliary provider has a page (PageNumber above 0) and either this
            // process is requested by name or all processes are being built for Pos 1 while the
            // page is inserting.
            if (AUX_Taloes_Abertura_TB_VIATURASProvider.PageNumber > 0 && (ProcessName == "Troca_Para_Atendimento" || (AllProcess && Pos == 1 && ((GeneralDataPage)MainProvider).PageState == FormStateEnum.Insert)))
                if (Convert.ToDouble(AliasVariables["TAL_STATUSField"]) == 1)
                {
                    Valor = "3";
                    // The value is stored in the auxiliary item first so that GetFormattedValue
                    // returns it in the item's format.
                    AUX_Taloes_Abertura_TB_VIATURASProvider.Item["VIA_STATUS"].SetValue(Valor);
                    // Turns the formatted value into a Char SQL literal through the auxiliary Dao.
                    Sql = AUX_Taloes_Abertura_TB_VIATURASProvider.Dao.ToSql(AUX_Taloes_Abertura_TB_VIATURASProvider.Item["VIA_STATUS"].GetFormattedValue(), FieldType.Char);
                    // The auxiliary provider's current filter expression becomes the WHERE
                    // condition of the update.
                    CondicaoDeProcessamento = AUX_Taloes_Abertura_TB_VIATURASProvider.ProviderFilterExpression();
                
                    // Table and column names are quoted by the Dao's PoeColAspas before they go
                    // into the process.
                    Process ps = new Process(AUX_Taloes_Abertura_TB_VIATURASProvider.Dao.PoeColAspas(@"tb_viaturas"), AUX_Taloes_Abertura_TB_VIATURASProvider.Dao.PoeColAspas(@"VIA_STATUS"), Sql, CondicaoDeProcessamento, 1, false);
                    // The dictionary is new on each call and each key is added at most once, so
                    // Add cannot meet a duplicate here.
                    Process.Add("Troca_Para_Atendimento316022", ps);
                }
            

            
            // The process name comparison is exact and case-sensitive, so the mixed-case
            // "tROCA_dISPONIVEL" must be passed exactly as written.
            if (AUX_Taloes_Abertura_TB_VIATURASProvider.PageNumber > 0 && (ProcessName == "tROCA_dISPONIVEL" || (AllProcess && Pos == 1 && ((GeneralDataPage)MainProvider).PageState == FormStateEnum.Insert)))
            {
                // The opposite of the test in the first branch: any status other than 1, for
                // example 2 or 4, takes this path.
                if (Convert.ToDouble(AliasVariables["TAL_STATUSField"])!=1)
                {                    
                    Valor =  "2";
                    AUX_Taloes_Abertura_TB_VIATURASProvider.Item["VIA_STATUS"].SetValue(Valor);
                    Sql = AUX_Taloes_Abertura_TB_VIATURASProvider.Dao.ToSql(AUX_Taloes_Abertura_TB_VIATURASProvider.Item["VIA_STATUS"].GetFormattedValue(), FieldType.Char);
                    CondicaoDeProcessamento = AUX_Taloes_Abertura_TB_VIATURASProvider.ProviderFilterExpression();
                
                    Process ps = new Process(AUX_Taloes_Abertura_TB_VIATURASProvider.Dao.PoeColAspas(@"tb_viaturas"), AUX_Taloes_Abertura_TB_VIATURASProvider.Dao.PoeColAspas(@"VIA_STATUS"), Sql, CondicaoDeProcessamento, 1, false);
                    // Same update shape as the first branch; only the value written and the
                    // dictionary key differ.
                    Process.Add("tROCA_dISPONIVEL316022", ps);
                }
            }
            
            
        }

        /// <summary>
        /// Resets ReverseProcess to a new empty dictionary; no reverse entries are added for any
        /// Pos or situation.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string CondicaoDeProcessamento = "";
            object Sql = "";
            object Valor = "";

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            Dictionary<string, bool> Processed = new Dictionary<string, bool>();

            
        }

        /// <summary>
        /// Resets Entries to an empty dictionary; none of the command branches adds an entry.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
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
            // Clears the entry's items before the switch; no title has a case, so the entry stays
            // empty.
            Entry.EntryItems.Clear();
            
            object Valor = "";
            switch (Entry.Title)
            { 
                
                default: break;
            }
     
             
        }

        

        

        

		/// <summary>
		/// Exact, case-sensitive match on Value against the fixed list. Any exception in the lookup
		/// or conversion makes the method return null.
		/// </summary>
		public DataRow ComboBox1_GetComboItem(string Value)
		{
			try
			{
				return ComboBox1Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// The filter is a case-insensitive substring test on the item text; for example "ab"
		/// matches text containing "AB". When filtering is off or TextFilter is empty, the full
		/// list goes to FillComboBoxItems with the constant 15.
		/// </summary>
		public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
		}
        
        /// <summary>
        /// Looks up the display row for one code. The value is escaped and quoted into the WHERE
        /// clause. A missing row throws on Rows[0] and null is returned. On that path the Dao is
        /// closed in the catch.
        /// </summary>
        public DataRow ComboBox2_GetComboItem(string Value)
		{
			// Starts as null so the catch can tell whether a Dao was created and needs closing.
			DataAccessObject Dao = null;
			try
			{
				// Resolves the "torridor" entry from the application-wide Databases collection.
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// The display text is a space, the code, "/", then the description; for example
				// code 10 with occurrence "ABC" gives " 10/ABC". A null Value is treated as an
				// empty string.
				DataRow Result = Dao.RunSql(string.Format(
					"SELECT Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + Dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("OCO_CODIGO") + 
					" FROM " + Dao.PoeColAspas("tb_cod_ocorrencia") + 
					" WHERE " + Dao.PoeColAspas("OCO_CODIGO") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];

				// Closing before return does not invalidate Result, because the row belongs to a
				// DataTable that is already filled.
				Dao.CloseConnection();
				Dao.Dispose();

				return Result;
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

		public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			// This expression must stay identical to DISPLAY_FIELD in ComboBox2_GetComboItem, so
			// the list text and the single-item lookup show the same thing.
			string TextField = "Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + Dao.PoeColAspas("OCO_OCORRENCIA") + ")";
			// Loads tb_cod_ocorrencia with OCO_CODIGO as the value, matching on contained text,
			// with no extra filter.
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", TextField, "OCO_CODIGO", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
        
        /// <summary>
        /// Looks up one city by loc_nu_sequencial and shows a space followed by its name, loc_no.
        /// </summary>
        public DataRow ComboBox4_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				// Cities come from the separate "banco_cep" database, not from "torridor".
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
				DataRow Result = Dao.RunSql(string.Format(
					"SELECT Concat( ' ' , " + Dao.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("loc_nu_sequencial") + 
					" FROM " + Dao.PoeColAspas("log_localidade") + 
					" WHERE " + Dao.PoeColAspas("loc_nu_sequencial") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];

				Dao.CloseConnection();
				Dao.Dispose();

				return Result;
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

		public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
			// Mirrors the DISPLAY_FIELD expression of ComboBox4_GetComboItem; the city list is
			// unfiltered and does not depend on any other combo.
			string TextField = "Concat( ' ' , " + Dao.PoeColAspas("loc_no") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", TextField, "loc_nu_sequencial", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
        
        /// <summary>
        /// Looks up one bairro in log_bairro by bai_nu_sequencial and shows a space followed by
        /// bai_no.
        /// </summary>
        public DataRow ComboBox5_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
				string Filter = "";
				try
				{
					Filter = " AND " + Dao.PoeColAspas("loc_nu_sequencial") + " = " + Dao.ToSql(AliasVariables["TAL_CIDADEField"].ToString(), FieldType.Int);
				}
				catch
				{
				}

				// The value is escaped and wrapped in quotes, so numeric keys are compared as
				// strings; a missing row throws and the catch returns null.
				DataRow Result = Dao.RunSql(string.Format(
					"SELECT Concat( ' ' , " + Dao.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("bai_nu_sequencial") + 
					" FROM " + Dao.PoeColAspas("log_bairro") + 
					" WHERE " + Dao.PoeColAspas("bai_nu_sequencial") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];

				Dao.CloseConnection();
				Dao.Dispose();

				return Result;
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
		/// Second step of the address cascade: the bairro list is narrowed to the city chosen in
		/// ComboBox4, read from the client fields.
		/// </summary>
		public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, System.Collections.Generic.Dictionary<string, object> ClientFields)
		{
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
			string Filter = "";
			try
			{
				// Example: ComboBox4 holding "123" yields a condition comparing loc_nu_sequencial
				// with 123 as an Int literal. If the key is absent or conversion fails, the empty
				// catch leaves Filter empty and every bairro is offered.
				Filter = Dao.PoeColAspas("loc_nu_sequencial") + " = " + Dao.ToSql(ClientFields["ComboBox4"].ToString(), FieldType.Int);
			}
			catch
			{
			}
			string TextField = "Concat( ' ' , " + Dao.PoeColAspas("bai_no") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_bairro", TextField, "bai_nu_sequencial", Dao, false, Filter, GComboBoxOnDemandStyle.Contains, "");
		}
        
        /// <summary>
        /// Looks up one street in log_logradouro. Its value column is log_nome, not a numeric id,
        /// so the stored value is the street name while the text shows log_no.
        /// </summary>
        public DataRow ComboBox6_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
				string Filter = "";
				try
				{
					Filter = " AND " + Dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + Dao.ToSql(AliasVariables["TAL_BAIRROField"].ToString(), FieldType.Int);
				}
				catch
				{
				}

				// Value is compared against log_nome as an escaped, quoted string, so the match
				// follows the column's text comparison rules.
				DataRow Result = Dao.RunSql(string.Format(
					"SELECT Concat( ' ' , " + Dao.PoeColAspas("log_no") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("log_nome") + 
					" FROM " + Dao.PoeColAspas("log_logradouro") + 
					" WHERE " + Dao.PoeColAspas("log_nome") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];

				Dao.CloseConnection();
				Dao.Dispose();

				return Result;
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
		/// Third step of the cascade: streets are narrowed to the bairro chosen in ComboBox5
		/// through bai_nu_sequencial_ini.
		/// </summary>
		public bool FillComboBox6(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, System.Collections.Generic.Dictionary<string, object> ClientFields)
		{
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
			string Filter = "";
			try
			{
				// When ComboBox5 is missing or not convertible to an Int literal, Filter stays
				// empty and the full street table is offered.
				Filter = Dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + Dao.ToSql(ClientFields["ComboBox5"].ToString(), FieldType.Int);
			}
			catch
			{
			}
			string TextField = "Concat( ' ' , " + Dao.PoeColAspas("log_no") + ")";
			// The value column is log_nome, consistent with ComboBox6_GetComboItem, so a selected
			// item can be looked up again by that method.
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_logradouro", TextField, "log_nome", Dao, false, Filter, GComboBoxOnDemandStyle.Contains, "");
		}
        
        /// <summary>
        /// Returns the officer row whose TORRIDOR_RE_MATRICULA equals Value, or null when no row
        /// matches or any step throws.
        /// </summary>
        public DataRow ComboBox7_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// The text shows the registration number cast to char, then "/", then TORRIDOR_GUERRA.
				// Officers are drawn from torridor_disponivel. ComboBox7 through ComboBox11 use the
				// same query.
				DataRow Result = Dao.RunSql(string.Format(
					"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + 
					" FROM " + Dao.PoeColAspas("torridor_disponivel") + 
					" WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];

				Dao.CloseConnection();
				Dao.Dispose();

				return Result;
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

		public bool FillComboBox7(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			// This expression must stay identical to the DISPLAY_FIELD in ComboBox7_GetComboItem
			// so a selected officer shows the same text after lookup.
			string TextField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", TextField, "TORRIDOR_RE_MATRICULA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
        
        /// <summary>
        /// Identical to ComboBox7_GetComboItem; a change to the officer query has to be made in
        /// each of these copies.
        /// </summary>
        public DataRow ComboBox8_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Result = Dao.RunSql(string.Format(
					"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + 
					" FROM " + Dao.PoeColAspas("torridor_disponivel") + 
					" WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];

				Dao.CloseConnection();
				Dao.Dispose();

				return Result;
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
		/// Same officer list as FillComboBox7, with no filter, so every listed row of
		/// torridor_disponivel can be chosen here as well.
		/// </summary>
		public bool FillComboBox8(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string TextField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", TextField, "TORRIDOR_RE_MATRICULA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
        
        /// <summary>
        /// Same lookup as ComboBox7_GetComboItem; the Dao is closed on both the success and the
        /// exception path.
        /// </summary>
        public DataRow ComboBox9_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Result = Dao.RunSql(string.Format(
					"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + 
					" FROM " + Dao.PoeColAspas("torridor_disponivel") + 
					" WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];

				Dao.CloseConnection();
				Dao.Dispose();

				return Result;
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
		/// Same officer list as FillComboBox7; keep the TextField in step with the lookup query
		/// above.
		/// </summary>
		public bool FillComboBox9(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string TextField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", TextField, "TORRIDOR_RE_MATRICULA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
        
        /// <summary>
        /// Same lookup as ComboBox7_GetComboItem, returning null when the registration number is
        /// not found.
        /// </summary>
        public DataRow ComboBox10_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Result = Dao.RunSql(string.Format(
					"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + 
					" FROM " + Dao.PoeColAspas("torridor_disponivel") + 
					" WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];

				Dao.CloseConnection();
				Dao.Dispose();

				return Result;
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
		/// Same officer list as FillComboBox7, loaded with the Contains on-demand style and the
		/// constant 15.
		/// </summary>
		public bool FillComboBox10(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string TextField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", TextField, "TORRIDOR_RE_MATRICULA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
        
        /// <summary>
        /// Same lookup as ComboBox7_GetComboItem; the last of the five officer combos sharing this
        /// query.
        /// </summary>
        public DataRow ComboBox11_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Result = Dao.RunSql(string.Format(
					"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + 
					" FROM " + Dao.PoeColAspas("torridor_disponivel") + 
					" WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];

				Dao.CloseConnection();
				Dao.Dispose();

				return Result;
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
		/// Same officer list as FillComboBox7; the five officer combos all draw from the same
		/// source with no filter.
		/// </summary>
		public bool FillComboBox11(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string TextField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", TextField, "TORRIDOR_RE_MATRICULA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
        
        /// <summary>
        /// Looks up one vehicle in viaturas_disponiveis by VIA_ID and shows a space followed by
        /// VIA_VIATURA.
        /// </summary>
        public DataRow ComboBox12_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Result = Dao.RunSql(string.Format(
					"SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + 
					" FROM " + Dao.PoeColAspas("viaturas_disponiveis") + 
					" WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", MySqlHelper.EscapeString(Value ?? ""))).Tables[0].Rows[0];

				Dao.CloseConnection();
				Dao.Dispose();

				return Result;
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
		/// Vehicle list from viaturas_disponiveis with VIA_ID as the value and no filter.
		/// </summary>
		public bool FillComboBox12(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string TextField = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "viaturas_disponiveis", TextField, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}


        /// <summary>
        /// Exact match on Value against the two fixed entries; any exception during lookup or
        /// conversion returns null.
        /// </summary>
        public DataRow ComboBox13_GetComboItem(string Value)
		{
			try
			{
				return ComboBox13Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Same filtering as FillComboBox1 but over the two ComboBox13Items entries.
		/// </summary>
		public bool FillComboBox13(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox13Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox13Items);
		}

        /// <summary>
        /// Each of the two checks runs on its own, so both messages can be added in one call. A
        /// check that throws, for example because the alias value cannot be read, counts as empty.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool isValid = false;



			
				try
				{
					// CheckNotEmpty decides what counts as empty for the status alias; an
					// exception is treated as a failed check.
					isValid = ServerValidation.CheckNotEmpty(AliasVariables["TAL_STATUSField"]);
				}
				catch (Exception)
				{
					isValid = false;
				}
				if (!isValid)
				{
					ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");
				}
			
				try
				{
					// isValid is overwritten here, so the status result above is kept only through
					// the error it may have added.
					isValid = ServerValidation.CheckNotEmpty(AliasVariables["TAL_VIATURAField"]);
				}
				catch (Exception)
				{
					isValid = false;
				}
				if (!isValid)
				{
					ProviderItem.Errors.Add("ServerValidationError", "VIATURA não pode ser vazio!");
				}
			


            // The result comes from the error count, not from isValid, so errors already on
            // ProviderItem before this call also make it fail.
            return ProviderItem.Errors.Count == 0;
        }
    


    }
    
}
