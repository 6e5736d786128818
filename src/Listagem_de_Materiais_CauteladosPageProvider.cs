/*
 * Serves the page that lists tb_saida_armaria records. The page provider binds the shared
 * MainProvider to a data provider keyed by PK_TB_SAIDA_ARMARIA. It also creates a nested repeater
 * provider, which owns a second data provider over the same table. For each row, the repeater
 * copies every column into a typed public field and into AliasVariables, keyed by that field's
 * name. The process and entry hooks at both levels only rebuild empty collections, and validation
 * passes whenever no errors were recorded.
 */
namespace zentatro.DataProviders
{
  public class Listagem_de_Materiais_CauteladosPageProvider: GeneralProvider
  {
    public Listagem_de_Materiais_CauteladosPageProvider.tb_saida_armariaRepeaterDataProvider Repeater1RepeaterProvider;
    
    public Listagem_de_Materiais_CauteladosPageProvider(IGeneralDataProvider Provider): base()
    {
      MainProvider = Provider;
      // This data provider is named Listagem_de_Materiais_Cautelados, which is why
      // GetDataProviderItem below matches it by reference rather than by name.
      MainProvider.DataProvider = new torridor_tb_saida_armariaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SAIDA_ARMARIA", "Listagem_de_Materiais_Cautelados");
      // Needs the provider created on the previous line.
      MainProvider.DataProvider.PageProvider = this;
      // The repeater builds its own data provider over tb_saida_armaria and sets its own
      // MainProvider, so it does not share this page's MainProvider.
      Repeater1RepeaterProvider = new Listagem_de_Materiais_CauteladosPageProvider.tb_saida_armariaRepeaterDataProvider(this);
    }
    
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // The check is by reference: only the page's own data provider gets a new item for the
      // torridor database. The repeater's provider, or any other, gets null.
      if (Provider == MainProvider.DataProvider)
        return new torridor_tb_saida_armariaItem(MainProvider.DatabaseName);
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
      // Fetches the identity value of ID_SAIDA_ARMARIA for the main table and finds the record
      // with that key through PK_TB_SAIDA_ARMARIA.
      MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ARMARIA", false, new string[1]{MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_SAIDA_ARMARIA")});
    }
    
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      return "";
    }
    
    public override void CreateProcess(int Pos)
    {
      // Requests every process at the given position, passing an empty name with AllProcess set to
      // true.
      CreateProcess("", true, Pos);
    }
    
    public void ExecuteSingleProcess(string ProcessName)
    {
      // Process is rebuilt before its values are copied, and that copied list is what
      // ExecuteProcess receives.
      CreateProcess(ProcessName, false);

      System.Collections.Generic.List<Process> processes =
        new System.Collections.Generic.List<Process>(Process.Values);
      
      // ExecuteProcess is called only when the list has entries, and it uses the main provider's
      // Dao.
      if (processes.Count > 0)
        DataProcessEntry.ExecuteProcess(processes, MainProvider.DataProvider.Dao);
    }
    
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      CreateProcess(ProcessName, AllProcess, -1);
    }

    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      // After this call Process has no entries, whatever name, flag or position was passed.
      Process = new System.Collections.Generic.Dictionary<string, Process>();
        Process.Clear();
    }
    
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      // ReverseProcess becomes a new, empty dictionary for any Pos and SituationProcess.
      ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
      ReverseProcess.Clear();
    }
    
    public override void CreateEntries(EntryCommand EntryCommand)
    {
      // Entries becomes a new, empty dictionary for any EntryCommand.
      Entries = new System.Collections.Generic.Dictionary<string, Entry>();
        Entries.Clear();
    }
    
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      // Clears the EntryItems of the Entry passed in, in place, so the caller's object is changed.
      Entry.EntryItems.Clear();
    }
    
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      // Adds no checks of its own, so the result is true exactly when ProviderItem already has no
      // errors.
      return ProviderItem.Errors.Count == 0;
    }
    
    /// <summary>
    /// Drives the repeater over tb_saida_armaria. It owns its own data provider and names it
    /// tb_saida_armaria so that GetDataProviderItem can match it by name. Through InitializeAlias
    /// it mirrors each row's columns into public fields and AliasVariables.
    /// </summary>
    public class tb_saida_armariaRepeaterDataProvider : GeneralListControlProvider
    {
      /// <summary>
      /// Each public field below holds the value of its column (the field name without the Field
      /// suffix) from the last item given to InitializeAlias. The field's type decides whether the
      /// value is read with Convert.ToInt64, ToString or ToDateTime.
      /// </summary>
      public long ID_SAIDA_ARMARIAField;
      
      public long STATUSField;
      
      public long TORRIDOR_REField;
      
      public string ARMEIROField;
      
      public string TORRIDOR_NOMEField;
      
      public System.DateTime DATAField;
      
      public long ARMAField;
      
      public long ARMA_DEVField;
      
      public long MUNICAO_QTDEField;
      
      public long MUNICAO_DEV_QTDEField;
      
      public long CARREGADORField;
      
      public long CARREGADOR_DEVField;
      
      public long RADIOHTField;
      
      public long RADIOHT_DEVField;
      
      public string ALGEMAField;
      
      public string ALGEMA_DEVField;
      
      public string COLETEField;
      
      public string COLETE_DEVField;
      
      public string TONFAField;
      
      public string TONFA_DEVField;
      
      public long SEG_ARMAField;
      
      public long SEG_ARMA_DEVField;
      
      public string ARMEIRO_DEVField;
      
      public System.DateTime DATA_DEVField;
      
      public long MUNICAO_QTDE_SEGField;
      
      public long MUNICAO_DEV_SEGField;
      
      public string RESUMOField;
      
      public long MUNICAO_DEVField;
      
      /// <summary>
      /// Set once by the constructor. This class stores it as a back reference and reads nothing
      /// from it.
      /// </summary>
      public Listagem_de_Materiais_CauteladosPageProvider ParentPageProvider;
      
      /// <summary>
      /// Typed backing store behind DataProvider.
      /// </summary>
      private torridor_tb_saida_armariaDataProvider _DataProvider;
      
      /// <summary>
      /// The setter keeps the value only when it is a torridor_tb_saida_armariaDataProvider. Any other
      /// type leaves the getter returning null.
      /// </summary>
      public override GeneralDataProvider DataProvider
      {
        get
        {
          return _DataProvider;
        }
        set
        {
          _DataProvider = value as torridor_tb_saida_armariaDataProvider;
        }
      }
      
      /// <summary>
      /// TableName and DatabaseName are the fixed names the constructor passes to its data
      /// provider: table tb_saida_armaria in database torridor.
      /// </summary>
      public override string TableName
      {
        get
        {
          return "tb_saida_armaria";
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
          return "29368";
        }
      }
      
      public override bool Validate(GeneralDataProviderItem ProviderItem)
      {
        return ProviderItem.Errors.Count == 0;
      }
      
      public tb_saida_armariaRepeaterDataProvider(Listagem_de_Materiais_CauteladosPageProvider ParentProvider): base()
      {
        ParentPageProvider = ParentProvider;
        // Created before MainProvider is assigned. The name tb_saida_armaria given here is the one
        // GetDataProviderItem matches.
        DataProvider = new torridor_tb_saida_armariaDataProvider(this, TableName, DatabaseName, "PK_TB_SAIDA_ARMARIA", "tb_saida_armaria");
        // The repeater is its own MainProvider, so the next line reaches the provider made just
        // above and links it back to this repeater.
        MainProvider = this;
        MainProvider.DataProvider.PageProvider = this;
      }
      
      public torridor_tb_saida_armariaItem GetDataProviderItem()
      {
        // Returns null whenever the main data provider's name is not tb_saida_armaria, because the
        // cast then receives null.
        return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_saida_armariaItem;
      }
      
      public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
      {
        // Matches by name, not by reference. Any provider named tb_saida_armaria gets a new item,
        // while the page's provider, named Listagem_de_Materiais_Cautelados, gets null.
        if (Provider.Name == "tb_saida_armaria")
          return new torridor_tb_saida_armariaItem(DatabaseName);
        return null;
      }
      
      /// <summary>
      /// Leaves the provider's parameters as they are.
      /// </summary>
      public override void SetParametersValues(GeneralDataProvider Provider)
      {
      }
      
      /// <summary>
      /// Copies each column of Item into its typed field and then into AliasVariables under the
      /// field's name. An existing key is overwritten and a missing one is added, so each key
      /// appears once. A conversion that fails throws and stops here, leaving later fields and keys
      /// with their previous values.
      /// </summary>
      public override void InitializeAlias(GeneralDataProviderItem Item)
      {
        // The dictionary is created only when missing, so keys that other code has already placed
        // in it are kept alongside these.
        if (AliasVariables == null)
          AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
        // Convert.ToInt64 turns null into 0 and parses strings with the current culture: "42"
        // becomes 42, while "4x" throws FormatException and DBNull.Value throws
        // InvalidCastException.
        ID_SAIDA_ARMARIAField = System.Convert.ToInt64(Item["ID_SAIDA_ARMARIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ID_SAIDA_ARMARIAField"))
          AliasVariables["ID_SAIDA_ARMARIAField"] = ID_SAIDA_ARMARIAField;
        else
          AliasVariables.Add("ID_SAIDA_ARMARIAField", ID_SAIDA_ARMARIAField);
        STATUSField = System.Convert.ToInt64(Item["STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("STATUSField"))
          AliasVariables["STATUSField"] = STATUSField;
        else
          AliasVariables.Add("STATUSField", STATUSField);
        TORRIDOR_REField = System.Convert.ToInt64(Item["TORRIDOR_RE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("TORRIDOR_REField"))
          AliasVariables["TORRIDOR_REField"] = TORRIDOR_REField;
        else
          AliasVariables.Add("TORRIDOR_REField", TORRIDOR_REField);
        // Convert.ToString turns a null value into an empty string instead of storing null.
        ARMEIROField = System.Convert.ToString(Item["ARMEIRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ARMEIROField"))
          AliasVariables["ARMEIROField"] = ARMEIROField;
        else
          AliasVariables.Add("ARMEIROField", ARMEIROField);
        TORRIDOR_NOMEField = System.Convert.ToString(Item["TORRIDOR_NOME"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("TORRIDOR_NOMEField"))
          AliasVariables["TORRIDOR_NOMEField"] = TORRIDOR_NOMEField;
        else
          AliasVariables.Add("TORRIDOR_NOMEField", TORRIDOR_NOMEField);
        // Convert.ToDateTime turns null into DateTime.MinValue and parses text with the current
        // culture, so the day and month order of a text date follows the server's culture.
        DATAField = System.Convert.ToDateTime(Item["DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("DATAField"))
          AliasVariables["DATAField"] = DATAField;
        else
          AliasVariables.Add("DATAField", DATAField);
        ARMAField = System.Convert.ToInt64(Item["ARMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ARMAField"))
          AliasVariables["ARMAField"] = ARMAField;
        else
          AliasVariables.Add("ARMAField", ARMAField);
        ARMA_DEVField = System.Convert.ToInt64(Item["ARMA_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ARMA_DEVField"))
          AliasVariables["ARMA_DEVField"] = ARMA_DEVField;
        else
          AliasVariables.Add("ARMA_DEVField", ARMA_DEVField);
        MUNICAO_QTDEField = System.Convert.ToInt64(Item["MUNICAO_QTDE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("MUNICAO_QTDEField"))
          AliasVariables["MUNICAO_QTDEField"] = MUNICAO_QTDEField;
        else
          AliasVariables.Add("MUNICAO_QTDEField", MUNICAO_QTDEField);
        MUNICAO_DEV_QTDEField = System.Convert.ToInt64(Item["MUNICAO_DEV_QTDE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("MUNICAO_DEV_QTDEField"))
          AliasVariables["MUNICAO_DEV_QTDEField"] = MUNICAO_DEV_QTDEField;
        else
          AliasVariables.Add("MUNICAO_DEV_QTDEField", MUNICAO_DEV_QTDEField);
        CARREGADORField = System.Convert.ToInt64(Item["CARREGADOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("CARREGADORField"))
          AliasVariables["CARREGADORField"] = CARREGADORField;
        else
          AliasVariables.Add("CARREGADORField", CARREGADORField);
        CARREGADOR_DEVField = System.Convert.ToInt64(Item["CARREGADOR_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("CARREGADOR_DEVField"))
          AliasVariables["CARREGADOR_DEVField"] = CARREGADOR_DEVField;
        else
          AliasVariables.Add("CARREGADOR_DEVField", CARREGADOR_DEVField);
        RADIOHTField = System.Convert.ToInt64(Item["RADIOHT"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("RADIOHTField"))
          AliasVariables["RADIOHTField"] = RADIOHTField;
        else
          AliasVariables.Add("RADIOHTField", RADIOHTField);
        RADIOHT_DEVField = System.Convert.ToInt64(Item["RADIOHT_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("RADIOHT_DEVField"))
          AliasVariables["RADIOHT_DEVField"] = RADIOHT_DEVField;
        else
          AliasVariables.Add("RADIOHT_DEVField", RADIOHT_DEVField);
        // ALGEMA and the columns through TONFA_DEV are read as strings, unlike the numeric columns
        // above.
        ALGEMAField = System.Convert.ToString(Item["ALGEMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ALGEMAField"))
          AliasVariables["ALGEMAField"] = ALGEMAField;
        else
          AliasVariables.Add("ALGEMAField", ALGEMAField);
        ALGEMA_DEVField = System.Convert.ToString(Item["ALGEMA_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ALGEMA_DEVField"))
          AliasVariables["ALGEMA_DEVField"] = ALGEMA_DEVField;
        else
          AliasVariables.Add("ALGEMA_DEVField", ALGEMA_DEVField);
        COLETEField = System.Convert.ToString(Item["COLETE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("COLETEField"))
          AliasVariables["COLETEField"] = COLETEField;
        else
          AliasVariables.Add("COLETEField", COLETEField);
        COLETE_DEVField = System.Convert.ToString(Item["COLETE_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("COLETE_DEVField"))
          AliasVariables["COLETE_DEVField"] = COLETE_DEVField;
        else
          AliasVariables.Add("COLETE_DEVField", COLETE_DEVField);
        TONFAField = System.Convert.ToString(Item["TONFA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("TONFAField"))
          AliasVariables["TONFAField"] = TONFAField;
        else
          AliasVariables.Add("TONFAField", TONFAField);
        TONFA_DEVField = System.Convert.ToString(Item["TONFA_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("TONFA_DEVField"))
          AliasVariables["TONFA_DEVField"] = TONFA_DEVField;
        else
          AliasVariables.Add("TONFA_DEVField", TONFA_DEVField);
        // SEG_ARMA and SEG_ARMA_DEV go back to Int64 conversion, with the same null and parse
        // behaviour as ID_SAIDA_ARMARIA.
        SEG_ARMAField = System.Convert.ToInt64(Item["SEG_ARMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("SEG_ARMAField"))
          AliasVariables["SEG_ARMAField"] = SEG_ARMAField;
        else
          AliasVariables.Add("SEG_ARMAField", SEG_ARMAField);
        SEG_ARMA_DEVField = System.Convert.ToInt64(Item["SEG_ARMA_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("SEG_ARMA_DEVField"))
          AliasVariables["SEG_ARMA_DEVField"] = SEG_ARMA_DEVField;
        else
          AliasVariables.Add("SEG_ARMA_DEVField", SEG_ARMA_DEVField);
        ARMEIRO_DEVField = System.Convert.ToString(Item["ARMEIRO_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ARMEIRO_DEVField"))
          AliasVariables["ARMEIRO_DEVField"] = ARMEIRO_DEVField;
        else
          AliasVariables.Add("ARMEIRO_DEVField", ARMEIRO_DEVField);
        // DATA_DEV uses the same conversion as DATA, so a null value becomes DateTime.MinValue.
        DATA_DEVField = System.Convert.ToDateTime(Item["DATA_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("DATA_DEVField"))
          AliasVariables["DATA_DEVField"] = DATA_DEVField;
        else
          AliasVariables.Add("DATA_DEVField", DATA_DEVField);
        MUNICAO_QTDE_SEGField = System.Convert.ToInt64(Item["MUNICAO_QTDE_SEG"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("MUNICAO_QTDE_SEGField"))
          AliasVariables["MUNICAO_QTDE_SEGField"] = MUNICAO_QTDE_SEGField;
        else
          AliasVariables.Add("MUNICAO_QTDE_SEGField", MUNICAO_QTDE_SEGField);
        MUNICAO_DEV_SEGField = System.Convert.ToInt64(Item["MUNICAO_DEV_SEG"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("MUNICAO_DEV_SEGField"))
          AliasVariables["MUNICAO_DEV_SEGField"] = MUNICAO_DEV_SEGField;
        else
          AliasVariables.Add("MUNICAO_DEV_SEGField", MUNICAO_DEV_SEGField);
        RESUMOField = System.Convert.ToString(Item["RESUMO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("RESUMOField"))
          AliasVariables["RESUMOField"] = RESUMOField;
        else
          AliasVariables.Add("RESUMOField", RESUMOField);
        // This is the last column copied, and only after this line have all 28 fields and their
        // alias keys been refreshed for the current row.
        MUNICAO_DEVField = System.Convert.ToInt64(Item["MUNICAO_DEV"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("MUNICAO_DEVField"))
          AliasVariables["MUNICAO_DEVField"] = MUNICAO_DEVField;
        else
          AliasVariables.Add("MUNICAO_DEVField", MUNICAO_DEVField);
      }
      
      /// <summary>
      /// Does nothing for the repeater. The identity lookup is done by the page provider's
      /// GetTableIdentity on its own data provider.
      /// </summary>
      public override void GetTableIdentity()
      {
      }
    }
  }
}
