/*
 * Serves the page around TB_VITIMA_MARIA_DA_PENHA_Grid over the main provider passed in, and
 * supplies display text for two lookup columns of its Grid1. The constructor attaches a
 * torridor_tb_vitima_maria_da_penhaDataProvider to that main provider, creates the child grid
 * provider with this page as parent and subscribes to its SetRelationFields event. Columns
 * Grid1_GridColumn17 and Grid1_GridColumn19 take their text from tables log_faixa_uf and
 * log_bairro in the banco_cep database. Each lookup gets a DataAccessObject from the
 * application-wide Databases collection and runs one query. Processes and entries are built empty,
 * and Validate adds no checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;


#pragma warning disable 0219
#pragma warning disable 1591


namespace zentatro.DataProviders
{
    public class TB_VITIMA_MARIA_DA_PENHA_GridPageProvider : GeneralProvider
    {
        #region ChildProviders
        /// <summary>
        /// Child grid provider, created in the constructor with this page as its parent.
        /// </summary>
        public TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1GridDataProvider TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1Provider;
        #endregion

        /// <summary>
        /// Sets the main provider's DataProvider and its PageProvider link before creating the
        /// child grid provider, whose SetRelationFields event this page then handles.
        /// </summary>
        public TB_VITIMA_MARIA_DA_PENHA_GridPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_vitima_maria_da_penhaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VITIMA_MARIA_DA_PENHA", "TB_VITIMA_MARIA_DA_PENHA_Grid");
            MainProvider.DataProvider.PageProvider = this;
                        
            TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1Provider = new TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1GridDataProvider(this);
            TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1Provider_SetRelationFields);



        }

        /// <summary>
        /// Makes sure the main provider has an item, loading one from the page controls when none
        /// is set, and then gives the child an empty AliasVariables dictionary. Any exception is
        /// swallowed, so handling this event never fails the caller.
        /// </summary>
        private void TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1Provider_SetRelationFields(object sender,GeneralDataProviderItem Item)
        {
            try
            {


                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                TB_VITIMA_MARIA_DA_PENHA_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Compares by reference, so only the exact DataProvider instance attached in the
        /// constructor gets a new item; any other provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_vitima_maria_da_penhaItem(MainProvider.DatabaseName) ;
            }
            else return null;

        }

        /// <summary>
        /// No auxiliary tables are loaded for this page.
        /// </summary>
        public override void FillAuxiliarTables()
        {




 
        }

		public override int GetMaxProcessLanc()
		{
            return 1;
		}
		
        /// <summary>
        /// Uses the identity value of column ID in the main table to locate that row through index
        /// PK_TB_VITIMA_MARIA_DA_PENHA.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_MARIA_DA_PENHA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));


        }

        public override string CreateProcessBeforeInsert( string FieldName)
        {
            return  "";
        }

        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// CreateProcess leaves Process empty, so the count check skips
        /// DataProcessEntry.ExecuteProcess and the call has no effect.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName )
        {
            CreateProcess(ProcessName, false);
            List<Process> ListProcess = new List<Process>(Process.Values);
            if (ListProcess.Count > 0) DataProcessEntry.ExecuteProcess(ListProcess, MainProvider.DataProvider.Dao);
        }
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }


        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
			Process = new Dictionary<string, Process>();
			Process.Clear();
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess )
        {
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
        }


        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();


            if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
            {

            }
            else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
            {

            }


        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();

			string Title = Entry.Title;

        }

        /// <summary>
        /// Turns null into an empty string, then doubles each backslash and each single quote
        /// before the value is placed inside quotes in the SQL below; for example, a'b\c becomes
        /// a''b\\c.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            return (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }


        /// <summary>
        /// Returns the row for the given ufe_sg value with columns DISPLAY_FIELD and ufe_sg, or
        /// null when no row matches or the query fails. Concat with ' ' gives the display text one
        /// leading space, so XY shows as " XY".
        /// </summary>
        public DataRow Grid1_GridColumn17_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                // When no row matches, Rows[0] throws, and the catch closes and disposes the dao
                // and returns null. LIMIT 1 keeps the result to a single row.
                DataRow SelectedItem = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("ufe_sg") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ufe_sg") + " FROM " + dao.PoeColAspas("log_faixa_uf") + " WHERE " + dao.PoeColAspas("ufe_sg") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return SelectedItem;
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
        /// Fills the combo box through Utility.FillComboBox from log_faixa_uf. It shows the same
        /// leading-space text as above, uses ufe_sg as the value and matches the typed filter with
        /// Contains.
        /// </summary>
        public bool FillGrid1_GridColumn17_ComboBox(RadComboBox ComboBox,int NumberOfItems, string TextFilter,bool AllowFilter )
        {

            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string field = "Concat( ' ' , " + dao.PoeColAspas("ufe_sg") + ")";
            return Utility.FillComboBox(ComboBox,  NumberOfItems,  TextFilter,  AllowFilter, 15, "log_faixa_uf", field, "ufe_sg", dao, false, "",  GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Same as the column 17 lookup, but keyed by bai_nu_sequencial in log_bairro with bai_no
        /// as the display text. The key is compared as quoted text.
        /// </summary>
        public DataRow Grid1_GridColumn19_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow SelectedItem = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("bai_nu_sequencial") + " FROM " + dao.PoeColAspas("log_bairro") + " WHERE " + dao.PoeColAspas("bai_nu_sequencial") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return SelectedItem;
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
        /// Column 19 counterpart of FillGrid1_GridColumn17_ComboBox, over log_bairro with
        /// bai_nu_sequencial as the value.
        /// </summary>
        public bool FillGrid1_GridColumn19_ComboBox(RadComboBox ComboBox,int NumberOfItems, string TextFilter,bool AllowFilter )
        {

            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string field = "Concat( ' ' , " + dao.PoeColAspas("bai_no") + ")";
            return Utility.FillComboBox(ComboBox,  NumberOfItems,  TextFilter,  AllowFilter, 15, "log_bairro", field, "bai_nu_sequencial", dao, false, "",  GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Returns the display text for a stored key in column 17 or 19: the first column of the
        /// first matching row, or an empty string when nothing matches or the column id is any
        /// other. Unlike the GetComboItem methods there is no catch here, so a query error reaches
        /// the caller.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            DataTable dt;
            DataAccessObject dao;
            switch (GridColumnId)
            {
                case "Grid1_GridColumn17":
                    dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                    dt = dao.RunSql(string.Format("SELECT Concat( ' ' , "+dao.PoeColAspas("ufe_sg")+") FROM "+dao.PoeColAspas("log_faixa_uf")+" WHERE "+dao.PoeColAspas("ufe_sg")+" = '{0}'",EscapeSqlValue(FieldId))).Tables[0];
                    dao.CloseConnection();
                    dao.Dispose();
                    if (dt.Rows.Count > 0) return dt.Rows[0][0].ToString();
                    break;

                case "Grid1_GridColumn19":
                    dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                    dt = dao.RunSql(string.Format("SELECT Concat( ' ' , "+dao.PoeColAspas("bai_no")+") FROM "+dao.PoeColAspas("log_bairro")+" WHERE "+dao.PoeColAspas("bai_nu_sequencial")+" = '{0}'",EscapeSqlValue(FieldId))).Tables[0];
                    dao.CloseConnection();
                    dao.Dispose();
                    if (dt.Rows.Count > 0) return dt.Rows[0][0].ToString();
                    break;

            }
            return "";
        }

        /// <summary>
        /// Adds no checks of its own, so the result is true only when the item carries no errors
        /// from elsewhere.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return ProviderItem.Errors.Count == 0;
        }

    }
}
