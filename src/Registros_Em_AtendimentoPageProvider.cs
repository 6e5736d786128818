/*
 * Links a page-level data provider and a grid provider over the same registros_em_atendimento
 * record type and checks the grid row's required fields. The page constructor creates its main
 * data provider and points it back at the page, then creates the grid and subscribes to its
 * SetRelationFields event; that handler clears the grid's AliasVariables. The grid's
 * InitializeAlias copies every column of the current item into a typed public field and into
 * AliasVariables under the column name plus "Field", and its Validate reads those keys. Every
 * process, reverse-process and entry hook in both classes builds empty collections, so
 * ExecuteSingleProcess finds nothing to execute.
 */
using System;
using System.Collections.Generic;

namespace zentatro.DataProviders
{

  #region "Page Provider class"
  /// <summary>
  /// Page-level provider: owns the main data provider through MainProvider and the single grid
  /// provider, and supplies item instances only for its own data provider.
  /// </summary>
  public class Registros_Em_AtendimentoPageProvider : GeneralProvider
  {
    /// <summary>
    /// Created in the constructor after the main data provider is wired, so the grid exists only
    /// once MainProvider.DataProvider is set.
    /// </summary>
    public Registros_Em_Atendimento_Grid1GridDataProvider Registros_Em_Atendimento_Grid1Provider;
    public Registros_Em_AtendimentoPageProvider(IGeneralDataProvider Provider)
    {
      MainProvider = Provider;
      // The data provider is built from the incoming provider's table and database names and named
      // "Registros_Em_Atendimento"; the page's GetDataProviderItem compares against this instance
      // by reference.
      MainProvider.DataProvider = new torridor_registros_em_atendimentoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "", "Registros_Em_Atendimento");
      // Back-reference lets the data provider reach this page provider, which is what answers
      // GetDataProviderItem for it.
      MainProvider.DataProvider.PageProvider = this;
      //Initializing Grid DataProviders
      Registros_Em_Atendimento_Grid1Provider = new Registros_Em_Atendimento_Grid1GridDataProvider(this);
      // The handler is attached after the grid is constructed, so nothing raised during the grid's
      // own constructor reaches it.
      Registros_Em_Atendimento_Grid1Provider.SetRelationFields += Registros_Em_Atendimento_Grid1Provider_SetRelationFields;
    }
    /// <summary>
    /// Runs when the grid sets its relation fields: makes sure the page's data provider holds an
    /// item, then gives the grid an empty alias dictionary. Any exception from either step is
    /// caught and not rethrown, so the grid carries on regardless.
    /// </summary>
    private void Registros_Em_Atendimento_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      try
      {
        // An item already present is kept; only a null item is replaced by one loaded from the
        // form controls.
        if (MainProvider.DataProvider.Item == null)
          MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        // Replacing the dictionary drops every alias from an earlier row, so InitializeAlias later
        // takes its Add branch for each of the 22 keys.
        Registros_Em_Atendimento_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
      }
      catch (Exception ex)
      {
      }
    }
    /// <summary>
    /// Matches by reference to the page's own data provider; any other provider, including the
    /// grid's, gets null from this class.
    /// </summary>
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      if (Provider == MainProvider.DataProvider)
      {
        return new torridor_registros_em_atendimentoItem(MainProvider.DatabaseName);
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
    }
    /// <summary>
    /// Returns an empty string for every field name.
    /// </summary>
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      return "";
    }
    /// <summary>
    /// Delegates with an empty process name and AllProcess set to true.
    /// </summary>
    public override void CreateProcess(int Pos)
    {
      CreateProcess("", true, Pos);
    }

    /// <summary>
    /// Builds the process set and hands it to DataProcessEntry only when it is not empty. With the
    /// CreateProcess below always leaving Process empty, the count is 0 and ExecuteProcess is never
    /// reached from here.
    /// </summary>
    public void ExecuteSingleProcess(string ProcessName)
    {
      CreateProcess(ProcessName, false);
      // A List copy of the dictionary's values is what ExecuteProcess takes.
      List<Process> ltProcess = new List<Process>(Process.Values);
      if (ltProcess.Count > 0)
        DataProcessEntry.ExecuteProcess(ltProcess, MainProvider.DataProvider.Dao);
    }

    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      CreateProcess(ProcessName, AllProcess, -1);
    }

    /// <summary>
    /// Replaces Process with a new empty dictionary; ProcessName, AllProcess and Pos are not read.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      Process = new Dictionary<string, Process>();
      Process.Clear();
    }
    /// <summary>
    /// Leaves ReverseProcess as a new empty dictionary whatever Pos and SituationProcess are.
    /// </summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      ReverseProcess = new Dictionary<string, Process>();
      ReverseProcess.Clear();
    }

    /// <summary>
    /// Leaves Entries empty; the EntryCommand argument is not read.
    /// </summary>
    public override void CreateEntries(EntryCommand EntryCommand)
    {
      Entries = new Dictionary<string, Entry>();
      Entries.Clear();
    }

    /// <summary>
    /// Empties the given entry's item collection; vgNparc is not read.
    /// </summary>
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      Entry.EntryItems.Clear();
    }

    /// <summary>
    /// Adds no checks of its own: the item is valid only if no errors were recorded on it before
    /// this call.
    /// </summary>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      return ProviderItem.Errors.Count == 0;
    }
  }
    #endregion "Page Provider class"

  #region "Grid Provider class"
  /// <summary>
  /// Grid provider for the same table: holds one typed field per column, mirrors those values into
  /// AliasVariables and validates the required ones.
  /// </summary>
  public class Registros_Em_Atendimento_Grid1GridDataProvider : GeneralGridProvider
  {


/// <summary>
/// One public field per column, set by InitializeAlias; numeric columns are long, the two date
/// columns DateTime, the rest string.
/// </summary>
public long ID_REG_OCORField;
public long REG_NUM_TALAOField;
public long REG_VIATURAField;
public System.DateTime REG_DATAField;
public string REG_NATUREZAField;
public string REG_ATENDENTEField;
public long REG_PRIORIDADEField;
public long REG_STATUSField;
public string REG_SOLICITANTEField;
public string REG_TELEFONEField;
public string REG_TIPO_LOGRADOUROField;
public string REG_LOGRADOUROField;
public string REG_BAIRROField;
public string REG_CIDADEField;
public string REG_CEPField;
public string REG_UFField;
public string REG_REFERENCIAField;
public string REG_NATUREZA_FINALField;
public string REG_RESUMOField;
public string REG_HISTORICOField;
public string REG_HISTORICO_FINALField;
public System.DateTime REG_DATA_FINALField;

    /// <summary>
    /// Typed backing store for DataProvider; the setter's "as" cast turns a provider of any other
    /// type into null.
    /// </summary>
    private torridor_registros_em_atendimentoDataProvider _DataProvider;
    /// <summary>
    /// Set by the constructor and replaced by RefreshParentProvider.
    /// </summary>
    public Registros_Em_AtendimentoPageProvider ParentPageProvider;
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
        _DataProvider = value as torridor_registros_em_atendimentoDataProvider;
      }
    }
    /// <summary>
    /// Read by the constructor when it builds the data provider, together with DatabaseName.
    /// </summary>
    public override string TableName
    {
      get
      {
        return "registros_em_atendimento";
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
      return "28536";
      }
    }
    public override void SetOldParameters(GeneralDataProviderItem Item)
    {
    }
    /// <summary>
    /// Checks 14 required aliases one by one, each in its own try block, so a failure on one does
    /// not stop the next. ID_REG_OCOR, the two dates, REG_REFERENCIA and the four
    /// final/summary/history columns are not checked. The result also counts errors already on the
    /// item.
    /// </summary>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      bool success=false;
      try
      {
        // A missing key makes the dictionary indexer throw KeyNotFoundException, which the catch
        // turns into a failure, so an alias never filled by InitializeAlias is reported like an
        // empty value.
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_NUM_TALAOField"]);
      }
      catch (Exception ex){success=false;}
      // success is reassigned by each check, so this test reflects only the check just above. For
      // example, blank REG_NUM_TALAO and REG_CEP give two messages and a false result.
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_NUM_TALAO não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_VIATURAField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_VIATURA não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_NATUREZAField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_NATUREZA não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_ATENDENTEField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_ATENDENTE não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_PRIORIDADEField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_PRIORIDADE não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_STATUSField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_STATUS não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_SOLICITANTEField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_SOLICITANTE não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_TELEFONEField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_TELEFONE não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_TIPO_LOGRADOUROField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_TIPO_LOGRADOURO não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_LOGRADOUROField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_LOGRADOURO não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_BAIRROField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_BAIRRO não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_CIDADEField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_CIDADE não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_CEPField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_CEP não pode ser vazio!");
      try
      {
        success = ServerValidation.CheckNotEmpty(AliasVariables["REG_UFField"]);
      }
      catch (Exception ex){success=false;}
      if (!success)
        ProviderItem.Errors.Add("ServerValidationError", "REG_UF não pode ser vazio!");
      return ProviderItem.Errors.Count == 0;
    }
    /// <summary>
    /// Order matters: DataProvider is set before MainProvider = this, and the line after reads
    /// MainProvider, so it must come last.
    /// </summary>
    public Registros_Em_Atendimento_Grid1GridDataProvider(Registros_Em_AtendimentoPageProvider ParentProvider)
    {
      ParentPageProvider = ParentProvider;
      // The name "Registros_Em_Atendimento_Grid1" is the one GetDataProviderItem tests, so items
      // are produced for this data provider.
      DataProvider = new torridor_registros_em_atendimentoDataProvider(this, TableName, DatabaseName, "", "Registros_Em_Atendimento_Grid1");
      MainProvider = this;
      MainProvider.DataProvider.PageProvider = this;
    }
    /// <summary>
    /// Typed shortcut; the "as" cast gives null if the base call returns anything other than a
    /// torridor_registros_em_atendimentoItem.
    /// </summary>
    public torridor_registros_em_atendimentoItem GetDataProviderItem()
    {
      return GetDataProviderItem(MainProvider.DataProvider) as torridor_registros_em_atendimentoItem;
    }
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // Matches by provider name rather than by reference, so any provider carrying this name gets
      // a fresh item.
      if (Provider.Name == "Registros_Em_Atendimento_Grid1")
      {
        return new torridor_registros_em_atendimentoItem(DatabaseName);
      }
      return null;
    }

    /// <summary>
    /// The direct cast throws InvalidCastException if the parent passed is not a
    /// Registros_Em_AtendimentoPageProvider.
    /// </summary>
    public override void RefreshParentProvider(GeneralProvider ParentProvider)
    {
      ParentPageProvider = (Registros_Em_AtendimentoPageProvider)ParentProvider;
    }

    /// <summary>
    /// Reads each of the 22 columns from the item, converts it with the current culture, stores it
    /// in its field and upserts it into AliasVariables. Conversions run in sequence, so an
    /// exception on one column leaves later fields and aliases holding their previous values and
    /// skips FillAuxiliarTables.
    /// </summary>
    public override void InitializeAlias(GeneralDataProviderItem Item)
    {
      // Covers a null dictionary; when the SetRelationFields handler has just supplied an empty
      // one, it is kept.
      if (AliasVariables == null)
        AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
      // Convert.ToInt64 returns 0 for a null value, so a null ID becomes 0; a text value such as
      // "42" becomes 42L.
      ID_REG_OCORField = Convert.ToInt64(Item["ID_REG_OCOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      // Upsert: an existing key is overwritten and a new one added, so repeated calls on different
      // rows never throw for a duplicate key.
      if (AliasVariables.ContainsKey("ID_REG_OCORField"))
        AliasVariables["ID_REG_OCORField"] = ID_REG_OCORField;
      else
        AliasVariables.Add("ID_REG_OCORField", ID_REG_OCORField);
      REG_NUM_TALAOField = Convert.ToInt64(Item["REG_NUM_TALAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_NUM_TALAOField"))
        AliasVariables["REG_NUM_TALAOField"] = REG_NUM_TALAOField;
      else
        AliasVariables.Add("REG_NUM_TALAOField", REG_NUM_TALAOField);
      REG_VIATURAField = Convert.ToInt64(Item["REG_VIATURA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_VIATURAField"))
        AliasVariables["REG_VIATURAField"] = REG_VIATURAField;
      else
        AliasVariables.Add("REG_VIATURAField", REG_VIATURAField);
      // Convert.ToDateTime yields DateTime.MinValue for null; a text date is read in the current
      // culture's day and month order.
      REG_DATAField = Convert.ToDateTime(Item["REG_DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_DATAField"))
        AliasVariables["REG_DATAField"] = REG_DATAField;
      else
        AliasVariables.Add("REG_DATAField", REG_DATAField);
      // Convert.ToString with a format provider returns an empty string for null, which Validate's
      // CheckNotEmpty then sees as the value.
      REG_NATUREZAField = Convert.ToString(Item["REG_NATUREZA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_NATUREZAField"))
        AliasVariables["REG_NATUREZAField"] = REG_NATUREZAField;
      else
        AliasVariables.Add("REG_NATUREZAField", REG_NATUREZAField);
      REG_ATENDENTEField = Convert.ToString(Item["REG_ATENDENTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_ATENDENTEField"))
        AliasVariables["REG_ATENDENTEField"] = REG_ATENDENTEField;
      else
        AliasVariables.Add("REG_ATENDENTEField", REG_ATENDENTEField);
      REG_PRIORIDADEField = Convert.ToInt64(Item["REG_PRIORIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_PRIORIDADEField"))
        AliasVariables["REG_PRIORIDADEField"] = REG_PRIORIDADEField;
      else
        AliasVariables.Add("REG_PRIORIDADEField", REG_PRIORIDADEField);
      REG_STATUSField = Convert.ToInt64(Item["REG_STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_STATUSField"))
        AliasVariables["REG_STATUSField"] = REG_STATUSField;
      else
        AliasVariables.Add("REG_STATUSField", REG_STATUSField);
      REG_SOLICITANTEField = Convert.ToString(Item["REG_SOLICITANTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_SOLICITANTEField"))
        AliasVariables["REG_SOLICITANTEField"] = REG_SOLICITANTEField;
      else
        AliasVariables.Add("REG_SOLICITANTEField", REG_SOLICITANTEField);
      REG_TELEFONEField = Convert.ToString(Item["REG_TELEFONE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_TELEFONEField"))
        AliasVariables["REG_TELEFONEField"] = REG_TELEFONEField;
      else
        AliasVariables.Add("REG_TELEFONEField", REG_TELEFONEField);
      REG_TIPO_LOGRADOUROField = Convert.ToString(Item["REG_TIPO_LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_TIPO_LOGRADOUROField"))
        AliasVariables["REG_TIPO_LOGRADOUROField"] = REG_TIPO_LOGRADOUROField;
      else
        AliasVariables.Add("REG_TIPO_LOGRADOUROField", REG_TIPO_LOGRADOUROField);
      REG_LOGRADOUROField = Convert.ToString(Item["REG_LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_LOGRADOUROField"))
        AliasVariables["REG_LOGRADOUROField"] = REG_LOGRADOUROField;
      else
        AliasVariables.Add("REG_LOGRADOUROField", REG_LOGRADOUROField);
      REG_BAIRROField = Convert.ToString(Item["REG_BAIRRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_BAIRROField"))
        AliasVariables["REG_BAIRROField"] = REG_BAIRROField;
      else
        AliasVariables.Add("REG_BAIRROField", REG_BAIRROField);
      REG_CIDADEField = Convert.ToString(Item["REG_CIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_CIDADEField"))
        AliasVariables["REG_CIDADEField"] = REG_CIDADEField;
      else
        AliasVariables.Add("REG_CIDADEField", REG_CIDADEField);
      REG_CEPField = Convert.ToString(Item["REG_CEP"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_CEPField"))
        AliasVariables["REG_CEPField"] = REG_CEPField;
      else
        AliasVariables.Add("REG_CEPField", REG_CEPField);
      REG_UFField = Convert.ToString(Item["REG_UF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_UFField"))
        AliasVariables["REG_UFField"] = REG_UFField;
      else
        AliasVariables.Add("REG_UFField", REG_UFField);
      REG_REFERENCIAField = Convert.ToString(Item["REG_REFERENCIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_REFERENCIAField"))
        AliasVariables["REG_REFERENCIAField"] = REG_REFERENCIAField;
      else
        AliasVariables.Add("REG_REFERENCIAField", REG_REFERENCIAField);
      REG_NATUREZA_FINALField = Convert.ToString(Item["REG_NATUREZA_FINAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_NATUREZA_FINALField"))
        AliasVariables["REG_NATUREZA_FINALField"] = REG_NATUREZA_FINALField;
      else
        AliasVariables.Add("REG_NATUREZA_FINALField", REG_NATUREZA_FINALField);
      REG_RESUMOField = Convert.ToString(Item["REG_RESUMO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_RESUMOField"))
        AliasVariables["REG_RESUMOField"] = REG_RESUMOField;
      else
        AliasVariables.Add("REG_RESUMOField", REG_RESUMOField);
      REG_HISTORICOField = Convert.ToString(Item["REG_HISTORICO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_HISTORICOField"))
        AliasVariables["REG_HISTORICOField"] = REG_HISTORICOField;
      else
        AliasVariables.Add("REG_HISTORICOField", REG_HISTORICOField);
      REG_HISTORICO_FINALField = Convert.ToString(Item["REG_HISTORICO_FINAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_HISTORICO_FINALField"))
        AliasVariables["REG_HISTORICO_FINALField"] = REG_HISTORICO_FINALField;
      else
        AliasVariables.Add("REG_HISTORICO_FINALField", REG_HISTORICO_FINALField);
      // Same conversion as REG_DATA, so a null closing date becomes DateTime.MinValue rather than
      // staying null.
      REG_DATA_FINALField = Convert.ToDateTime(Item["REG_DATA_FINAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("REG_DATA_FINALField"))
        AliasVariables["REG_DATA_FINALField"] = REG_DATA_FINALField;
      else
        AliasVariables.Add("REG_DATA_FINALField", REG_DATA_FINALField);
      // Runs only after all 22 aliases are in place, so anything it reads from AliasVariables
      // reflects the current item.
      FillAuxiliarTables();
    }

    public override void GetTableIdentity()
    {
    }
    public override string CreateProcessBeforeInsert(string FieldName)
    {
    return "";
    }
    /// <summary>
    /// Delegates with an empty process name, AllProcess true and the given position.
    /// </summary>
    public override void CreateProcess(int Pos)
    {
      CreateProcess("", true, Pos);
    }
    /// <summary>
    /// Passes -1 as the position.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      CreateProcess(ProcessName, AllProcess, -1);
    }
    /// <summary>
    /// Besides emptying Process, refreshes the fields and aliases from the grid data provider's
    /// current item; this is the shown path that fills the keys Validate reads. A null item makes
    /// the indexer call in InitializeAlias throw.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      Process = new Dictionary<string, Process>();
      Process.Clear();
      InitializeAlias(MainProvider.DataProvider.Item);
    }
    /// <summary>
    /// Forwards with an empty process name and AllProcess true.
    /// </summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      CreateReverseProcess("", true, Pos, SituationProcess);
    }
    /// <summary>
    /// Only resets ReverseProcess to an empty dictionary; the other arguments are not read.
    /// </summary>
    public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
    {
      ReverseProcess = new Dictionary<string, Process>();
      ReverseProcess.Clear();
    }

    /// <summary>
    /// Leaves Entries empty, as the page provider does.
    /// </summary>
    public override void CreateEntries(EntryCommand EntryCommand)
    {
      Entries = new Dictionary<string, Entry>();
      Entries.Clear();
    }

    /// <summary>
    /// Empties the given entry's items; vgNparc is not read.
    /// </summary>
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      Entry.EntryItems.Clear();
    }
      

  }
    #endregion "Grid Provider class"

}
