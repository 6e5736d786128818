/*
 * Provides grid rows from tb_servicos in the torridor database, using its own data provider named
 * Cadastro_de_Servi_os_Grid1. InitializeAlias converts the current item's SER_ID and SER_DESCRICAO
 * into typed fields and mirrors them into AliasVariables, which Validate then reads. CreateProcess
 * calls InitializeAlias on the current item before building processes, so aliases always reflect
 * the record being processed. The parent page can also replace AliasVariables through its
 * SetRelationFields handler.
 */
namespace zentatro.DataProviders
{
  public class Cadastro_de_Servi_os_Grid1GridDataProvider : GeneralGridProvider
  {
    /// <summary>
    /// Typed copies of the current item's fields, refreshed by InitializeAlias.
    /// </summary>
    public System.Int64 SER_IDField;
    public System.String SER_DESCRICAOField;

    private torridor_tb_servicosDataProvider _DataProvider;
    public Cadastro_de_Servi_osPageProvider ParentPageProvider;


    #region Process and Entries Methods
	  public override int GetMaxProcessLanc()
    {
      return 1;
    }
    #endregion
	  
	  public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			set
			{
				// The "as" cast stores null for any provider that is not a
				// torridor_tb_servicosDataProvider.
				_DataProvider = value as torridor_tb_servicosDataProvider;
			}
		}
		
		public override string TableName
		{
			get
			{
				return "tb_servicos";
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
				return "23712";
			}
		}
    public override void SetOldParameters(GeneralDataProviderItem Item)
    {
		}
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      bool isvalid;
      
      try
      {
        // Reads this grid's AliasVariables, filled by InitializeAlias or by the parent page's
        // handler; a missing key counts as empty.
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
      return ProviderItem.Errors.Count == 0;
    }
    public Cadastro_de_Servi_os_Grid1GridDataProvider(Cadastro_de_Servi_osPageProvider ParentProvider)
    {
      ParentPageProvider = ParentProvider;
      // Assigning through the DataProvider property keeps the typed field in step; TableName and
      // DatabaseName are constants, so they are usable during construction.
      DataProvider = new torridor_tb_servicosDataProvider(this, TableName, DatabaseName, "PK_TB_SERVICOS", "Cadastro_de_Servi_os_Grid1");
      // MainProvider must be set before the next line, which reaches the data provider through it.
      MainProvider = this;
      MainProvider.DataProvider.PageProvider = this;
    }

    public torridor_tb_servicosItem GetDataProviderItem()
    {
      // Typed wrapper; returns null whenever the base lookup does not give a
      // torridor_tb_servicosItem.
      return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_servicosItem;
    }

    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // Matches by provider name rather than reference, so any provider named
      // Cadastro_de_Servi_os_Grid1 gets a new item.
      if (Provider.Name == "Cadastro_de_Servi_os_Grid1")
      {
        return new torridor_tb_servicosItem(DatabaseName);
      }
      return null;
    }

    public override void RefreshParentProvider(GeneralProvider ParentProvider)
    {
      // The direct cast throws InvalidCastException if the parent is not a
      // Cadastro_de_Servi_osPageProvider.
      ParentPageProvider = (Cadastro_de_Servi_osPageProvider)ParentProvider;
    }

    public override void InitializeAlias(GeneralDataProviderItem Item)
    {
      if (AliasVariables == null)
      {
        AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
      }
      // For example "42" becomes 42L; a null value converts to 0, and text that is not a number
      // throws FormatException.
      SER_IDField = System.Convert.ToInt64(Item["SER_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      // Updating an existing key avoids the ArgumentException that Add throws on a duplicate key.
      if (AliasVariables.ContainsKey("SER_IDField"))
      {
        AliasVariables["SER_IDField"] = this.SER_IDField;
      }
      else
      {
        AliasVariables.Add("SER_IDField", this.SER_IDField);
      }
      // A null value becomes an empty string, which Validate then rejects.
      SER_DESCRICAOField = System.Convert.ToString(Item["SER_DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("SER_DESCRICAOField"))
      {
        AliasVariables["SER_DESCRICAOField"] = this.SER_DESCRICAOField;
      }
      else
      {
        AliasVariables.Add("SER_DESCRICAOField", this.SER_DESCRICAOField);
      }
      FillAuxiliarTables();
    }

    ///<summary>
    ///Obter PK da tabela principal, usado para formulários de inserção múltipla
    ///</summary>
    public override void GetTableIdentity()
    {
      MainProvider.DataProvider.FindRecord(@"PK_TB_SERVICOS", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "SER_ID") });
    }

    public override System.String CreateProcessBeforeInsert(System.String FieldName)
    {
      return "";
    }

    public override void CreateProcess(System.Int32 Pos)
    {
      // An empty name with AllProcess true builds all processes for that position.
      CreateProcess("", true, Pos);
    }
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      CreateProcess(ProcessName, AllProcess, -1);
    }

    public void CreateProcess(string ProcessName, bool AllProcess, System.Int32 Pos)
    {
      string ActiveCondition = "";
      object TableProcessName = "";
      object ProcessDataBase = "";
		Process = new System.Collections.Generic.Dictionary<string, Process>();
      Process.Clear();
      // Refreshes aliases from the current item before processes are built.
      InitializeAlias(MainProvider.DataProvider.Item);
      GeneralDataProviderItem Item = null;
    }

    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      // Builds every reverse process for the position and situation, with no name filter.
      CreateReverseProcess("", true, Pos, SituationProcess);
    }

    public void CreateReverseProcess(string ProcessName, bool AllProcess, System.Int32 Pos, string SituationProcess)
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
    #region Methods
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      Entry.EntryItems.Clear();
      var Process = "";
      var EntryTitle = Entry.Title;
    }
    #endregion
  }
}
