/*
 * Backs the open-talões grid by owning a torridor_tb_taloesDataProvider over tb_taloes in the
 * torridor database, restricted by a status filter. It registers itself as both MainProvider and
 * as the data provider's PageProvider. Its public fields hold a typed copy of each column of the
 * current row, which InitializeAlias fills from an item and mirrors into AliasVariables under the
 * column name plus "Field". CreateProcess calls InitializeAlias on the data provider's current
 * item before building processes, so the typed fields match that item at that point. The owning
 * page provider is held in ParentPageProvider and can be swapped through RefreshParentProvider.
 */
using COMPONENTS;
using COMPONENTS.Configuration;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Drawing.Drawing2D;
using Telerik.Web.UI;
using System.Globalization;
using System.Web.Configuration;
using System.Diagnostics;
using zentatro.DataProviders;
using COMPONENTS.Data;

namespace zentatro.DataProviders {
    public class TALOES_EM_ABERTO_GridGridDataProvider : GeneralGridProvider {
        
        /// <summary>
        /// Typed copies of the current row, one per tb_taloes column, written by InitializeAlias.
        /// If a column's value comes back as null, Convert turns it into 0, DateTime.MinValue or an
        /// empty string, depending on the field's type.
        /// </summary>
        public System.Int64 ID_TALAOField;
        
        public System.DateTime TAL_DATAField;
        
        public System.Int64 TAL_NUMEROField;
        
        public System.Int64 TAL_VIATURAField;
        
        public string TAL_NAT_INICIOField;
        
        public System.Int64 TAL_STATUSField;
        
        public string TAL_RADIO_OPERADORField;
        
        public System.DateTime TAL_DATA_FIMField;
        
        public System.Int64 TAL_KM_INICIOField;
        
        public System.Int64 TAL_KM_FIMField;
        
        public string TAL_NAT_FIMField;
        
        public string TAL_CIDADEField;
        
        public string TAL_BAIRROField;
        
        public string TAL_LOCAL_NATUREZAField;
        
        public System.Int64 TAL_ENCARREGADOField;
        
        public System.Int64 TAL_MOTORISTAField;
        
        public System.Int64 TAL_TER_HOMEMField;
        
        public System.Int64 TAL_QUA_HOMEMField;
        
        public System.Int64 TAL_QUI_HOMEMField;
        
        public string TAL_OBSERVACAOField;
        
        public System.Int64 TAL_SEQUENCIAField;
        
        public string TAL_MOTIVOField;
        
        public string TAL_FLAGRANTEField;
        
        public System.Int64 TAL_NUMERO_LOGRADOUROField;
        
        private torridor_tb_taloesDataProvider _DataProvider;
        
        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider; it is the page provider
        /// that created this grid provider.
        /// </summary>
        public Taloes_em_AbertoPageProvider ParentPageProvider;
        
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override GeneralDataProvider DataProvider
        {
            set
            {
                // The as cast means assigning any other GeneralDataProvider type leaves
                // _DataProvider null rather than throwing, and later MainProvider.DataProvider
                // accesses then fail.
                _DataProvider = (value as torridor_tb_taloesDataProvider);
            }
            get
            {
                return (_DataProvider);
            }
        }
        /// <summary>
        /// TableName and DatabaseName are fixed and are fed into the data provider in the
        /// constructor. TableName is also the table GetTableIdentity asks the Dao about.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "tb_taloes";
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
                return "28534";
            }
        }
        
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // An item passes only when its Errors collection is empty.
            return (ProviderItem.Errors.Count == 0);
        }

        public TALOES_EM_ABERTO_GridGridDataProvider(Taloes_em_AbertoPageProvider ParentProvider)
        {
            // Order matters here. DataProvider is built with this as its base page, the filter
            // goes onto it, and only then is MainProvider set to this, so the last line can reach
            // the new data provider through it. The name TALOES_EM_ABERTO_Grid passed here is the
            // one GetDataProviderItem matches on.
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_taloesDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_TALOES", "TALOES_EM_ABERTO_Grid");
            // Open talões only: 1 (aberto) and 4 (patrulha), the two statuses its status column offers.
            DataProvider.FiltroAtual = "TAL_STATUS IN (1, 4)";
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }
        
        public torridor_tb_taloesItem GetDataProviderItem()
        {
            // Typed shortcut over the override below. It yields null when the provider's name
            // doesn't match, either through the override's null or through the as cast.
            return (GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_taloesItem);
        }
        
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Matches by Name rather than by reference, so any provider carrying the name given in
            // the constructor gets a fresh taloes item bound to the torridor database.
            if ((Provider.Name == "TALOES_EM_ABERTO_Grid"))
            {
                return new torridor_tb_taloesItem(this.DatabaseName);
            }
            return null;
        }

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // Hard cast: passing a GeneralProvider that isn't a Taloes_em_AbertoPageProvider
            // throws InvalidCastException and leaves ParentPageProvider unchanged.
            ParentPageProvider = ((Taloes_em_AbertoPageProvider)(ParentProvider));

        }

        public override void InitializeAlias(GeneralDataProviderItem Item)
        {

            // Created on first use. The page provider's SetRelationFields handler replaces it with
            // an empty dictionary, after which this method refills it on the next call.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();

            }
            // Each column is read from Item, converted with the current culture and stored twice:
            // in its typed field and in AliasVariables under the field's own name. Either branch
            // of each if leaves exactly one entry per key, so repeated calls overwrite values
            // instead of throwing on a duplicate Add. A conversion throws if a column holds text
            // that isn't a valid number or date, which stops the method before the later columns
            // and FillAuxiliarTables.
            ID_TALAOField = Convert.ToInt64(Item["ID_TALAO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ID_TALAOField"))
            {
                AliasVariables["ID_TALAOField"] = ID_TALAOField; 
            }
            else
            {
                AliasVariables.Add("ID_TALAOField", ID_TALAOField); 
            }
            // Culture-sensitive parse: a text date is read in the current culture's day and month
            // order, so the same string can give different dates, or fail, under different
            // cultures.
            TAL_DATAField = Convert.ToDateTime(Item["TAL_DATA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_DATAField"))
            {
                AliasVariables["TAL_DATAField"] = TAL_DATAField; 
            }
            else
            {
                AliasVariables.Add("TAL_DATAField", TAL_DATAField); 
            }
            TAL_NUMEROField = Convert.ToInt64(Item["TAL_NUMERO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_NUMEROField"))
            {
                AliasVariables["TAL_NUMEROField"] = TAL_NUMEROField; 
            }
            else
            {
                AliasVariables.Add("TAL_NUMEROField", TAL_NUMEROField); 
            }
            TAL_VIATURAField = Convert.ToInt64(Item["TAL_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_VIATURAField"))
            {
                AliasVariables["TAL_VIATURAField"] = TAL_VIATURAField; 
            }
            else
            {
                AliasVariables.Add("TAL_VIATURAField", TAL_VIATURAField); 
            }
            // Convert.ToString turns a null value into an empty string rather than null.
            TAL_NAT_INICIOField = Convert.ToString(Item["TAL_NAT_INICIO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_NAT_INICIOField"))
            {
                AliasVariables["TAL_NAT_INICIOField"] = TAL_NAT_INICIOField; 
            }
            else
            {
                AliasVariables.Add("TAL_NAT_INICIOField", TAL_NAT_INICIOField); 
            }
            // Read as a number here, while the page's status combo offers the text values "1" and
            // "4", the same two values the grid filter accepts.
            TAL_STATUSField = Convert.ToInt64(Item["TAL_STATUS"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_STATUSField"))
            {
                AliasVariables["TAL_STATUSField"] = TAL_STATUSField; 
            }
            else
            {
                AliasVariables.Add("TAL_STATUSField", TAL_STATUSField); 
            }
            TAL_RADIO_OPERADORField = Convert.ToString(Item["TAL_RADIO_OPERADOR"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_RADIO_OPERADORField"))
            {
                AliasVariables["TAL_RADIO_OPERADORField"] = TAL_RADIO_OPERADORField; 
            }
            else
            {
                AliasVariables.Add("TAL_RADIO_OPERADORField", TAL_RADIO_OPERADORField); 
            }
            TAL_DATA_FIMField = Convert.ToDateTime(Item["TAL_DATA_FIM"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_DATA_FIMField"))
            {
                AliasVariables["TAL_DATA_FIMField"] = TAL_DATA_FIMField; 
            }
            else
            {
                AliasVariables.Add("TAL_DATA_FIMField", TAL_DATA_FIMField); 
            }
            TAL_KM_INICIOField = Convert.ToInt64(Item["TAL_KM_INICIO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_KM_INICIOField"))
            {
                AliasVariables["TAL_KM_INICIOField"] = TAL_KM_INICIOField; 
            }
            else
            {
                AliasVariables.Add("TAL_KM_INICIOField", TAL_KM_INICIOField); 
            }
            TAL_KM_FIMField = Convert.ToInt64(Item["TAL_KM_FIM"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_KM_FIMField"))
            {
                AliasVariables["TAL_KM_FIMField"] = TAL_KM_FIMField; 
            }
            else
            {
                AliasVariables.Add("TAL_KM_FIMField", TAL_KM_FIMField); 
            }
            TAL_NAT_FIMField = Convert.ToString(Item["TAL_NAT_FIM"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_NAT_FIMField"))
            {
                AliasVariables["TAL_NAT_FIMField"] = TAL_NAT_FIMField; 
            }
            else
            {
                AliasVariables.Add("TAL_NAT_FIMField", TAL_NAT_FIMField); 
            }
            TAL_CIDADEField = Convert.ToString(Item["TAL_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_CIDADEField"))
            {
                AliasVariables["TAL_CIDADEField"] = TAL_CIDADEField; 
            }
            else
            {
                AliasVariables.Add("TAL_CIDADEField", TAL_CIDADEField); 
            }
            TAL_BAIRROField = Convert.ToString(Item["TAL_BAIRRO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_BAIRROField"))
            {
                AliasVariables["TAL_BAIRROField"] = TAL_BAIRROField; 
            }
            else
            {
                AliasVariables.Add("TAL_BAIRROField", TAL_BAIRROField); 
            }
            TAL_LOCAL_NATUREZAField = Convert.ToString(Item["TAL_LOCAL_NATUREZA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_LOCAL_NATUREZAField"))
            {
                AliasVariables["TAL_LOCAL_NATUREZAField"] = TAL_LOCAL_NATUREZAField; 
            }
            else
            {
                AliasVariables.Add("TAL_LOCAL_NATUREZAField", TAL_LOCAL_NATUREZAField); 
            }
            TAL_ENCARREGADOField = Convert.ToInt64(Item["TAL_ENCARREGADO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_ENCARREGADOField"))
            {
                AliasVariables["TAL_ENCARREGADOField"] = TAL_ENCARREGADOField; 
            }
            else
            {
                AliasVariables.Add("TAL_ENCARREGADOField", TAL_ENCARREGADOField); 
            }
            TAL_MOTORISTAField = Convert.ToInt64(Item["TAL_MOTORISTA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_MOTORISTAField"))
            {
                AliasVariables["TAL_MOTORISTAField"] = TAL_MOTORISTAField; 
            }
            else
            {
                AliasVariables.Add("TAL_MOTORISTAField", TAL_MOTORISTAField); 
            }
            TAL_TER_HOMEMField = Convert.ToInt64(Item["TAL_TER_HOMEM"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_TER_HOMEMField"))
            {
                AliasVariables["TAL_TER_HOMEMField"] = TAL_TER_HOMEMField; 
            }
            else
            {
                AliasVariables.Add("TAL_TER_HOMEMField", TAL_TER_HOMEMField); 
            }
            TAL_QUA_HOMEMField = Convert.ToInt64(Item["TAL_QUA_HOMEM"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_QUA_HOMEMField"))
            {
                AliasVariables["TAL_QUA_HOMEMField"] = TAL_QUA_HOMEMField; 
            }
            else
            {
                AliasVariables.Add("TAL_QUA_HOMEMField", TAL_QUA_HOMEMField); 
            }
            TAL_QUI_HOMEMField = Convert.ToInt64(Item["TAL_QUI_HOMEM"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_QUI_HOMEMField"))
            {
                AliasVariables["TAL_QUI_HOMEMField"] = TAL_QUI_HOMEMField; 
            }
            else
            {
                AliasVariables.Add("TAL_QUI_HOMEMField", TAL_QUI_HOMEMField); 
            }
            TAL_OBSERVACAOField = Convert.ToString(Item["TAL_OBSERVACAO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_OBSERVACAOField"))
            {
                AliasVariables["TAL_OBSERVACAOField"] = TAL_OBSERVACAOField; 
            }
            else
            {
                AliasVariables.Add("TAL_OBSERVACAOField", TAL_OBSERVACAOField); 
            }
            TAL_SEQUENCIAField = Convert.ToInt64(Item["TAL_SEQUENCIA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_SEQUENCIAField"))
            {
                AliasVariables["TAL_SEQUENCIAField"] = TAL_SEQUENCIAField; 
            }
            else
            {
                AliasVariables.Add("TAL_SEQUENCIAField", TAL_SEQUENCIAField); 
            }
            TAL_MOTIVOField = Convert.ToString(Item["TAL_MOTIVO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_MOTIVOField"))
            {
                AliasVariables["TAL_MOTIVOField"] = TAL_MOTIVOField; 
            }
            else
            {
                AliasVariables.Add("TAL_MOTIVOField", TAL_MOTIVOField); 
            }
            TAL_FLAGRANTEField = Convert.ToString(Item["TAL_FLAGRANTE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_FLAGRANTEField"))
            {
                AliasVariables["TAL_FLAGRANTEField"] = TAL_FLAGRANTEField; 
            }
            else
            {
                AliasVariables.Add("TAL_FLAGRANTEField", TAL_FLAGRANTEField); 
            }
            TAL_NUMERO_LOGRADOUROField = Convert.ToInt64(Item["TAL_NUMERO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("TAL_NUMERO_LOGRADOUROField"))
            {
                AliasVariables["TAL_NUMERO_LOGRADOUROField"] = TAL_NUMERO_LOGRADOUROField; 
            }
            else
            {
                AliasVariables.Add("TAL_NUMERO_LOGRADOUROField", TAL_NUMERO_LOGRADOUROField); 
            }
            // Runs only after every alias is set, so it can read any of the fields or
            // AliasVariables.
            FillAuxiliarTables();
        }
        
        public override void GetTableIdentity()
        {
            // Locates the record through the PK_TB_TALOES index, using the value Dao.GetIdentity
            // returns for the table's ID_TALAO column.
            MainProvider.DataProvider.FindRecord("PK_TB_TALOES", false, new string[] {
                        MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_TALAO")});
        }
        
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            // Returns an empty string for every field name.
            string vlPreID = "";
			return vlPreID;
        }
        
        public override void CreateProcess(int Pos)
        {
            // Framework entry point: builds all processes (no name, AllProcess true) for position
            // Pos.
            CreateProcess("", true, Pos);
        }
        
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Convenience overload that passes Pos as -1.
            CreateProcess(ProcessName, AllProcess, -1);
        }
        
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string vgFiltro = "";
			object vgValor1 = "";
			object vgValor2 = "";
			// Process is replaced with a new dictionary, so processes from an earlier call never
			// carry over. InitializeAlias then requires MainProvider.DataProvider.Item to be
			// non-null, since it indexes into it for each column.
			Process = new Dictionary<string, Process>();
            Process.Clear();
            InitializeAlias(MainProvider.DataProvider.Item);
            GeneralDataProviderItem Item;
        }
        
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
			// Forwards with no process name and AllProcess true. The four-argument overload
			// replaces ReverseProcess with a new dictionary.
			CreateReverseProcess("", true, Pos, SituationProcess);
        }
        
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            string vgFiltro = "";
			object vgValor1 = "";
			object vgValor2 = "";
			ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem Item;
            Dictionary<string, bool> Situations = new Dictionary<string, bool>();

        }
        
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is replaced with a new dictionary on every call, whatever the command.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == EntryCommand.Add || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
        
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Clears the entry's existing items first, so the entry starts empty on each call.
            Entry.EntryItems.Clear();
            string vgFiltro = "";
			string EntryTitle = Entry.Title;
        }
    }
}
