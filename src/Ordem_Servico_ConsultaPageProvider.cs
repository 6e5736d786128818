using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using zentatro;
using System.Collections.Concurrent;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using System.Globalization;
using System.Resources;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Describes one row of the crime information table as a set of typed fields, either all of
    /// them or a chosen subset.
    /// </summary>
    public class torridor_tb_info_crimeItem : GeneralDataProviderItem
    {
        string DataBaseName = null;

        private COMPONENTS.Data.DataAccessObject _Dao = null;
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
				// Resolved on first use from the application-wide database list by DataBaseName,
				// then cached. Needs a live HttpContext and a name present in that list.
				if (_Dao==null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }

        /// <summary>
        /// A call with only the database name binds here rather than to the params overload, so it
        /// builds every field.
        /// </summary>
        public torridor_tb_info_crimeItem(string DataBaseName) : this(DataBaseName,true)
        {
        }

        public torridor_tb_info_crimeItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
        {
        }

        private torridor_tb_info_crimeItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;

            Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// ID is always built first. With AllFields the result holds every field in declaration
        /// order; otherwise only the names in FieldNames are kept.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
			var Fields = new Dictionary<string, FieldBase>();
            Fields.Add("ID", new LongField("ID", "", null, false));
            if (AllFields || Contains(FieldNames, "DATA")) Fields.Add("DATA", new DateField("DATA", "", null, true));
            if (AllFields || Contains(FieldNames, "NOME")) Fields.Add("NOME", new TextField("NOME", "", null, true));
            if (AllFields || Contains(FieldNames, "CPF")) Fields.Add("CPF", new TextField("CPF", "", null, true));
            if (AllFields || Contains(FieldNames, "RG")) Fields.Add("RG", new TextField("RG", "", null, true));
            if (AllFields || Contains(FieldNames, "MAE")) Fields.Add("MAE", new TextField("MAE", "", null, true));
            if (AllFields || Contains(FieldNames, "PAI")) Fields.Add("PAI", new TextField("PAI", "", null, true));
            if (AllFields || Contains(FieldNames, "DATA_NASC")) Fields.Add("DATA_NASC", new DateField("DATA_NASC", "", null, true));
            if (AllFields || Contains(FieldNames, "NATURALIDADE")) Fields.Add("NATURALIDADE", new TextField("NATURALIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "NACIONALIDADE")) Fields.Add("NACIONALIDADE", new TextField("NACIONALIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "TIPO_LOGRADOURO")) Fields.Add("TIPO_LOGRADOURO", new TextField("TIPO_LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "LOGRADOURO")) Fields.Add("LOGRADOURO", new TextField("LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "BAIRRO")) Fields.Add("BAIRRO", new TextField("BAIRRO", "", null, true));
            if (AllFields || Contains(FieldNames, "CIDADE")) Fields.Add("CIDADE", new TextField("CIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "UF")) Fields.Add("UF", new TextField("UF", "", null, true));
            if (AllFields || Contains(FieldNames, "CEP")) Fields.Add("CEP", new TextField("CEP", "", null, true));
            if (AllFields || Contains(FieldNames, "TELEFONE")) Fields.Add("TELEFONE", new TextField("TELEFONE", "", null, true));
            if (AllFields || Contains(FieldNames, "TIPO_OCORRENCIA")) Fields.Add("TIPO_OCORRENCIA", new TextField("TIPO_OCORRENCIA", "", null, true));
            if (AllFields || Contains(FieldNames, "TATUAGEM")) Fields.Add("TATUAGEM", new TextField("TATUAGEM", "", null, true));
            if (AllFields || Contains(FieldNames, "VULGO")) Fields.Add("VULGO", new TextField("VULGO", "", null, true));
            if (AllFields || Contains(FieldNames, "CICATRIZES")) Fields.Add("CICATRIZES", new TextField("CICATRIZES", "", null, true));
            if (AllFields || Contains(FieldNames, "OLHOS")) Fields.Add("OLHOS", new TextField("OLHOS", "", null, true));
            if (AllFields || Contains(FieldNames, "COMPLEICAO_FISICA")) Fields.Add("COMPLEICAO_FISICA", new TextField("COMPLEICAO_FISICA", "", null, true));
            if (AllFields || Contains(FieldNames, "CUTIS")) Fields.Add("CUTIS", new TextField("CUTIS", "", null, true));
            if (AllFields || Contains(FieldNames, "ALTURA")) Fields.Add("ALTURA", new TextField("ALTURA", "", null, true));
            if (AllFields || Contains(FieldNames, "CABELO")) Fields.Add("CABELO", new TextField("CABELO", "", null, true));
            if (AllFields || Contains(FieldNames, "BARBA")) Fields.Add("BARBA", new TextField("BARBA", "", null, true));
            if (AllFields || Contains(FieldNames, "SEXO")) Fields.Add("SEXO", new TextField("SEXO", "", null, true));
            if (AllFields || Contains(FieldNames, "VIATURA")) Fields.Add("VIATURA", new TextField("VIATURA", "", null, true));
            if (AllFields || Contains(FieldNames, "GUARNICAO")) Fields.Add("GUARNICAO", new TextField("GUARNICAO", "", null, true));
            if (AllFields || Contains(FieldNames, "EQUIPE")) Fields.Add("EQUIPE", new TextField("EQUIPE", "", null, true));
            if (AllFields || Contains(FieldNames, "OBSERVACOES")) Fields.Add("OBSERVACOES", new MemoField("OBSERVACOES", "", null, true));
            if (AllFields || Contains(FieldNames, "FOTO")) Fields.Add("FOTO", new TextField("FOTO", "", null, true));
			
			// The subset is rebuilt in the order of FieldNames, so ID survives only when it is
			// listed, and an empty list yields an empty dictionary. A repeated name throws
			// ArgumentException, and a name not built above throws KeyNotFoundException.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> Selected = new Dictionary<string, FieldBase>();
				foreach(string FieldName in FieldNames) Selected.Add(FieldName,Fields[FieldName]);
				Fields = Selected;
			}

            return Fields;
        }

        public override void Validate(GeneralDataProvider provider)
        {
        }
    }

    /// <summary>
    /// DataSetDataProvider definition.
    /// </summary>
    public class torridor_tb_info_crimeDataProvider : GeneralDataProvider
    {
        #region Item Properties

        public FieldBase this[string ColumnName]
        {
            get
            {
                return Item[ColumnName];
            }
        }

        #endregion Item Properties

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            return torridor_tb_info_crimeItem.CreateItemFields(true);
        }
		
        public torridor_tb_info_crimeDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : 
                base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        /// <summary>
        /// Parameters are cleared first so repeated calls do not accumulate. Only PK_TB_INFO_CRIME
        /// adds the ID parameter; any other index name leaves the list empty.
        /// </summary>
        public override void CreateUniqueParameter()
        {
            Parameters.Clear();

            switch (IndexName)
            {
                case "PK_TB_INFO_CRIME":
                    CreateParameter("ID");
                    break;
                default:
                    break;
            }
        }

        public override void CreateParameters()
        {
            Parameters.Clear();

            switch (IndexName)
            {
                case "PK_TB_INFO_CRIME":
                    CreateParameter("ID");
                    break;
                default:
                    break;
            }

            base.CreateParameters();
        }

        public override string ProviderFilterExpression()
        {
            // The filter is built only from the unique key fields, so for this table it covers ID
            // alone.
            return GetFilterExpression(torridor_tb_info_crimeItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override string[] GetUniqueKeyFields()
        {
            return new string[]{"ID"
				};
        }
    }

    /// <summary>
    /// The GeneralApplicationDataProvider.
    /// </summary>
    public class Ordem_Servico_ConsultaPageProvider : GeneralProvider
    {
        public Ordem_Servico_Consulta_Grid1GridDataProvider Ordem_Servico_Consulta_Grid1Provider = null;

		/// <summary>
		/// Builds a fresh list on every read. The single item takes its text from the page's local
		/// resource GComboBoxItem1 and has the value "A". MainProvider must be a
		/// System.Web.UI.Page, or the cast throws.
		/// </summary>
		public List<RadComboBoxDataItem> Grid1_GridColumn3Items
        {
            get
            {
				var Items = new List<RadComboBoxDataItem>();
                Items.Add(new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "A"));
                return Items;
            }
        }

        public Ordem_Servico_ConsultaPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;

            // The main data provider and its PageProvider link are set before the grid provider is
            // created below.
            MainProvider.DataProvider = new torridor_tb_ordem_servicoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ORDEM_SERVICO", "Ordem_Servico_Consulta");
            MainProvider.DataProvider.PageProvider = this;

                
            Ordem_Servico_Consulta_Grid1Provider = new Ordem_Servico_Consulta_Grid1GridDataProvider(this);
            Ordem_Servico_Consulta_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Ordem_Servico_Consulta_Grid1Provider_SetRelationFields);
        }
        
        
        



        /// <summary>
        /// Runs when the grid asks for relation fields. The page item is loaded from the form
        /// controls only when none is loaded yet. The grid's alias variables are reset to an empty
        /// dictionary on each call. An exception from either step is discarded, and if loading
        /// throws the aliases are left as they were.
        /// </summary>
        void Ordem_Servico_Consulta_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                
                Ordem_Servico_Consulta_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
            }
            catch(System.Exception)
            {
            }
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Matches by reference, so only the exact main data provider gets an item; any other
            // provider yields null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_ordem_servicoItem(MainProvider.DatabaseName);
            }
            else
                return null;
        }

        public override void FillAuxiliarTables()
        {
        }

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        /// <summary>
        /// Rercupera a identidade da tabela.
        /// </summary>
        public override void GetTableIdentity()
        {
            // Takes the identity value the DAO reports for ID_OS in the main table and loads the
            // record with that key through PK_TB_ORDEM_SERVICO.
            MainProvider.DataProvider.FindRecord("PK_TB_ORDEM_SERVICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_OS"));
        }


        public override string CreateProcessBeforeInsert(string FieldName)
        {
			return "";
        }

        /// <summary>
        /// Cria a condição e os processos de alteração de dados.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true,Pos);
        }
        
        /// <summary>
        /// Executa a condição e os processos de alteração de dados.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
			CreateProcess(ProcessName, false);
			// The process dictionary is copied into a list for ExecuteProcess; nothing is executed
			// when it holds no entries.
			var AllProcess = new List<Process>(Process.Values);
			if (AllProcess.Count > 0) DataProcessEntry.ExecuteProcess(AllProcess, MainProvider.DataProvider.Dao);
        }
		

        /// <summary>
        /// Cria a condição e os processos de alteração de dados.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Cria a condição e os processos de alteração de dados.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string PreValue = "";
            string Condition = "";
            string Expr = "";
            // A new dictionary replaces the previous one, so processes from an earlier call never
            // carry over.
            Process = new Dictionary<string, Process>();
            Process.Clear();
            GeneralDataProviderItem ProviderItem = MainProvider.DataProvider.Item;
        }
        
        /// <summary>
        /// Cria a condição e os processos de alteração de dados.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string PreValue = "";
            string Condition = "";
            string Expr = "";
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem ProviderItem = MainProvider.DataProvider.Item;

            Dictionary<string, bool> ProcessStatus = new Dictionary<string, bool>();

#pragma warning disable 219
            Condition = "";
#pragma warning restore 219
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if ((EntryCommand == EntryCommand.Insert) ||
                (EntryCommand == EntryCommand.Update))
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            
            string Value = "";
            
            switch (Entry.Title)
            {
            };
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. Null becomes empty, each backslash is
        /// doubled, and each single quote is doubled. Example: a\'b becomes a\\''b.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            return (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }
      
        /// <summary>
        /// Retorna o item da combobox referente à coluna 'Grid1_GridColumn3'.
        /// </summary>
        /// <param name="Value">Valor.</param>
        /// <returns>RadComboBoxItem</returns>
        public System.Data.DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
        {
            try
            {
                // Any exception while finding the item or converting it yields null.
                return Grid1_GridColumn3Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Atualiza os itens da combobox referente à coluna 'Grid1_GridColumn3'.
        /// </summary>
        /// <param name="TextFilter">Texto utilizado como filtro.</param>
        public bool FillGrid1_GridColumn3_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Filtering is a case-insensitive substring match on the item text. It applies only
            // when AllowFilter is set and TextFilter is non-empty; otherwise all items are
            // offered.
            if ((AllowFilter) && (!string.IsNullOrEmpty(TextFilter)))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn3Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn3Items);
        }

        /// <summary>
        /// Retorna o item da combobox referente à coluna 'Grid1_GridColumnVIATURA'.
        /// </summary>
        /// <param name="Value">Valor.</param>
        /// <returns>RadComboBoxItem</returns>
        public System.Data.DataRow Grid1_GridColumnVIATURA_ComboBox_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject Dao = null;
            try
            {
                    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
                    // Display text is VIA_VIATURA with a leading space, keyed by VIA_ID. When no
                    // row matches, Rows[0] throws and the catch returns null.
                    System.Data.DataRow Item = Dao.RunSql("SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("viaturas_disponiveis") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '" + EscapeSqlValue(Value) + "' LIMIT 1").Tables[0].Rows[0];
                    Dao.CloseConnection();
                    Dao.Dispose();
                    return Item;
            }
            catch
            {
                // Dao stays null when obtaining it failed, so closing is attempted only for an
                // object that was created.
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Atualiza os itens da combobox referente à coluna 'Grid1_GridColumnVIATURA'.
        /// </summary>
        /// <param name="TextFilter">Texto utilizado como filtro.</param>
        public bool FillGrid1_GridColumnVIATURA_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

            // Uses the same display expression as the single-item lookup, so the text in the list
            // matches the text shown for a chosen value.
            string TextSelectorExpression = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ")";

            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "viaturas_disponiveis", TextSelectorExpression, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            DataTable Table;
            string Expression;

            COMPONENTS.Data.DataAccessObject Dao;
            string TableName;

            // Each grid column with a combo resolves its stored value to display text here; an
            // unknown column id yields an empty string.
            switch (GridColumnId)
            {
        				case "Grid1_GridColumn3":
					RadComboBoxDataItem Item3 = Utility.FindComboBoxItem(Grid1_GridColumn3Items, FieldId);
					if (Item3 != null) return Item3.Text;
					else return "";
				
				case "Grid1_GridColumnVIATURA":
					Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
					TableName = "viaturas_disponiveis";
					Expression = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ")";
				    // This query has no LIMIT. Only the first row is read, and no match gives an
				    // empty string.
				    Table = Dao.RunSql("SELECT " + Expression + " FROM " + Dao.PoeColAspas(TableName) + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '" + EscapeSqlValue(FieldId) + "'").Tables[0];
				    Dao.CloseConnection();
				    Dao.Dispose();
				    if (Table.Rows.Count > 0)
                        return Table.Rows[0][0].ToString();
				    else
                        return "";
        				default:
					return "";
            }
        }

        #region Validação

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // Only checks errors already recorded on the item; this method adds none.
            return (ProviderItem.Errors.Count == 0);
        }

        #endregion Validação
    }
    

    /// <summary>
    /// DataSetGridDataProvider definition.
    /// </summary>
    public class Ordem_Servico_Consulta_Grid1GridDataProvider : GeneralGridProvider
    {
        /// <summary>
        /// Armazena o valor do alias ID_OS.
        /// </summary>
		public long ID_OSField;
		
        /// <summary>
        /// Armazena o valor do alias OS_DATA.
        /// </summary>
		public DateTime OS_DATAField;
		
        /// <summary>
        /// Armazena o valor do alias OS_STATUS.
        /// </summary>
		public string OS_STATUSField;
		
        /// <summary>
        /// Armazena o valor do alias OS_PRIORIDADE.
        /// </summary>
		public string OS_PRIORIDADEField;
		
        /// <summary>
        /// Armazena o valor do alias OS_DESCRICAO.
        /// </summary>
		public string OS_DESCRICAOField;
		
        /// <summary>
        /// Armazena o valor do alias OS_HORA.
        /// </summary>
		public DateTime OS_HORAField;
		
        /// <summary>
        /// Armazena o valor do alias OS_VIATURA.
        /// </summary>
		public long OS_VIATURAField;
		
        /// <summary>
        /// Armazena o valor do alias OS_RESUMO.
        /// </summary>
		public string OS_RESUMOField;
		
        #region Properties

        private torridor_tb_ordem_servicoDataProvider _DataProvider = null;

        public Ordem_Servico_ConsultaPageProvider ParentPageProvider = null;

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        /// <summary>
        /// The setter keeps the value only when it is a torridor_tb_ordem_servicoDataProvider; any
        /// other type is stored as null.
        /// </summary>
        public override GeneralDataProvider DataProvider
        {
            set
            {
                _DataProvider = value as torridor_tb_ordem_servicoDataProvider;
            }
            get
            {
                return _DataProvider;
            }
        }
        public override string TableName
        {
            get
            {
                return "tb_ordem_servico";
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
                return "28619";
            }
        }

        #endregion


        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        
        #region Validação

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool Ok = false;
            try
            {
                // Reads the alias set by InitializeAlias. A missing key or a null AliasVariables
                // throws here and counts as empty.
                Ok = ServerValidation.CheckNotEmpty(AliasVariables["OS_STATUSField"]);
            }
            catch (System.Exception)
            {
                Ok = false;
            }
            if (!Ok)
                ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");

            try
            {
                Ok = ServerValidation.CheckNotEmpty(AliasVariables["OS_DESCRICAOField"]);
            }
            catch (System.Exception)
            {
                Ok = false;
            }
            if (!Ok)
                ProviderItem.Errors.Add("ServerValidationError", "DESCRIÇÃO DA OS não pode ser vazio!");

            // Counts every error on the item, including any added before this call, not only the
            // two checks above.
            return (ProviderItem.Errors.Count == 0);
        }

        #endregion Validação

        public Ordem_Servico_Consulta_Grid1GridDataProvider(Ordem_Servico_ConsultaPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;

            // DataProvider is set before MainProvider points at this instance, so the PageProvider
            // assignment below reaches the provider just created.
            DataProvider = new torridor_tb_ordem_servicoDataProvider(this, TableName, DatabaseName, "PK_TB_ORDEM_SERVICO", "Ordem_Servico_Consulta_Grid1");
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }

        public new torridor_tb_ordem_servicoItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_ordem_servicoItem;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Matches by provider name, which must equal the name passed when the data provider is
            // created in the constructor.
            if (Provider.Name == "Ordem_Servico_Consulta_Grid1")
            {
                return new torridor_tb_ordem_servicoItem(DatabaseName);
            }
            else
                return null;
        }

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // Throws InvalidCastException when given any other provider type.
            ParentPageProvider = (Ordem_Servico_ConsultaPageProvider)ParentProvider;
        }

        #region CRUD PROCESSES

        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // Keys are updated in place when already present, so repeated calls do not throw on
            // duplicate keys. Each alias key is the column name plus a "Field" suffix, which is
            // what Validate looks up.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }

            // Conversions use the current culture. A null value converts to 0, DateTime.MinValue
            // or an empty string, depending on the target type.
            ID_OSField = Convert.ToInt64(Item["ID_OS"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("ID_OSField"))
                AliasVariables["ID_OSField"] = ID_OSField;
            else
                AliasVariables.Add("ID_OSField", ID_OSField);

            OS_DATAField = Convert.ToDateTime(Item["OS_DATA"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("OS_DATAField"))
                AliasVariables["OS_DATAField"] = OS_DATAField;
            else
                AliasVariables.Add("OS_DATAField", OS_DATAField);

            OS_STATUSField = Convert.ToString(Item["OS_STATUS"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("OS_STATUSField"))
                AliasVariables["OS_STATUSField"] = OS_STATUSField;
            else
                AliasVariables.Add("OS_STATUSField", OS_STATUSField);

            OS_PRIORIDADEField = Convert.ToString(Item["OS_PRIORIDADE"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("OS_PRIORIDADEField"))
                AliasVariables["OS_PRIORIDADEField"] = OS_PRIORIDADEField;
            else
                AliasVariables.Add("OS_PRIORIDADEField", OS_PRIORIDADEField);

            OS_DESCRICAOField = Convert.ToString(Item["OS_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("OS_DESCRICAOField"))
                AliasVariables["OS_DESCRICAOField"] = OS_DESCRICAOField;
            else
                AliasVariables.Add("OS_DESCRICAOField", OS_DESCRICAOField);

            OS_HORAField = Convert.ToDateTime(Item["OS_HORA"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("OS_HORAField"))
                AliasVariables["OS_HORAField"] = OS_HORAField;
            else
                AliasVariables.Add("OS_HORAField", OS_HORAField);

            OS_VIATURAField = Convert.ToInt64(Item["OS_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("OS_VIATURAField"))
                AliasVariables["OS_VIATURAField"] = OS_VIATURAField;
            else
                AliasVariables.Add("OS_VIATURAField", OS_VIATURAField);

            OS_RESUMOField = Convert.ToString(Item["OS_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
            if(AliasVariables.ContainsKey("OS_RESUMOField"))
                AliasVariables["OS_RESUMOField"] = OS_RESUMOField;
            else
                AliasVariables.Add("OS_RESUMOField", OS_RESUMOField);


            //Atribuicao para referencia em programação
            FillAuxiliarTables();
        }

                /// <summary>
        /// Rercupera a identidade da tabela.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_ORDEM_SERVICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_OS"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
			return "";
        }

        /// <summary>
        /// Cria a condição e os processos de alteração de dados.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true,Pos);
        }

        /// <summary>
        /// Cria a condição e os processos de alteração de dados.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Cria a condição e os processos de alteração de dados.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string PreValue = "";
            string Condition = "";
            string Expr = "";
            Process = new Dictionary<string, Process>();
            Process.Clear();
            // Aliases are refreshed from the current item before it is read, so later checks see
            // this item's values. A null item makes InitializeAlias throw.
            InitializeAlias(MainProvider.DataProvider.Item);
            GeneralDataProviderItem ProviderItem = MainProvider.DataProvider.Item;
             
        }

        /// <summary>
        /// Cria a condição e os processos de alteração de dados.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true,Pos, SituationProcess);
        }

        /// <summary>
        /// Cria a condição e os processos de alteração de dados.
        /// </summary>
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            string PreValue = "";
            string Condition = "";
            string Expr = "";
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem ProviderItem = MainProvider.DataProvider.Item;
            
            Dictionary<string, bool> ProcessStatus = new Dictionary<string, bool>();
            

#pragma warning disable 219
            Condition = "";
#pragma warning restore 219
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if ((EntryCommand == EntryCommand.Insert) ||
                (EntryCommand == EntryCommand.Update))
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Items are cleared so each call starts from an empty list.
            Entry.EntryItems.Clear();
            
            string Value = "";
            string Expr = "";
            
            switch (Entry.Title)
            {
            };
        }

        #endregion


    }
}
