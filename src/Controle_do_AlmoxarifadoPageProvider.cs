/*
 * Serves a record page bound to the tb_estoque table together with a child grid. The constructor
 * wires a torridor_tb_estoqueDataProvider as the main data provider and creates a
 * TB_almoxarifo_GridGridDataProvider whose SetRelationFields event is handled here. When that
 * event fires, the handler makes sure the main item exists, loading it from the page controls if
 * needed, before resetting the grid's alias values. One grid column is a combo over tb_subgrupo,
 * served both as an on-demand list and through GetGridComboText for cell text, with each call
 * opening its own DAO on the "torridor" database.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Collections.Generic;
using System.Linq;
using Telerik.Web.UI;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
    public class Controle_do_AlmoxarifadoPageProvider : GeneralProvider
    {
        /// <summary>
        /// Set in the constructor, after the main data provider has been linked back to this
        /// object.
        /// </summary>
        public TB_almoxarifo_GridGridDataProvider TB_almoxarifo_GridProvider;

        

        public Controle_do_AlmoxarifadoPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;

            // "PK_TB_ESTOQUE" is the same key that GetTableIdentity searches by.
            MainProvider.DataProvider = new torridor_tb_estoqueDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ESTOQUE", "Controle_do_Almoxarifado");

            MainProvider.DataProvider.PageProvider = this;

            TB_almoxarifo_GridProvider = new TB_almoxarifo_GridGridDataProvider(this);
            // The handler is attached right after creation, so each SetRelationFields raised by
            // the grid reaches it.
            TB_almoxarifo_GridProvider.SetRelationFields += TB_almoxarifo_GridProvider_SetRelationFields;
        }
        /// <summary>
        /// Loads the main item from the controls only when none is present, then gives the grid a
        /// new, empty AliasVariables dictionary so no alias values from an earlier call remain. Any
        /// exception is swallowed, so a failed load leaves the grid in whatever state it had
        /// reached.
        /// </summary>
        private void TB_almoxarifo_GridProvider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                this.TB_almoxarifo_GridProvider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Reference check: only the main data provider gets a torridor_tb_estoqueItem, and any
        /// other provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == this.MainProvider.DataProvider)
            {
                return new torridor_tb_estoqueItem(MainProvider.DatabaseName);
            }
            else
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
        /// Passes the ESTOQUE_ID identity from the DAO as the key value for "PK_TB_ESTOQUE",
        /// positioning the data provider on that row.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_ESTOQUE", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESTOQUE_ID") });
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
        /// Builds processes by name only and runs them only when at least one exists.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> Processes = new List<Process>(Process.Values);

            if (Processes.Count > 0)
                DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Replaces Process with a new empty dictionary on every call.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string ColName = "";
            object ColFormated;
            object ColSql;

            Process = new Dictionary<string, Process>();
            Process.Clear();

            

        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string ColName = "";
            object ColFormated;
            object ColSql;

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

           

            var TmpProcess = new Dictionary<string, bool>();

          
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if (EntryCommand == EntryCommand.New || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();

            string vlHistorico;
            vlHistorico = Entry.Title;



        }

        /// <summary>
        /// Doubles backslashes and single quotes; null passes through and becomes an empty string
        /// in the formatted query.
        /// </summary>
        private static string ToSqlLiteral(string Value)
        {
            if (Value == null)
                return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region "Grid1_GridColumn7"
        /// <summary>
        /// Reads the first tb_subgrupo row whose SUB_ID equals Value, and the display field is
        /// SUB_ID alone. On success, the DAO is closed and disposed before the row is returned. On
        /// any exception, including a missing row that makes Rows[0] throw, the catch closes the
        /// DAO if it was created and returns null.
        /// </summary>
        public DataRow Grid1_GridColumn7_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow Row = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("SUB_ID") + " as char) ) as DISPLAY_FIELD, " + Dao.PoeColAspas("SUB_ID") + " FROM " + Dao.PoeColAspas("tb_subgrupo") + " WHERE " + Dao.PoeColAspas("SUB_ID") + " = '{0}' LIMIT 1", ToSqlLiteral(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return Row;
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
        /// Lists tb_subgrupo keyed by SUB_ID, with SUB_ID as the display text and no extra filter.
        /// </summary>
        public bool FillGrid1_GridColumn7_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayFields = "Concat( + ' ' + cast(" + Dao.PoeColAspas("SUB_ID") + " as char) )";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_subgrupo", DisplayFields, "SUB_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion
        #region "Combo Grids"
        /// <summary>
        /// Returns the display text for a grid combo cell; unknown column ids and ids with no
        /// matching row both give an empty string. The DAO is closed and disposed after the query.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            System.Data.DataTable oTable;
            string TableName = "";
            DataAccessObject Dao;
            string IdField = "";
            switch (GridColumnId)
            {
                // Unlike the combo lookup, this query has no LIMIT; only the first column of the
                // first row is used.
                case "Grid1_GridColumn7":
                    Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    oTable = Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("SUB_ID") + " as char) ) FROM " + Dao.PoeColAspas("tb_subgrupo") + " WHERE " + Dao.PoeColAspas("SUB_ID") + " = '{0}'", ToSqlLiteral(FieldId))).Tables[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    if (oTable.Rows.Count > 0)
                        return oTable.Rows[0][0].ToString();
                    break;
                default:
                    return "";
            }
            return "";
        }

        #endregion
        /// <summary>
        /// Adds no field checks, so the result depends only on errors already in
        /// ProviderItem.Errors when the method is called.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // Retorna True caso a lista Error esteja vazia.
            return ProviderItem.Errors.Count == 0;
        }
    }
}
