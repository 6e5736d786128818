/*
 * Page provider for the cash book table tb_livro_caixa in torridor. The constructor links a data
 * provider keyed on PK_TB_LIVRO_CAIXA to the page, and GetTableIdentity reloads a record by the
 * identity of its ID column. ComboBox1 offers two fixed items whose texts come from the page's
 * local resources. ComboBox2 offers DESCRICAO values of tb_cat_caixa, read through a DAO on the
 * torridor database. The process and entry builders leave their dictionaries empty, and Validate
 * requires a non-empty TIPO alias.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web.UI;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;


namespace zentatro.DataProviders
{
    public class TB_LIVRO_CAIXAPageProvider : GeneralProvider
    {
        #region Combos declarations
        /// <summary>
        /// Rebuilt on every access from the local resources of the page at MainProvider's
        /// AppRelativeVirtualPath, so MainProvider must be a Page or the cast throws; the item
        /// values are R and D.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox1Items
        {
            get
            {
                return new List<RadComboBoxDataItem>()
                {
                    { new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "R") },
{ new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "D") }
                };
            }        }
        #endregion

        #region Constructor
        
        public TB_LIVRO_CAIXAPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // The provider name TB_LIVRO_CAIXA is passed here, but GetDataProviderItem matches by
            // reference, not by this name.
            MainProvider.DataProvider = new torridor_tb_livro_caixaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_LIVRO_CAIXA", "TB_LIVRO_CAIXA");            
            MainProvider.DataProvider.PageProvider = this;
            
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_livro_caixaItem(MainProvider.DatabaseName);
            }
            return null;
        }
        
        public override void FillAuxiliarTables()
        {            
        }
        #endregion

        #region Processs
        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        
        /// <summary>
        /// Reads the DAO's identity of the ID column on the main table and finds the record by
        /// PK_TB_LIVRO_CAIXA with that value.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_LIVRO_CAIXA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }
        #endregion

        #region Create process

        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Executes only when CreateProcess produced processes, which it does not do here.
        /// </summary>
        public void ExecuteSingleProcess(string
            ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> ProcessItemList = new List<Process>(Process.Values);
            if (ProcessItemList.Count > 0)
                DataProcessEntry.ExecuteProcess(ProcessItemList, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string
            ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Every Pos leaves Process as a new, empty dictionary.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string Helper;
            object OldValue;
            object NewValue;
            
            Process = new Dictionary<string, Process>();            
            switch (Pos)
            {
                default:
                    Process.Clear();
                    break;
            }
        }

        #endregion

        #region Create Reverse process
        /// <summary>
        /// ReverseProcess ends empty for any Pos and SituationProcess.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string Helper;
            object OldValue;
            object NewValue;
            
            ReverseProcess = new Dictionary<string,Process>();
            
            switch (Pos)
            {
                default:
                    ReverseProcess.Clear();
                    Dictionary<string, bool> _PKList = new Dictionary<string, bool>();
                    switch (SituationProcess)
                    {
                    }
                    break;
            }
        }
        
        #endregion

        #region Entries

        /// <summary>
        /// All commands leave Entries empty.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();

            switch (EntryCommand)
            {
                case EntryCommand.Insert:
                    Entries.Clear();
                    break;
                case EntryCommand.Update:
                    Entries.Clear();
                    break;
                case EntryCommand.Delete:
                    Entries.Clear();
                    break;
                default:
                    Entries.Clear();
                    break;
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string Helper;

            switch (Entry.Title)
            {
                default:
                    break;
            }
        }

        #endregion

        #region Combo Methods

        /// <summary>
        /// Finds the first fixed item whose value equals Value exactly (case-sensitive) and
        /// converts it to a DataRow; any exception thrown along the way is turned into null.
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
        /// Filters only when AllowFilter is set and TextFilter is non-empty, using a
        /// case-insensitive substring test: filter "EC" keeps an item whose text contains "ec".
        /// Otherwise both items are passed. The count argument is 15 in both branches.
        /// </summary>
        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, Int32 NumberOfItems, String TextFilter, Boolean AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter)) // If not preloding the combo, filter the values
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
        }

        public DataRow ComboBox2_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
    		try
		    {
                // Opens its own DAO on the "torridor" database from application state and disposes it
                // before returning.
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);          // Getting the Def. Connection               
                // Backslashes are doubled first, then single quotes, so a'b\c becomes a''b\\c
                // before it is placed inside the quoted literal; a null Value becomes an empty
                // string.
                string SafeValue = (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
			    // Selects DESCRICAO and DISPLAY_FIELD, which is DESCRICAO with one leading space,
			    // so "x" gives " x". When no row matches, Rows[0] throws and the catch returns
			    // null.
			    DataRow Row = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas(@"DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas(@"DESCRICAO") + @" FROM " + Dao.PoeColAspas(@"tb_cat_caixa") + @" WHERE " + Dao.PoeColAspas(@"DESCRICAO") + @" = '{0}' LIMIT 1", SafeValue)).Tables[0].Rows[0];                
                Dao.CloseConnection();            
                Dao.Dispose();
			    return Row;
		    } catch {
			    // Any failure, including a connection error, returns null.
			    if (Dao != null)
			    {
			        Dao.CloseConnection();
			        Dao.Dispose();
			    }
			    return null;
		    }
        }

        public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, Int32 NumberOfItems, String TextFilter, Boolean AllowFilter)
        {
            // Obtained from the Databases collection in application state, as in
            // ComboBox2_GetComboItem, and handed on to Utility.FillComboBox.
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);          // Getting the Def. Connection
            // Same leading-space expression as DISPLAY_FIELD in ComboBox2_GetComboItem.
            string fields = @"Concat( ' ' , " + Dao.PoeColAspas(@"DESCRICAO") + ")";
            // Passes table tb_cat_caixa, DESCRICAO as the value column and Contains matching along
            // with the caller's filter arguments; 15 is passed as a fixed count.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, @"tb_cat_caixa", fields, @"DESCRICAO", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");

        }

        #endregion

        /// <summary>
        /// Reads the TIPO alias from this provider's AliasVariables. A missing key or a null
        /// dictionary throws, is caught and counts as empty, so the error is added. Items that
        /// already carry errors also fail.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool IsValid = false;
            try
            {
			    IsValid = ServerValidation.CheckNotEmpty(AliasVariables["TIPOField"]);
		    }
            catch (System.Exception)
            {
                IsValid = false;
            }
            
		    if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "TIPO não pode ser vazio!");
            }
            return (ProviderItem.Errors.Count == 0);        }
        
    }
}
