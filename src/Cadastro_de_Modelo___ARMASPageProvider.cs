using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using COMPONENTS;
using Telerik.Web.UI;
namespace zentatro.DataProviders
{
  /// <summary>
  /// Page provider for the firearm model form and its grid. Its lookups read the species table.
  /// </summary>
  public class Cadastro_de_Modelo___ARMASPageProvider : GeneralProvider
  {
    public Cadastro_de_Modelo___ARMAS_Grid1GridDataProvider Cadastro_de_Modelo___ARMAS_Grid1Provider;
    public Cadastro_de_Modelo___ARMASPageProvider(IGeneralDataProvider Provider)
    {
      this.MainProvider = Provider;
      // The main data provider is set up before the grid provider, and the grid's relation handler
      // reads MainProvider.DataProvider.Item.
      MainProvider.DataProvider = new torridor_tb_armas_modeloDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_ARMAS_MODELO", "Cadastro_de_Modelo___ARMAS");
      MainProvider.DataProvider.PageProvider = this;
      Cadastro_de_Modelo___ARMAS_Grid1Provider = new Cadastro_de_Modelo___ARMAS_Grid1GridDataProvider(this);
      // The grid raises SetRelationFields to get the current model's values.
      this.Cadastro_de_Modelo___ARMAS_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Cadastro_de_Modelo___ARMAS_Grid1Provider_SetRelationFields);
    }
    
    private void Cadastro_de_Modelo___ARMAS_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      try
      {
        //criando a variáve MOD_ID de acordo com a tupla correte
        if (MainProvider.DataProvider.Item == null)
        {
          // If no record is loaded yet, the values are taken from the form controls.
          MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        }
        // A new dictionary is built on every call, so values from a previous record never remain.
        this.Cadastro_de_Modelo___ARMAS_Grid1Provider.AliasVariables = new Dictionary<string, object>();
        // Alias keys are the column name plus "Field". Validate looks values up under these same
        // names.
        this.Cadastro_de_Modelo___ARMAS_Grid1Provider.AliasVariables.Add("MOD_IDField", this.MainProvider.DataProvider.Item["MOD_ID"].Value);//MOD_ID
        this.Cadastro_de_Modelo___ARMAS_Grid1Provider.AliasVariables.Add("MOD_DESCRICAOField", this.MainProvider.DataProvider.Item["MOD_DESCRICAO"].Value);//MOD_DESCRICAO
        this.Cadastro_de_Modelo___ARMAS_Grid1Provider.AliasVariables.Add("MOD_ID_ESPECIEField", this.MainProvider.DataProvider.Item["MOD_ID_ESPECIE"].Value);//MOD_ID_ESPECIE
      }
      catch (Exception ex)
      {
    
      }
    }
    /// <summary>
    /// Cria um provider com os campos da chave se não a encontra o retorna Null
    /// </summary>
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // Only the main provider gets an item. Any other provider gets null.
      if (Provider == MainProvider.DataProvider)
      {
        return new torridor_tb_armas_modeloItem(MainProvider.DatabaseName);
      }
      return null;
    }
    
    /// <summary>
    /// Preenche as tabelas auxiliares para serem usadas no Lookup e burns
    /// </summary>
    /// <remarks></remarks>
    public override void FillAuxiliarTables()
    {
    }
    
    /// <summary>
    /// Retorna o seu total de processos na nova transação (apenas para PROCESS_NEW_TRANSACTION)
    /// </summary>
    public override int GetMaxProcessLanc()
    {
      return 1;
    }
    
    /// <summary>
    /// Busca o identity da tabela (apenas para registro novo)
    /// </summary>
    public override void GetTableIdentity()
    {
      // After an insert, the newest MOD_ID from the table is reloaded through the
      // PK_TB_ARMAS_MODELO index.
      MainProvider.DataProvider.FindRecord("PK_TB_ARMAS_MODELO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "MOD_ID"));
    }
    
    /// <summary>
    /// Define os burns do sql antes do processo com o número de processo passado esse processo será
    /// executado dentro de um begin trans commit sendo possivel executar qualquer comando antes ou depois do
    /// processo na mesma transação
    /// </summary>
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      return "";
    }
    
    /// <summary>
    /// Cria um nove processo com o número do processo passado pela grade
    /// </summary>
    public override void CreateProcess(int Pos)
    {
      // An empty name with AllProcess true means every process for grid row Pos.
      CreateProcess("", true, Pos);
    }
    
    /// <summary>
    /// Executa apenas um processo sem levar o surrounding do processo
    /// </summary>
    public void ExecuteSingleProcess(string ProcessName)
    {
      // Creates only the named process and runs it with the main DAO. It does nothing if none was
      // created.
      CreateProcess(ProcessName, false);
      List<Process> Processes = new List<Process>(Process.Values);
      if (Processes.Count > 0)
        DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
    }
    
    /// <summary>
    /// Cria um processo com base nesse nome
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      // Pos -1 means no particular grid row.
      CreateProcess(ProcessName, AllProcess, -1);
    }
    
    /// <summary>
    /// Cria Processos de acordo com os parametros de provider
    /// Se for Process_New então sempre é criado um processo
    /// Se for PROCESS_INSERTFIRST então apenas um processo
    /// Se for PROCESS_INSERTLAST um para cada item da grade
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      //Definição de processos conforme o que foi acionado pelo usuário
      string Process_New_Name = "";
      Object AgreementDate = "";
      Object ItemDate = "";
      // The Process dictionary is replaced on every call, so processes from an earlier call do not
      // carry over.
      Process = new Dictionary<string, Process>();
    
      Process.Clear();
      
      //Definindo o Process
      GeneralDataProviderItem PMOD_ID_ESPECIE;
    }
    
    /// <summary>
    /// Cria os processos que irão reverter os calculos de SALDO na situação outros
    /// de acordo com a situação anterior do processo
    /// </summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      //Definição de processos conforme o que foi acionado pelo usuário
      string Process_New_Name = "";
      Object AgreementDate = "";
      Object ItemDate = "";
      // The ReverseProcess dictionary is replaced on every call, so nothing from an earlier call
      // remains.
      ReverseProcess = new Dictionary<string, Process>();
    
      ReverseProcess.Clear();
      
      //Definindo o Process
      GeneralDataProviderItem PMOD_ID_ESPECIE;
    
      Dictionary<string, bool> Inserts = new Dictionary<string, bool>();
    
    }
    
    /// <summary>
    /// Cria as entries de acordo com o comando passado pela rotina de CreateEntries
    /// </summary>
    public override void CreateEntries(EntryCommand EntryCommand)
    {
      // The Entries dictionary is rebuilt for each command.
      Entries = new Dictionary<string, Entry>();
      Entries.Clear();
      if ((EntryCommand == EntryCommand.Insert || (EntryCommand == EntryCommand.Update)))
      {
      }
      else if (EntryCommand == EntryCommand.Delete)
      {
      }
    }
    
    /// <summary>
    /// Cria as parcelas de contas a pagar/receber
    /// </summary>
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      Entry.EntryItems.Clear();
      object Itemdate = "";
      string EntryText = Entry.Title;
    }
    
    /// <summary>
    /// Prepara um valor para ser usado entre aspas simples no comando sql
    /// </summary>
    private static string SqlValue(string Value)
    {
      // Backslashes are doubled, then single quotes are doubled. Null becomes empty. For example,
      // a'b\ becomes a''b\\.
      return (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
    }
    
    #region Combo Box Methods (ComboBox)
    public DataRow ComboBox1_GetComboItem(string Value)
    {
      DataAccessObject Dbgcm = null;
      try
      {
        Dbgcm = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
        // The display text is the id and the description joined by a space. If no row matches,
        // Rows[0] throws, and the catch returns null.
        DataRow ItemRow = Dbgcm.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dbgcm.PoeColAspas("ESP_ID") + " as char)  , ' ' , " + Dbgcm.PoeColAspas("ESP_DESCRICAO") + ") as DISPLAY_FIELD, " + Dbgcm.PoeColAspas("ESP_ID") + " FROM " + Dbgcm.PoeColAspas("tb_armas_especie") + " WHERE " + Dbgcm.PoeColAspas("ESP_ID") + " = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
        Dbgcm.CloseConnection();
        Dbgcm.Dispose();
        return ItemRow;
      }
      catch (Exception ex)
      {
        if (Dbgcm != null)
        {
          Dbgcm.CloseConnection();
          Dbgcm.Dispose();
        }
        return null;
      }
    }
    
    /// <summary>
    /// Executa o comando sql de acordo com os parametros passado na combo ou com os filtros se houver
    /// NumberOfItems = Quantidade de itens a ser retornada "Limite de itens a ser retornado"
    /// TextFilter = Filtro Sql
    /// AllowFilter = Se False "não filtra" "retorna todos"
    /// </summary>
    public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject Dbgcm = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
      string FieldSql = "Concat( + ' ' + cast(" + Dbgcm.PoeColAspas("ESP_ID") + " as char)  , ' ' , " + Dbgcm.PoeColAspas("ESP_DESCRICAO") + ")";
      // The display expression must match ComboBox1_GetComboItem so that the list and the chosen
      // item show the same text.
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas_especie", FieldSql, "ESP_ID", Dbgcm, false, "", GComboBoxOnDemandStyle.Contains, "");
    }
    #endregion
    
    #region GridComboBoxes Methods
    public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject Dbgcm = null;
      try
      {
        Dbgcm = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
        // The grid column joins the id and description with '/', not a space as in ComboBox1.
        DataRow ItemRow = Dbgcm.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dbgcm.PoeColAspas("ESP_ID") + " as char)  , '/' , " + Dbgcm.PoeColAspas("ESP_DESCRICAO") + ") as DISPLAY_FIELD, " + Dbgcm.PoeColAspas("ESP_ID") + " FROM " + Dbgcm.PoeColAspas("tb_armas_especie") + " WHERE " + Dbgcm.PoeColAspas("ESP_ID") + " = '{0}' LIMIT 1", SqlValue(Value))).Tables[0].Rows[0];
        Dbgcm.CloseConnection();
        Dbgcm.Dispose();
        return ItemRow;
      }
      catch (Exception ex)
      {
        if (Dbgcm != null)
        {
          Dbgcm.CloseConnection();
          Dbgcm.Dispose();
        }
        return null;
      }
    }
    
    /// <summary>
    /// Executa o comando sql de acordo com os parametros passado na combo ou com os filtros se houver
    /// NumberOfItems = Quantidade de itens a ser retornada "Limite de itens a ser retornado"
    /// TextFilter = Filtro Sql
    /// AllowFilter = Se False "não filtra" "retorna todos"
    /// </summary>
    public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject Dbgcm = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
      string FieldSql = "Concat( + ' ' + cast(" + Dbgcm.PoeColAspas("ESP_ID") + " as char)  , '/' , " + Dbgcm.PoeColAspas("ESP_DESCRICAO") + ")";
      // This uses the same '/' expression as Grid1_GridColumn3_ComboBox_GetComboItem and
      // GetGridComboText, so the text stays consistent.
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas_especie", FieldSql, "ESP_ID", Dbgcm, false, "", GComboBoxOnDemandStyle.Contains, "");
    }
    #endregion
    #region Métodos PreencheTexto
    
    /// <summary>
    /// Pesquisa o texto do campo chave em uma tabela no provider de campo do PageProvider
    /// </summary>
    public override string GetGridComboText(string GridColumnId, string FieldId)
    {
      DataTable Dt;
      string Comando = "";
      DataAccessObject Dbgcm;
      string SqlFilter = "";
      // Only Grid1_GridColumn3 is looked up. Other columns, and ids with no match, return an empty
      // string.
      switch (GridColumnId)
      {
        case ("Grid1_GridColumn3"):
          Dbgcm = Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          Dt = Dbgcm.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dbgcm.PoeColAspas("ESP_ID") + " as char)  , '/' , " + Dbgcm.PoeColAspas("ESP_DESCRICAO") + ") FROM " + Dbgcm.PoeColAspas("tb_armas_especie") + " WHERE " + Dbgcm.PoeColAspas("ESP_ID") + " = '{0}'", SqlValue(FieldId))).Tables[0];
          Dbgcm.CloseConnection();
          Dbgcm.Dispose();
          if (Dt.Rows.Count > 0) return Dt.Rows[0][0].ToString();
          break;
      }
      return "";
    }
    #endregion
    #region Pageprovider Methods
    
    /// <summary>
    /// Valida as informações que foram gravadas no provider
    /// </summary>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      // Each check runs separately, so both errors can be reported at once. A missing alias key
      // throws, is caught, and counts as empty.
      bool Valido = false;
      try
      {
        Valido = ServerValidation.CheckNotEmpty(AliasVariables["MOD_ID_ESPECIEField"]);
      }
      catch (Exception ex)
      {
        Valido = false;
      }
      
      if (!Valido)
      {
        ProviderItem.Errors.Add("ServerValidationError", "ID_DEP não pode ser vazio!");
      }
      try
      {
        Valido = ServerValidation.CheckNotEmpty(AliasVariables["MOD_DESCRICAOField"]);
      }
      catch (Exception ex)
      {
        Valido = false;
      }
      
      if (!Valido)
      {
        ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
      }
      // Errors already on the item before this call also make the result false.
      return ProviderItem.Errors.Count == 0;
    }
    #endregion
  }
}
