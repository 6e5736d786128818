/*
 * Serves the subgroup grid on the same page. It owns a separate data provider named
 * Cadastro_SubGrupo___MAT_B_lico_Grid1 and acts as its own MainProvider. InitializeAlias copies
 * BELSUB_ID, BELSUB_ID_GRUPO and BELSUB_DESCRICAO of a record into typed fields and into
 * AliasVariables, where Validate reads them. CreateProcess calls it for the data provider's
 * current record, and the parent page's SetRelationFields handler can also replace AliasVariables.
 * Processes, reverse processes and entries are reset to empty dictionaries.
 */
namespace zentatro.DataProviders
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using Telerik.Web.UI;
    using System.Globalization;
    using System.Linq.Expressions;
    using DataProviders;
    
    public partial class Cadastro_SubGrupo___MAT_B_lico_Grid1GridDataProvider : GeneralGridProvider
    {    
        /// <summary>
        /// Typed copies of the current record's columns, set by InitializeAlias together with the
        /// same-named AliasVariables keys.
        /// </summary>
        public long BELSUB_IDField;
public long BELSUB_ID_GRUPOField;
public string BELSUB_DESCRICAOField;
        private torridor_tb_subgrupo_mat_belicoDataProvider _DataProvider;
        public Cadastro_SubGrupo___MAT_B_licoPageProvider ParentPageProvider;

        
        
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override GeneralDataProvider DataProvider
        {
            get { return _DataProvider;}
            // The as cast stores null when given any other provider type, so the getter then
            // returns null.
            set { _DataProvider = value as torridor_tb_subgrupo_mat_belicoDataProvider;}
        }
        public override string TableName
        {
	        get { return "tb_subgrupo_mat_belico"; }
        }
        public override string DatabaseName
        {
	        get { return "torridor"; }
        }
        public override string FormID
        {
            get { return "24103";}
        }
        
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }
        
        
        /// <summary>
        /// Same two checks as the page provider's Validate, in the opposite order, read from this
        /// grid's AliasVariables. A missing key counts as invalid.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            var Valid = false;
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["BELSUB_ID_GRUPOField"]);
            }
            catch(Exception e)
            {
                Valid = false;    
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ID_GRUPO não pode ser vazio!");
            }
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["BELSUB_DESCRICAOField"]);
            }
            catch(Exception e)
            {
                Valid = false;    
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }
            return (ProviderItem.Errors.Count == 0);
        }

        public Cadastro_SubGrupo___MAT_B_lico_Grid1GridDataProvider(Cadastro_SubGrupo___MAT_B_licoPageProvider ParentProvider)
        {
            // TableName and DatabaseName are constants, so the data provider can be built before
            // MainProvider is set. Assigning MainProvider = this makes MainProvider.DataProvider
            // the grid's own provider, which is then linked back to the grid.
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_subgrupo_mat_belicoDataProvider(this, TableName, DatabaseName, "PK_TB_SUBGRUPO_MAT_BELICO","Cadastro_SubGrupo___MAT_B_lico_Grid1");
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }
        
        public torridor_tb_subgrupo_mat_belicoItem GetDataProviderItem()
        {
            // Goes through the override below, so it yields null unless the data provider's Name
            // is the one set in the constructor.
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_subgrupo_mat_belicoItem;
        }
        
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {                        
            // Matches by Name rather than by reference; only the
            // Cadastro_SubGrupo___MAT_B_lico_Grid1 provider gets a new all-fields item.
            switch (Provider.Name)
            {
                case "Cadastro_SubGrupo___MAT_B_lico_Grid1":
                    return (new torridor_tb_subgrupo_mat_belicoItem(DatabaseName));
            }
            return null;
        }
        
        
        
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // The cast throws InvalidCastException for any provider other than
            // Cadastro_SubGrupo___MAT_B_licoPageProvider.
            ParentPageProvider = (Cadastro_SubGrupo___MAT_B_licoPageProvider)ParentProvider;
            
        }
        
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // An existing dictionary is kept so entries added elsewhere survive. Each of the three
            // keys is then overwritten if present or added if not.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>(); 
            }
            // Convert.ToInt64 turns a null value into 0, and throws for a value it cannot convert.
            BELSUB_IDField = Convert.ToInt64(Item["BELSUB_ID"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("BELSUB_IDField"))
                AliasVariables["BELSUB_IDField"] = BELSUB_IDField;
            else
                AliasVariables.Add("BELSUB_IDField", BELSUB_IDField);
            BELSUB_ID_GRUPOField = Convert.ToInt64(Item["BELSUB_ID_GRUPO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("BELSUB_ID_GRUPOField"))
                AliasVariables["BELSUB_ID_GRUPOField"] = BELSUB_ID_GRUPOField;
            else
                AliasVariables.Add("BELSUB_ID_GRUPOField", BELSUB_ID_GRUPOField);
            // Convert.ToString gives an empty string for a null value.
            BELSUB_DESCRICAOField = Convert.ToString(Item["BELSUB_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("BELSUB_DESCRICAOField"))
                AliasVariables["BELSUB_DESCRICAOField"] = BELSUB_DESCRICAOField;
            else
                AliasVariables.Add("BELSUB_DESCRICAOField", BELSUB_DESCRICAOField);
            FillAuxiliarTables();
        }

        
        public override void GetTableIdentity() 
        {
            // Same identity lookup as the page provider, but on this grid's own data provider.
            MainProvider.DataProvider.FindRecord("PK_TB_SUBGRUPO_MAT_BELICO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "BELSUB_ID") });
        }
        
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string strError = "";
            switch (FieldName)
            {
                default:
                    break;
            }
            return strError;
        }
        
        public override void CreateProcess(int Pos) 
        {
            CreateProcess("",true,Pos);
        }
        
        public void CreateProcess(string ProcessName,bool AllProcess) 
        {
            CreateProcess(ProcessName,AllProcess,-1); 
        }

        public void CreateProcess(string ProcessName,bool AllProcess,int Pos) 
        {
            Process = new Dictionary<string, Process>(); Process.Clear();
            // Needs MainProvider.DataProvider.Item to be loaded. The aliases are refreshed from it
            // after Process is reset to empty.
            InitializeAlias(MainProvider.DataProvider.Item);
        }
        
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // Forwards with an empty ProcessName. The four-argument overload ignores its arguments
            // and leaves ReverseProcess empty.
            CreateReverseProcess("",true,Pos,SituationProcess);
        }
    
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }
               
        public override void CreateEntries(EntryCommand EntryCommand) 
        {
            // Entries ends empty for every EntryCommand, as on the page provider.
            Entries =  new Dictionary<string, Entry>(); Entries.Clear();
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
            switch (Entry.Title)
            {            
                default:
                    break;
            }
        }    
        }
}
