/*
 * Connects a page-level provider and a nested repeater provider to the tb_vitima_maria_da_penha
 * table in the torridor database. The outer constructor installs a table data provider on the main
 * provider it receives. It then builds the nested repeater provider, which creates a second table
 * data provider of its own and links it back to itself. The process, reverse-process and entry
 * hooks only replace their dictionaries with empty ones, so saving through this page queues no
 * extra work, and validation passes whenever an item has no errors. The nested provider's
 * InitializeAlias copies each column of a record item into a typed public field and also stores
 * that value in AliasVariables under the field's name.
 */
namespace zentatro.DataProviders
{
    /// <summary>
    /// Page provider for the repeater page. It owns the main table data provider through
    /// MainProvider and the repeater's provider through Repeater1RepeaterProvider, and it answers
    /// the hooks the base class calls around loading and saving.
    /// </summary>
    public class TB_VITIMA_MARIA_DA_PENHA_RepeaterPageProvider : GeneralProvider
    {
        /// <summary>
        /// Assigned as the last step of the constructor, after MainProvider.DataProvider exists.
        /// The repeater's constructor receives this page provider and keeps it as
        /// ParentPageProvider.
        /// </summary>
        public TB_VITIMA_MARIA_DA_PENHARepeaterDataProvider Repeater1RepeaterProvider;
        
        public TB_VITIMA_MARIA_DA_PENHA_RepeaterPageProvider(zentatro.DataProviders.IGeneralDataProvider Provider)
        {
            // This must run first: the next line reads MainProvider.TableName and
            // MainProvider.DatabaseName and writes MainProvider.DataProvider, and any of these
            // would fail on a null MainProvider.
            MainProvider = Provider;
            // The table and database names come from the supplied provider, not from constants.
            // The key name matches the one the nested provider uses, but the last argument,
            // "TB_VITIMA_MARIA_DA_PENHA_Repeater", differs from the "TB_VITIMA_MARIA_DA_PENHA" the
            // nested provider passes and matches in its GetDataProviderItem.
            MainProvider.DataProvider = new torridor_tb_vitima_maria_da_penhaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VITIMA_MARIA_DA_PENHA", "TB_VITIMA_MARIA_DA_PENHA_Repeater");
            // Back-reference from the data provider to this page provider. It is set before the
            // repeater is built, so the main data provider is fully linked before any nested
            // provider exists.
            MainProvider.DataProvider.PageProvider = this;
            // The nested provider builds its own torridor_tb_vitima_maria_da_penhaDataProvider
            // rather than sharing MainProvider.DataProvider, so the page and the repeater each
            // hold a separate data provider over the same table.
            Repeater1RepeaterProvider = new TB_VITIMA_MARIA_DA_PENHARepeaterDataProvider(this);
        }
        
        /// <summary>
        /// Matches by reference against MainProvider.DataProvider only. The repeater's separate
        /// table provider, or any other provider, gets null here. On a match, each call returns a
        /// new item for MainProvider.DatabaseName; nothing is cached between calls.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_vitima_maria_da_penhaItem(MainProvider.DatabaseName);
            }
            return null;
        }
        
        /// <summary>
        /// Empty: this page loads nothing at this point.
        /// </summary>
        public override void FillAuxiliarTables()
        {
        }
        
        /// <summary>
        /// Returns the constant 1 no matter what the provider holds.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        
        /// <summary>
        /// Asks the Dao for the identity value of the ID column of MainProvider.TableName. It then
        /// looks up the record by the key PK_TB_VITIMA_MARIA_DA_PENHA, passing that value as the
        /// only element of the key array. The lookup therefore depends on the Dao returning the
        /// identity of the row just written to that table.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_MARIA_DA_PENHA", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID") });
        }
        
        /// <summary>
        /// Returns an empty string for every field name, so no field gets any text before insert.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }
        
        /// <summary>
        /// Base-class entry point. It forwards with an empty process name, AllProcess set to true
        /// and the given position.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }
        
        /// <summary>
        /// Builds the processes for ProcessName with AllProcess false, then runs them through
        /// DataProcessEntry using the main provider's Dao. CreateProcess below always leaves
        /// Process empty, so the list has zero entries and ExecuteProcess is not reached.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            // Copies the dictionary values into a List because ExecuteProcess takes a list. The
            // count check then skips the call when there is nothing to run.
            var Lst = new System.Collections.Generic.List<Process>(Process.Values);
            if (Lst.Count > 0)
            {
                DataProcessEntry.ExecuteProcess(Lst, MainProvider.DataProvider.Dao);
            }
        }
        
        /// <summary>
        /// Overload that uses -1 as the position when the caller has none.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }
        
        /// <summary>
        /// Each call replaces Process with a new empty dictionary, so processes never carry over
        /// from an earlier call. This leaves Process empty for ExecuteSingleProcess and for the
        /// base class.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            Process = new System.Collections.Generic.Dictionary<string, Process>();
            Process.Clear();
        }
        
        /// <summary>
        /// Like CreateProcess, this resets ReverseProcess to a new empty dictionary on every call,
        /// whatever the position or situation passed in.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
            ReverseProcess.Clear();
        }
        
        /// <summary>
        /// Entries is rebuilt empty on each call. The insert/update branch and the delete branch
        /// add nothing, so every EntryCommand ends with an empty Entries dictionary.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new System.Collections.Generic.Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
            {
            }
            else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
            {
            }
        }
        
        /// <summary>
        /// Clears the items of the given entry and adds none. Entry must not be null, because
        /// EntryItems is read without a check. The value of vgNparc does not change the result.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
        }
        
        /// <summary>
        /// Passes only when no errors have been recorded on the item before this call. This method
        /// adds no checks of its own; an item with zero errors returns true and one with any errors
        /// returns false.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return (ProviderItem.Errors.Count == 0);
        }
        /// <summary>
        /// Provider for the repeater list, tied to the fixed table "tb_vitima_maria_da_penha" and
        /// database "torridor". It keeps one public field per column, which InitializeAlias fills
        /// for the current item, and it acts as its own MainProvider.
        /// </summary>
        public class TB_VITIMA_MARIA_DA_PENHARepeaterDataProvider : GeneralListControlProvider
        {
            
            /// <summary>
            /// Filled by Convert.ToInt64 in InitializeAlias. Like every field below, it keeps its
            /// last value until InitializeAlias runs again.
            /// </summary>
            public long IDField;
            
            public string N_PROCESSOField;
            
            public string RESPONSAVEL_CONTATOField;
            
            /// <summary>
            /// The DateTime fields are filled by Convert.ToDateTime. A null value becomes
            /// DateTime.MinValue, and text is parsed with the current culture.
            /// </summary>
            public System.DateTime DATA_BOField;
            
            public string NATUREZA_BOField;
            
            public string OUTRA_BOField;
            
            public System.DateTime DATA_DO_INDEFERIMENTOField;
            
            public System.DateTime DATA_CONTATOField;
            
            public string AUTOR_PRESENTEField;
            
            public string NOMEField;
            
            public string RGField;
            
            public string CPFField;
            
            public string NACIONALIDADEField;
            
            public string NATURALIDADEField;
            
            public string UFField;
            
            public string CIDADEField;
            
            public string BAIRROField;
            
            public string TIPO_LOGRADOUROField;
            
            public string LOGRADOUROField;
            
            public string CEPField;
            
            public string TELEFONEField;
            
            public string CELULARField;
            
            public string EMAILField;
            
            public string EMPRESAField;
            
            public string ENDERECO_EMPRESAField;
            
            public string TELEFONE_EMPRESAField;
            
            public string AUTORField;
            
            public string RG_AUTORField;
            
            public string CPF_AUTORField;
            
            public string UF_AUTORField;
            
            public string CIDADE_AUTORField;
            
            public string BAIRRO_AUTORField;
            
            public string TIPO_LOGRADOURO_AUTORField;
            
            public string LOGRADOURO_AUTORField;
            
            public string CEP_AUTORField;
            
            public string TELEFONE_AUTORField;
            
            public string CELULAR_AUTORField;
            
            public string EMPRESA_AUTORField;
            
            public string ENDERECO_EMPRESA_AUTORField;
            
            public string TELEFONE_EMPRESA_AUTORField;
            
            /// <summary>
            /// The int fields are filled by Convert.ToInt32. A boolean true becomes 1 and false
            /// becomes 0, and a number outside the Int32 range throws OverflowException.
            /// </summary>
            public int POSSUI_ARMAField;
            
            public int FAZ_USO_DROGASField;
            
            public string QUAL_DROGAField;
            
            public string ATUALCITUACAOField;
            
            public string SENTIMENTO_VITIMAField;
            
            /// <summary>
            /// The q-prefixed fields are plain strings except q2_7Field, which is an int. Their
            /// alias keys follow the same rule as the others: column name plus "Field".
            /// </summary>
            public string q1_1Field;
            
            public string q1_2Field;
            
            public string q1_3Field;
            
            public string q1_4Field;
            
            public string q1_5Field;
            
            public string q1_6Field;
            
            public string q1_7Field;
            
            public string q2_1Field;
            
            public string q2_2Field;
            
            public string q2_3Field;
            
            public string q2_3_EspecificarField;
            
            public string q2_4Field;
            
            public string q2_4_EspecificarField;
            
            public string q2_5Field;
            
            public string q2_5_EspecificarField;
            
            public string q2_6Field;
            
            public string q2_6_EspecificarField;
            
            public int q2_7Field;
            
            public string q2_8Field;
            
            public string q2_8_EspecificarField;
            
            public string q3_1Field;
            
            public string q3_1_EspecificarField;
            
            public string q3_2Field;
            
            public string q3_3Field;
            
            public string q3_4Field;
            
            public string q3_5Field;
            
            public string q3_6Field;
            
            public string q3_7Field;
            
            public string q11_1Field;
            
            public string q11_2Field;
            
            public string q11_3Field;
            
            public string q11_4Field;
            
            public string q11_5Field;
            
            public string q11_6Field;
            
            public string q12_1Field;
            
            public string q12_2Field;
            
            public string q12_3Field;
            
            public string q12_4Field;
            
            public string q12_5Field;
            
            public string q12_6Field;
            
            public string q12_7Field;
            
            public string q12_8Field;
            
            public string q12_9Field;
            
            public string q12_10Field;
            
            public string q12_11Field;
            
            public string q12_12Field;
            
            public string q12_13Field;
            
            public string q12_14Field;
            
            public string q12_15Field;
            
            public string q12_16Field;
            
            public string q12_17Field;
            
            public string q12_18Field;
            
            public string q12_19Field;
            
            public string q12_20Field;
            
            public string q12_21Field;
            
            public string q12_22Field;
            
            public string q12_23Field;
            
            public string q12_24Field;
            
            public string q12_25Field;
            
            public string q12_26Field;
            
            public string q12_27Field;
            
            public string q12_28Field;
            
            public string q12_29Field;
            
            public string q13_1Field;
            
            public string q13_1_1Field;
            
            public string q13_2Field;
            
            public string q13_3Field;
            
            public string q13_3_1Field;
            
            public string q14_1Field;
            
            public string q14_2Field;
            
            public string q14_3Field;
            
            public string q14_4Field;
            
            public string q14_5Field;
            
            public string q14_6Field;
            
            public string q14_7Field;
            
            public string q15_1Field;
            
            public string q15_2Field;
            
            public string q15_3Field;
            
            public string q15_4Field;
            
            public string q15_5Field;
            
            public string q15_6Field;
            
            public string q15_7Field;
            
            public string q15_8Field;
            
            public string PRETENDE_REATAR_PQField;
            
            public string OBSERVACOESField;
            
            /// <summary>
            /// The second long column alongside IDField. It is converted with Convert.ToInt64, so
            /// text that is not a whole number throws FormatException.
            /// </summary>
            public long NUMEROField;
            
            public string RE_MATRICULAField;
            
            /// <summary>
            /// Typed backing store for DataProvider. It is null whenever a provider of another type
            /// is assigned through the property.
            /// </summary>
            private torridor_tb_vitima_maria_da_penhaDataProvider _DataProvider;
            
            /// <summary>
            /// The page provider that created this repeater. It is set first in the constructor,
            /// before any data provider exists.
            /// </summary>
            public TB_VITIMA_MARIA_DA_PENHA_RepeaterPageProvider ParentPageProvider;
            
            /// <summary>
            /// The setter casts with "as", so assigning any GeneralDataProvider that is not a
            /// torridor_tb_vitima_maria_da_penhaDataProvider silently stores null and raises no
            /// error.
            /// </summary>
            public override zentatro.DataProviders.GeneralDataProvider DataProvider
            {
                get
                {
                    return _DataProvider;
                }
                set
                {
                    _DataProvider = value as torridor_tb_vitima_maria_da_penhaDataProvider;
                }
            }
            
            /// <summary>
            /// Constant table name. The constructor reads it before any other state is set, which
            /// works only because it is a fixed value.
            /// </summary>
            public override string TableName
            {
                get
                {
                    return "tb_vitima_maria_da_penha";
                }
            }
            
            /// <summary>
            /// Constant database name. It is passed to the data provider and to each item created
            /// in GetDataProviderItem.
            /// </summary>
            public override string DatabaseName
            {
                get
                {
                    return "torridor";
                }
            }
            
            /// <summary>
            /// Fixed form identifier string returned on every call.
            /// </summary>
            public override string FormID
            {
                get
                {
                    return "28588";
                }
            }
            
            /// <summary>
            /// Same rule as the page provider: true exactly when the item has no recorded errors.
            /// </summary>
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                return (ProviderItem.Errors.Count == 0);
            }
            
            /// <summary>
            /// The order matters. The parent is stored first, then the data provider is built from
            /// the constant names, then MainProvider is set to this instance. The back-reference at
            /// the end reads MainProvider.DataProvider, which only resolves after the two
            /// assignments before it.
            /// </summary>
            public TB_VITIMA_MARIA_DA_PENHARepeaterDataProvider(TB_VITIMA_MARIA_DA_PENHA_RepeaterPageProvider ParentProvider)
            {
                ParentPageProvider = ParentProvider;
                DataProvider = new torridor_tb_vitima_maria_da_penhaDataProvider(this, TableName, DatabaseName, "PK_TB_VITIMA_MARIA_DA_PENHA", "TB_VITIMA_MARIA_DA_PENHA");
                // The repeater acts as its own main provider, so base-class code that goes through
                // MainProvider reaches this repeater and its data provider, not the outer page.
                MainProvider = this;
                MainProvider.DataProvider.PageProvider = this;
            }
            
            /// <summary>
            /// Typed shortcut. It passes this provider's own data provider to the override below
            /// and casts with "as", so it returns null if that override returns null or an item of
            /// another type.
            /// </summary>
            public torridor_tb_vitima_maria_da_penhaItem GetDataProviderItem()
            {
                return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_vitima_maria_da_penhaItem;
            }
            
            /// <summary>
            /// Provider must not be null: its Name is read without a check, so a null argument
            /// throws NullReferenceException.
            /// </summary>
            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                // The match is by provider name rather than by instance. Any provider named
                // "TB_VITIMA_MARIA_DA_PENHA" gets a fresh item for the "torridor" database, and all
                // others get null.
                if ((Provider.Name == "TB_VITIMA_MARIA_DA_PENHA"))
                {
                    // Each call creates a new item for "torridor". Callers that want the same item
                    // across calls must keep the reference themselves.
                    return new torridor_tb_vitima_maria_da_penhaItem(DatabaseName);
                }
                return null;
            }
            
            /// <summary>
            /// Empty: this provider sets no parameter values on any provider.
            /// </summary>
            public override void SetParametersValues(GeneralDataProvider Provider)
            {
            }
            
            /// <summary>
            /// Insert-or-update into AliasVariables. An existing key is overwritten and a new key
            /// is added, so calling InitializeAlias again for another item replaces values instead
            /// of failing on a duplicate key. AliasVariables must already exist, which
            /// InitializeAlias ensures.
            /// </summary>
            private void StoreAlias(string Name, object Value)
            {
                if (AliasVariables.ContainsKey(Name))
                {
                    AliasVariables[Name] = Value;
                }
                else
                {
                    AliasVariables.Add(Name, Value);
                }
            }
            
            /// <summary>
            /// Reads each column from Item with GetValue, converts it to the field's type and
            /// stores it under the field's name in AliasVariables. Every listed column must exist
            /// in Item. Convert turns null into 0, an empty string or DateTime.MinValue. DBNull
            /// converts to an empty string for text, but makes the numeric and date conversions
            /// throw InvalidCastException.
            /// </summary>
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                // Created lazily and then reused, so aliases from an earlier item stay in the
                // dictionary and are overwritten one key at a time as each column is read.
                if ((AliasVariables == null))
                {
                    AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
                }
                // All conversions use the thread's current culture, so the same date or number
                // text can parse differently, or fail, under another culture setting.
                System.IFormatProvider Culture = System.Globalization.CultureInfo.CurrentCulture;
                // Fields are filled in order, each followed at once by its alias. If a conversion
                // throws partway through, the fields and aliases before it already hold the new
                // item's values, while those after it keep the previous ones.
                IDField = System.Convert.ToInt64(Item["ID"].GetValue(), Culture);
                StoreAlias("IDField", IDField);
                N_PROCESSOField = System.Convert.ToString(Item["N_PROCESSO"].GetValue(), Culture);
                StoreAlias("N_PROCESSOField", N_PROCESSOField);
                RESPONSAVEL_CONTATOField = System.Convert.ToString(Item["RESPONSAVEL_CONTATO"].GetValue(), Culture);
                StoreAlias("RESPONSAVEL_CONTATOField", RESPONSAVEL_CONTATOField);
                // The first of the three DateTime columns, DATA_BO, DATA_DO_INDEFERIMENTO and
                // DATA_CONTATO. Each goes through Convert.ToDateTime, so a DBNull value here stops
                // the method.
                DATA_BOField = System.Convert.ToDateTime(Item["DATA_BO"].GetValue(), Culture);
                StoreAlias("DATA_BOField", DATA_BOField);
                NATUREZA_BOField = System.Convert.ToString(Item["NATUREZA_BO"].GetValue(), Culture);
                StoreAlias("NATUREZA_BOField", NATUREZA_BOField);
                OUTRA_BOField = System.Convert.ToString(Item["OUTRA_BO"].GetValue(), Culture);
                StoreAlias("OUTRA_BOField", OUTRA_BOField);
                DATA_DO_INDEFERIMENTOField = System.Convert.ToDateTime(Item["DATA_DO_INDEFERIMENTO"].GetValue(), Culture);
                StoreAlias("DATA_DO_INDEFERIMENTOField", DATA_DO_INDEFERIMENTOField);
                DATA_CONTATOField = System.Convert.ToDateTime(Item["DATA_CONTATO"].GetValue(), Culture);
                StoreAlias("DATA_CONTATOField", DATA_CONTATOField);
                AUTOR_PRESENTEField = System.Convert.ToString(Item["AUTOR_PRESENTE"].GetValue(), Culture);
                StoreAlias("AUTOR_PRESENTEField", AUTOR_PRESENTEField);
                NOMEField = System.Convert.ToString(Item["NOME"].GetValue(), Culture);
                StoreAlias("NOMEField", NOMEField);
                RGField = System.Convert.ToString(Item["RG"].GetValue(), Culture);
                StoreAlias("RGField", RGField);
                CPFField = System.Convert.ToString(Item["CPF"].GetValue(), Culture);
                StoreAlias("CPFField", CPFField);
                NACIONALIDADEField = System.Convert.ToString(Item["NACIONALIDADE"].GetValue(), Culture);
                StoreAlias("NACIONALIDADEField", NACIONALIDADEField);
                NATURALIDADEField = System.Convert.ToString(Item["NATURALIDADE"].GetValue(), Culture);
                StoreAlias("NATURALIDADEField", NATURALIDADEField);
                UFField = System.Convert.ToString(Item["UF"].GetValue(), Culture);
                StoreAlias("UFField", UFField);
                CIDADEField = System.Convert.ToString(Item["CIDADE"].GetValue(), Culture);
                StoreAlias("CIDADEField", CIDADEField);
                BAIRROField = System.Convert.ToString(Item["BAIRRO"].GetValue(), Culture);
                StoreAlias("BAIRROField", BAIRROField);
                TIPO_LOGRADOUROField = System.Convert.ToString(Item["TIPO_LOGRADOURO"].GetValue(), Culture);
                StoreAlias("TIPO_LOGRADOUROField", TIPO_LOGRADOUROField);
                LOGRADOUROField = System.Convert.ToString(Item["LOGRADOURO"].GetValue(), Culture);
                StoreAlias("LOGRADOUROField", LOGRADOUROField);
                CEPField = System.Convert.ToString(Item["CEP"].GetValue(), Culture);
                StoreAlias("CEPField", CEPField);
                TELEFONEField = System.Convert.ToString(Item["TELEFONE"].GetValue(), Culture);
                StoreAlias("TELEFONEField", TELEFONEField);
                CELULARField = System.Convert.ToString(Item["CELULAR"].GetValue(), Culture);
                StoreAlias("CELULARField", CELULARField);
                EMAILField = System.Convert.ToString(Item["EMAIL"].GetValue(), Culture);
                StoreAlias("EMAILField", EMAILField);
                EMPRESAField = System.Convert.ToString(Item["EMPRESA"].GetValue(), Culture);
                StoreAlias("EMPRESAField", EMPRESAField);
                ENDERECO_EMPRESAField = System.Convert.ToString(Item["ENDERECO_EMPRESA"].GetValue(), Culture);
                StoreAlias("ENDERECO_EMPRESAField", ENDERECO_EMPRESAField);
                TELEFONE_EMPRESAField = System.Convert.ToString(Item["TELEFONE_EMPRESA"].GetValue(), Culture);
                StoreAlias("TELEFONE_EMPRESAField", TELEFONE_EMPRESAField);
                AUTORField = System.Convert.ToString(Item["AUTOR"].GetValue(), Culture);
                StoreAlias("AUTORField", AUTORField);
                RG_AUTORField = System.Convert.ToString(Item["RG_AUTOR"].GetValue(), Culture);
                StoreAlias("RG_AUTORField", RG_AUTORField);
                CPF_AUTORField = System.Convert.ToString(Item["CPF_AUTOR"].GetValue(), Culture);
                StoreAlias("CPF_AUTORField", CPF_AUTORField);
                UF_AUTORField = System.Convert.ToString(Item["UF_AUTOR"].GetValue(), Culture);
                StoreAlias("UF_AUTORField", UF_AUTORField);
                CIDADE_AUTORField = System.Convert.ToString(Item["CIDADE_AUTOR"].GetValue(), Culture);
                StoreAlias("CIDADE_AUTORField", CIDADE_AUTORField);
                BAIRRO_AUTORField = System.Convert.ToString(Item["BAIRRO_AUTOR"].GetValue(), Culture);
                StoreAlias("BAIRRO_AUTORField", BAIRRO_AUTORField);
                TIPO_LOGRADOURO_AUTORField = System.Convert.ToString(Item["TIPO_LOGRADOURO_AUTOR"].GetValue(), Culture);
                StoreAlias("TIPO_LOGRADOURO_AUTORField", TIPO_LOGRADOURO_AUTORField);
                LOGRADOURO_AUTORField = System.Convert.ToString(Item["LOGRADOURO_AUTOR"].GetValue(), Culture);
                StoreAlias("LOGRADOURO_AUTORField", LOGRADOURO_AUTORField);
                CEP_AUTORField = System.Convert.ToString(Item["CEP_AUTOR"].GetValue(), Culture);
                StoreAlias("CEP_AUTORField", CEP_AUTORField);
                TELEFONE_AUTORField = System.Convert.ToString(Item["TELEFONE_AUTOR"].GetValue(), Culture);
                StoreAlias("TELEFONE_AUTORField", TELEFONE_AUTORField);
                CELULAR_AUTORField = System.Convert.ToString(Item["CELULAR_AUTOR"].GetValue(), Culture);
                StoreAlias("CELULAR_AUTORField", CELULAR_AUTORField);
                EMPRESA_AUTORField = System.Convert.ToString(Item["EMPRESA_AUTOR"].GetValue(), Culture);
                StoreAlias("EMPRESA_AUTORField", EMPRESA_AUTORField);
                ENDERECO_EMPRESA_AUTORField = System.Convert.ToString(Item["ENDERECO_EMPRESA_AUTOR"].GetValue(), Culture);
                StoreAlias("ENDERECO_EMPRESA_AUTORField", ENDERECO_EMPRESA_AUTORField);
                TELEFONE_EMPRESA_AUTORField = System.Convert.ToString(Item["TELEFONE_EMPRESA_AUTOR"].GetValue(), Culture);
                StoreAlias("TELEFONE_EMPRESA_AUTORField", TELEFONE_EMPRESA_AUTORField);
                // POSSUI_ARMA and FAZ_USO_DROGAS are read as Int32. For example, a stored value of
                // 1 gives 1, true gives 1, and a text value "1" is parsed with the current
                // culture.
                POSSUI_ARMAField = System.Convert.ToInt32(Item["POSSUI_ARMA"].GetValue(), Culture);
                StoreAlias("POSSUI_ARMAField", POSSUI_ARMAField);
                FAZ_USO_DROGASField = System.Convert.ToInt32(Item["FAZ_USO_DROGAS"].GetValue(), Culture);
                StoreAlias("FAZ_USO_DROGASField", FAZ_USO_DROGASField);
                QUAL_DROGAField = System.Convert.ToString(Item["QUAL_DROGA"].GetValue(), Culture);
                StoreAlias("QUAL_DROGAField", QUAL_DROGAField);
                ATUALCITUACAOField = System.Convert.ToString(Item["ATUALCITUACAO"].GetValue(), Culture);
                StoreAlias("ATUALCITUACAOField", ATUALCITUACAOField);
                SENTIMENTO_VITIMAField = System.Convert.ToString(Item["SENTIMENTO_VITIMA"].GetValue(), Culture);
                StoreAlias("SENTIMENTO_VITIMAField", SENTIMENTO_VITIMAField);
                // Start of the q-columns. Each key is read exactly as written, including case,
                // such as "q1_1", and stored under that key plus "Field".
                q1_1Field = System.Convert.ToString(Item["q1_1"].GetValue(), Culture);
                StoreAlias("q1_1Field", q1_1Field);
                q1_2Field = System.Convert.ToString(Item["q1_2"].GetValue(), Culture);
                StoreAlias("q1_2Field", q1_2Field);
                q1_3Field = System.Convert.ToString(Item["q1_3"].GetValue(), Culture);
                StoreAlias("q1_3Field", q1_3Field);
                q1_4Field = System.Convert.ToString(Item["q1_4"].GetValue(), Culture);
                StoreAlias("q1_4Field", q1_4Field);
                q1_5Field = System.Convert.ToString(Item["q1_5"].GetValue(), Culture);
                StoreAlias("q1_5Field", q1_5Field);
                q1_6Field = System.Convert.ToString(Item["q1_6"].GetValue(), Culture);
                StoreAlias("q1_6Field", q1_6Field);
                q1_7Field = System.Convert.ToString(Item["q1_7"].GetValue(), Culture);
                StoreAlias("q1_7Field", q1_7Field);
                q2_1Field = System.Convert.ToString(Item["q2_1"].GetValue(), Culture);
                StoreAlias("q2_1Field", q2_1Field);
                q2_2Field = System.Convert.ToString(Item["q2_2"].GetValue(), Culture);
                StoreAlias("q2_2Field", q2_2Field);
                q2_3Field = System.Convert.ToString(Item["q2_3"].GetValue(), Culture);
                StoreAlias("q2_3Field", q2_3Field);
                q2_3_EspecificarField = System.Convert.ToString(Item["q2_3_Especificar"].GetValue(), Culture);
                StoreAlias("q2_3_EspecificarField", q2_3_EspecificarField);
                q2_4Field = System.Convert.ToString(Item["q2_4"].GetValue(), Culture);
                StoreAlias("q2_4Field", q2_4Field);
                q2_4_EspecificarField = System.Convert.ToString(Item["q2_4_Especificar"].GetValue(), Culture);
                StoreAlias("q2_4_EspecificarField", q2_4_EspecificarField);
                q2_5Field = System.Convert.ToString(Item["q2_5"].GetValue(), Culture);
                StoreAlias("q2_5Field", q2_5Field);
                q2_5_EspecificarField = System.Convert.ToString(Item["q2_5_Especificar"].GetValue(), Culture);
                StoreAlias("q2_5_EspecificarField", q2_5_EspecificarField);
                q2_6Field = System.Convert.ToString(Item["q2_6"].GetValue(), Culture);
                StoreAlias("q2_6Field", q2_6Field);
                q2_6_EspecificarField = System.Convert.ToString(Item["q2_6_Especificar"].GetValue(), Culture);
                StoreAlias("q2_6_EspecificarField", q2_6_EspecificarField);
                // The only q-column converted to int. Text that is not a whole number throws
                // FormatException here, while the string columns around it accept any value.
                q2_7Field = System.Convert.ToInt32(Item["q2_7"].GetValue(), Culture);
                StoreAlias("q2_7Field", q2_7Field);
                q2_8Field = System.Convert.ToString(Item["q2_8"].GetValue(), Culture);
                StoreAlias("q2_8Field", q2_8Field);
                q2_8_EspecificarField = System.Convert.ToString(Item["q2_8_Especificar"].GetValue(), Culture);
                StoreAlias("q2_8_EspecificarField", q2_8_EspecificarField);
                q3_1Field = System.Convert.ToString(Item["q3_1"].GetValue(), Culture);
                StoreAlias("q3_1Field", q3_1Field);
                q3_1_EspecificarField = System.Convert.ToString(Item["q3_1_Especificar"].GetValue(), Culture);
                StoreAlias("q3_1_EspecificarField", q3_1_EspecificarField);
                q3_2Field = System.Convert.ToString(Item["q3_2"].GetValue(), Culture);
                StoreAlias("q3_2Field", q3_2Field);
                q3_3Field = System.Convert.ToString(Item["q3_3"].GetValue(), Culture);
                StoreAlias("q3_3Field", q3_3Field);
                q3_4Field = System.Convert.ToString(Item["q3_4"].GetValue(), Culture);
                StoreAlias("q3_4Field", q3_4Field);
                q3_5Field = System.Convert.ToString(Item["q3_5"].GetValue(), Culture);
                StoreAlias("q3_5Field", q3_5Field);
                q3_6Field = System.Convert.ToString(Item["q3_6"].GetValue(), Culture);
                StoreAlias("q3_6Field", q3_6Field);
                q3_7Field = System.Convert.ToString(Item["q3_7"].GetValue(), Culture);
                StoreAlias("q3_7Field", q3_7Field);
                q11_1Field = System.Convert.ToString(Item["q11_1"].GetValue(), Culture);
                StoreAlias("q11_1Field", q11_1Field);
                q11_2Field = System.Convert.ToString(Item["q11_2"].GetValue(), Culture);
                StoreAlias("q11_2Field", q11_2Field);
                q11_3Field = System.Convert.ToString(Item["q11_3"].GetValue(), Culture);
                StoreAlias("q11_3Field", q11_3Field);
                q11_4Field = System.Convert.ToString(Item["q11_4"].GetValue(), Culture);
                StoreAlias("q11_4Field", q11_4Field);
                q11_5Field = System.Convert.ToString(Item["q11_5"].GetValue(), Culture);
                StoreAlias("q11_5Field", q11_5Field);
                q11_6Field = System.Convert.ToString(Item["q11_6"].GetValue(), Culture);
                StoreAlias("q11_6Field", q11_6Field);
                q12_1Field = System.Convert.ToString(Item["q12_1"].GetValue(), Culture);
                StoreAlias("q12_1Field", q12_1Field);
                q12_2Field = System.Convert.ToString(Item["q12_2"].GetValue(), Culture);
                StoreAlias("q12_2Field", q12_2Field);
                q12_3Field = System.Convert.ToString(Item["q12_3"].GetValue(), Culture);
                StoreAlias("q12_3Field", q12_3Field);
                q12_4Field = System.Convert.ToString(Item["q12_4"].GetValue(), Culture);
                StoreAlias("q12_4Field", q12_4Field);
                q12_5Field = System.Convert.ToString(Item["q12_5"].GetValue(), Culture);
                StoreAlias("q12_5Field", q12_5Field);
                q12_6Field = System.Convert.ToString(Item["q12_6"].GetValue(), Culture);
                StoreAlias("q12_6Field", q12_6Field);
                q12_7Field = System.Convert.ToString(Item["q12_7"].GetValue(), Culture);
                StoreAlias("q12_7Field", q12_7Field);
                q12_8Field = System.Convert.ToString(Item["q12_8"].GetValue(), Culture);
                StoreAlias("q12_8Field", q12_8Field);
                q12_9Field = System.Convert.ToString(Item["q12_9"].GetValue(), Culture);
                StoreAlias("q12_9Field", q12_9Field);
                q12_10Field = System.Convert.ToString(Item["q12_10"].GetValue(), Culture);
                StoreAlias("q12_10Field", q12_10Field);
                q12_11Field = System.Convert.ToString(Item["q12_11"].GetValue(), Culture);
                StoreAlias("q12_11Field", q12_11Field);
                q12_12Field = System.Convert.ToString(Item["q12_12"].GetValue(), Culture);
                StoreAlias("q12_12Field", q12_12Field);
                q12_13Field = System.Convert.ToString(Item["q12_13"].GetValue(), Culture);
                StoreAlias("q12_13Field", q12_13Field);
                q12_14Field = System.Convert.ToString(Item["q12_14"].GetValue(), Culture);
                StoreAlias("q12_14Field", q12_14Field);
                q12_15Field = System.Convert.ToString(Item["q12_15"].GetValue(), Culture);
                StoreAlias("q12_15Field", q12_15Field);
                q12_16Field = System.Convert.ToString(Item["q12_16"].GetValue(), Culture);
                StoreAlias("q12_16Field", q12_16Field);
                q12_17Field = System.Convert.ToString(Item["q12_17"].GetValue(), Culture);
                StoreAlias("q12_17Field", q12_17Field);
                q12_18Field = System.Convert.ToString(Item["q12_18"].GetValue(), Culture);
                StoreAlias("q12_18Field", q12_18Field);
                q12_19Field = System.Convert.ToString(Item["q12_19"].GetValue(), Culture);
                StoreAlias("q12_19Field", q12_19Field);
                q12_20Field = System.Convert.ToString(Item["q12_20"].GetValue(), Culture);
                StoreAlias("q12_20Field", q12_20Field);
                q12_21Field = System.Convert.ToString(Item["q12_21"].GetValue(), Culture);
                StoreAlias("q12_21Field", q12_21Field);
                q12_22Field = System.Convert.ToString(Item["q12_22"].GetValue(), Culture);
                StoreAlias("q12_22Field", q12_22Field);
                q12_23Field = System.Convert.ToString(Item["q12_23"].GetValue(), Culture);
                StoreAlias("q12_23Field", q12_23Field);
                q12_24Field = System.Convert.ToString(Item["q12_24"].GetValue(), Culture);
                StoreAlias("q12_24Field", q12_24Field);
                q12_25Field = System.Convert.ToString(Item["q12_25"].GetValue(), Culture);
                StoreAlias("q12_25Field", q12_25Field);
                q12_26Field = System.Convert.ToString(Item["q12_26"].GetValue(), Culture);
                StoreAlias("q12_26Field", q12_26Field);
                q12_27Field = System.Convert.ToString(Item["q12_27"].GetValue(), Culture);
                StoreAlias("q12_27Field", q12_27Field);
                q12_28Field = System.Convert.ToString(Item["q12_28"].GetValue(), Culture);
                StoreAlias("q12_28Field", q12_28Field);
                q12_29Field = System.Convert.ToString(Item["q12_29"].GetValue(), Culture);
                StoreAlias("q12_29Field", q12_29Field);
                q13_1Field = System.Convert.ToString(Item["q13_1"].GetValue(), Culture);
                StoreAlias("q13_1Field", q13_1Field);
                q13_1_1Field = System.Convert.ToString(Item["q13_1_1"].GetValue(), Culture);
                StoreAlias("q13_1_1Field", q13_1_1Field);
                q13_2Field = System.Convert.ToString(Item["q13_2"].GetValue(), Culture);
                StoreAlias("q13_2Field", q13_2Field);
                q13_3Field = System.Convert.ToString(Item["q13_3"].GetValue(), Culture);
                StoreAlias("q13_3Field", q13_3Field);
                q13_3_1Field = System.Convert.ToString(Item["q13_3_1"].GetValue(), Culture);
                StoreAlias("q13_3_1Field", q13_3_1Field);
                q14_1Field = System.Convert.ToString(Item["q14_1"].GetValue(), Culture);
                StoreAlias("q14_1Field", q14_1Field);
                q14_2Field = System.Convert.ToString(Item["q14_2"].GetValue(), Culture);
                StoreAlias("q14_2Field", q14_2Field);
                q14_3Field = System.Convert.ToString(Item["q14_3"].GetValue(), Culture);
                StoreAlias("q14_3Field", q14_3Field);
                q14_4Field = System.Convert.ToString(Item["q14_4"].GetValue(), Culture);
                StoreAlias("q14_4Field", q14_4Field);
                q14_5Field = System.Convert.ToString(Item["q14_5"].GetValue(), Culture);
                StoreAlias("q14_5Field", q14_5Field);
                q14_6Field = System.Convert.ToString(Item["q14_6"].GetValue(), Culture);
                StoreAlias("q14_6Field", q14_6Field);
                q14_7Field = System.Convert.ToString(Item["q14_7"].GetValue(), Culture);
                StoreAlias("q14_7Field", q14_7Field);
                q15_1Field = System.Convert.ToString(Item["q15_1"].GetValue(), Culture);
                StoreAlias("q15_1Field", q15_1Field);
                q15_2Field = System.Convert.ToString(Item["q15_2"].GetValue(), Culture);
                StoreAlias("q15_2Field", q15_2Field);
                q15_3Field = System.Convert.ToString(Item["q15_3"].GetValue(), Culture);
                StoreAlias("q15_3Field", q15_3Field);
                q15_4Field = System.Convert.ToString(Item["q15_4"].GetValue(), Culture);
                StoreAlias("q15_4Field", q15_4Field);
                q15_5Field = System.Convert.ToString(Item["q15_5"].GetValue(), Culture);
                StoreAlias("q15_5Field", q15_5Field);
                q15_6Field = System.Convert.ToString(Item["q15_6"].GetValue(), Culture);
                StoreAlias("q15_6Field", q15_6Field);
                q15_7Field = System.Convert.ToString(Item["q15_7"].GetValue(), Culture);
                StoreAlias("q15_7Field", q15_7Field);
                q15_8Field = System.Convert.ToString(Item["q15_8"].GetValue(), Culture);
                StoreAlias("q15_8Field", q15_8Field);
                PRETENDE_REATAR_PQField = System.Convert.ToString(Item["PRETENDE_REATAR_PQ"].GetValue(), Culture);
                StoreAlias("PRETENDE_REATAR_PQField", PRETENDE_REATAR_PQField);
                OBSERVACOESField = System.Convert.ToString(Item["OBSERVACOES"].GetValue(), Culture);
                StoreAlias("OBSERVACOESField", OBSERVACOESField);
                // NUMERO is converted to long with the same rules as ID; a null value becomes 0.
                NUMEROField = System.Convert.ToInt64(Item["NUMERO"].GetValue(), Culture);
                StoreAlias("NUMEROField", NUMEROField);
                // Last column. Once this line completes, every field and its AliasVariables entry
                // reflect the same item.
                RE_MATRICULAField = System.Convert.ToString(Item["RE_MATRICULA"].GetValue(), Culture);
                StoreAlias("RE_MATRICULAField", RE_MATRICULAField);
            }
            
            /// <summary>
            /// Empty here. Unlike the page provider's version, which looks up the record by
            /// identity, this one leaves the repeater's data provider where it is.
            /// </summary>
            public override void GetTableIdentity()
            {
            }
        }
    }
}
