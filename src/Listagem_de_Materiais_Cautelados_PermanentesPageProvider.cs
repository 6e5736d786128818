/*
 * Builds the page-level data provider for a listing over the tb_saida_armaria table, plus a nested
 * repeater provider that reads rows of the same table into typed fields. The constructor attaches
 * a torridor_tb_saida_armariaDataProvider to the page's main provider and links it back to this
 * page. It then creates the repeater provider, which wires up its own separate provider in the
 * same way. The process and entry hooks replace their shared dictionaries (Process,
 * ReverseProcess, Entries) with empty ones on every call, so nothing built by one call reaches the
 * next. Row data leaves an item in the repeater's InitializeAlias: each column is copied into a
 * public field and mirrored into AliasVariables.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace zentatro.DataProviders
{
    public class Listagem_de_Materiais_Cautelados_PermanentesPageProvider : GeneralProvider
    {
        /// <summary>
        /// Created once in the constructor and kept for the page's lifetime; it owns its own data
        /// provider over the same table, separate from MainProvider.DataProvider.
        /// </summary>
        public tb_saida_armaria1RepeaterDataProvider Repeater1RepeaterProvider;
        public Listagem_de_Materiais_Cautelados_PermanentesPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // The provider gets MainProvider's table and database names, the PK_TB_SAIDA_ARMARIA
            // index and this page's name; GetDataProviderItem below recognises it by reference,
            // not by that name.
            MainProvider.DataProvider = new torridor_tb_saida_armariaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SAIDA_ARMARIA", "Listagem_de_Materiais_Cautelados_Permanentes");
            // Links the new provider back to this page so each refers to the other; the repeater's
            // constructor repeats this pattern for its own provider.
            MainProvider.DataProvider.PageProvider = this;
            // Built after MainProvider is wired; the repeater only stores this page as
            // ParentPageProvider and creates a separate provider of its own.
            Repeater1RepeaterProvider = new tb_saida_armaria1RepeaterDataProvider(this);
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Matches by reference: only the exact provider instance created in the constructor
            // gets a new torridor_tb_saida_armariaItem, and any other provider, including the
            // repeater's, gets null.
            if (Provider == MainProvider.DataProvider) return new torridor_tb_saida_armariaItem(MainProvider.DatabaseName);
            return null;

        }

        public override void FillAuxiliarTables()
        {

        }

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override void GetTableIdentity()
        {
            // Asks the Dao for the identity value of ID_SAIDA_ARMARIA in the main table, then
            // looks that key up through the PK_TB_SAIDA_ARMARIA index, moving the main provider
            // onto that record.
            MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ARMARIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_SAIDA_ARMARIA"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";

        }

        public override void CreateProcess(int Pos)
        {

            // Delegates to the three-argument overload with an empty process name and AllProcess
            // set to true, passing Pos unchanged.
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the process set for one named process and runs it against the main provider's
        /// Dao; ExecuteProcess is reached only when CreateProcess has left at least one entry in
        /// Process, so an empty set produces no call.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            // The values are copied into a new list, so what is passed to ExecuteProcess does not
            // change if Process is replaced later.
            List<Process> processList = new List<Process>(Process.Values);
            if (processList.Count > 0) DataProcessEntry.ExecuteProcess(processList, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Pos is -1 when the caller gives no position.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string processKey = "";
            object processValue = "";
            object orderRow = "";

            // Process is replaced with a fresh dictionary on every call, so a process built by an
            // earlier call never reaches ExecuteSingleProcess.
            Process = new Dictionary<string, Process>();
            Process.Clear();

            GeneralDataProviderItem si;

        }



        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string processKey = "";
            object processValue = "";
            object orderRow = "";

            // ReverseProcess is likewise rebuilt empty on every call, whatever Pos and
            // SituationProcess are.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            GeneralDataProviderItem si;

            Dictionary<string, bool> processArray = new Dictionary<string, bool>();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is rebuilt empty before the command is inspected, so whatever command
            // arrives, no entries from an earlier call survive.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == EntryCommand.Save || (EntryCommand == EntryCommand.Update)) //Create lancs for insert/update
            {
            }
            else if (EntryCommand == EntryCommand.Delete) //Create lancs for delete
            {
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Clears the items already on the passed Entry, so each call starts that entry from an
            // empty item list.
            Entry.EntryItems.Clear();
            string value = "";
            string title = Entry.Title;
        }

        /// <summary>
        /// Provider for the page's repeater: it owns a torridor_tb_saida_armariaDataProvider named
        /// tb_saida_armaria1, fixes its own table and database names, and exposes the current row's
        /// columns as public fields once InitializeAlias has run.
        /// </summary>
        public class tb_saida_armaria1RepeaterDataProvider : GeneralListControlProvider
        {
            private torridor_tb_saida_armariaDataProvider _DataProvider;
            public Listagem_de_Materiais_Cautelados_PermanentesPageProvider ParentPageProvider;

            public override GeneralDataProvider DataProvider
            {
                get
                {
                    return _DataProvider;
                }
                set
                {
                    // Only a torridor_tb_saida_armariaDataProvider is kept; a provider of any
                    // other type becomes null through the 'as' cast, and the getter then returns
                    // null.
                    _DataProvider = value as torridor_tb_saida_armariaDataProvider;
                }
            }

            /// <summary>
            /// Each public field is filled by InitializeAlias from the column of the same name
            /// without the Field suffix; until then it holds its type's default, such as 0, null or
            /// DateTime.MinValue.
            /// </summary>
            public long ID_SAIDA_ARMARIAField;
            public long STATUSField;
            public long TORRIDOR_REField;
            public string ARMEIROField;
            public string TORRIDOR_NOMEField;
            public System.DateTime DATAField;
            public long ARMAField;
            public long ARMA_DEVField;
            public long MUNICAO_QTDEField;
            public long MUNICAO_DEV_QTDEField;
            public long CARREGADORField;
            public long CARREGADOR_DEVField;
            public long RADIOHTField;
            public long RADIOHT_DEVField;
            public string ALGEMAField;
            public string ALGEMA_DEVField;
            public string COLETEField;
            public string COLETE_DEVField;
            public string TONFAField;
            public string TONFA_DEVField;
            public long SEG_ARMAField;
            public long SEG_ARMA_DEVField;
            public string ARMEIRO_DEVField;
            public System.DateTime DATA_DEVField;
            public long MUNICAO_QTDE_SEGField;
            public long MUNICAO_DEV_SEGField;
            public string RESUMOField;
            public long MUNICAO_DEVField;
            /// <summary>
            /// TableName and DatabaseName are constants rather than values taken from the parent
            /// page, so the repeater always reads tb_saida_armaria in the torridor database,
            /// whatever the page's MainProvider uses.
            /// </summary>
            public override string TableName
            {
                get
                {
                    return ("tb_saida_armaria");
                }
            }
            public override string DatabaseName
            {
                get
                {
                    return ("torridor");
                }
            }
            public override string FormID
            {
                get
                {
                    return ("29370");
                }
            }

            /// <summary>
            /// Adds no checks of its own: an item is valid exactly when nothing earlier has put an
            /// entry in its Errors.
            /// </summary>
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                return ((ProviderItem.Errors.Count == 0));
            }


            public tb_saida_armaria1RepeaterDataProvider(Listagem_de_Materiais_Cautelados_PermanentesPageProvider ParentProvider)
            {
                ParentPageProvider = ParentProvider;
                // DataProvider is assigned before MainProvider is set to this, and the next line
                // reads MainProvider.DataProvider, which then resolves to the provider just
                // created here; reversing the steps would read MainProvider before it points at
                // this object.
                DataProvider = new torridor_tb_saida_armariaDataProvider(this, TableName, DatabaseName, "PK_TB_SAIDA_ARMARIA", "tb_saida_armaria1");
                MainProvider = this;
                MainProvider.DataProvider.PageProvider = this;
            }

            public torridor_tb_saida_armariaItem GetDataProviderItem()
            {
                // Passes this repeater's own provider, so the name check below matches and the
                // cast yields the newly built item.
                return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_saida_armariaItem;
            }

            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                // Matches by name rather than by reference: any provider whose Name is
                // tb_saida_armaria1, the name given in the constructor, gets a new item built with
                // the fixed DatabaseName.
                if (Provider.Name == "tb_saida_armaria1") return new torridor_tb_saida_armariaItem(DatabaseName);
                return null;

            }

            public override void SetParametersValues(GeneralDataProvider Provider)
            {
                try
                {
                }
                catch
                {
                }
            }

            /// <summary>
            /// Copies every column of Item into its public field and mirrors it in AliasVariables
            /// under the column name plus 'Field'; for example, column STATUS goes to STATUSField
            /// and key "STATUSField". Each conversion uses CurrentCulture, so numbers and dates
            /// held as text are parsed by the server's culture. An existing key is overwritten and
            /// a missing one is added, so repeated calls keep one entry per column holding the
            /// latest row's value.
            /// </summary>
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                // The dictionary is created on the first call and reused after that; later calls
                // only update its values.
                if (AliasVariables == null)
                {
                    AliasVariables = new Dictionary<string, object>();
                }
                // Convert.ToInt64 returns 0 for a null value and throws for text that is not a
                // number in the current culture or lies outside the long range; a throw here ends
                // the method, leaving the later fields with their previous values.
                ID_SAIDA_ARMARIAField = Convert.ToInt64(Item["ID_SAIDA_ARMARIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ID_SAIDA_ARMARIAField"))
                {
                    AliasVariables["ID_SAIDA_ARMARIAField"] = ID_SAIDA_ARMARIAField;
                }
                else
                {
                    AliasVariables.Add("ID_SAIDA_ARMARIAField", ID_SAIDA_ARMARIAField);
                }

                STATUSField = Convert.ToInt64(Item["STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("STATUSField"))
                {
                    AliasVariables["STATUSField"] = STATUSField;
                }
                else
                {
                    AliasVariables.Add("STATUSField", STATUSField);
                }

                TORRIDOR_REField = Convert.ToInt64(Item["TORRIDOR_RE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_REField"))
                {
                    AliasVariables["TORRIDOR_REField"] = TORRIDOR_REField;
                }
                else
                {
                    AliasVariables.Add("TORRIDOR_REField", TORRIDOR_REField);
                }

                // Convert.ToString turns a null value into an empty string here rather than null.
                ARMEIROField = Convert.ToString(Item["ARMEIRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARMEIROField"))
                {
                    AliasVariables["ARMEIROField"] = ARMEIROField;
                }
                else
                {
                    AliasVariables.Add("ARMEIROField", ARMEIROField);
                }

                TORRIDOR_NOMEField = Convert.ToString(Item["TORRIDOR_NOME"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TORRIDOR_NOMEField"))
                {
                    AliasVariables["TORRIDOR_NOMEField"] = TORRIDOR_NOMEField;
                }
                else
                {
                    AliasVariables.Add("TORRIDOR_NOMEField", TORRIDOR_NOMEField);
                }

                // Convert.ToDateTime yields DateTime.MinValue for null; text is parsed with the
                // current culture, so the same text can give different dates under day-first and
                // month-first cultures.
                DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("DATAField"))
                {
                    AliasVariables["DATAField"] = DATAField;
                }
                else
                {
                    AliasVariables.Add("DATAField", DATAField);
                }

                ARMAField = Convert.ToInt64(Item["ARMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARMAField"))
                {
                    AliasVariables["ARMAField"] = ARMAField;
                }
                else
                {
                    AliasVariables.Add("ARMAField", ARMAField);
                }

                ARMA_DEVField = Convert.ToInt64(Item["ARMA_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARMA_DEVField"))
                {
                    AliasVariables["ARMA_DEVField"] = ARMA_DEVField;
                }
                else
                {
                    AliasVariables.Add("ARMA_DEVField", ARMA_DEVField);
                }

                MUNICAO_QTDEField = Convert.ToInt64(Item["MUNICAO_QTDE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MUNICAO_QTDEField"))
                {
                    AliasVariables["MUNICAO_QTDEField"] = MUNICAO_QTDEField;
                }
                else
                {
                    AliasVariables.Add("MUNICAO_QTDEField", MUNICAO_QTDEField);
                }

                MUNICAO_DEV_QTDEField = Convert.ToInt64(Item["MUNICAO_DEV_QTDE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MUNICAO_DEV_QTDEField"))
                {
                    AliasVariables["MUNICAO_DEV_QTDEField"] = MUNICAO_DEV_QTDEField;
                }
                else
                {
                    AliasVariables.Add("MUNICAO_DEV_QTDEField", MUNICAO_DEV_QTDEField);
                }

                CARREGADORField = Convert.ToInt64(Item["CARREGADOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CARREGADORField"))
                {
                    AliasVariables["CARREGADORField"] = CARREGADORField;
                }
                else
                {
                    AliasVariables.Add("CARREGADORField", CARREGADORField);
                }

                CARREGADOR_DEVField = Convert.ToInt64(Item["CARREGADOR_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CARREGADOR_DEVField"))
                {
                    AliasVariables["CARREGADOR_DEVField"] = CARREGADOR_DEVField;
                }
                else
                {
                    AliasVariables.Add("CARREGADOR_DEVField", CARREGADOR_DEVField);
                }

                RADIOHTField = Convert.ToInt64(Item["RADIOHT"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("RADIOHTField"))
                {
                    AliasVariables["RADIOHTField"] = RADIOHTField;
                }
                else
                {
                    AliasVariables.Add("RADIOHTField", RADIOHTField);
                }

                RADIOHT_DEVField = Convert.ToInt64(Item["RADIOHT_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("RADIOHT_DEVField"))
                {
                    AliasVariables["RADIOHT_DEVField"] = RADIOHT_DEVField;
                }
                else
                {
                    AliasVariables.Add("RADIOHT_DEVField", RADIOHT_DEVField);
                }

                ALGEMAField = Convert.ToString(Item["ALGEMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ALGEMAField"))
                {
                    AliasVariables["ALGEMAField"] = ALGEMAField;
                }
                else
                {
                    AliasVariables.Add("ALGEMAField", ALGEMAField);
                }

                ALGEMA_DEVField = Convert.ToString(Item["ALGEMA_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ALGEMA_DEVField"))
                {
                    AliasVariables["ALGEMA_DEVField"] = ALGEMA_DEVField;
                }
                else
                {
                    AliasVariables.Add("ALGEMA_DEVField", ALGEMA_DEVField);
                }

                COLETEField = Convert.ToString(Item["COLETE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("COLETEField"))
                {
                    AliasVariables["COLETEField"] = COLETEField;
                }
                else
                {
                    AliasVariables.Add("COLETEField", COLETEField);
                }

                COLETE_DEVField = Convert.ToString(Item["COLETE_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("COLETE_DEVField"))
                {
                    AliasVariables["COLETE_DEVField"] = COLETE_DEVField;
                }
                else
                {
                    AliasVariables.Add("COLETE_DEVField", COLETE_DEVField);
                }

                TONFAField = Convert.ToString(Item["TONFA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TONFAField"))
                {
                    AliasVariables["TONFAField"] = TONFAField;
                }
                else
                {
                    AliasVariables.Add("TONFAField", TONFAField);
                }

                TONFA_DEVField = Convert.ToString(Item["TONFA_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("TONFA_DEVField"))
                {
                    AliasVariables["TONFA_DEVField"] = TONFA_DEVField;
                }
                else
                {
                    AliasVariables.Add("TONFA_DEVField", TONFA_DEVField);
                }

                SEG_ARMAField = Convert.ToInt64(Item["SEG_ARMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("SEG_ARMAField"))
                {
                    AliasVariables["SEG_ARMAField"] = SEG_ARMAField;
                }
                else
                {
                    AliasVariables.Add("SEG_ARMAField", SEG_ARMAField);
                }

                SEG_ARMA_DEVField = Convert.ToInt64(Item["SEG_ARMA_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("SEG_ARMA_DEVField"))
                {
                    AliasVariables["SEG_ARMA_DEVField"] = SEG_ARMA_DEVField;
                }
                else
                {
                    AliasVariables.Add("SEG_ARMA_DEVField", SEG_ARMA_DEVField);
                }

                ARMEIRO_DEVField = Convert.ToString(Item["ARMEIRO_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ARMEIRO_DEVField"))
                {
                    AliasVariables["ARMEIRO_DEVField"] = ARMEIRO_DEVField;
                }
                else
                {
                    AliasVariables.Add("ARMEIRO_DEVField", ARMEIRO_DEVField);
                }

                // Converted like DATAField, so a null here also becomes DateTime.MinValue.
                DATA_DEVField = Convert.ToDateTime(Item["DATA_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("DATA_DEVField"))
                {
                    AliasVariables["DATA_DEVField"] = DATA_DEVField;
                }
                else
                {
                    AliasVariables.Add("DATA_DEVField", DATA_DEVField);
                }

                MUNICAO_QTDE_SEGField = Convert.ToInt64(Item["MUNICAO_QTDE_SEG"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MUNICAO_QTDE_SEGField"))
                {
                    AliasVariables["MUNICAO_QTDE_SEGField"] = MUNICAO_QTDE_SEGField;
                }
                else
                {
                    AliasVariables.Add("MUNICAO_QTDE_SEGField", MUNICAO_QTDE_SEGField);
                }

                MUNICAO_DEV_SEGField = Convert.ToInt64(Item["MUNICAO_DEV_SEG"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MUNICAO_DEV_SEGField"))
                {
                    AliasVariables["MUNICAO_DEV_SEGField"] = MUNICAO_DEV_SEGField;
                }
                else
                {
                    AliasVariables.Add("MUNICAO_DEV_SEGField", MUNICAO_DEV_SEGField);
                }

                RESUMOField = Convert.ToString(Item["RESUMO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("RESUMOField"))
                {
                    AliasVariables["RESUMOField"] = RESUMOField;
                }
                else
                {
                    AliasVariables.Add("RESUMOField", RESUMOField);
                }

                // Copied last; after a run without a throw, AliasVariables has a key for each of
                // the 28 public fields above.
                MUNICAO_DEVField = Convert.ToInt64(Item["MUNICAO_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("MUNICAO_DEVField"))
                {
                    AliasVariables["MUNICAO_DEVField"] = MUNICAO_DEVField;
                }
                else
                {
                    AliasVariables.Add("MUNICAO_DEVField", MUNICAO_DEVField);
                }

            }

            public override void GetTableIdentity()
            {

            }


        }

        /// <summary>
        /// Like the repeater's Validate, this adds no checks and reports valid only when the item's
        /// Errors is already empty.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return ((ProviderItem.Errors.Count == 0));
        }
    }
}
