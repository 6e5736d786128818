/*
 * Backs the services registration page by binding a main data provider and a grid provider to the
 * same tb_servicos record. The constructor points the main provider's data provider at this page,
 * then creates the grid provider and subscribes to its SetRelationFields event. When the grid
 * raises that event, the handler copies SER_ID and SER_DESCRICAO from the main record into the
 * grid's AliasVariables. Validate accepts a record only when the SER_DESCRICAOField alias is not
 * empty.
 */
namespace zentatro.DataProviders
{
  public class Cadastro_de_Servi_osPageProvider : GeneralProvider
  {
    /// <summary>
    /// Grid provider created in the constructor; its AliasVariables are refilled from the main
    /// record each time it raises SetRelationFields.
    /// </summary>
    public Cadastro_de_Servi_os_Grid1GridDataProvider Cadastro_de_Servi_os_Grid1Provider;

    public Cadastro_de_Servi_osPageProvider(IGeneralDataProvider Provider)
    {
      MainProvider = Provider;
      // The data provider takes the main provider's own table and database names, the
      // PK_TB_SERVICOS key and the name Cadastro_de_Servi_os; GetDataProviderItem below recognizes
      // it by reference.
      MainProvider.DataProvider = new torridor_tb_servicosDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, @"PK_TB_SERVICOS", @"Cadastro_de_Servi_os");
      MainProvider.DataProvider.PageProvider = this;
      Cadastro_de_Servi_os_Grid1Provider = new Cadastro_de_Servi_os_Grid1GridDataProvider(this);
      Cadastro_de_Servi_os_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Cadastro_de_Servi_os_Grid1Provider_SetRelationFields);
    }

    private void Cadastro_de_Servi_os_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      try
      {
        // The record is read from the form controls only when none is held yet, so an item that is
        // already loaded is reused.
        if (MainProvider.DataProvider.Item == null)
        {
          MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        }
        // A new dictionary replaces the earlier one, so no aliases from a previous record survive;
        // if a field lookup below throws, the empty catch swallows it and the grid keeps only the
        // entries added before the failure.
        Cadastro_de_Servi_os_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
        Cadastro_de_Servi_os_Grid1Provider.AliasVariables.Add("SER_IDField", MainProvider.DataProvider.Item["SER_ID"].Value);
        Cadastro_de_Servi_os_Grid1Provider.AliasVariables.Add("SER_DESCRICAOField", MainProvider.DataProvider.Item["SER_DESCRICAO"].Value);
      }
      catch (System.Exception)
      {
      }
    }

    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // Only the main data provider gets a typed item; any other provider yields null.
      if (Provider == MainProvider.DataProvider)
      {
        return new torridor_tb_servicosItem(MainProvider.DatabaseName);
      }
      return null;
    }

    public override void FillAuxiliarTables()
    {
    }

    public override System.Int32 GetMaxProcessLanc()
    {
      return 1;
    }

    ///<summary>
    ///Obter PK da tabela principal, usado para formulários de inserção múltipla
    ///</summary>
    public override void GetTableIdentity()
    {
      // Asks the Dao for the identity value of SER_ID in the main table and locates the record by
      // the PK_TB_SERVICOS key with that value.
      MainProvider.DataProvider.FindRecord(@"PK_TB_SERVICOS", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "SER_ID") });
    }

    public override System.String CreateProcessBeforeInsert(System.String FieldName)
    {
      return "";
    }

    public override void CreateProcess(System.Int32 Pos)
    {
      CreateProcess("", true, Pos);
    }

    public void ExecuteSingleProcess(string ProcessName)
    {
      // Passing false builds only the named process into Process; its values are then copied into
      // a list and executed against the main Dao only when at least one was built.
      CreateProcess(ProcessName, false);
      var processes = new System.Collections.Generic.List<Process>(Process.Values);
      if (processes.Count > 0)
		DataProcessEntry.ExecuteProcess(processes, MainProvider.DataProvider.Dao);
    }

    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      // -1 is the position used when the caller gives none.
      CreateProcess(ProcessName, AllProcess, -1);
    }

    public void CreateProcess(string ProcessName, bool AllProcess, System.Int32 Pos)
    {
      string ActiveCondition = "";
      object TableProcessName = "";
      object ProcessDataBase = "";
		// A new dictionary is assigned, so processes built by an earlier call are discarded.
		Process = new System.Collections.Generic.Dictionary<string, Process>();
      Process.Clear();
      GeneralDataProviderItem Item = null;
    }

    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      string ActiveCondition = "";
      object TableProcessName = "";
      object ProcessDataBase = "";
		ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
      ReverseProcess.Clear();
      GeneralDataProviderItem Item = null;
      var Situation = new System.Collections.Generic.Dictionary<string, bool>();
    }

    public override void CreateEntries(EntryCommand EntryCommand)
    {
		Entries = new System.Collections.Generic.Dictionary<string, Entry>();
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
      Entry.EntryItems.Clear();
      var Process = "";
      var EntryTitle = Entry.Title;
    }

    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      bool isvalid;
      
      try
      {
        // Reads the page's own AliasVariables; a missing key or any other exception counts as
        // empty, so the record fails with the same message.
        isvalid = ServerValidation.CheckNotEmpty(AliasVariables["SER_DESCRICAOField"]);
      }
      catch (System.Exception)
      {
        isvalid = false;
      }
      if (!isvalid)
      {
        ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
      }
      // Errors already on the item before this call also make the record invalid.
      return ProviderItem.Errors.Count == 0;
    }
  }
}
