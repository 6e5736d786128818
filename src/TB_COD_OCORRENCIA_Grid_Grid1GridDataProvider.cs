/*
 * Backs the occurrence-code grid on the listing page. Its constructor creates a tb_cod_ocorrencia
 * data provider named TB_COD_OCORRENCIA_Grid_Grid1, the name that GetDataProviderItem matches.
 * InitializeAlias copies the current item's five columns into typed fields and AliasVariables.
 * CreateProcess calls InitializeAlias on the main provider's item, so Validate then sees that
 * item's values. Validate adds one error for each of OCO_CODIGO, OCO_OCORRENCIA, OCO_CLASSIFICACAO
 * and OCO_LEI whose alias is empty.
 */
namespace zentatro.DataProviders
{
  public class TB_COD_OCORRENCIA_Grid_Grid1GridDataProvider: GeneralGridProvider
  {
    public override int GetMaxProcessLanc()
    {
      return 1;
    }
    
    public long OCO_IDField;
    
    public string OCO_CODIGOField;
    
    public string OCO_OCORRENCIAField;
    
    public string OCO_CLASSIFICACAOField;
    
    public string OCO_LEIField;
    
    public Listagem_Geral_de_OcorrenciasPageProvider ParentPageProvider;
    
    private torridor_tb_cod_ocorrenciaDataProvider _DataProvider;
    
    /// <summary>
    /// A value that is not a torridor_tb_cod_ocorrenciaDataProvider is stored as null.
    /// </summary>
    public override GeneralDataProvider DataProvider
    {
      get
      {
        return _DataProvider;
      }
      set
      {
        _DataProvider = value as torridor_tb_cod_ocorrenciaDataProvider;
      }
    }
    
    public override string TableName
    {
      get
      {
        return "tb_cod_ocorrencia";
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
        return "23139";
      }
    }
    
    public override void SetOldParameters(GeneralDataProviderItem Item)
    {
    }
    
    /// <summary>
    /// Each of the four checks runs on its own and resets flag, so one empty value does not hide
    /// another. For example, with OCO_CODIGO and OCO_LEI empty, two messages are added and the
    /// result is false.
    /// </summary>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      bool flag = false;
      try
      {
        flag = ServerValidation.CheckNotEmpty(AliasVariables["OCO_CODIGOField"]);
      }
      catch (System.Exception)
      {
        // A missing key, or a null AliasVariables, throws and lands here, which counts as empty.
        // If InitializeAlias has not run, every check fails and all four messages are added.
        flag = false;
      }
      if (!flag)
        ProviderItem.Errors.Add("ServerValidationError", "CODIGO não pode ser vazio!");
      try
      {
        flag = ServerValidation.CheckNotEmpty(AliasVariables["OCO_OCORRENCIAField"]);
      }
      catch (System.Exception)
      {
        flag = false;
      }
      if (!flag)
        ProviderItem.Errors.Add("ServerValidationError", "OCORRENCIA não pode ser vazio!");
      try
      {
        flag = ServerValidation.CheckNotEmpty(AliasVariables["OCO_CLASSIFICACAOField"]);
      }
      catch (System.Exception)
      {
        flag = false;
      }
      if (!flag)
        ProviderItem.Errors.Add("ServerValidationError", "CLASSIFICACAO não pode ser vazio!");
      try
      {
        flag = ServerValidation.CheckNotEmpty(AliasVariables["OCO_LEIField"]);
      }
      catch (System.Exception)
      {
        flag = false;
      }
      if (!flag)
        ProviderItem.Errors.Add("ServerValidationError", "LEI não pode ser vazio!");
      // Errors already on ProviderItem before this call also make the result false.
      return ProviderItem.Errors.Count == 0;
    }
    
    public TB_COD_OCORRENCIA_Grid_Grid1GridDataProvider(Listagem_Geral_de_OcorrenciasPageProvider ParentProvider): base()
    {
      ParentPageProvider = ParentProvider;
      // The primary key name is passed empty here, while GetTableIdentity names
      // PK_TB_COD_OCORRENCIA explicitly.
      DataProvider = new torridor_tb_cod_ocorrenciaDataProvider(this, TableName, DatabaseName, "", "TB_COD_OCORRENCIA_Grid_Grid1");
      // MainProvider must be this before the next line reaches MainProvider.DataProvider.
      MainProvider = this;
      MainProvider.DataProvider.PageProvider = this;
    }
    
    public torridor_tb_cod_ocorrenciaItem GetDataProviderItem()
    {
      return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_cod_ocorrenciaItem;
    }
    
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // Matches by name, so the page provider's data provider, named
      // Listagem_Geral_de_Ocorrencias, gets null here.
      if (Provider.Name == "TB_COD_OCORRENCIA_Grid_Grid1")
        return new torridor_tb_cod_ocorrenciaItem(DatabaseName);
      return null;
    }
    
    public override void RefreshParentProvider(GeneralProvider ParentProvider)
    {
      // A direct cast, so a parent of any other type throws InvalidCastException.
      ParentPageProvider = (Listagem_Geral_de_OcorrenciasPageProvider) ParentProvider;
    }
    
    public override void InitializeAlias(GeneralDataProviderItem Item)
    {
      if (AliasVariables == null)
        AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
      // In the Int64 conversion, null gives 0, while a non-numeric string throws and leaves the
      // remaining four fields unchanged.
      OCO_IDField = System.Convert.ToInt64(Item["OCO_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("OCO_IDField"))
        AliasVariables["OCO_IDField"] = OCO_IDField;
      else
        AliasVariables.Add("OCO_IDField", OCO_IDField);
      OCO_CODIGOField = System.Convert.ToString(Item["OCO_CODIGO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("OCO_CODIGOField"))
        AliasVariables["OCO_CODIGOField"] = OCO_CODIGOField;
      else
        AliasVariables.Add("OCO_CODIGOField", OCO_CODIGOField);
      OCO_OCORRENCIAField = System.Convert.ToString(Item["OCO_OCORRENCIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("OCO_OCORRENCIAField"))
        AliasVariables["OCO_OCORRENCIAField"] = OCO_OCORRENCIAField;
      else
        AliasVariables.Add("OCO_OCORRENCIAField", OCO_OCORRENCIAField);
      OCO_CLASSIFICACAOField = System.Convert.ToString(Item["OCO_CLASSIFICACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("OCO_CLASSIFICACAOField"))
        AliasVariables["OCO_CLASSIFICACAOField"] = OCO_CLASSIFICACAOField;
      else
        AliasVariables.Add("OCO_CLASSIFICACAOField", OCO_CLASSIFICACAOField);
      OCO_LEIField = System.Convert.ToString(Item["OCO_LEI"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("OCO_LEIField"))
        AliasVariables["OCO_LEIField"] = OCO_LEIField;
      else
        AliasVariables.Add("OCO_LEIField", OCO_LEIField);
      // Called only after all five aliases are in place.
      FillAuxiliarTables();
    }
    
    public override void GetTableIdentity()
    {
      // Asks the Dao for the OCO_ID identity of tb_cod_ocorrencia and finds that record through
      // PK_TB_COD_OCORRENCIA.
      MainProvider.DataProvider.FindRecord("PK_TB_COD_OCORRENCIA", false, new string[1]{MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "OCO_ID")});
    }
    
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      return "";
    }
    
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
      Process = new System.Collections.Generic.Dictionary<string, Process>();
        Process.Clear();
      // Reloads the aliases from the main provider's current item, so a later Validate checks that
      // item rather than values left from an earlier row.
      InitializeAlias(MainProvider.DataProvider.Item);
    }
    
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      // Forwards with an empty name and AllProcess set to true. The four-argument overload only
      // resets ReverseProcess.
      CreateReverseProcess("", true, Pos, SituationProcess);
    }
    
    public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
    {
      ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
      ReverseProcess.Clear();
    }
    
    public override void CreateEntries(EntryCommand EntryCommand)
    {
      Entries = new System.Collections.Generic.Dictionary<string, Entry>();
        Entries.Clear();
    }
    
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      Entry.EntryItems.Clear();
    }
  }
}
