/*
 * Supplies a grid with records from the tb_saida_armaria table of the torridor database, through a
 * torridor_tb_saida_armariaDataProvider that it creates in its constructor and exposes as
 * DataProvider. InitializeAlias is the central step: it copies a fixed set of record columns into
 * typed public fields and into AliasVariables, keyed by the column name plus "Field", and then
 * loads auxiliary tables. CreateProcess calls InitializeAlias on the data provider's current Item
 * before it builds its process dictionary, so that Item must already be loaded. Validate, the
 * process builders and the entry builders add no rules or records of their own here.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Globalization;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using COMPONENTS.Localization;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
    public class Cautelados_GridGridDataProvider : GeneralGridProvider
    {
        /// <summary>
        /// Typed copies of the current record's columns, filled by InitializeAlias; each one
        /// mirrors the AliasVariables entry keyed by its own field name.
        /// </summary>
        public long ID_SAIDA_ARMARIAField;
        public System.DateTime DATAField;
        public long TORRIDOR_REField;
        public string ARMEIROField;
        public long ARMAField;
        public long MUNICAO_QTDEField;
        public long CARREGADORField;
        public long RADIOHTField;
        public string ALGEMAField;
        public string COLETEField;
        public string TONFAField;
        public long SEG_ARMAField;
        public long MUNICAO_QTDE_SEGField;
        public long STATUSField;
        public string TORRIDOR_NOMEField;
        public long ARMA_DEVField;
        public long MUNICAO_DEV_QTDEField;
        public long CARREGADOR_DEVField;
        public long RADIOHT_DEVField;
        public string ALGEMA_DEVField;
        public string COLETE_DEVField;
        public string TONFA_DEVField;
        public long SEG_ARMA_DEVField;
        public string ARMEIRO_DEVField;
        public System.DateTime DATA_DEVField;
        public long MUNICAO_DEV_SEGField;
        public string RESUMOField;
        public long MUNICAO_DEVField;

        /// <summary>
        /// Created by the constructor and read and written only through the DataProvider property.
        /// </summary>
        private torridor_tb_saida_armariaDataProvider _DataProvider = null;
        /// <summary>
        /// Owning page provider, set by the constructor and replaced by RefreshParentProvider.
        /// </summary>
        public Controle_da_ArmariaPageProvider ParentPageProvider;

        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        public override GeneralDataProvider DataProvider
        {
            get { return this._DataProvider; }
            // The as cast means that assigning a GeneralDataProvider of any other type stores
            // null, and the getter then returns null instead of throwing.
            set { this._DataProvider = value as torridor_tb_saida_armariaDataProvider; }
        }
        public override string TableName
        {
            get
            {
                return "tb_saida_armaria";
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
                return "28573";
            }
        }

        /// <summary>
        /// Records nothing for this grid and leaves the given item untouched.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
    
        }

        /// <summary>
        /// Adds no checks of its own, so the result depends only on errors already on the item: an
        /// item with no errors gives true, and an item with one earlier error gives false.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            
            return ProviderItem.Errors.Count == 0;
        }

        /// <summary>
        /// Order matters: the parent is stored first, then the data provider is built from this
        /// grid's TableName and DatabaseName, the PK_TB_SAIDA_ARMARIA index and the name
        /// Cautelados_Grid.
        /// </summary>
        public Cautelados_GridGridDataProvider(Controle_da_ArmariaPageProvider ParentProvider)
		{
            ParentPageProvider = ParentProvider;
            // The name Cautelados_Grid passed here is the one GetDataProviderItem matches, so
            // changing one means changing the other.
            DataProvider = new torridor_tb_saida_armariaDataProvider(this, TableName, DatabaseName, "PK_TB_SAIDA_ARMARIA", "Cautelados_Grid");
            MainProvider = this;
			// Goes through MainProvider, so it must follow the assignment above; it points the
			// data provider back at this grid.
			MainProvider.DataProvider.PageProvider = this;
        }

        // Returns the Data Provider Item without specifying the type (not generic)
        public torridor_tb_saida_armariaItem GetDataProviderItem()
        {
            // Typed shortcut over the override below; yields null when the item is not a
            // torridor_tb_saida_armariaItem.
            return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_saida_armariaItem;
        }

        /// <summary>
        /// Matches on Name only: the Cautelados_Grid provider gets a fresh, empty item on each
        /// call, and any other provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider.Name == "Cautelados_Grid")
            {
                return new torridor_tb_saida_armariaItem(DatabaseName);
            }

            return null;
        }

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // Direct cast: a provider of any other type throws InvalidCastException, while null is
            // stored as null.
            this.ParentPageProvider = (Controle_da_ArmariaPageProvider)ParentProvider;
        }
        /// <summary>
        /// Fields are assigned one after another, so an exception on one column leaves the earlier
        /// fields and alias entries updated and the later ones still holding the previous record's
        /// values.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // AliasVariables is created only once and then reused, so its entries persist across
            // calls and are overwritten rather than added again.
            if (this.AliasVariables == null)
            {
                this.AliasVariables = new Dictionary<string, object>();
            }

            // Each pair converts one column and stores the same value in AliasVariables; the
            // ContainsKey check lets repeated calls overwrite instead of failing on Add. Convert
            // turns a null value into 0 for long fields, DateTime.MinValue for date fields and an
            // empty string for string fields, and throws on a value it cannot convert.
            ID_SAIDA_ARMARIAField = Convert.ToInt64(Item["ID_SAIDA_ARMARIA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ID_SAIDA_ARMARIAField")) { AliasVariables["ID_SAIDA_ARMARIAField"] = ID_SAIDA_ARMARIAField; } else { AliasVariables.Add("ID_SAIDA_ARMARIAField",ID_SAIDA_ARMARIAField); }
            // A date held as a string is parsed with the current culture's format, so the same
            // text can give different dates under different cultures; DATA_DEV below is read the
            // same way.
            DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("DATAField")) { AliasVariables["DATAField"] = DATAField; } else { AliasVariables.Add("DATAField",DATAField); }
            TORRIDOR_REField = Convert.ToInt64(Item["TORRIDOR_RE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TORRIDOR_REField")) { AliasVariables["TORRIDOR_REField"] = TORRIDOR_REField; } else { AliasVariables.Add("TORRIDOR_REField",TORRIDOR_REField); }
            ARMEIROField = Convert.ToString(Item["ARMEIRO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ARMEIROField")) { AliasVariables["ARMEIROField"] = ARMEIROField; } else { AliasVariables.Add("ARMEIROField",ARMEIROField); }
            ARMAField = Convert.ToInt64(Item["ARMA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ARMAField")) { AliasVariables["ARMAField"] = ARMAField; } else { AliasVariables.Add("ARMAField",ARMAField); }
            MUNICAO_QTDEField = Convert.ToInt64(Item["MUNICAO_QTDE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("MUNICAO_QTDEField")) { AliasVariables["MUNICAO_QTDEField"] = MUNICAO_QTDEField; } else { AliasVariables.Add("MUNICAO_QTDEField",MUNICAO_QTDEField); }
            CARREGADORField = Convert.ToInt64(Item["CARREGADOR"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CARREGADORField")) { AliasVariables["CARREGADORField"] = CARREGADORField; } else { AliasVariables.Add("CARREGADORField",CARREGADORField); }
            RADIOHTField = Convert.ToInt64(Item["RADIOHT"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("RADIOHTField")) { AliasVariables["RADIOHTField"] = RADIOHTField; } else { AliasVariables.Add("RADIOHTField",RADIOHTField); }
            ALGEMAField = Convert.ToString(Item["ALGEMA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ALGEMAField")) { AliasVariables["ALGEMAField"] = ALGEMAField; } else { AliasVariables.Add("ALGEMAField",ALGEMAField); }
            COLETEField = Convert.ToString(Item["COLETE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("COLETEField")) { AliasVariables["COLETEField"] = COLETEField; } else { AliasVariables.Add("COLETEField",COLETEField); }
            TONFAField = Convert.ToString(Item["TONFA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TONFAField")) { AliasVariables["TONFAField"] = TONFAField; } else { AliasVariables.Add("TONFAField",TONFAField); }
            SEG_ARMAField = Convert.ToInt64(Item["SEG_ARMA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("SEG_ARMAField")) { AliasVariables["SEG_ARMAField"] = SEG_ARMAField; } else { AliasVariables.Add("SEG_ARMAField",SEG_ARMAField); }
            MUNICAO_QTDE_SEGField = Convert.ToInt64(Item["MUNICAO_QTDE_SEG"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("MUNICAO_QTDE_SEGField")) { AliasVariables["MUNICAO_QTDE_SEGField"] = MUNICAO_QTDE_SEGField; } else { AliasVariables.Add("MUNICAO_QTDE_SEGField",MUNICAO_QTDE_SEGField); }
            STATUSField = Convert.ToInt64(Item["STATUS"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("STATUSField")) { AliasVariables["STATUSField"] = STATUSField; } else { AliasVariables.Add("STATUSField",STATUSField); }
            TORRIDOR_NOMEField = Convert.ToString(Item["TORRIDOR_NOME"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TORRIDOR_NOMEField")) { AliasVariables["TORRIDOR_NOMEField"] = TORRIDOR_NOMEField; } else { AliasVariables.Add("TORRIDOR_NOMEField",TORRIDOR_NOMEField); }
            // The _DEV columns from here on use the same convert-then-store pattern as the
            // unsuffixed columns above.
            ARMA_DEVField = Convert.ToInt64(Item["ARMA_DEV"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ARMA_DEVField")) { AliasVariables["ARMA_DEVField"] = ARMA_DEVField; } else { AliasVariables.Add("ARMA_DEVField",ARMA_DEVField); }
            MUNICAO_DEV_QTDEField = Convert.ToInt64(Item["MUNICAO_DEV_QTDE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("MUNICAO_DEV_QTDEField")) { AliasVariables["MUNICAO_DEV_QTDEField"] = MUNICAO_DEV_QTDEField; } else { AliasVariables.Add("MUNICAO_DEV_QTDEField",MUNICAO_DEV_QTDEField); }
            CARREGADOR_DEVField = Convert.ToInt64(Item["CARREGADOR_DEV"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CARREGADOR_DEVField")) { AliasVariables["CARREGADOR_DEVField"] = CARREGADOR_DEVField; } else { AliasVariables.Add("CARREGADOR_DEVField",CARREGADOR_DEVField); }
            RADIOHT_DEVField = Convert.ToInt64(Item["RADIOHT_DEV"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("RADIOHT_DEVField")) { AliasVariables["RADIOHT_DEVField"] = RADIOHT_DEVField; } else { AliasVariables.Add("RADIOHT_DEVField",RADIOHT_DEVField); }
            ALGEMA_DEVField = Convert.ToString(Item["ALGEMA_DEV"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ALGEMA_DEVField")) { AliasVariables["ALGEMA_DEVField"] = ALGEMA_DEVField; } else { AliasVariables.Add("ALGEMA_DEVField",ALGEMA_DEVField); }
            COLETE_DEVField = Convert.ToString(Item["COLETE_DEV"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("COLETE_DEVField")) { AliasVariables["COLETE_DEVField"] = COLETE_DEVField; } else { AliasVariables.Add("COLETE_DEVField",COLETE_DEVField); }
            TONFA_DEVField = Convert.ToString(Item["TONFA_DEV"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TONFA_DEVField")) { AliasVariables["TONFA_DEVField"] = TONFA_DEVField; } else { AliasVariables.Add("TONFA_DEVField",TONFA_DEVField); }
            SEG_ARMA_DEVField = Convert.ToInt64(Item["SEG_ARMA_DEV"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("SEG_ARMA_DEVField")) { AliasVariables["SEG_ARMA_DEVField"] = SEG_ARMA_DEVField; } else { AliasVariables.Add("SEG_ARMA_DEVField",SEG_ARMA_DEVField); }
            ARMEIRO_DEVField = Convert.ToString(Item["ARMEIRO_DEV"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ARMEIRO_DEVField")) { AliasVariables["ARMEIRO_DEVField"] = ARMEIRO_DEVField; } else { AliasVariables.Add("ARMEIRO_DEVField",ARMEIRO_DEVField); }
            DATA_DEVField = Convert.ToDateTime(Item["DATA_DEV"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("DATA_DEVField")) { AliasVariables["DATA_DEVField"] = DATA_DEVField; } else { AliasVariables.Add("DATA_DEVField",DATA_DEVField); }
            MUNICAO_DEV_SEGField = Convert.ToInt64(Item["MUNICAO_DEV_SEG"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("MUNICAO_DEV_SEGField")) { AliasVariables["MUNICAO_DEV_SEGField"] = MUNICAO_DEV_SEGField; } else { AliasVariables.Add("MUNICAO_DEV_SEGField",MUNICAO_DEV_SEGField); }
            RESUMOField = Convert.ToString(Item["RESUMO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("RESUMOField")) { AliasVariables["RESUMOField"] = RESUMOField; } else { AliasVariables.Add("RESUMOField",RESUMOField); }
            MUNICAO_DEVField = Convert.ToInt64(Item["MUNICAO_DEV"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("MUNICAO_DEVField")) { AliasVariables["MUNICAO_DEVField"] = MUNICAO_DEVField; } else { AliasVariables.Add("MUNICAO_DEVField",MUNICAO_DEVField); }
// Runs only after every field and alias above has been set; an exception in any conversion skips
// it.
FillAuxiliarTables();
}

        // Sets the Item provider identity after insert
        public override void GetTableIdentity()
        {
            // Asks the Dao for the identity value of ID_SAIDA_ARMARIA in this table and looks that
            // value up through the PK_TB_SAIDA_ARMARIA index.
            MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ARMARIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_SAIDA_ARMARIA"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        { 
            // Returns an empty string for every field name.
            return "";
        }
        public override void CreateProcess(int Pos)
        {
            // Empty name, all processes, and the given position.
            CreateProcess("", true, Pos);
        }
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Delegates with position -1.
            CreateProcess(ProcessName, AllProcess, -1);
        }
        /// <summary>
        /// Replaces Process with an empty dictionary, which nothing below fills, and refreshes the
        /// aliases from the data provider's current Item; a null Item or an Item lacking a column
        /// makes InitializeAlias throw.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {           
            string _action = "";
            object param1 = "";
            object param2 = "";
            Process = new Dictionary<string,Process>();
            Process.Clear();
            InitializeAlias(MainProvider.DataProvider.Item);
            torridor_tb_saida_armariaItem Item;
        }
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }
        /// <summary>
        /// Unlike CreateProcess, it does not refresh the aliases; it only resets ReverseProcess to
        /// an empty dictionary, which nothing below fills.
        /// </summary>
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {           
        string _actionForDELETE = "";
        object param1 = "";
        object param2 = "";
        ReverseProcess = new Dictionary<string, Process>();
        ReverseProcess.Clear();
        torridor_tb_saida_armariaItem Item;


            Dictionary<string, bool> CloneErrorEnabled = new Dictionary<string, bool>();


        }


        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is rebuilt on every call and none of the branches add to it, so it is empty
            // after Insert, Update, Delete or any other command.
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
            // Clears the given entry's items and adds none back.
            Entry.EntryItems.Clear();
            string disapproved = "";
            string entryTitle = Entry.Title;
        }
    }
}
