using System;
using System.Web;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Net.Mime;
using System.Collections.Generic;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using zentatro.Reports;

namespace zentatro.DataProviders
{
#if false // hand-written copies of the two grids: the generated ones in Ocorrencias_Pendentes_GridDataProviders.cs are built (README)
    // GRIDS
    // Ocorrencias_Pendentes_Grid1
    // Ocorrencias_Pendentes_Grid2

    // GENERAL GRID PROVIDER
    public class Ocorrencias_Pendentes_Grid1GridDataProvider : GeneralGridProvider
    {

        public Ocorrencias_Pendentes_Grid1GridDataProvider(GeneralDataProvider pageDataProvider) : base(pageDataProvider)
        {
            _Name = "Ocorrencias_Pendentes_Grid1";
            _TableName = "TB_BOL_OCORRENCIA";
            _FieldPrefix = "BOL_OCOR_";
            _SessionName = "Administracao_Ocorrencias_PendentesSession";
            _CategorySessionName = "Administracao_Ocorrencias_PendentesSession";
            _ViewName = "VGCM_BOL_OCORRENCIAS";
            // Pending grid. Rows with a NULL BOL_OCOR_SITUACAO match neither "<> 5" nor "= 5" in
            // SQL, so they show in neither grid. The leading AND means this text only reads as SQL
            // when placed after another condition.
            _Filter = " AND BOL_OCOR_SITUACAO <> 5";
        }

    }

    // GRIDS PROVIDERS
    public class Ocorrencias_Pendentes_Grid2GridDataProvider : GeneralGridProvider
    {

        public Ocorrencias_Pendentes_Grid2GridDataProvider(GeneralDataProvider pageDataProvider) : base(pageDataProvider)
        {
            _Name = "Ocorrencias_Pendentes_Grid2";
            _TableName = "TB_BOL_OCORRENCIA";
            _FieldPrefix = "BOL_OCOR_";
            // The "Grid2" suffix keeps this grid's session state apart from Grid1, which uses the
            // page's own session name.
            _SessionName = "Administracao_Ocorrencias_PendentesSessionGrid2";
            _CategorySessionName = "Administracao_Ocorrencias_PendentesSessionGrid2";
            _ViewName = "VGCM_BOL_OCORRENCIAS";
            // Finished grid, the complement of Grid1's filter on the same view. Change both
            // filters together or rows will be lost or listed twice.
            _Filter = " AND BOL_OCOR_SITUACAO = 5";
        }

    }
#endif

    // PAGE PROVIDER
    [Serializable()]
    public class Ocorrencias_PendentesPageProvider : GeneralProvider
    {

        public Ocorrencias_Pendentes_Grid1GridDataProvider Ocorrencias_Pendentes_Grid1Provider;
        public Ocorrencias_Pendentes_Grid2GridDataProvider Ocorrencias_Pendentes_Grid2Provider;

        public Ocorrencias_PendentesPageProvider(zentatro.DataProviders.IGeneralDataProvider Provider) : base()
        {
            this.MainProvider = Provider;
            // The data provider must exist before the grid providers are built, because their
            // relation handlers read MainProvider.DataProvider.
            this.MainProvider.DataProvider = new torridor_tb_bol_ocorrenciaDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_BOL_OCORRENCIA", "Ocorrencias_Pendentes");
            // Back-reference so the data provider can reach this page provider.
            this.MainProvider.DataProvider.PageProvider = this;
            this.Ocorrencias_Pendentes_Grid1Provider = new Ocorrencias_Pendentes_Grid1GridDataProvider(this);
            this.Ocorrencias_Pendentes_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Ocorrencias_Pendentes_Grid1Provider_SetRelationFields);
            this.Ocorrencias_Pendentes_Grid2Provider = new Ocorrencias_Pendentes_Grid2GridDataProvider(this);
            this.Ocorrencias_Pendentes_Grid2Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Ocorrencias_Pendentes_Grid2Provider_SetRelationFields);
        }

        private void Ocorrencias_Pendentes_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                // Base Relation for Table TB_BOL_OCORRENCIA
                if (this.MainProvider.DataProvider.Item == null)
                {
                    this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                }
                // Each call replaces the aliases with an empty set, so this relation passes no
                // alias values to the grid.
                this.Ocorrencias_Pendentes_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception ex)
            {
            }
        }

        private void Ocorrencias_Pendentes_Grid2Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                // Base Relation for Table TB_BOL_OCORRENCIA
                if (this.MainProvider.DataProvider.Item == null)
                {
                    this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                }
                this.Ocorrencias_Pendentes_Grid2Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception ex)
            {
            }
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {

            // Only the main data provider gets an item. Any other provider gets null, so callers
            // must handle that.
            if (Provider == this.MainProvider.DataProvider)
            {
                return new torridor_tb_bol_ocorrenciaItem(this.MainProvider.DatabaseName);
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
        /// Reloads the record by the last identity generated for BOL_OCOR_ID in the main table.
        /// </summary>
        public override void GetTableIdentity()
        {
            // Primary keys fill
            this.MainProvider.DataProvider.FindRecord("PK_TB_BOL_OCORRENCIA", false, new string[] { this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "BOL_OCOR_ID") });
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        public override void CreateProcess(int Pos)
        {
            // An empty name with AllProcess true asks for every process at this position.
            this.CreateProcess("", true, Pos);
        }

        public void ExecuteSingleProcess(string ProcessName)
        {
            this.CreateProcess(ProcessName, false);
            // Executes only if creation produced at least one process. An empty list skips the
            // call.
            List<Process> lstProcess = new List<Process>(this.Process.Values);
            if (lstProcess.Count > 0)
                DataProcessEntry.ExecuteProcess(lstProcess, this.MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // -1 is the position used when the caller gives none.
            this.CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string AuxValue = "";
            object AuxValue2 = "";
            object AuxValue3 = "";
            // A new dictionary on each call, so processes from an earlier call are dropped.
            this.Process = new Dictionary<string, Process>();
            this.Process.Clear();
            GeneralDataProviderItem MainItem;
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string AuxValue = "";
            object AuxValue2 = "";
            object AuxValue3 = "";

            this.ReverseProcess = new Dictionary<string, Process>();
            this.ReverseProcess.Clear();
            GeneralDataProviderItem MainItem;
            Dictionary<string, bool> ReferencedTables = new Dictionary<string, bool>();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries are rebuilt on every call, never added to the previous set.
            this.Entries = new Dictionary<string, Entry>();
            this.Entries.Clear();
            // BASE TABLE = tb_bol_ocorrencia

            // BASE ENTRY ===============================================
            if (EntryCommand == EntryCommand.Insert | EntryCommand == EntryCommand.Update)
            {
            }
            // ENTRY COMMAND AFTER DELETE FROM BASE TABLE TB_BOL_OCORRENCIA
            else if (EntryCommand == EntryCommand.Delete)
            {
            }

            // END OF ENTRIES =============================================
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Items are cleared first so a repeated call does not stack them.
            Entry.EntryItems.Clear();
            object AuxValue2 = "";
            // A null Title is treated as an empty string.
            switch (Entry.Title ?? "")
            {
            }
        }

        /// <summary>
        /// Valid only when no errors have been recorded on the item.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            if (ProviderItem.Errors.Count > 0)
                return false;
            else
                return true;
        }
    }
}
