/*
 * Two providers bind data for screens on the torridor database. The grid provider works on
 * tb_troca_oleo: InitializeAlias copies the current item's columns into typed public fields and
 * into AliasVariables under the same names. Validate reads four of those aliases, so
 * InitializeAlias must run first. Its CreateProcess overload is one path that refreshes the
 * aliases. The page provider installs a tb_motivo_talao data provider on a main provider passed in
 * from outside. It has no validation rules of its own, and the process, reverse-process and entry
 * dictionaries of both classes are rebuilt empty on each create call.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Globalization;

namespace zentatro
{
    namespace DataProviders
    {
        public class Controle_de_Troca_de__leo_Filtros_Grid1GridDataProvider : GeneralGridProvider
        {
            /// <summary>
            /// Filled by InitializeAlias from the item column of the same name without the Field
            /// suffix, and mirrored into AliasVariables under the field's own name.
            /// </summary>
            public System.Int64 OLE_IDField;
            public System.DateTime OLE_DATAField;
            public System.Int64 OLE_VIATURAField;
            public System.String OLE_PLACAField;
            public System.Int64 OLE_OFICINAField;
            public System.String OLE_OLEOField;
            public System.Int64 OLE_KM_TOTALField;
            public System.Int64 OLE_PROX_TROCAField;
            public System.String OLE_FILTRO_COMBUSTIVELField;
            public System.String OLE_FILTRO_OLEOField;
            public System.String OLE_FILTRO_ARField;
            public System.Double OLE_VALOR_TOTALField;
            public System.String OLE_OBSERVACAOField;

            /// <summary>
            /// Typed backing store for DataProvider. The setter casts with "as", so assigning a
            /// provider of any other type stores null rather than throwing.
            /// </summary>
            private torridor_tb_troca_oleoDataProvider _DataProvider;
            public Controle_de_Troca_de__leo_FiltrosPageProvider ParentPageProvider;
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
                    _DataProvider = value as torridor_tb_troca_oleoDataProvider;
                }
            }

            public override string TableName
            {
                get
                {
                    return "tb_troca_oleo";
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
                    return "23715";
                }
            }

            public override void SetOldParameters(GeneralDataProviderItem Item)
            {
            }
            
            #region Validate

            /// <summary>
            /// Each of the four checks resets ok and adds its own error, so errors accumulate. For
            /// example, an empty vehicle and an empty km total give two messages and a false
            /// result. The result counts every error on the item, including any added before this
            /// call. A missing alias key, or AliasVariables still null because InitializeAlias has
            /// not run, throws inside the try and is reported as that field being empty.
            /// </summary>
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                Boolean ok = false; 
                try
                {
                ok = ServerValidation.CheckNotEmpty(AliasVariables["OLE_VIATURAField"]);
                }
                catch(Exception)
                {
                   ok = false;
                }
                if (!ok)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "VEICULO não pode ser vazio!");
                }
                try
                {
                ok = ServerValidation.CheckNotEmpty(AliasVariables["OLE_OFICINAField"]);
                }
                catch(Exception)
                {
                   ok = false;
                }
                if (!ok)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "OFICINA não pode ser vazio!");
                }
                try
                {
                ok = ServerValidation.CheckNotEmpty(AliasVariables["OLE_KM_TOTALField"]);
                }
                catch(Exception)
                {
                   ok = false;
                }
                if (!ok)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "KM_TOTAL não pode ser vazio!");
                }
                try
                {
                ok = ServerValidation.CheckNotEmpty(AliasVariables["OLE_PROX_TROCAField"]);
                }
                catch(Exception)
                {
                   ok = false;
                }
                if (!ok)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "PROX_TROCA não pode ser vazio!");
                }
                return (ProviderItem.Errors.Count == 0);
            }
            #endregion

            public Controle_de_Troca_de__leo_Filtros_Grid1GridDataProvider(Controle_de_Troca_de__leo_FiltrosPageProvider ParentProvider)
            {
                ParentPageProvider = ParentProvider;
                // DataProvider is assigned before MainProvider is set to this, so
                // MainProvider.DataProvider on the next lines is this object's own provider. The
                // last string argument is the same literal that GetDataProviderItem compares
                // against Provider.Name; keep the two equal.
                DataProvider = new torridor_tb_troca_oleoDataProvider(this, TableName, DatabaseName, "PK_TB_TROCA_OLEO", "Controle_de_Troca_de__leo_Filtros_Grid1");
                MainProvider = this;
                MainProvider.DataProvider.PageProvider = this;
            }

            public torridor_tb_troca_oleoItem GetDataProviderItem()
            {
                // The "as" cast yields null when the main provider's Name does not match, because
                // the overload below then returns null.
                return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_troca_oleoItem;
            }

            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                
                // Matches on the provider's Name string, not on the object reference as the page
                // provider below does. Any provider with another name gets null.
                if (Provider.Name == "Controle_de_Troca_de__leo_Filtros_Grid1")
                {
                    return new torridor_tb_troca_oleoItem(DatabaseName);
                }
                return null;

            }

            public override void RefreshParentProvider(GeneralProvider ParentProvider)
            {
                // A hard cast, so passing any provider other than
                // Controle_de_Troca_de__leo_FiltrosPageProvider throws InvalidCastException.
                ParentPageProvider = (Controle_de_Troca_de__leo_FiltrosPageProvider)ParentProvider;

            }

            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                // Created on first use. Later calls reuse it, and the ContainsKey checks below
                // overwrite existing keys rather than calling Add, which would throw on a
                // duplicate key.
                if (AliasVariables == null)
                {
                    AliasVariables = new Dictionary<string, object>();
                }
                // Only OLE_VALOR_TOTAL below is wrapped in try/catch. A value that cannot be
                // converted here or in the other Convert calls throws out of the method, so the
                // fields and aliases after it keep their earlier values.
                OLE_IDField = System.Convert.ToInt64(Item["OLE_ID"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_IDField"))
                {
                    AliasVariables["OLE_IDField"] = OLE_IDField;
                }
                else
                {
                    AliasVariables.Add("OLE_IDField", OLE_IDField);
                }

                // Converted with the server's current culture, so how date text is read depends on
                // that culture.
                OLE_DATAField = System.Convert.ToDateTime(Item["OLE_DATA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_DATAField"))
                {
                    AliasVariables["OLE_DATAField"] = OLE_DATAField;
                }
                else
                {
                    AliasVariables.Add("OLE_DATAField", OLE_DATAField);
                }

                OLE_VIATURAField = System.Convert.ToInt64(Item["OLE_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_VIATURAField"))
                {
                    AliasVariables["OLE_VIATURAField"] = OLE_VIATURAField;
                }
                else
                {
                    AliasVariables.Add("OLE_VIATURAField", OLE_VIATURAField);
                }

                OLE_PLACAField = System.Convert.ToString(Item["OLE_PLACA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_PLACAField"))
                {
                    AliasVariables["OLE_PLACAField"] = OLE_PLACAField;
                }
                else
                {
                    AliasVariables.Add("OLE_PLACAField", OLE_PLACAField);
                }

                OLE_OFICINAField = System.Convert.ToInt64(Item["OLE_OFICINA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_OFICINAField"))
                {
                    AliasVariables["OLE_OFICINAField"] = OLE_OFICINAField;
                }
                else
                {
                    AliasVariables.Add("OLE_OFICINAField", OLE_OFICINAField);
                }

                OLE_OLEOField = System.Convert.ToString(Item["OLE_OLEO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_OLEOField"))
                {
                    AliasVariables["OLE_OLEOField"] = OLE_OLEOField;
                }
                else
                {
                    AliasVariables.Add("OLE_OLEOField", OLE_OLEOField);
                }

                OLE_KM_TOTALField = System.Convert.ToInt64(Item["OLE_KM_TOTAL"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_KM_TOTALField"))
                {
                    AliasVariables["OLE_KM_TOTALField"] = OLE_KM_TOTALField;
                }
                else
                {
                    AliasVariables.Add("OLE_KM_TOTALField", OLE_KM_TOTALField);
                }

                OLE_PROX_TROCAField = System.Convert.ToInt64(Item["OLE_PROX_TROCA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_PROX_TROCAField"))
                {
                    AliasVariables["OLE_PROX_TROCAField"] = OLE_PROX_TROCAField;
                }
                else
                {
                    AliasVariables.Add("OLE_PROX_TROCAField", OLE_PROX_TROCAField);
                }

                OLE_FILTRO_COMBUSTIVELField = System.Convert.ToString(Item["OLE_FILTRO_COMBUSTIVEL"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_FILTRO_COMBUSTIVELField"))
                {
                    AliasVariables["OLE_FILTRO_COMBUSTIVELField"] = OLE_FILTRO_COMBUSTIVELField;
                }
                else
                {
                    AliasVariables.Add("OLE_FILTRO_COMBUSTIVELField", OLE_FILTRO_COMBUSTIVELField);
                }

                OLE_FILTRO_OLEOField = System.Convert.ToString(Item["OLE_FILTRO_OLEO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_FILTRO_OLEOField"))
                {
                    AliasVariables["OLE_FILTRO_OLEOField"] = OLE_FILTRO_OLEOField;
                }
                else
                {
                    AliasVariables.Add("OLE_FILTRO_OLEOField", OLE_FILTRO_OLEOField);
                }

                OLE_FILTRO_ARField = System.Convert.ToString(Item["OLE_FILTRO_AR"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_FILTRO_ARField"))
                {
                    AliasVariables["OLE_FILTRO_ARField"] = OLE_FILTRO_ARField;
                }
                else
                {
                    AliasVariables.Add("OLE_FILTRO_ARField", OLE_FILTRO_ARField);
                }

                // If GetValue returns null, ToString throws and the catch stores 0; unparseable
                // text also becomes 0. For example, "1.250,50" turns into "1.250.50", which the
                // invariant culture rejects, so the total becomes 0. A total of 0 therefore cannot
                // be told apart from a missing or bad value.
                try
                {
                    // The text is parsed with the invariant culture after every "," has been turned
                    // into ".": "125,50" becomes "125.50", which is 125.5 whatever the server culture.
                    OLE_VALOR_TOTALField = System.Convert.ToDouble(Item["OLE_VALOR_TOTAL"].GetValue().ToString().Replace(",", "."), CultureInfo.InvariantCulture);
                }
                catch (Exception)
                { OLE_VALOR_TOTALField = 0; }
                if (AliasVariables.ContainsKey("OLE_VALOR_TOTALField"))
                {
                    AliasVariables["OLE_VALOR_TOTALField"] = OLE_VALOR_TOTALField;
                }
                else
                {
                    AliasVariables.Add("OLE_VALOR_TOTALField", OLE_VALOR_TOTALField);
                }

                OLE_OBSERVACAOField = System.Convert.ToString(Item["OLE_OBSERVACAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("OLE_OBSERVACAOField"))
                {
                    AliasVariables["OLE_OBSERVACAOField"] = OLE_OBSERVACAOField;
                }
                else
                {
                    AliasVariables.Add("OLE_OBSERVACAOField", OLE_OBSERVACAOField);
                }

                // Runs only after every alias has been set, so anything it reads from
                // AliasVariables sees the current item.
                FillAuxiliarTables();
            }

            public override void GetTableIdentity()
            {
                // Asks the Dao for the identity value of OLE_ID in this table. It then looks the
                // record up through the PK_TB_TROCA_OLEO key with that single value, so the
                // provider is positioned on that row.
                MainProvider.DataProvider.FindRecord("PK_TB_TROCA_OLEO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "OLE_ID") });
            }

            public override string CreateProcessBeforeInsert(string FieldName)
            {
                // No field gets a pre-insert process; the result is an empty string whatever
                // FieldName is.
                return "";
            }

            public override void CreateProcess(int Pos)
            {
                // Delegates with an empty name and AllProcess true; see the three-argument
                // overload for the result.
                CreateProcess("", true, Pos);
            }

            public void CreateProcess(string ProcessName, Boolean AllProcess)
            {
               CreateProcess(ProcessName, AllProcess, -1);
            }

            /// <summary>
            /// Process always ends up as a new empty dictionary whatever the arguments are. The
            /// only other effect is refreshing the fields and aliases from
            /// MainProvider.DataProvider.Item, so calling this before Validate gives Validate
            /// current values.
            /// </summary>
            public void CreateProcess(string ProcessName, Boolean AllProcess, int Pos)
            {
                this.Process = new Dictionary<string, Process>();
                this.Process.Clear();
                InitializeAlias(MainProvider.DataProvider.Item);
            }

            public override void CreateReverseProcess(int Pos, string SituationProcess)
            {
                CreateReverseProcess("", true, Pos, SituationProcess);
            }

            public void CreateReverseProcess(string ProcessName, Boolean AllProcess, int Pos, string SituationProcess)
            {
                // ReverseProcess is always left as a new empty dictionary, whatever the arguments.
                ReverseProcess = new Dictionary<string, Process>();
                ReverseProcess.Clear();
            }

            public override void CreateEntries(EntryCommand EntryCommand)
            {
                // Entries is replaced by a new empty dictionary whatever command is passed.
                Entries = new Dictionary<string, Entry>();
                Entries.Clear();
            }

            public override void CreateEntriesItems(Entry Entry, int vgNparc)
            {
                // Removes every item from the given entry, so this provider adds no entry items
                // for any installment number.
                Entry.EntryItems.Clear();
            }
        }

        /// <summary>
        /// Page-level provider for tb_motivo_talao. It does not own the main provider; it takes it
        /// from its caller and fits it with a new data provider.
        /// </summary>
        public class Controle_de_OcorrenciaPageProvider : GeneralProvider
        {
            public Controle_de_OcorrenciaPageProvider(IGeneralDataProvider Provider)
            {
                // Replaces whatever DataProvider the passed provider had with a new
                // tb_motivo_talao provider. That new provider is built from the passed provider's
                // own TableName and DatabaseName, and its PageProvider is then pointed back at
                // this object.
                MainProvider = Provider; 
                MainProvider.DataProvider = new torridor_tb_motivo_talaoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_MOTIVO_TALAO", "Controle_de_Ocorrencia");
                MainProvider.DataProvider.PageProvider = this;
            }

            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                // Matches by reference, so only the data provider installed by the constructor
                // gets a new item. Any other provider, even one with the same name, gets null.
                if (Provider == MainProvider.DataProvider)
                {
                    return new torridor_tb_motivo_talaoItem(MainProvider.DatabaseName);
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
            
            public override void GetTableIdentity()
            {
                // Same lookup pattern as the grid provider, using the ID_MOTIVO_TALAO identity and
                // the PK_TB_MOTIVO_TALAO key.
                MainProvider.DataProvider.FindRecord("PK_TB_MOTIVO_TALAO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_MOTIVO_TALAO") });
            }
            
            public override string CreateProcessBeforeInsert(string FieldName)
            {
                return "";
            }
            
            public override void CreateProcess(int Pos)
            {
                CreateProcess("", true, Pos);
            }

            public void ExecuteSingleProcess(string ProcessName)
            {
                // CreateProcess leaves Process empty, so the list is empty and ExecuteProcess is
                // skipped. The Count guard keeps an empty list from ever being passed to it.
                CreateProcess(ProcessName, false);
                List<Process> list = new List<Process>(this.Process.Values);
                if (list.Count > 0) DataProcessEntry.ExecuteProcess(list, MainProvider.DataProvider.Dao);
            }

            public void CreateProcess(string ProcessName, Boolean AllProcess)
            {
               CreateProcess(ProcessName, AllProcess, -1);
            }

            /// <summary>
            /// Process always ends empty. Unlike the grid provider's overload, this one does not
            /// refresh any aliases.
            /// </summary>
            public void CreateProcess(string ProcessName, Boolean AllProcess, int Pos)
            {
                this.Process = new Dictionary<string, Process>();
                this.Process.Clear();
            }
            
            public override void CreateReverseProcess(int Pos, string SituationProcess)
            {
                // ReverseProcess is always rebuilt empty, whatever position or situation is
                // passed.
                ReverseProcess = new Dictionary<string, Process>();
                ReverseProcess.Clear();
            }
            
            public override void CreateEntries(EntryCommand EntryCommand)
            {
                // Entries is rebuilt empty for any command.
                Entries = new Dictionary<string, Entry>();
                Entries.Clear();
            }
            
            public override void CreateEntriesItems(Entry Entry, int vgNparc)
            {
                Entry.EntryItems.Clear();
            }
            
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                // No checks of its own: the result is false only when the item already carries
                // errors from elsewhere.
                return((ProviderItem.Errors.Count == 0));
            }
        }
    }
}
