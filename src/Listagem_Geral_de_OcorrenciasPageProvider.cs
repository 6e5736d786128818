/*
 * Sets up the page-level providers for the occurrence-code listing. The constructor binds the
 * shared MainProvider to a tb_cod_ocorrencia data provider keyed by PK_TB_COD_OCORRENCIA and
 * points that provider back at this page. It then builds the grid provider and subscribes to the
 * grid's SetRelationFields event. The handler makes sure the main provider holds an item before
 * the grid relates its rows. The process and entry hooks rebuild empty collections, and Validate
 * only reads errors added elsewhere.
 */
namespace zentatro.DataProviders
{
  public class Listagem_Geral_de_OcorrenciasPageProvider : GeneralProvider
  {
    public TB_COD_OCORRENCIA_Grid_Grid1GridDataProvider TB_COD_OCORRENCIA_Grid_Grid1Provider;
    
    public Listagem_Geral_de_OcorrenciasPageProvider(IGeneralDataProvider Provider): base()
    {
      MainProvider = Provider;
      MainProvider.DataProvider = new torridor_tb_cod_ocorrenciaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_COD_OCORRENCIA", "Listagem_Geral_de_Ocorrencias");
      // This must follow the previous line, because it dereferences the DataProvider created
      // there.
      MainProvider.DataProvider.PageProvider = this;
      TB_COD_OCORRENCIA_Grid_Grid1Provider = new TB_COD_OCORRENCIA_Grid_Grid1GridDataProvider(this);
      // Each SetRelationFields event the grid raises runs the handler below first.
      TB_COD_OCORRENCIA_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(this.TB_COD_OCORRENCIA_Grid_Grid1Provider_SetRelationFields);
    }
    
    private void TB_COD_OCORRENCIA_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      try
      {
        // The item is loaded from the page controls only when none is present, so an item already
        // loaded is kept. If loading throws, the catch below leaves Item null and skips the alias
        // reset.
        if (MainProvider.DataProvider.Item == null)
          MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        TB_COD_OCORRENCIA_Grid_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
      }
      catch (System.Exception)
      {
      }
    }
    
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      if (Provider == MainProvider.DataProvider)
        return new torridor_tb_cod_ocorrenciaItem(MainProvider.DatabaseName);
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
      // Gets the identity value of OCO_ID for the main table, then positions the main provider on
      // the record with that key through PK_TB_COD_OCORRENCIA.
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
    
    public void ExecuteSingleProcess(string ProcessName)
    {
      CreateProcess(ProcessName, false);

      System.Collections.Generic.List<Process> processes =
        new System.Collections.Generic.List<Process>(Process.Values);
      
      // ExecuteProcess runs only when Process still holds at least one entry after the
      // CreateProcess call above.
      if (processes.Count > 0)
        DataProcessEntry.ExecuteProcess(processes, MainProvider.DataProvider.Dao);
    }
    
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      CreateProcess(ProcessName, AllProcess, -1);
    }

    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      Process = new System.Collections.Generic.Dictionary<string, Process>();
        Process.Clear();
    }
    
    public override void CreateReverseProcess(int Pos, string SituationProcess)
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
    
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      // Adds no checks of its own, so the result is true exactly when ProviderItem already has no
      // errors.
      return ProviderItem.Errors.Count == 0;
    }
  }
}
