/*
 * Runs the child grid of the Cadastro_de_Elogios page on tb_torridor_elogios in the torridor
 * database. The constructor creates the data provider under the name "Cadastro_de_Elogios_Grid1",
 * which is the only name GetDataProviderItem answers to. It makes this object its own MainProvider
 * and gives its Dao to the parent page's data provider. InitializeAlias copies the current row's
 * three ids into typed fields and AliasVariables, and Validate reads the latter.
 * PositionParentsProvider shares the Dao again and reselects the parent's current page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Grid of guards linked to one commendation, held in tb_torridor_elogios. The parent record
    /// supplies ID_ELOGIO.
    /// </summary>
    public class Cadastro_de_Elogios_Grid1GridDataProvider : GeneralGridProvider
    {
        /// <summary>
        /// These three fields mirror the same-named AliasVariables entries and are set together
        /// with them in InitializeAlias.
        /// </summary>
        public Int64 ID_TORRIDORField;
        public Int64 ID_ELO_TORRIDORField;
        public Int64 ID_ELOGIOField;

        /// <summary>
        /// Typed backing store for DataProvider.
        /// </summary>
        private torridor_tb_torridor_elogiosDataProvider _DataProvider;
        public Cadastro_de_ElogiosPageProvider ParentPageProvider;

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override GeneralDataProvider DataProvider
        {
            get
            {
                return _DataProvider;
            }
            set
            {
                // Because of the as cast, assigning a provider of any other type stores null.
                this._DataProvider = value as torridor_tb_torridor_elogiosDataProvider;
            }
        }

        public override string TableName
        {
            get { return "tb_torridor_elogios"; }
        }

        public override string DatabaseName
        {
            get { return "torridor"; }
        }

        public override string FormID
        {
            get { return "28556"; }
        }

        /// <summary>
        /// Does nothing for any item.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        /// <summary>
        /// Only ID_TORRIDOR is required. InitializeAlias stores it as Int64, so a zero still passes
        /// CheckNotEmpty unless that method treats 0 as empty.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            Boolean ValidatedResult = false;
            try
            {
                // If InitializeAlias has not run, the key is absent and the lookup throws; the
                // catch then records the error.
                ValidatedResult = ServerValidation.CheckNotEmpty(AliasVariables["ID_TORRIDORField"]);
            }
            catch (Exception e)
            {
                ValidatedResult = false;
            }
            if (!ValidatedResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ID_TORRIDOR não pode ser vazio!");
            }
            // Also false when Errors held entries before this call.
            return (ProviderItem.Errors.Count == 0);
        }

        /// <summary>
        /// Order matters: DataProvider must exist before MainProvider is set to this, because the
        /// next lines read MainProvider.DataProvider.
        /// </summary>
        public Cadastro_de_Elogios_Grid1GridDataProvider(Cadastro_de_ElogiosPageProvider ParentProvider)
        {
            this.ParentPageProvider = ParentProvider;
            this.DataProvider = new torridor_tb_torridor_elogiosDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_TORRIDOR_ELOGIOS", "Cadastro_de_Elogios_Grid1");
            this.MainProvider = this;
            this.MainProvider.DataProvider.PageProvider = this;
            // The parent's data provider now uses this grid's Dao, so both providers work on one
            // Dao.
            this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
        }

        /// <summary>
        /// Typed wrapper over the override below; it is null if the data provider's Name differs.
        /// </summary>
        public torridor_tb_torridor_elogiosItem GetDataProviderItem()
        {            
            return this.GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_torridor_elogiosItem;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Matches the name given in the constructor; any other provider gets null.
            if (Provider.Name == "Cadastro_de_Elogios_Grid1")
            {
                return new torridor_tb_torridor_elogiosItem(this.DatabaseName);

            }
            return null;
        }
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // Throws InvalidCastException when given a provider that is not a
            // Cadastro_de_ElogiosPageProvider.
            ParentPageProvider = (Cadastro_de_ElogiosPageProvider)ParentProvider;
        }        

        /// <summary>
        /// The dictionary is created only when missing. Each id is then set if present or added if
        /// not, so repeated calls never hit a duplicate key.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            if (this.AliasVariables == null)
            {
                this.AliasVariables = new Dictionary<string, object>();
            }

            // Convert.ToInt64 turns a null value into 0 and throws on text that is not a number.
            this.ID_TORRIDORField = Convert.ToInt64(Item["ID_TORRIDOR"].GetValue(),CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("ID_TORRIDORField"))
            {
                this.AliasVariables["ID_TORRIDORField"] = ID_TORRIDORField;
            }
            else
            {
                this.AliasVariables.Add("ID_TORRIDORField", ID_TORRIDORField);
            }
            this.ID_ELO_TORRIDORField = Convert.ToInt64(Item["ID_ELO_TORRIDOR"].GetValue(),CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("ID_ELO_TORRIDORField"))
            {
                this.AliasVariables["ID_ELO_TORRIDORField"] = ID_ELO_TORRIDORField;
            }
            else
            {
                this.AliasVariables.Add("ID_ELO_TORRIDORField", ID_ELO_TORRIDORField);
            }
            this.ID_ELOGIOField = Convert.ToInt64(Item["ID_ELOGIO"].GetValue(),CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("ID_ELOGIOField"))
            {
                this.AliasVariables["ID_ELOGIOField"] = ID_ELOGIOField;
            }
            else
            {
                this.AliasVariables.Add("ID_ELOGIOField", ID_ELOGIOField);
            }

            FillAuxiliarTables();
        }

        public override void GetTableIdentity()
        {
            // Relocates the grid row through the last identity that was generated for ID_ELO_TORRIDOR.
            this.MainProvider.DataProvider.FindRecord("PK_TB_TORRIDOR_ELOGIOS", false, MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID_ELO_TORRIDOR"));
        }

        public override void PositionParentsProvider()
        {
            // The parent's Dao is set to the grid's before SelectItem, so the reselect runs on the
            // same Dao as the grid.
            this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
            // Reloads the parent at its current page number with FormPositioningEnum.Current.
            this.ParentPageProvider.MainProvider.DataProvider.SelectItem(this.ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);            
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string NextValueExpression = "";

            return NextValueExpression;
        }

        public override void CreateProcess(int Pos)
        {
            this.CreateProcess("", true, Pos);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            this.CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Besides replacing Process with a new dictionary, refreshes the alias values from the
        /// current row.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string Description = "";
            object DateValue = "";
            object IdValue = "";

            Process = new Dictionary<string, Process>();
            Process.Clear();
            InitializeAlias(MainProvider.DataProvider.Item);
            GeneralDataProviderItem Aux;
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // Forwards with an empty name and AllProcess true.
            this.CreateReverseProcess("", true, Pos, SituationProcess);
        }

        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            string Description = "";
            object DateValue = "";
            object IdValue = "";
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem Aux;

            Dictionary<string, bool> DBChanged = new Dictionary<string, bool>();    
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is replaced with an empty dictionary for every command.
            this.Entries = new Dictionary<string, Entry>();
            this.Entries.Clear();

            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Empties the given entry's item list.
            Entry.EntryItems.Clear();
            string Historico = "";
            string Title = Entry.Title;
        }
    }
}
