using System;
using System.Collections.Generic;

using System.Web;
using zentatro.DataProviders;
using COMPONENTS.Configuration;
using COMPONENTS;
using COMPONENTS.Data;
    namespace zentatro.DataProviders
{
/// <summary>
/// Classe de controle de dados maestro-detalhe para a tabela tb_grupo.
/// </summary>
public class Cadastro_de_GruposPageProvider : GeneralProvider
{

    #region Grid Definitions

    /// <summary>
    /// Grid controlada pelo DataProvider correspondente a TB_GRUPO_Grid1.
    /// </summary>
    public TB_GRUPO_Grid1GridDataProvider TB_GRUPO_Grid1Provider;

    #endregion

    #region Constructor

    /// <summary>
    /// Construtor da classe de controle de dados.
    /// </summary>
    /// <param name="Provider">Provider de dados principal da tabela tb_grupo.</param>
    public Cadastro_de_GruposPageProvider(IGeneralDataProvider Provider)
    {
        // The grid provider built below reads MainProvider.DataProvider through this page
        // provider, so the main data provider must exist before the grid is created.
        MainProvider = Provider;
        MainProvider.DataProvider = new torridor_tb_grupoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_GRUPO", "Cadastro_de_Grupos");
        MainProvider.DataProvider.PageProvider = this;

        TB_GRUPO_Grid1Provider = new TB_GRUPO_Grid1GridDataProvider(this);
        // The grid asks the page for its relation values through this event, so every grid
        // operation sees the page's current group id and description.
        TB_GRUPO_Grid1Provider.SetRelationFields += TB_GRUPO_Grid1Provider_SetRelationFields;
    }

    #endregion

    #region Page Events

    /// <summary>
    /// Fills the grid's alias variables from the page's current record, loading it from the page
    /// controls when no item is loaded yet.
    /// </summary>
    private void TB_GRUPO_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
        // Any failure here, such as a missing field, is swallowed, and the grid keeps whatever
        // alias variables it had before.
        try
        {
            if (MainProvider.DataProvider.Item == null)
                MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
            // A new dictionary is created on each call, so values from an earlier record never
            // carry over.
            TB_GRUPO_Grid1Provider.AliasVariables = new Dictionary<string, object>();
            TB_GRUPO_Grid1Provider.AliasVariables.Add("GRU_IDField", MainProvider.DataProvider.Item["GRU_ID"].Value);
            TB_GRUPO_Grid1Provider.AliasVariables.Add("GRU_DESCRICAOField", MainProvider.DataProvider.Item["GRU_DESCRICAO"].Value);
        }
        catch (Exception)
        {
        }
    }

    #endregion

    #region General Provider Override

    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
        // Only the main table provider gets an item; any other provider gets null.
        if (Provider == MainProvider.DataProvider)
            return new torridor_tb_grupoItem(MainProvider.DatabaseName);
        return null;
    }

    /// <summary>
    /// Metodo que preenche as tabelas auxiliares necessárias ao modulo.
    /// </summary>
    public override void FillAuxiliarTables()
    {
    }

    /// <summary>
    /// Método de controle da quantidade máxima de processos e lançamentos.
    /// </summary>
    /// <returns>Retorna a quantidade máxima de processos e lançamentos.</returns>
    public override int GetMaxProcessLanc()
    {
        return 1;
    }

    /// <summary>
    /// Método de recuperação do identity do registo atual.
    /// </summary>
    public override void GetTableIdentity()
    {
        // Reloads the record just inserted by looking up the identity generated for GRU_ID through
        // the primary key index.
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
    /// Método responsável por controlar os processos controlados pelo banco de dados.
    /// </summary>
    /// <param name="Pos">Referência de processos existentes na coleção de processos.</param>
    public override void CreateProcess(int Pos)
    {
        // An empty name with AllProcess true asks for every process at the given position.
        CreateProcess("", true, Pos);
    }

    /// <summary>
    /// Método específico para a execução de um processo individual, contido na Collection de Processos.
    /// </summary>
    /// <param name="ProcessName">Nome do processo a ser executado.</param>
    public void ExecuteSingleProcess(string ProcessName)
    {
        // CreateProcess rebuilds the Process dictionary, so the list copied below reflects only
        // this call.
        CreateProcess(ProcessName, false);
        System.Collections.Generic.List<Process> ProcessList = new System.Collections.Generic.List<Process>(Process.Values);
        // Nothing is sent to the database when no process was registered.
        if (ProcessList.Count > 0)
            DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
    }

    /// <summary>
    /// Método responsável por controlar os processos controlados pelo banco de dados.
    /// </summary>
    /// <param name="ProcessName">Nome da procedure a ser executada.</param>
    /// <param name="AllProcess">Determina se todos os processos serão executados (True) ou somente o processo passado no ProcessName(False).</param>
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
        // -1 stands for all positions, as the grid provider's own comment states.
        CreateProcess(ProcessName, AllProcess, -1);
    }

    /// <summary>
    /// Método responsável por controlar os processos controlados pelo banco de dados.
    /// </summary>
    /// <param name="ProcessName">Nome da procedure a ser executada.</param>
    /// <param name="AllProcess">Determina se todos os processos serão executados (True) ou somente o processo passado no ProcessName(False).</param>
    /// <param name="Pos">Referência de processos existentes na coleção de processos.</param>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
        string Message = "";
        object ParentKeyValue = "";
        object KeyValue = "";
        // A new dictionary is assigned on each call, so no process survives from a previous call.
        Process = new Dictionary<string, Process>();
        Process.Clear();

    }

    /// <summary>
    /// Método responsável por controlar os processos de reversão controlados pelo banco de dados.
    /// </summary>
    /// <param name="Pos">Referência de processos existentes na coleção de processos.</param>
    /// <param name="SituationProcess">Determina a situação para a reversão do processo.</param>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
        string Message = "";
        object ParentKeyValue = "";
        object KeyValue = "";
        ReverseProcess = new Dictionary<string, Process>();
        ReverseProcess.Clear();
        Dictionary<string, bool> HasResult = new Dictionary<string, bool>();

    }

    /// <summary>
    /// Método responsável por controlar as Entradas contábeis controladas pelo banco de dados.
    /// </summary>
    /// <param name="EntryCommand">Referente ao comando de execução.</param>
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

    /// <summary>
    /// Validação de servidor do registo atual.
    /// </summary>
    /// <param name="ProviderItem">Item atual do provider principal da tabela tb_grupo.</param>
    /// <returns>Verdadeiro se a validação da página estiver completa e falso caso contrário.</returns>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
        // Starts false, so a missing alias entry or an exception in the check counts as an empty
        // description.
        bool Result = false;
        try
        {
            // Reads the page's own AliasVariables, not the grid's; an absent key throws and falls
            // into the catch.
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

        // Errors added elsewhere also fail validation, not only the one added here.
        return ProviderItem.Errors.Count == 0;
    }

 #endregion
}
}
