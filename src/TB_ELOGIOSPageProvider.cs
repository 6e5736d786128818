/*
 * Backs the commendation form and its guard grid. TB_ELOGIOSPageProvider creates the main data
 * provider and then the grid provider, and it subscribes to four grid events. Parameter creation
 * adds an ID_ELOGIO filter, SetRelationParameters fills that filter with the header record's
 * ID_ELOGIO, and SetRelationFields stamps that key and the header values onto each new link row.
 * On construction the grid provider gives its Dao to the header's data provider, and
 * PositionParentsProvider repeats this before reselecting the header record, so both providers
 * share one data access object. The guard combo and the grid's display text come from tb_torridor,
 * and each provider validates its own required fields from AliasVariables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using COMPONENTS;
using COMPONENTS.Data;
namespace zentatro.DataProviders
{
    /// <summary>
    /// Page provider for the commendation form. It owns the main record in TB_ELOGIOS and a child
    /// grid over tb_torridor_elogios that links guards to the commendation shown.
    /// </summary>
    public class TB_ELOGIOSPageProvider : GeneralProvider
    {
        /// <summary>
        /// Created in the constructor; the relation handlers below read and write it.
        /// </summary>
        public TB_ELOGIOS_Grid1GridDataProvider TB_ELOGIOS_Grid1Provider;

        /// <summary>
        /// The main data provider must exist before the grid provider is built, because the grid's
        /// constructor writes its Dao into MainProvider.DataProvider. After that, both providers
        /// hold the same Dao.
        /// </summary>
        public TB_ELOGIOSPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_elogiosDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ELOGIOS", "TB_ELOGIOS");
            MainProvider.DataProvider.PageProvider = this;

            TB_ELOGIOS_Grid1Provider = new TB_ELOGIOS_Grid1GridDataProvider(this);
            TB_ELOGIOS_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_ELOGIOS_Grid1Provider_SetRelationFields);
            TB_ELOGIOS_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(TB_ELOGIOS_Grid1Provider_SetRelationParameters);
            TB_ELOGIOS_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(TB_ELOGIOS_Grid1Provider_CreatingParameters);
            TB_ELOGIOS_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(TB_ELOGIOS_Grid1Provider_CreatingUniqueParameters);
            // Called only after all four handlers are attached, so if preparing the commands
            // raises the parameter events, the handler here creates the ID_ELOGIO parameter.
            TB_ELOGIOS_Grid1Provider.DataProvider.PrepareSelectCountCommands();
        }


        /// <summary>
        /// Filters the grid to the commendation being shown. If the header item is not loaded yet,
        /// it is first built from the form controls. This relies on the ID_ELOGIO parameter added
        /// by the CreatingParameters handler, and any failure, such as a missing parameter or
        /// field, is swallowed and leaves the parameter as it was.
        /// </summary>
        void TB_ELOGIOS_Grid1Provider_SetRelationParameters(object sender)
        {
           
            try
            {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                
                TB_ELOGIOS_Grid1Provider.DataProvider.Parameters["ID_ELOGIO"].Parameter.SetValue(MainProvider.DataProvider.Item["ID_ELOGIO"].Value);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Prepares a new link row: copies the header's ID_ELOGIO into the row so it belongs to the
        /// current commendation, then replaces the grid's AliasVariables with the header's six
        /// values. The dictionary is rebuilt on every call, so aliases from an earlier row do not
        /// carry over. An exception midway is swallowed and leaves the aliases partly filled.
        /// </summary>
        void TB_ELOGIOS_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
           
            try
            {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                
                Item.SetFieldValue(Item["ID_ELOGIO"], MainProvider.DataProvider.Item["ID_ELOGIO"].Value);

                TB_ELOGIOS_Grid1Provider.AliasVariables = new Dictionary<string, object>();
                TB_ELOGIOS_Grid1Provider.AliasVariables.Add("ID_ELOGIOField", MainProvider.DataProvider.Item["ID_ELOGIO"].Value);
                TB_ELOGIOS_Grid1Provider.AliasVariables.Add("ELO_PORTARIAField", MainProvider.DataProvider.Item["ELO_PORTARIA"].Value);
                TB_ELOGIOS_Grid1Provider.AliasVariables.Add("ELO_NATUREZAField", MainProvider.DataProvider.Item["ELO_NATUREZA"].Value);
                TB_ELOGIOS_Grid1Provider.AliasVariables.Add("ELO_RESUMOField", MainProvider.DataProvider.Item["ELO_RESUMO"].Value);
                TB_ELOGIOS_Grid1Provider.AliasVariables.Add("ELO_DATAField", MainProvider.DataProvider.Item["ELO_DATA"].Value);
                TB_ELOGIOS_Grid1Provider.AliasVariables.Add("ELO_DATA_FATOField", MainProvider.DataProvider.Item["ELO_DATA_FATO"].Value);
            }
            catch
            {

            }
        }
        /// <summary>
        /// The grid's query takes exactly one parameter, ID_ELOGIO, which SetRelationParameters
        /// later fills.
        /// </summary>
        void TB_ELOGIOS_Grid1Provider_CreatingParameters(object sender)
        {

            TB_ELOGIOS_Grid1Provider.DataProvider.CreateParameter(new string[] {"ID_ELOGIO"});
        }
        /// <summary>
        /// Delegates to the grid data provider's own unique-parameter setup.
        /// </summary>
        void TB_ELOGIOS_Grid1Provider_CreatingUniqueParameters(object sender)
        {

            TB_ELOGIOS_Grid1Provider.DataProvider.CreateUniqueParameter();
        }
        /// <summary>
        /// Only the header's data provider gets an item here; grid items come from
        /// TB_ELOGIOS_Grid1GridDataProvider.GetDataProviderItem.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
           if (Provider == MainProvider.DataProvider)
           {
                return new torridor_tb_elogiosItem(MainProvider.DatabaseName);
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
        
        
        

        /// <summary>
        /// Reads the identity of ID_ELOGIO for the header table and moves the header provider onto
        /// that record by primary key.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_ELOGIOS", false, new object[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_ELOGIO") });
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
        return "";
        }
        
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// CreateProcess below always leaves Process empty, so ProcessList.Count is 0 and
        /// ExecuteProcess is never called from here.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> ProcessList = new List<Process>(this.Process.Values);
            if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);      
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);            
        }

        /// <summary>
        /// Ignores its arguments and resets Process to an empty dictionary.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }
        
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }
        
        
        /// <summary>
        /// Entries is reset to an empty dictionary and left empty for every command.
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
            Entry.EntryItems.Clear();
            string StrTitle = Entry.Title;
        }

        /// <summary>
        /// Doubles backslashes and single quotes for a quoted SQL literal; null stays null.
        /// Example: 7'a becomes 7''a.
        /// </summary>
        private static string SqlLiteral(string Value)
        {
            return Value == null ? null : Value.Replace("\\", "\\\\").Replace("'", "''");
        }
        
        /// <summary>
        /// Looks up one guard by TORRIDOR_ID and returns the row with DISPLAY_FIELD and
        /// TORRIDOR_ID. When no row matches, Rows[0] throws, and the catch turns that into null
        /// after closing the dao.
        /// </summary>
        public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                
                DataRow dr = dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("tb_torridor") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", SqlLiteral(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return dr;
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
        
        /// <summary>
        /// Fills the guard combo on demand using a Contains match on the display text, with TORRIDOR_ID
        /// as the value.
        /// </summary>
        public bool FillGrid1_GridColumn3_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            
            string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ")";

             return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_ID" , dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        
         /// <summary>
         /// Returns the display text for a grid cell's stored key. Only Grid1_GridColumn3 is
         /// handled: it queries tb_torridor by TORRIDOR_ID and returns the first column of the
         /// first row. Any other column, or no matching row, yields an empty string.
         /// </summary>
         public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            DataTable dt;
           
	      	        COMPONENTS.Data.DataAccessObject dao;
	      	
	      	
                    switch (GridColumnId)
                    {
                        case "Grid1_GridColumn3":
                                  dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                                  // Unlike the GetComboItem lookup, this query has no LIMIT; when
                                  // several rows match, the first row's text is returned.
                                  dt = dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ")" + " FROM " + dao.PoeColAspas("tb_torridor") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") + " = '{0}'", SqlLiteral(FieldId))).Tables[0];
                                  dao.CloseConnection();
                                  dao.Dispose();
                                 if (dt.Rows.Count > 0) return dt.Rows[0][0].ToString();

                            break;
						
                    }
         return "";
      }
          
           
        

        /// <summary>
        /// Checks five header fields, and each failure adds its own message. The method returns
        /// true only when ProviderItem holds no errors at all, including errors added before the
        /// call.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
           
             bool Validate = false;
             // Any exception, including a missing alias key, counts as an empty field.
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["ELO_PORTARIAField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "PORTARIA não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["ELO_DATAField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "DATA EXP não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["ELO_NATUREZAField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "NATUREZA não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["ELO_DATA_FATOField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "DATA DO FATO não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["ELO_RESUMOField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "RESUMO não pode ser vazio!");
             }
             
             return ProviderItem.Errors.Count == 0;
            
         }
          
    }
   
    /// <summary>
    /// Grid provider for the tb_torridor_elogios link rows. Each row joins one guard (ID_TORRIDOR) to one
    /// commendation (ID_ELOGIO) and has its own key, ID_ELO_TORRIDOR.
    /// </summary>
    public class TB_ELOGIOS_Grid1GridDataProvider : GeneralGridProvider
    {
        /// <summary>
        /// Typed copies of the row's keys, refreshed by InitializeAlias together with the matching
        /// AliasVariables entries.
        /// </summary>
        public long ID_TORRIDORField;
        public long ID_ELO_TORRIDORField;
        public long ID_ELOGIOField;

        private torridor_tb_torridor_elogiosDataProvider _DataProvider;
        public TB_ELOGIOSPageProvider ParentPageProvider;

        
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override GeneralDataProvider DataProvider
        {
            set
            {
                // The as cast stores null for any provider that is not a
                // torridor_tb_torridor_elogiosDataProvider.
                _DataProvider = value as torridor_tb_torridor_elogiosDataProvider;
            }
            get
            {
                return _DataProvider;
            }
        }
        public override string TableName
        {
            get
            {
                return "tb_torridor_elogios";
            }
        }
        public override string DatabaseName
        {
            get
            {
                return "torridor";
            }
        }
        public override string FormID
        {
            get
            {
                return "28606";
            }
        }
        
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        /// <summary>
        /// ID_TORRIDOR is the only required field on a link row. A missing key is treated as empty.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
             bool Validate = false;
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["ID_TORRIDORField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "ID_TORRIDOR não pode ser vazio!");
             }
             

             return ProviderItem.Errors.Count == 0;
            
         }
        /// <summary>
        /// ParentPageProvider has to be set first, because the last line reaches through it.
        /// DataProvider is opened on tb_torridor_elogios in the torridor database under the name
        /// TB_ELOGIOS_Grid1, which GetDataProviderItem matches on. The grid then hands its Dao to
        /// the header's data provider, so both use one Dao object.
        /// </summary>
        public TB_ELOGIOS_Grid1GridDataProvider(TB_ELOGIOSPageProvider ParentProvider)
        {


            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_torridor_elogiosDataProvider(this, TableName, DatabaseName, "PK_TB_TORRIDOR_ELOGIOS", "TB_ELOGIOS_Grid1");
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
        }
        /// <summary>
        /// Typed shortcut; it returns null if the main provider's name is not TB_ELOGIOS_Grid1.
        /// </summary>
        public torridor_tb_torridor_elogiosItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_torridor_elogiosItem;
        }
        /// <summary>
        /// Matches by provider name rather than by reference. Example: a provider created with the
        /// name TB_ELOGIOS_Grid1 gets a new link item, and any other name gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
           if (Provider.Name == "TB_ELOGIOS_Grid1")
           {
                return new torridor_tb_torridor_elogiosItem(DatabaseName);
           }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException for any other provider type.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            ParentPageProvider = (TB_ELOGIOSPageProvider)ParentProvider;
        }
        /// <summary>
        /// Refreshes the three key aliases from Item, adding each key on first use and overwriting
        /// it afterwards, then calls FillAuxiliarTables. Item must not be null, and a non-numeric
        /// value makes Convert.ToInt64 throw. Example: an ID_ELOGIO value of 42 stores 42 in both
        /// ID_ELOGIOField and AliasVariables["ID_ELOGIOField"].
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            if (AliasVariables == null)
            {
                 AliasVariables = new Dictionary<string, object>();
            }
            
                // Convert.ToInt64 turns a null value into 0. Validate's ID_TORRIDOR check then sees 0,
                // not a missing value.
                ID_TORRIDORField = Convert.ToInt64(Item["ID_TORRIDOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ID_TORRIDORField"))
                {
                    AliasVariables["ID_TORRIDORField"] = ID_TORRIDORField;                    
                }
                else
                {
                    AliasVariables.Add("ID_TORRIDORField", ID_TORRIDORField);                    
                }
            
                ID_ELO_TORRIDORField = Convert.ToInt64(Item["ID_ELO_TORRIDOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ID_ELO_TORRIDORField"))
                {
                    AliasVariables["ID_ELO_TORRIDORField"] = ID_ELO_TORRIDORField;                    
                }
                else
                {
                    AliasVariables.Add("ID_ELO_TORRIDORField", ID_ELO_TORRIDORField);                    
                }
            
                ID_ELOGIOField = Convert.ToInt64(Item["ID_ELOGIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ID_ELOGIOField"))
                {
                    AliasVariables["ID_ELOGIOField"] = ID_ELOGIOField;                    
                }
                else
                {
                    AliasVariables.Add("ID_ELOGIOField", ID_ELOGIOField);                    
                }
            
            FillAuxiliarTables();
        }
        
        
       /// <summary>
       /// Moves the grid provider onto the link row whose ID_ELO_TORRIDOR the Dao reports as the
       /// table's identity.
       /// </summary>
       public override void GetTableIdentity()
       {
            MainProvider.DataProvider.FindRecord("PK_TB_TORRIDOR_ELOGIOS", false, new object[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_ELO_TORRIDOR") });
       }
        /// <summary>
        /// Shares the grid's Dao with the header provider again before reselecting the header's
        /// current record on its current page, so the header reads through the same Dao the grid
        /// used.
        /// </summary>
        public override void PositionParentsProvider()
        {
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
            ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
        }
        
        public override string CreateProcessBeforeInsert(string FieldName)
        {
        return "";
        }
        
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }
        
        
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);            
        }

        /// <summary>
        /// Unlike the header provider's version, this also refreshes the key aliases from the
        /// current grid item, so Validate sees the current ID_TORRIDOR. It requires
        /// MainProvider.DataProvider.Item to be set.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            Process = new Dictionary<string, Process>();
            Process.Clear();

            InitializeAlias(MainProvider.DataProvider.Item);
        }
        
        /// <summary>
        /// Forwards with an empty name and the full set; the four-argument overload only resets
        /// ReverseProcess to empty.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }
        
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }
        
        
        /// <summary>
        /// Entries ends as an empty dictionary for every command.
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
            Entry.EntryItems.Clear();
            string StrTitle = Entry.Title;
        }

        
        
    }
}
