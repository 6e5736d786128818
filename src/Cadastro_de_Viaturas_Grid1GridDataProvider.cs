/*
 * Serves the grid on the vehicle registration page: it reads and checks rows of table
 * "tb_viaturas" in database "torridor". The constructor creates the typed table data provider and
 * makes this object its own main provider. InitializeAlias copies each column of a record item
 * into a typed public field and into AliasVariables, under the column name plus "Field". Validate
 * reads its required values back from those AliasVariables entries, so it only sees a record after
 * InitializeAlias has run for it. CreateProcess refreshes the aliases from the main provider's
 * current item. The process and entry builders only reset their collections.
 */
using System;
using System.Collections.Generic;
using zentatro.DataProviders;
using System.Globalization;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
    using System.Globalization;
    

    public class Cadastro_de_Viaturas_Grid1GridDataProvider : GeneralGridProvider
    {
        /// <summary>
        /// Typed copies of the current record's columns. InitializeAlias fills each one from the
        /// column with the same name minus the Field suffix; for example, VIA_KMField comes from
        /// VIA_KM.
        /// </summary>
        public Int64 VIA_IDField;
        public String VIA_VIATURAField;
        public String VIA_MARCAField;
        public String VIA_MODELOField;
        public String VIA_VERSAOField;
        public String VIA_PLACAField;
        public String VIA_PREFIXOField;
        public String VIA_COMBUSTIVELField;
        public String VIA_RENAVANField;
        public String VIA_CHASSIField;
        public Int64 VIA_KMField;
        public String VIA_CORField;
        public String VIA_TIPOField;
        public Int64 VIA_ANOField;
        public Int64 VIA_ANO_MODELOField;
        public DateTime VIA_DATA_AQUISICAOField;
        public Double VIA_VALORField;
        public Int64 VIA_N_PATRIMONIOField;
        public Int64 VIA_STATUSField;
        
        /// <summary>
        /// Backing store for DataProvider. The setter casts with "as", so assigning a provider of
        /// any other type stores null instead of throwing.
        /// </summary>
        private zentatro.DataProviders.torridor_tb_viaturasDataProvider _DataProvider;
        public Cadastro_de_ViaturasPageProvider ParentPageProvider;

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override GeneralDataProvider DataProvider
        {
            get { return _DataProvider; }
            set { _DataProvider = value as zentatro.DataProviders.torridor_tb_viaturasDataProvider; }
        }

        public override string TableName
        {
            get { return "tb_viaturas"; }
        }

        public override string DatabaseName
        {
            get { return "torridor"; }
        }

        public override string FormID
        {
            get { return "23138"; }
        }

        /// <summary>
        /// Has no body, so this grid keeps no old parameter values from the item.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        public override Boolean Validate(GeneralDataProviderItem ProviderItem)
        {
            // The same flag is reused for every required field. A key missing from AliasVariables,
            // or a null AliasVariables, throws inside the try and is counted as empty, so each
            // failed check adds one error under "ServerValidationError".
            bool flagOk = false;
            try {flagOk = ServerValidation.CheckNotEmpty(AliasVariables["VIA_VIATURAField"]);} catch(Exception) {flagOk = false;}
                                        if(!flagOk)
                                            ProviderItem.Errors.Add("ServerValidationError","VIATURA não pode ser vazio!");
                        try {flagOk = ServerValidation.CheckNotEmpty(AliasVariables["VIA_DATA_AQUISICAOField"]);} catch(Exception) {flagOk = false;}
                                        if(!flagOk)
                                            ProviderItem.Errors.Add("ServerValidationError","DATA_AQUISICAO não pode ser vazio!");
                        try {flagOk = ServerValidation.CheckNotEmpty(AliasVariables["VIA_VALORField"]);} catch(Exception) {flagOk = false;}
                                        if(!flagOk)
                                            ProviderItem.Errors.Add("ServerValidationError","VALOR não pode ser vazio!");
                        try {flagOk = ServerValidation.CheckNotEmpty(AliasVariables["VIA_N_PATRIMONIOField"]);} catch(Exception) {flagOk = false;}
                                        if(!flagOk)
                                            ProviderItem.Errors.Add("ServerValidationError","N_PATRIMONIO não pode ser vazio!");
                        try {flagOk = ServerValidation.CheckNotEmpty(AliasVariables["VIA_STATUSField"]);} catch(Exception) {flagOk = false;}
                                        if(!flagOk)
                                            ProviderItem.Errors.Add("ServerValidationError","STATUS não pode ser vazio!");
                // The result comes from the item's whole Errors collection, so any error already
                // on the item before this call also makes validation fail.
                return ProviderItem.Errors.Count == 0;
        }

        public Cadastro_de_Viaturas_Grid1GridDataProvider(Cadastro_de_ViaturasPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            // TableName and DatabaseName here are this class's overridden properties. The last
            // argument is the provider name that GetDataProviderItem matches against.
            DataProvider = new torridor_tb_viaturasDataProvider(this, TableName, DatabaseName,"", "Cadastro_de_Viaturas_Grid1");
            // MainProvider must be set before the next line, which reaches the data provider
            // through it.
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }

        public torridor_tb_viaturasItem GetDataProviderItem()
        {
            // Returns a new, empty typed item rather than the provider's current record. If the
            // main provider's name ever differed, the cast would pass on a null.
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_viaturasItem;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Only the provider with exactly this name gets an item. Every other provider gets
            // null.
            if (Provider.Name == "Cadastro_de_Viaturas_Grid1")
            {
                return new torridor_tb_viaturasItem(DatabaseName);
            }
            else return null;
        }

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // The direct cast throws InvalidCastException for a provider of any other type. A null
            // argument is stored as null.
            ParentPageProvider = (Cadastro_de_ViaturasPageProvider)ParentProvider;
        }

        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // AliasVariables is created on first use. Later calls overwrite existing keys, so each
            // column keeps one entry holding the latest record's value.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }
            // Convert turns a null value into 0 for numbers and into an empty string for text. A
            // value that cannot be converted throws, which ends the method before the later
            // columns and before FillAuxiliarTables.
            VIA_IDField = Convert.ToInt64(Item["VIA_ID"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_IDField"))
            {
                AliasVariables["VIA_IDField"] = VIA_IDField;
            }
            else
            {
                AliasVariables.Add("VIA_IDField", VIA_IDField);
            }

            VIA_VIATURAField = Convert.ToString(Item["VIA_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_VIATURAField"))
            {
                AliasVariables["VIA_VIATURAField"] = VIA_VIATURAField;
            }
            else
            {
                AliasVariables.Add("VIA_VIATURAField", VIA_VIATURAField);
            }

            VIA_MARCAField = Convert.ToString(Item["VIA_MARCA"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_MARCAField"))
            {
                AliasVariables["VIA_MARCAField"] = VIA_MARCAField;
            }
            else
            {
                AliasVariables.Add("VIA_MARCAField", VIA_MARCAField);
            }

            VIA_MODELOField = Convert.ToString(Item["VIA_MODELO"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_MODELOField"))
            {
                AliasVariables["VIA_MODELOField"] = VIA_MODELOField;
            }
            else
            {
                AliasVariables.Add("VIA_MODELOField", VIA_MODELOField);
            }

            VIA_VERSAOField = Convert.ToString(Item["VIA_VERSAO"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_VERSAOField"))
            {
                AliasVariables["VIA_VERSAOField"] = VIA_VERSAOField;
            }
            else
            {
                AliasVariables.Add("VIA_VERSAOField", VIA_VERSAOField);
            }

            VIA_PLACAField = Convert.ToString(Item["VIA_PLACA"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_PLACAField"))
            {
                AliasVariables["VIA_PLACAField"] = VIA_PLACAField;
            }
            else
            {
                AliasVariables.Add("VIA_PLACAField", VIA_PLACAField);
            }

            VIA_PREFIXOField = Convert.ToString(Item["VIA_PREFIXO"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_PREFIXOField"))
            {
                AliasVariables["VIA_PREFIXOField"] = VIA_PREFIXOField;
            }
            else
            {
                AliasVariables.Add("VIA_PREFIXOField", VIA_PREFIXOField);
            }

            VIA_COMBUSTIVELField = Convert.ToString(Item["VIA_COMBUSTIVEL"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_COMBUSTIVELField"))
            {
                AliasVariables["VIA_COMBUSTIVELField"] = VIA_COMBUSTIVELField;
            }
            else
            {
                AliasVariables.Add("VIA_COMBUSTIVELField", VIA_COMBUSTIVELField);
            }

            VIA_RENAVANField = Convert.ToString(Item["VIA_RENAVAN"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_RENAVANField"))
            {
                AliasVariables["VIA_RENAVANField"] = VIA_RENAVANField;
            }
            else
            {
                AliasVariables.Add("VIA_RENAVANField", VIA_RENAVANField);
            }

            VIA_CHASSIField = Convert.ToString(Item["VIA_CHASSI"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_CHASSIField"))
            {
                AliasVariables["VIA_CHASSIField"] = VIA_CHASSIField;
            }
            else
            {
                AliasVariables.Add("VIA_CHASSIField", VIA_CHASSIField);
            }

            VIA_KMField = Convert.ToInt64(Item["VIA_KM"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_KMField"))
            {
                AliasVariables["VIA_KMField"] = VIA_KMField;
            }
            else
            {
                AliasVariables.Add("VIA_KMField", VIA_KMField);
            }

            VIA_CORField = Convert.ToString(Item["VIA_COR"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_CORField"))
            {
                AliasVariables["VIA_CORField"] = VIA_CORField;
            }
            else
            {
                AliasVariables.Add("VIA_CORField", VIA_CORField);
            }

            VIA_TIPOField = Convert.ToString(Item["VIA_TIPO"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_TIPOField"))
            {
                AliasVariables["VIA_TIPOField"] = VIA_TIPOField;
            }
            else
            {
                AliasVariables.Add("VIA_TIPOField", VIA_TIPOField);
            }

            VIA_ANOField = Convert.ToInt64(Item["VIA_ANO"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_ANOField"))
            {
                AliasVariables["VIA_ANOField"] = VIA_ANOField;
            }
            else
            {
                AliasVariables.Add("VIA_ANOField", VIA_ANOField);
            }

            VIA_ANO_MODELOField = Convert.ToInt64(Item["VIA_ANO_MODELO"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_ANO_MODELOField"))
            {
                AliasVariables["VIA_ANO_MODELOField"] = VIA_ANO_MODELOField;
            }
            else
            {
                AliasVariables.Add("VIA_ANO_MODELOField", VIA_ANO_MODELOField);
            }

            // A null value becomes DateTime.MinValue. Text is parsed with the current culture, so
            // "05/03/2020" can give a different date under a different culture.
            VIA_DATA_AQUISICAOField = Convert.ToDateTime(Item["VIA_DATA_AQUISICAO"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_DATA_AQUISICAOField"))
            {
                AliasVariables["VIA_DATA_AQUISICAOField"] = VIA_DATA_AQUISICAOField;
            }
            else
            {
                AliasVariables.Add("VIA_DATA_AQUISICAOField", VIA_DATA_AQUISICAOField);
            }

            // This is the only column whose conversion errors are caught. A null value throws at
            // ToString and ends up as 0.
            try
            {
                // Every comma is turned into a dot before parsing with the invariant culture. For
                // example "1500,50" becomes "1500.50", which is 1500.5 whatever the current
                // culture.
                VIA_VALORField = Convert.ToDouble(Item["VIA_VALOR"].GetValue().ToString().Replace(",", "."), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // Any failure gives 0. For example, "1.500,50" becomes "1.500.50", which has two
                // decimal points, fails to parse and stores 0.
                VIA_VALORField = 0;
            }
            
            if(AliasVariables.ContainsKey("VIA_VALORField"))
            {
                AliasVariables["VIA_VALORField"] = VIA_VALORField;
            }
            else
            {
                AliasVariables.Add("VIA_VALORField", VIA_VALORField);
            }

            VIA_N_PATRIMONIOField = Convert.ToInt64(Item["VIA_N_PATRIMONIO"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_N_PATRIMONIOField"))
            {
                AliasVariables["VIA_N_PATRIMONIOField"] = VIA_N_PATRIMONIOField;
            }
            else
            {
                AliasVariables.Add("VIA_N_PATRIMONIOField", VIA_N_PATRIMONIOField);
            }

            VIA_STATUSField = Convert.ToInt64(Item["VIA_STATUS"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("VIA_STATUSField"))
            {
                AliasVariables["VIA_STATUSField"] = VIA_STATUSField;
            }
            else
            {
                AliasVariables.Add("VIA_STATUSField", VIA_STATUSField);
            }
            // Runs only after every alias has been set, and only if no earlier conversion threw.
            FillAuxiliarTables();
        }

        public override void GetTableIdentity()
        {
            // Asks the DAO for the identity value of VIA_ID in this table, then loads that record
            // through the primary key index.
            MainProvider.DataProvider.FindRecord("PK_TB_VIATURAS", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "VIA_ID") });
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string Result = "";
            return Result;
        }

        public override void CreateProcess(int Pos)
        {
            // Uses an empty process name and selects all processes.
            CreateProcess("", true, Pos);
        }
        
        public void CreateProcess(string ProcessName, Boolean AllProcess)
        {
            // Passes -1 as the position.
            CreateProcess(ProcessName, AllProcess, -1);
        }
        
        public void CreateProcess(string ProcessName, Boolean AllProcess, int Pos)
        {
            String TableName = "";
            Object DataSource = "";
            Object CurrentProcessItem = "";
            // Process is replaced and stays empty after this call. The aliases are then refreshed
            // from the main provider's current item, so they reflect that record.
            Process = new Dictionary<string, Process>();
            Process.Clear();
            InitializeAlias(MainProvider.DataProvider.Item);
            GeneralDataProviderItem ProcessItens;
        }

        public override void CreateReverseProcess(int Pos,string SituationProcess)
        {
            CreateReverseProcess("", true,Pos, SituationProcess);
        }
        
        public void CreateReverseProcess(string ProcessName, Boolean AllProcess, int Pos, string SituationProcess)
        {
            String TableName = "";
            Object DataSource = "";
            Object CurrentProcessItem = "";
            // ReverseProcess is replaced with a fresh dictionary and nothing is added to it.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem ProcessItens;
            Dictionary<string,Boolean> ReversedMasterTables = new Dictionary<string,Boolean>();
        }
        
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is rebuilt on every call. None of the command branches adds anything, so it
            // is empty afterwards whatever the command.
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
            // Empties the entry's items without adding any back. A null Entry throws here.
            Entry.EntryItems.Clear();
            String TableName = "";
            String Title = Entry.Title;
        }

        
    }
}
