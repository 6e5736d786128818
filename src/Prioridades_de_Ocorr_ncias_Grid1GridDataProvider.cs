/*
 * Grid provider for the priority grid over tb_prioridade in torridor, owned by the priorities page
 * provider. It serves as its own main provider and builds items only for its data provider named
 * Prioridades_de_Ocorr_ncias_Grid1. It copies an item's ID_PRIORIDADE and PRE_DESCRICAO into typed
 * fields and AliasVariables. CreateProcess refreshes those aliases from the current item before
 * building processes, and Validate reads the PRE_DESCRICAO alias. Processes, reverse processes and
 * entries are always left empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;


namespace zentatro.DataProviders
{
    public class Prioridades_de_Ocorr_ncias_Grid1GridDataProvider : GeneralGridProvider
    {
        /// <summary>
        /// Set by InitializeAlias through Convert.ToInt64, so a null column value gives 0.
        /// </summary>
        public Int64 ID_PRIORIDADEField;
        public String PRE_DESCRICAOField;
        
        #region Process

        /// <summary>
        /// Backing field of DataProvider; the setter's as-cast stores null for any provider that is
        /// not a torridor_tb_prioridadeDataProvider.
        /// </summary>
        private torridor_tb_prioridadeDataProvider _DataProvider;
        public Prioridades_de_Ocorr_nciasPageProvider ParentPageProvider;
        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        #endregion

        #region Instance Methods
        public override GeneralDataProvider DataProvider
        {
            get
            { return _DataProvider; }
            set
            { _DataProvider = value as torridor_tb_prioridadeDataProvider; }
        }
        public override string TableName
        {
            get
            { return "tb_prioridade"; }
        }
        public override string DatabaseName
        {
            get
            { return "torridor"; }
        }
        public override string FormID
        {
            get
            { return "28530"; }
        }
        #endregion
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }
        /// <summary>
        /// Same rule as the page provider, applied to this grid's AliasVariables, which
        /// InitializeAlias fills or the page's SetRelationFields handler replaces. If neither has
        /// run, the lookup throws, the catch marks the item invalid and the error is added.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool IsValid = false;
            try
            {
			    IsValid = ServerValidation.CheckNotEmpty(AliasVariables["PRE_DESCRICAOField"]);
		    }
            catch (System.Exception)
            {
                IsValid = false;
            }
            
		    if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PRE_DESCRICAO não pode ser vazio!");
            }
            return (ProviderItem.Errors.Count == 0);        }
        
        /// <summary>
        /// ParentPageProvider is stored first, then the data provider is built with TableName and
        /// DatabaseName from the overrides above. MainProvider is set to this before
        /// MainProvider.DataProvider is dereferenced on the next line, which needs MainProvider to
        /// be non-null.
        /// </summary>
        public Prioridades_de_Ocorr_ncias_Grid1GridDataProvider(Prioridades_de_Ocorr_nciasPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_prioridadeDataProvider(this, TableName, DatabaseName, "PK_TB_PRIORIDADE", "Prioridades_de_Ocorr_ncias_Grid1");
            MainProvider = this;            
            MainProvider.DataProvider.PageProvider = this;
        }

        /// <summary>
        /// Returns null when the created item is not a torridor_tb_prioridadeItem, which here
        /// happens only if the main data provider's Name differs from the grid name.
        /// </summary>
        public torridor_tb_prioridadeItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_prioridadeItem;
        }

        /// <summary>
        /// The name checked is the one given to the data provider in the constructor.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider.Name == "Prioridades_de_Ocorr_ncias_Grid1")
            {
                return new torridor_tb_prioridadeItem(DatabaseName);
            }
            return null;
        }
        
        /// <summary>
        /// Hard cast: passing any GeneralProvider that is not a
        /// Prioridades_de_Ocorr_nciasPageProvider throws InvalidCastException.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            this.ParentPageProvider = (Prioridades_de_Ocorr_nciasPageProvider)ParentProvider;
        }
        /// <summary>
        /// Creates AliasVariables if null, then overwrites or adds each key, so repeated calls keep
        /// two entries holding the latest item's values. For example, an item with ID_PRIORIDADE 3
        /// and PRE_DESCRICAO "Alta" leaves ID_PRIORIDADEField = 3 and PRE_DESCRICAOField = "Alta".
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }            
            ID_PRIORIDADEField = Convert.ToInt64(Item["ID_PRIORIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ID_PRIORIDADEField"))
            {
                AliasVariables["ID_PRIORIDADEField"] = ID_PRIORIDADEField;
            }
            else
            {
                AliasVariables.Add("ID_PRIORIDADEField", ID_PRIORIDADEField);
            }
            PRE_DESCRICAOField = Convert.ToString(Item["PRE_DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PRE_DESCRICAOField"))
            {
                AliasVariables["PRE_DESCRICAOField"] = PRE_DESCRICAOField;
            }
            else
            {
                AliasVariables.Add("PRE_DESCRICAOField", PRE_DESCRICAOField);
            }
            
            // Called only after both aliases have been updated from Item.
            FillAuxiliarTables();
        }

        /// <summary>
        /// Looks up the DAO identity of ID_PRIORIDADE on tb_prioridade and moves the grid's data
        /// provider to that record via PK_TB_PRIORIDADE.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_PRIORIDADE", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_PRIORIDADE"));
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
        /// InitializeAlias runs on the current item before the switch, so aliases are refreshed
        /// even though every Pos then leaves Process empty; a null Item makes that call throw.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string Helper;
            object OldValue;
            object NewValue;
            
            Process = new Dictionary<string, Process>();            
            InitializeAlias(MainProvider.DataProvider.Item);
            switch (Pos)
            {
                default:
                    Process.Clear();
                    break;
            }
        }        
        
        /// <summary>
        /// Forwards with an empty process name and AllProcess true.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        /// <summary>
        /// ReverseProcess is replaced and ends empty for every Pos and SituationProcess.
        /// </summary>
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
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

        /// <summary>
        /// Clears the entry's items; no title adds any.
        /// </summary>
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
    }
}
