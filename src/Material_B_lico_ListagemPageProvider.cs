/*
 * Builds the data providers behind a listing page for the tb_mat_belico table. The page provider
 * wraps the caller's provider and swaps in a torridor_tb_mat_belicoDataProvider, and a nested
 * repeater provider with its own data provider feeds Repeater1 one row at a time. Each data
 * provider gets a back-reference through PageProvider in its constructor, and later callbacks such
 * as GetDataProviderItem rely on it. The process and entry hooks reset their dictionaries to empty
 * ones, so ExecuteSingleProcess finds nothing to run. For each bound row, InitializeAlias converts
 * every column into a typed public field and mirrors it into AliasVariables under that field's
 * name.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Net.Mail;
using COMPONENTS.Data;
using System.Data;
using COMPONENTS;
using COMPONENTS.Configuration;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;
using Telerik.Web.UI;
using MySql.Data.MySqlClient;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
    #region Providers
    /// <summary>
    /// DataProvider Class
    /// </summary>
    public class Material_B_lico_ListagemPageProvider : GeneralProvider
    {
        #region Consts
        #endregion

        /// <summary>
        /// Provider for Repeater1. It is created in the constructor after the main data provider
        /// and owns a separate torridor_tb_mat_belicoDataProvider instead of sharing
        /// MainProvider's.
        /// </summary>
        public Material_B_lico_ListagemPageProvider.TB_MAT_BELICORepeaterDataProvider Repeater1RepeaterProvider;

        #region constructor
        /// <summary>
        /// MainProvider must be assigned first because the next line reads its TableName and
        /// DatabaseName. The data provider created here replaces whatever DataProvider the caller's
        /// provider held. Its PageProvider is then pointed back at this page so that callbacks
        /// reach this class.
        /// </summary>
        public Material_B_lico_ListagemPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_mat_belicoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_MAT_BELICO", "Material_B_lico_Listagem");
            MainProvider.DataProvider.PageProvider = this;
            Repeater1RepeaterProvider = new Material_B_lico_ListagemPageProvider.TB_MAT_BELICORepeaterDataProvider(this);
        }
        #endregion


        /// <summary>
        /// Retorna um item do DataProvider do Provider
        /// Ex: GetDataProviderItem(Provider) as teste_testItem
        /// </summary>
        /// <param name="Provider"></param>
        /// <returns></returns>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // The comparison is by reference, so only the exact DataProvider built in the
            // constructor gets a new, empty torridor_tb_mat_belicoItem for MainProvider's
            // database. Any other provider, including the repeater's, gets null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_mat_belicoItem(MainProvider.DatabaseName);
            }
            return null;
        }

        public override void FillAuxiliarTables()
        {            
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }


        public override void GetTableIdentity()
        {
            // Asks the Dao for the identity value of MATBEL_ID in the main table and passes it as
            // the key to FindRecord on the PK_TB_MAT_BELICO index. The lookup therefore uses the
            // value the database reports, not one held on the page.
            MainProvider.DataProvider.FindRecord("PK_TB_MAT_BELICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "MATBEL_ID"));
        }
        public override string CreateProcessBeforeInsert(string FieldName)
        {

            // Returns an empty string whatever FieldName is.
            return "";
        }
        public override void CreateProcess(int Pos)
        {
            // Builds every process for the given position; the empty name is ignored because
            // AllProcess is true.
            CreateProcess("", true, Pos);
        }
        public void ExecuteSingleProcess(string ProcessName)
        {
            // Builds only the named process, then copies Process.Values into a list because
            // ExecuteProcess takes a List. The Count check skips the Dao call when nothing was
            // built. With the CreateProcess below, Process is always empty at this point, so
            // nothing runs.
            CreateProcess(ProcessName, false);
            List<Process> allProcess = new List<Process>(Process.Values);
            if (allProcess.Count > 0)
                DataProcessEntry.ExecuteProcess(allProcess, MainProvider.DataProvider.Dao);
        }
        /// <summary>
        /// Processo que será executado antes que os dados sejam salvos
        /// </summary>
        /// <param name="ProcessName">Nome do Processo a ser executado</param>
        /// <param name="AllProcess">Se TRUE, ignora o nome do processo e executa todos</param>        
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // A Pos of -1 is passed when the caller supplies no position.
            CreateProcess(ProcessName, AllProcess, -1);
        }
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string ID;
            Object masterValue = "";
            Object slaveValue = "";
            // Replaces Process with a fresh dictionary on each call, dropping anything left from
            // an earlier build. Nothing is added afterwards, so Process is empty on return.
            Process = new Dictionary<string, Process>();
            Process.Clear();
            GeneralDataProviderItem iTemp;
        }


        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string ID;
            Object masterValue = "";
            Object slaveValue = "";
            // Same pattern for ReverseProcess: it gets a new dictionary on each call and is left
            // empty on return, whatever Pos and SituationProcess hold.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            GeneralDataProviderItem iTemp;
            Dictionary<string, bool> iExist = new Dictionary<string, bool>();
        }
        /// <summary>
        /// Cria o objeto ENTRIES
        /// </summary>
        /// <param name="EntryCommand"></param>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is rebuilt empty on every call. None of the Insert, Update or Delete
            // branches adds an entry, so Entries stays empty for every command.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
            {
            }
            else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
            {
            }
        }
        /// <summary>
        /// Cria o objeto Entries\EntryItems
        /// </summary>
        /// <param name="Entry"></param>
        /// <param name="vgNparc"></param>
        /// <returns></returns>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Empties the entry's item list whatever vgNparc holds; a null Entry throws
            // NullReferenceException here.
            Entry.EntryItems.Clear();
            Object associationValue = "";
            string ID = Entry.Title;
        }
        /// <summary>
        /// Valida o estado do Provider
        /// </summary>
        /// <param name="ProviderItem"></param>
        /// <returns></returns>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // The item is valid exactly when it carries no errors and is not inspected further, so
            // any errors must already be recorded before this runs.
            return ProviderItem.Errors.Count == 0;
        }

        #region RepeaterProvider
        #region TB_MAT_BELICO

        /// <summary>
        /// Supplies the rows of tb_mat_belico in database "torridor" to Repeater1. The public fields
        /// hold the values of the row currently being bound, typed for display. InitializeAlias
        /// refreshes them for each row.
        /// </summary>
        public class TB_MAT_BELICORepeaterDataProvider : GeneralListControlProvider
        {
            /// <summary>
            /// InitializeAlias overwrites each of these fields for every row. The Int64, DateTime
            /// and Double fields can't hold null, so a null column value shows up as 0 or
            /// DateTime.MinValue.
            /// </summary>
            public Int64 MATBEL_IDField;
            public String MATBEL_DESCRICAOField;
            public String MATBEL_MODELOField;
            public String MATBEL_REFField;
            public Int64 MATBEL_FORNECEDORField;
            public Int64 MATBEL_GRUPOField;
            public Int64 MATBEL_SUBGRUPOField;
            public Int64 MATBEL_QTDEField;
            public String MATBEL_SERIEField;
            public String MATBEL_LOTEField;
            public String MATBEL_TAMANHOField;
            public Int64 MATBEL_EST_MINIMOField;
            public Int64 MATBEL_EST_MAXIMOField;
            public DateTime MATBEL_DATA_VENCIMENTOField;
            public DateTime MATBEL_DATA_FABRICACAOField;
            public Double MATBEL_VALORField;
            public String MATBEL_OBSERVACAOField;
            public Int64 MATBEL_STATUSField;
            private torridor_tb_mat_belicoDataProvider _DataProvider;
            /// <summary>
            /// The setter casts with as, so assigning a provider of any other type stores null.
            /// </summary>
            public override GeneralDataProvider DataProvider { get { return _DataProvider; } set { _DataProvider = value as torridor_tb_mat_belicoDataProvider; } }
            /// <summary>
            /// Fixed table and database names; the constructor passes them to the data provider it
            /// creates.
            /// </summary>
            public override string TableName { get { return "tb_mat_belico"; } }
            public override string DatabaseName { get { return "torridor"; } }
            public override string FormID { get { return "24101"; } }

            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                return ProviderItem.Errors.Count==0;
            }

            /// <summary>
            /// Back-reference to the page provider that created this repeater provider; it is set
            /// once in the constructor.
            /// </summary>
            public Material_B_lico_ListagemPageProvider ParentPageProvider;

            #region constructor

            public TB_MAT_BELICORepeaterDataProvider(Material_B_lico_ListagemPageProvider ParentProvider)
                : base()
            {
                ParentPageProvider = ParentProvider;

                // The name "TB_MAT_BELICO" given here is what GetDataProviderItem matches on, so
                // changing one requires changing the other. Setting MainProvider to this makes the
                // repeater its own main provider. The following line points the data provider's
                // PageProvider back at the repeater, not at the page.
                DataProvider = new torridor_tb_mat_belicoDataProvider(this, TableName, DatabaseName, "PK_TB_MAT_BELICO", "TB_MAT_BELICO");
                MainProvider = this;
                MainProvider.DataProvider.PageProvider = this;
            }
            #endregion

            public torridor_tb_mat_belicoItem GetDataProviderItem()
            {
                // Typed shortcut; it returns null only if the data provider's name stops matching
                // the check below.
                return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_mat_belicoItem;
            }

            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                // Matches by Name rather than by reference, so any provider named TB_MAT_BELICO
                // gets a new item for the torridor database. A null Provider throws
                // NullReferenceException.
                if (Provider.Name == "TB_MAT_BELICO")
                {
                    return new torridor_tb_mat_belicoItem(DatabaseName);
                }
                return null;
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="Provider"></param>
            public override void SetParametersValues(GeneralDataProvider Provider)
            {
                try
                {
                }
                catch { }
            }

            /// <summary>
            /// Inicializa os ALIAS
            /// </summary>
            /// <param name="Item"></param>
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                if (AliasVariables == null)
                {
                    // Created on first use and then reused, so values from earlier rows are
                    // overwritten rather than accumulated.
                    AliasVariables = new Dictionary<string, object>();
                }

                // Each column goes through the same two steps: convert the raw value with the
                // current culture into the typed field, then store it in AliasVariables under the
                // field's name. The ContainsKey check makes the store an insert on the first row
                // and an overwrite on later rows, so Add never sees a duplicate key. If GetValue
                // returns null, Convert gives 0, an empty string or DateTime.MinValue; a value
                // that can't be converted throws.
                MATBEL_IDField = Convert.ToInt64(Item["MATBEL_ID"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_IDField"))
                {
                    AliasVariables["MATBEL_IDField"] = MATBEL_IDField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_IDField", MATBEL_IDField);
                }

                MATBEL_DESCRICAOField =Convert.ToString(Item["MATBEL_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_DESCRICAOField"))
                {
                    AliasVariables["MATBEL_DESCRICAOField"] = MATBEL_DESCRICAOField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_DESCRICAOField", MATBEL_DESCRICAOField);
                }

                MATBEL_MODELOField =Convert.ToString(Item["MATBEL_MODELO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_MODELOField"))
                {
                    AliasVariables["MATBEL_MODELOField"] = MATBEL_MODELOField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_MODELOField", MATBEL_MODELOField);
                }

                MATBEL_REFField =Convert.ToString(Item["MATBEL_REF"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_REFField"))
                {
                    AliasVariables["MATBEL_REFField"] = MATBEL_REFField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_REFField", MATBEL_REFField);
                }

                MATBEL_FORNECEDORField = Convert.ToInt64(Item["MATBEL_FORNECEDOR"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_FORNECEDORField"))
                {
                    AliasVariables["MATBEL_FORNECEDORField"] = MATBEL_FORNECEDORField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_FORNECEDORField", MATBEL_FORNECEDORField);
                }

                MATBEL_GRUPOField = Convert.ToInt64(Item["MATBEL_GRUPO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_GRUPOField"))
                {
                    AliasVariables["MATBEL_GRUPOField"] = MATBEL_GRUPOField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_GRUPOField", MATBEL_GRUPOField);
                }

                MATBEL_SUBGRUPOField = Convert.ToInt64(Item["MATBEL_SUBGRUPO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_SUBGRUPOField"))
                {
                    AliasVariables["MATBEL_SUBGRUPOField"] = MATBEL_SUBGRUPOField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_SUBGRUPOField", MATBEL_SUBGRUPOField);
                }

                MATBEL_QTDEField = Convert.ToInt64(Item["MATBEL_QTDE"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_QTDEField"))
                {
                    AliasVariables["MATBEL_QTDEField"] = MATBEL_QTDEField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_QTDEField", MATBEL_QTDEField);
                }

                MATBEL_SERIEField =Convert.ToString(Item["MATBEL_SERIE"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_SERIEField"))
                {
                    AliasVariables["MATBEL_SERIEField"] = MATBEL_SERIEField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_SERIEField", MATBEL_SERIEField);
                }

                MATBEL_LOTEField =Convert.ToString(Item["MATBEL_LOTE"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_LOTEField"))
                {
                    AliasVariables["MATBEL_LOTEField"] = MATBEL_LOTEField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_LOTEField", MATBEL_LOTEField);
                }

                MATBEL_TAMANHOField =Convert.ToString(Item["MATBEL_TAMANHO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_TAMANHOField"))
                {
                    AliasVariables["MATBEL_TAMANHOField"] = MATBEL_TAMANHOField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_TAMANHOField", MATBEL_TAMANHOField);
                }

                MATBEL_EST_MINIMOField = Convert.ToInt64(Item["MATBEL_EST_MINIMO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_EST_MINIMOField"))
                {
                    AliasVariables["MATBEL_EST_MINIMOField"] = MATBEL_EST_MINIMOField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_EST_MINIMOField", MATBEL_EST_MINIMOField);
                }

                MATBEL_EST_MAXIMOField = Convert.ToInt64(Item["MATBEL_EST_MAXIMO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_EST_MAXIMOField"))
                {
                    AliasVariables["MATBEL_EST_MAXIMOField"] = MATBEL_EST_MAXIMOField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_EST_MAXIMOField", MATBEL_EST_MAXIMOField);
                }

                // A string value is parsed with the current culture's date pattern, so whether day
                // or month comes first depends on the server's culture.
                MATBEL_DATA_VENCIMENTOField = Convert.ToDateTime(Item["MATBEL_DATA_VENCIMENTO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_DATA_VENCIMENTOField"))
                {
                    AliasVariables["MATBEL_DATA_VENCIMENTOField"] = MATBEL_DATA_VENCIMENTOField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_DATA_VENCIMENTOField", MATBEL_DATA_VENCIMENTOField);
                }

                MATBEL_DATA_FABRICACAOField = Convert.ToDateTime(Item["MATBEL_DATA_FABRICACAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_DATA_FABRICACAOField"))
                {
                    AliasVariables["MATBEL_DATA_FABRICACAOField"] = MATBEL_DATA_FABRICACAOField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_DATA_FABRICACAOField", MATBEL_DATA_FABRICACAOField);
                }

                // CurrentCulture matters for text values. Under an en-US culture "1,5" is read
                // with the comma as a group separator and gives 15, while under pt-BR it gives
                // 1.5.
                MATBEL_VALORField = Convert.ToDouble(Item["MATBEL_VALOR"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_VALORField"))
                {
                    AliasVariables["MATBEL_VALORField"] = MATBEL_VALORField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_VALORField", MATBEL_VALORField);
                }

                MATBEL_OBSERVACAOField =Convert.ToString(Item["MATBEL_OBSERVACAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_OBSERVACAOField"))
                {
                    AliasVariables["MATBEL_OBSERVACAOField"] = MATBEL_OBSERVACAOField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_OBSERVACAOField", MATBEL_OBSERVACAOField);
                }

                MATBEL_STATUSField = Convert.ToInt64(Item["MATBEL_STATUS"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MATBEL_STATUSField"))
                {
                    AliasVariables["MATBEL_STATUSField"] = MATBEL_STATUSField;
                }
                else
                {
                    AliasVariables.Add("MATBEL_STATUSField", MATBEL_STATUSField);
                }


            }
            public override void GetTableIdentity()
            {
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
