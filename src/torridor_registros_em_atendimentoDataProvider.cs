/*
 * Holds three types. An item for the registros_em_atendimento table builds its typed fields,
 * either the whole set or a named subset, and gets its Dao lazily from the application's database
 * collection. A data provider for that table builds its filter from the single key column
 * ID_REG_OCOR. A page provider for a courses/collaborator listing attaches a
 * torridor_TBCURSOS_COLABORADORDataProvider to the page's main provider, creates a grid provider
 * and handles that grid's SetRelationFields event. The process and entry builders reset their
 * dictionaries to empty, and ExecuteSingleProcess runs what CreateProcess leaves in Process.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Resources;

using COMPONENTS.Data;
using zentatro.DataProviders;


namespace zentatro.DataProviders
{
    /// <summary>
    /// Field container for one registros_em_atendimento record; the constructor picks which of the
    /// table's columns it holds.
    /// </summary>
    public class torridor_registros_em_atendimentoItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Key used to find this item's database in the application-level collection.
        /// </summary>
        private string DataBaseName;
        private COMPONENTS.Data.DataAccessObject _Dao;
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
                // Resolved on first access and then cached for this item; it needs a current
                // HttpContext and an Application["Databases"] collection that contains
                // DataBaseName.
                if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }


        /// <summary>
        /// Builds every field of the table.
        /// </summary>
        public torridor_registros_em_atendimentoItem(string DataBaseName)
            : this(DataBaseName, true)
        {
        }

        /// <summary>
        /// Builds only the named fields; with no names given, the item has no fields.
        /// </summary>
        public torridor_registros_em_atendimentoItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }

        private  torridor_registros_em_atendimentoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// Each column is added when AllFields is true or when its name is in FieldNames; IDs,
        /// numbers, priority and status use LongField, dates use DateField, long text uses
        /// MemoField and the rest use TextField.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();
            if (AllFields || Contains(FieldNames, "ID_REG_OCOR")) NewFields.Add("ID_REG_OCOR", new LongField("ID_REG_OCOR", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_NUM_TALAO")) NewFields.Add("REG_NUM_TALAO", new LongField("REG_NUM_TALAO", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_VIATURA")) NewFields.Add("REG_VIATURA", new LongField("REG_VIATURA", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_DATA")) NewFields.Add("REG_DATA", new DateField("REG_DATA", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_NATUREZA")) NewFields.Add("REG_NATUREZA", new TextField("REG_NATUREZA", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_ATENDENTE")) NewFields.Add("REG_ATENDENTE", new TextField("REG_ATENDENTE", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_PRIORIDADE")) NewFields.Add("REG_PRIORIDADE", new LongField("REG_PRIORIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_STATUS")) NewFields.Add("REG_STATUS", new LongField("REG_STATUS", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_SOLICITANTE")) NewFields.Add("REG_SOLICITANTE", new TextField("REG_SOLICITANTE", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_TELEFONE")) NewFields.Add("REG_TELEFONE", new TextField("REG_TELEFONE", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_TIPO_LOGRADOURO")) NewFields.Add("REG_TIPO_LOGRADOURO", new TextField("REG_TIPO_LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_LOGRADOURO")) NewFields.Add("REG_LOGRADOURO", new TextField("REG_LOGRADOURO", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_BAIRRO")) NewFields.Add("REG_BAIRRO", new TextField("REG_BAIRRO", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_CIDADE")) NewFields.Add("REG_CIDADE", new TextField("REG_CIDADE", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_CEP")) NewFields.Add("REG_CEP", new TextField("REG_CEP", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_UF")) NewFields.Add("REG_UF", new TextField("REG_UF", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_REFERENCIA")) NewFields.Add("REG_REFERENCIA", new TextField("REG_REFERENCIA", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_NATUREZA_FINAL")) NewFields.Add("REG_NATUREZA_FINAL", new TextField("REG_NATUREZA_FINAL", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_RESUMO")) NewFields.Add("REG_RESUMO", new MemoField("REG_RESUMO", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_HISTORICO")) NewFields.Add("REG_HISTORICO", new MemoField("REG_HISTORICO", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_HISTORICO_FINAL")) NewFields.Add("REG_HISTORICO_FINAL", new MemoField("REG_HISTORICO_FINAL", "", null, true));
            if (AllFields || Contains(FieldNames, "REG_DATA_FINAL")) NewFields.Add("REG_DATA_FINAL", new DateField("REG_DATA_FINAL", "", null, true));
            // For a subset, the result is rebuilt from the caller's list, so it holds exactly the
            // requested names; a name not listed above throws KeyNotFoundException on
            // NewFields[f], and a repeated name throws ArgumentException from Fields.Add.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>();
                foreach (string f in FieldNames)
                    Fields.Add(f, NewFields[f]);
                NewFields = Fields;
            }
            return NewFields;
        }
        
        /// <summary>
        /// Adds no errors to the item.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }

    }

    /// <summary>
    /// Data provider for the registros_em_atendimento table; it uses the item type above for both
    /// its full field set and its key filter.
    /// </summary>
    public class torridor_registros_em_atendimentoDataProvider : GeneralDataProvider
    {
        public FieldBase this[string ColumnName]
        {
            // Reads from the current Item, so it can only be used after a record has been loaded
            // or assigned.
            get { return Item[ColumnName]; }
        }

        public override Dictionary<string, FieldBase> CreateItemFields()
        {
            // The full field set, with all columns.
            return torridor_registros_em_atendimentoItem.CreateItemFields(true);
        }

        public torridor_registros_em_atendimentoDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
            : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
        {
        }

        /// <summary>
        /// Builds the filter from the unique-key field, the record's ID_REG_OCOR.
        /// </summary>
        public override string ProviderFilterExpression()
        {
            return GetFilterExpression(torridor_registros_em_atendimentoItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

        public override String[] GetUniqueKeyFields()
        {
            return new String[] { "ID_REG_OCOR" };
        }
        
    }

    /// <summary>
    /// Page provider for the courses/collaborator listing page; it wires the main data provider and
    /// one grid provider.
    /// </summary>
    public class TB_CURSOS_COLABORADOR_ListagemPageProvider : GeneralProvider
    {
        public TB_CURSOS_COLABORADOR_Listagem_Grid1GridDataProvider TB_CURSOS_COLABORADOR_Listagem_Grid1Provider;

        public TB_CURSOS_COLABORADOR_ListagemPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // The main provider is assigned first, because its TableName and DatabaseName are read
            // here; the record index is PK_TB_CURSOS_COLABORADOR.
            MainProvider.DataProvider = new torridor_TBCURSOS_COLABORADORDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_CURSOS_COLABORADOR", "TB_CURSOS_COLABORADOR_Listagem");
            MainProvider.DataProvider.PageProvider = this;
            TB_CURSOS_COLABORADOR_Listagem_Grid1Provider = new TB_CURSOS_COLABORADOR_Listagem_Grid1GridDataProvider(this);
            // Subscribes so the handler below runs whenever the grid asks for its relation fields.
            TB_CURSOS_COLABORADOR_Listagem_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_CURSOS_COLABORADOR_Listagem_Grid1Provider_SetRelationFields);
        }

        private void TB_CURSOS_COLABORADOR_Listagem_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                // Loads the main item from the page's controls only when none is loaded yet, so an
                // item that is already loaded is kept.
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                // A new empty alias dictionary on every call, so the grid receives no relation
                // values from the main item.
                TB_CURSOS_COLABORADOR_Listagem_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            }
            catch (Exception)
            {

            }
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                // Only the main data provider gets a new courses/collaborator item bound to the
                // main database; other providers get null.
                return new torridor_TBCURSOS_COLABORADORItem(MainProvider.DatabaseName);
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
            // Looks up the identity value of CUR_ID in the main table and positions the main data
            // provider on that record through PK_TB_CURSOS_COLABORADOR.
            MainProvider.DataProvider.FindRecord("PK_TB_CURSOS_COLABORADOR", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "CUR_ID") });
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        public override void CreateProcess(int Pos)
        {
            // Builds all processes, with an empty name and AllProcess = true.
            CreateProcess("", true, Pos);
        }

        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);

            List<Process> ProcessList = new List<Process>(this.Process.Values);
            // ExecuteProcess runs only when CreateProcess left at least one process; it uses the
            // main data provider's Dao.
            if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Uses -1 as the position when none is given.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string Value = "";
            object ValueOld = "";
            object ValueNew = "";
        
            // Starts each build from a new empty dictionary, discarding earlier processes.
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string Value = "";
            Object ValueOld = "";
            Object ValueNew="";
            // Reverse processes are reset the same way on every call.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            Dictionary<string, bool> Keys = new Dictionary<string, bool>();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Rebuilt on each call; neither command branch adds entries, so Entries ends empty for
            // every command.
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
            // Existing items of the entry are removed first.
            Entry.EntryItems.Clear();
            Object ValueOld = "";
            string entityName = Entry.Title;
        }

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // Valid only when the item has no recorded errors.
            return ProviderItem.Errors.Count == 0;
        }
    }
}
