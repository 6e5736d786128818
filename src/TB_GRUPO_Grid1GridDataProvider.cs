using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Globalization;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

    namespace zentatro.DataProviders
{

/// <summary>
/// Classe de controle de dados da Grid <see cref="TB_GRUPO_Grid1GridDataProvider"/>.
/// </summary>
public class TB_GRUPO_Grid1GridDataProvider : GeneralGridProvider
{
    #region Properties

    /// <summary>
    /// Declaração de variáveis de alias.
    /// </summary>
    public long GRU_IDField;
   public string GRU_DESCRICAOField;
    /// <summary>
    /// Typed reference to the data provider, kept in step with DataProvider by the setter below.
    /// </summary>
    private torridor_tb_grupoDataProvider _DataProvider;
    public Cadastro_de_GruposPageProvider ParentPageProvider;

    /// <summary>
    /// Métod que controla a Qtde máxima de parcelas.
    /// </summary>
    /// <returns>int com a Qtde máxima de parcelas.</returns>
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
            // A value of any other provider type becomes null through the "as" cast instead of
            // throwing.
            _DataProvider = value as torridor_tb_grupoDataProvider;
        }
    }
    public override string TableName
    {
        get { return "tb_grupo"; }
    }
    public override string DatabaseName
    {
        get { return "torridor"; }
    }
    public override string FormID
    {
        // Fixed form identifier for this grid; it must stay unchanged while anything keys on it.
        get { return "23151"; }
    }

    /// <summary>
    /// Define os parametros antigos.
    /// </summary>
    /// <param name="Item">Item principal.</param>
    public override void SetOldParameters(GeneralDataProviderItem Item)
    {
     }

    /// <summary>
    /// Controla as validações personalizadas dessa página.
    /// </summary>
    /// <param name="ProviderItem">Informações dos itens</param>
    /// <returns>Verdadeiro ou falso.</returns>
     public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
        bool Result = false;
        try
        {
            // The grid and the page apply the same not-empty rule to GRU_DESCRICAOField.
            Result = ServerValidation.CheckNotEmpty(AliasVariables["GRU_DESCRICAOField"]);
        }
        catch (Exception)
        {
            Result = false;
        }
        if (!Result)
        {
            ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
        }
        
        return ProviderItem.Errors.Count == 0;
    }
    #endregion
#region Constructor
    /// <summary>
    /// Construtor da classe
    /// </summary>
    /// <param name="ParentProvider">Provider da Tabela pai(Principal) que controla a página.</param>
    public TB_GRUPO_Grid1GridDataProvider(Cadastro_de_GruposPageProvider ParentProvider)
    {
         ParentPageProvider = ParentProvider;
        // The data provider is named "TB_GRUPO_Grid1"; GetDataProviderItem matches on that name,
        // so both must stay equal.
        DataProvider = new torridor_tb_grupoDataProvider(this, TableName, DatabaseName, "PK_TB_GRUPO", "TB_GRUPO_Grid1");
        // The grid is its own main provider, so MainProvider.DataProvider below is the provider
        // created on the line above.
        MainProvider = this;
        MainProvider.DataProvider.PageProvider = this;
   }

    #endregion

#region Data Created Item

    public torridor_tb_grupoItem  GetDataProviderItem()
    {
        // Returns null if the provider's name is not "TB_GRUPO_Grid1", since the override gives no
        // item in that case.
        return GetDataProviderItem( MainProvider.DataProvider)
            as torridor_tb_grupoItem;
    }

    #endregion

    #region General Provider Override

    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
{
   // Matching by name, not by reference, lets any provider carrying this name get a group item.
   if (Provider.Name == "TB_GRUPO_Grid1")
            return new torridor_tb_grupoItem(DatabaseName);
        return null;
    }

    /// <summary>
    /// Refresh the relation pointer whit the correct form provider.
    /// </summary>
    /// <param name="ParentProvider">Provider Parent.</param>
    public override void RefreshParentProvider(GeneralProvider ParentProvider)
    {
        // The cast throws InvalidCastException if the parent is not a
        // Cadastro_de_GruposPageProvider.
        ParentPageProvider = (Cadastro_de_GruposPageProvider)ParentProvider;
    }

   
    /// <summary>
    /// Inicializa os campos Alias na Variavel.
    /// </summary>
    /// <param name="Item">Item principal.</param>
    public override void InitializeAlias(GeneralDataProviderItem Item)
    {

        // Created lazily so that values already set by the page's SetRelationFields handler are
        // updated, not discarded.
        if (AliasVariables == null)
        {
            AliasVariables = new Dictionary<string, object>();
        }
                // Convert.ToInt64 turns null into 0 and throws on text that is not numeric in the
                // current culture.
                GRU_IDField = Convert.ToInt64(Item["GRU_ID"].GetValue()
                    , CultureInfo.CurrentCulture
                );
                if (AliasVariables.ContainsKey("GRU_IDField"))
                {
                    AliasVariables["GRU_IDField"] = GRU_IDField;
                }
                else
                {
                    AliasVariables.Add("GRU_IDField", GRU_IDField);
                }
                // Convert.ToString with a null value gives an empty string, which the not-empty
                // validation then rejects.
                GRU_DESCRICAOField = Convert.ToString(Item["GRU_DESCRICAO"].GetValue()
                    , CultureInfo.CurrentCulture
                );
                if (AliasVariables.ContainsKey("GRU_DESCRICAOField"))
                {
                    AliasVariables["GRU_DESCRICAOField"] = GRU_DESCRICAOField;
                }
                else
                {
                    AliasVariables.Add("GRU_DESCRICAOField", GRU_DESCRICAOField);
                }
                // Called after both aliases are set, so auxiliary tables can rely on the current
                // values.
                FillAuxiliarTables();
    }

    public override void GetTableIdentity()
    {
        MainProvider.DataProvider.FindRecord("PK_TB_GRUPO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, @"GRU_ID") });
    }

    /// <summary>
    /// Metodo de controle antes da execução do processo.
    /// </summary>
    /// <param name="FieldName">Nome do campo que chama o método.</param>
    /// <returns>Retorna uma string vazia.</returns>
    public override string CreateProcessBeforeInsert(string FieldName)
    {
        return "";
    }

    /// <summary>
    /// Métod que controla a Procedure correspondente as parcelas.
    /// </summary>
    /// <param name="Pos">Controla a posição em caso de Parcelas. Valor -1 para todos.</param>
    public override void CreateProcess(int Pos)
    {
        CreateProcess("", true, Pos);
    }

    public void CreateProcess(string ProcessName, bool AllProcess)
    {
        CreateProcess(ProcessName, AllProcess, -1);
    }

    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
        string Message = "";
        object ParentKeyValue = "";
        object KeyValue = "";
        Process = new Dictionary<string, Process>();
        Process.Clear();
        // Refreshes the alias variables from the loaded item; this throws if no item is loaded.
        InitializeAlias(MainProvider.DataProvider.Item);
    }

    /// <summary>
    /// Método responsável por controlar os processos de reversão controlados pelo banco de dados.
    /// </summary>
    /// <param name="Pos">Referência de processos existentes na coleção de processos.</param>
    /// <param name="SituationProcess">Determina a situação para a reversão do processo.</param>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
        // An empty name with AllProcess true selects every reverse process at the given position.
        CreateReverseProcess("", true, Pos, SituationProcess);
    }

    /// <summary>
    /// Método responsável por controlar os processos de reversão controlados pelo banco de dados.
    /// </summary>
    /// <param name="ProcessName">Nome da procedure a ser executada.</param>
    /// <param name="AllProcess">Determina se todos os processos serão executados (True) ou somente o processo passado no ProcessName(False).</param>
    /// <param name="Pos">Referência de processos existentes na coleção de processos.</param>
    /// <param name="SituationProcess">Determina a situação para a reversão do processo.</param>
    public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
    {
        string Message = "";
        object ParentKeyValue = "";
        object KeyValue = "";
        ReverseProcess = new Dictionary<string, Process>();
        ReverseProcess.Clear();
        Dictionary<string, bool> HasResult = new Dictionary<string, bool>();
    }

    public override void CreateEntries(EntryCommand EntryCommand)
    {
        Entries = new Dictionary<string, Entry>();
        Entries.Clear();
        if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
        {
        }
        else if (EntryCommand == EntryCommand.Delete)
        {
        }
    }

    /// <summary>
    /// Método responsável por controlar os itens das Entries controladas pelo banco de dados.
    /// </summary>
    /// <param name="Entry">Entrada Contábil</param>
    /// <param name="vgNparc">Posição</param>
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
        Entry.EntryItems.Clear();
        string ContaDebito = "";
            string Title = Entry.Title;
    }
    #endregion
}
}
