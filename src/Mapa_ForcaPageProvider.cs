using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.XPath;
using System.Web;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
  /// <summary>
  /// PageProvider class for manage global page control.
  /// </summary>
  public class Mapa_ForcaPageProvider : GeneralProvider
  {


    /// <summary>
    /// Provider for control Mapa_Forca_Grid3
    /// </summary>
    public Mapa_Forca_Grid3GridDataProvider Mapa_Forca_Grid3Provider= null;

    /// <summary>
    /// Provider for control Mapa_Forca_Grid2
    /// </summary>
    public Mapa_Forca_Grid2GridDataProvider Mapa_Forca_Grid2Provider= null;

    /// <summary>
    /// Provider for control Mapa_Forca_Grid1
    /// </summary>
    public Mapa_Forca_Grid1GridDataProvider Mapa_Forca_Grid1Provider= null;

    /// <summary>
    /// Provider for control Mapa_Forca_Grid4
    /// </summary>
    public Mapa_Forca_Grid4GridDataProvider Mapa_Forca_Grid4Provider= null;

    /// <summary>
    /// Combobox items for ComboBox3 combobox
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox3Items
    {
      // A new list is built on every read. The cast requires MainProvider to be a
      // System.Web.UI.Page, otherwise it throws. Texts come from the page's local resources.
      get
      {
        // The value "1" goes with the GComboABERTO text and "2" with GComboFECHADO. Stored status
        // values must use these strings.
        return new List<RadComboBoxDataItem>() { new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath,"GComboABERTO").ToString(), "1"), new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath,"GComboFECHADO").ToString(), "2") };
      }
    }

    /// <summary>
    /// Constructor of class. Create all page provider objects
    /// </summary>
    /// <param name="Provider">IGeneralDataProvider Object</param>
    public Mapa_ForcaPageProvider( IGeneralDataProvider Provider)
    {
      MainProvider = Provider;
      // The key name "PK_TB_MAPA_FORCA" given here must match the key that GetTableIdentity passes
      // to FindRecord, or the record just inserted cannot be found again by its identity.
      MainProvider.DataProvider = new torridor_tb_mapa_forcaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_MAPA_FORCA" ,"Mapa_Forca");
      // The data provider gets a reference back to this page provider, so it can call the
      // overrides below, such as GetDataProviderItem, CreateProcess and Validate.
      MainProvider.DataProvider.PageProvider = this;

      // Each of the four sub-grids is wired the same way: create the grid provider, attach the
      // relation and parameter handlers, then prepare its select and count commands. The handlers
      // are attached before PrepareSelectCountCommands so that they are in place when those
      // commands are prepared. Keep that order when adding a grid.
      Mapa_Forca_Grid3Provider = new Mapa_Forca_Grid3GridDataProvider(this);
      Mapa_Forca_Grid3Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Mapa_Forca_Grid3Provider_SetRelationFields);
      Mapa_Forca_Grid3Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Mapa_Forca_Grid3Provider_SetRelationParameters);
      Mapa_Forca_Grid3Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(Mapa_Forca_Grid3Provider_CreatingParameters);
      Mapa_Forca_Grid3Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(Mapa_Forca_Grid3Provider_CreatingUniqueParameters);

      // Grid3 is filtered by OM_ID_MAPA. The same name must appear in CreatingParameters
      // (Grid3Provider_CreatingParameters) and in both relation handlers.
      Mapa_Forca_Grid3Provider.DataProvider.PrepareSelectCountCommands();

      Mapa_Forca_Grid2Provider = new Mapa_Forca_Grid2GridDataProvider(this);
      Mapa_Forca_Grid2Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Mapa_Forca_Grid2Provider_SetRelationFields);
      Mapa_Forca_Grid2Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Mapa_Forca_Grid2Provider_SetRelationParameters);
      Mapa_Forca_Grid2Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(Mapa_Forca_Grid2Provider_CreatingParameters);
      Mapa_Forca_Grid2Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(Mapa_Forca_Grid2Provider_CreatingUniqueParameters);

      // Grid2 is filtered by ES_ID_MAPA. The name is shared by its CreatingParameters and relation
      // handlers.
      Mapa_Forca_Grid2Provider.DataProvider.PrepareSelectCountCommands();

      Mapa_Forca_Grid1Provider = new Mapa_Forca_Grid1GridDataProvider(this);
      Mapa_Forca_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Mapa_Forca_Grid1Provider_SetRelationFields);
      Mapa_Forca_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Mapa_Forca_Grid1Provider_SetRelationParameters);
      Mapa_Forca_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(Mapa_Forca_Grid1Provider_CreatingParameters);
      Mapa_Forca_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(Mapa_Forca_Grid1Provider_CreatingUniqueParameters);

      // Grid1 is filtered by PF_ID_MAPA. The name is shared by its CreatingParameters and relation
      // handlers.
      Mapa_Forca_Grid1Provider.DataProvider.PrepareSelectCountCommands();

      Mapa_Forca_Grid4Provider = new Mapa_Forca_Grid4GridDataProvider(this);
      Mapa_Forca_Grid4Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Mapa_Forca_Grid4Provider_SetRelationFields);
      Mapa_Forca_Grid4Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Mapa_Forca_Grid4Provider_SetRelationParameters);
      Mapa_Forca_Grid4Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(Mapa_Forca_Grid4Provider_CreatingParameters);
      Mapa_Forca_Grid4Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(Mapa_Forca_Grid4Provider_CreatingUniqueParameters);

      // Grid4 is filtered by N_ID_MAPA. The name is shared by its CreatingParameters and relation
      // handlers.
      Mapa_Forca_Grid4Provider.DataProvider.PrepareSelectCountCommands();

    }

    /// <summary>
    /// Sets Grid3's filter parameter to the ID_MAPA of the selected deployment record, so the grid
    /// shows only rows that belong to that record.
    /// </summary>
    private void Mapa_Forca_Grid3Provider_SetRelationParameters(object sender)
    {
      try
      {
       // The parent item may not be loaded yet when the grid asks for its parameters. In that case
       // it is built from the page controls, so ID_MAPA reflects what is on screen.
       if (MainProvider.DataProvider.Item== null)
       {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
       }
        // "OM_ID_MAPA" must be the name created in Mapa_Forca_Grid3Provider_CreatingParameters.
        // Otherwise the Parameters lookup fails and no value is set.
        Mapa_Forca_Grid3Provider.DataProvider.Parameters["OM_ID_MAPA"].Parameter.SetValue(MainProvider.DataProvider.Item["ID_MAPA"].Value);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Runs for a Grid3 row being saved. It stamps the row with the parent ID_MAPA and exposes the
    /// parent header fields to the grid as alias variables.
    /// </summary>
    private void Mapa_Forca_Grid3Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      try
      {
       // Same lazy load as in the parameter handler. The parent fields read below come from this
       // item.
       if (MainProvider.DataProvider.Item== null)
       {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
       }
       // Links the child row to the parent record through its foreign key OM_ID_MAPA.
       Item.SetFieldValue(Item["OM_ID_MAPA"],MainProvider.DataProvider.Item["ID_MAPA"].Value);
       // A new dictionary is made on every call. Dictionary.Add throws on a duplicate key, so
       // reusing the previous dictionary would fail on the second row.
       Mapa_Forca_Grid3Provider.AliasVariables = new Dictionary<string, object>();
       // Alias keys are the parent field name with the suffix "Field". Whatever reads
       // AliasVariables must use these exact keys.
       Mapa_Forca_Grid3Provider.AliasVariables.Add("ID_MAPAField",MainProvider.DataProvider.Item["ID_MAPA"].Value);
       Mapa_Forca_Grid3Provider.AliasVariables.Add("RADIO_OPERADORField",MainProvider.DataProvider.Item["RADIO_OPERADOR"].Value);
       Mapa_Forca_Grid3Provider.AliasVariables.Add("STATUSField",MainProvider.DataProvider.Item["STATUS"].Value);
       Mapa_Forca_Grid3Provider.AliasVariables.Add("EQUIPEField",MainProvider.DataProvider.Item["EQUIPE"].Value);
       Mapa_Forca_Grid3Provider.AliasVariables.Add("INTERESSADOField",MainProvider.DataProvider.Item["INTERESSADO"].Value);
       Mapa_Forca_Grid3Provider.AliasVariables.Add("HORARIO_PLANTAOField",MainProvider.DataProvider.Item["HORARIO_PLANTAO"].Value);
       Mapa_Forca_Grid3Provider.AliasVariables.Add("DATAField",MainProvider.DataProvider.Item["DATA"].Value);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Sets Grid2's filter parameter to the ID_MAPA of the selected deployment record.
    /// </summary>
    private void Mapa_Forca_Grid2Provider_SetRelationParameters(object sender)
    {
      try
      {
       // Builds the parent item from the page controls when none is loaded yet.
       if (MainProvider.DataProvider.Item== null)
       {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
       }
        // "ES_ID_MAPA" must match the name created in Mapa_Forca_Grid2Provider_CreatingParameters.
        Mapa_Forca_Grid2Provider.DataProvider.Parameters["ES_ID_MAPA"].Parameter.SetValue(MainProvider.DataProvider.Item["ID_MAPA"].Value);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Runs for a Grid2 row being saved. It stamps the row with the parent ID_MAPA and publishes
    /// the parent header fields as alias variables.
    /// </summary>
    private void Mapa_Forca_Grid2Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      try
      {
       // The parent fields read below come from this item, loaded from the controls if needed.
       if (MainProvider.DataProvider.Item== null)
       {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
       }
       // Links the child row to the parent record through ES_ID_MAPA.
       Item.SetFieldValue(Item["ES_ID_MAPA"],MainProvider.DataProvider.Item["ID_MAPA"].Value);
       // Recreated on each call, because Add would throw on keys left over from an earlier row.
       Mapa_Forca_Grid2Provider.AliasVariables = new Dictionary<string, object>();
       Mapa_Forca_Grid2Provider.AliasVariables.Add("ID_MAPAField",MainProvider.DataProvider.Item["ID_MAPA"].Value);
       Mapa_Forca_Grid2Provider.AliasVariables.Add("RADIO_OPERADORField",MainProvider.DataProvider.Item["RADIO_OPERADOR"].Value);
       Mapa_Forca_Grid2Provider.AliasVariables.Add("STATUSField",MainProvider.DataProvider.Item["STATUS"].Value);
       Mapa_Forca_Grid2Provider.AliasVariables.Add("EQUIPEField",MainProvider.DataProvider.Item["EQUIPE"].Value);
       Mapa_Forca_Grid2Provider.AliasVariables.Add("INTERESSADOField",MainProvider.DataProvider.Item["INTERESSADO"].Value);
       Mapa_Forca_Grid2Provider.AliasVariables.Add("HORARIO_PLANTAOField",MainProvider.DataProvider.Item["HORARIO_PLANTAO"].Value);
       Mapa_Forca_Grid2Provider.AliasVariables.Add("DATAField",MainProvider.DataProvider.Item["DATA"].Value);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Sets Grid1's filter parameter to the ID_MAPA of the selected deployment record.
    /// </summary>
    private void Mapa_Forca_Grid1Provider_SetRelationParameters(object sender)
    {
      try
      {
       // Builds the parent item from the page controls when none is loaded yet.
       if (MainProvider.DataProvider.Item== null)
       {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
       }
        // "PF_ID_MAPA" must match the name created in Mapa_Forca_Grid1Provider_CreatingParameters.
        Mapa_Forca_Grid1Provider.DataProvider.Parameters["PF_ID_MAPA"].Parameter.SetValue(MainProvider.DataProvider.Item["ID_MAPA"].Value);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Runs for a Grid1 row being saved. It stamps the row with the parent ID_MAPA and publishes
    /// the parent header fields as alias variables.
    /// </summary>
    private void Mapa_Forca_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      try
      {
       // The parent fields read below come from this item, loaded from the controls if needed.
       if (MainProvider.DataProvider.Item== null)
       {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
       }
       // Links the child row to the parent record through PF_ID_MAPA.
       Item.SetFieldValue(Item["PF_ID_MAPA"],MainProvider.DataProvider.Item["ID_MAPA"].Value);
       // Recreated on each call, because Add would throw on keys left over from an earlier row.
       Mapa_Forca_Grid1Provider.AliasVariables = new Dictionary<string, object>();
       Mapa_Forca_Grid1Provider.AliasVariables.Add("ID_MAPAField",MainProvider.DataProvider.Item["ID_MAPA"].Value);
       Mapa_Forca_Grid1Provider.AliasVariables.Add("RADIO_OPERADORField",MainProvider.DataProvider.Item["RADIO_OPERADOR"].Value);
       Mapa_Forca_Grid1Provider.AliasVariables.Add("STATUSField",MainProvider.DataProvider.Item["STATUS"].Value);
       Mapa_Forca_Grid1Provider.AliasVariables.Add("EQUIPEField",MainProvider.DataProvider.Item["EQUIPE"].Value);
       Mapa_Forca_Grid1Provider.AliasVariables.Add("INTERESSADOField",MainProvider.DataProvider.Item["INTERESSADO"].Value);
       Mapa_Forca_Grid1Provider.AliasVariables.Add("HORARIO_PLANTAOField",MainProvider.DataProvider.Item["HORARIO_PLANTAO"].Value);
       Mapa_Forca_Grid1Provider.AliasVariables.Add("DATAField",MainProvider.DataProvider.Item["DATA"].Value);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Sets Grid4's filter parameter to the ID_MAPA of the selected deployment record.
    /// </summary>
    private void Mapa_Forca_Grid4Provider_SetRelationParameters(object sender)
    {
      try
      {
       // Builds the parent item from the page controls when none is loaded yet.
       if (MainProvider.DataProvider.Item== null)
       {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
       }
        // "N_ID_MAPA" must match the name created in Mapa_Forca_Grid4Provider_CreatingParameters.
        Mapa_Forca_Grid4Provider.DataProvider.Parameters["N_ID_MAPA"].Parameter.SetValue(MainProvider.DataProvider.Item["ID_MAPA"].Value);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Runs for a Grid4 row being saved. It stamps the row with the parent ID_MAPA and publishes
    /// the parent header fields as alias variables.
    /// </summary>
    private void Mapa_Forca_Grid4Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      try
      {
       // The parent fields read below come from this item, loaded from the controls if needed.
       if (MainProvider.DataProvider.Item== null)
       {
        MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
       }
       // Links the child row to the parent record through N_ID_MAPA.
       Item.SetFieldValue(Item["N_ID_MAPA"],MainProvider.DataProvider.Item["ID_MAPA"].Value);
       // Recreated on each call, because Add would throw on keys left over from an earlier row.
       Mapa_Forca_Grid4Provider.AliasVariables = new Dictionary<string, object>();
       Mapa_Forca_Grid4Provider.AliasVariables.Add("ID_MAPAField",MainProvider.DataProvider.Item["ID_MAPA"].Value);
       Mapa_Forca_Grid4Provider.AliasVariables.Add("RADIO_OPERADORField",MainProvider.DataProvider.Item["RADIO_OPERADOR"].Value);
       Mapa_Forca_Grid4Provider.AliasVariables.Add("STATUSField",MainProvider.DataProvider.Item["STATUS"].Value);
       Mapa_Forca_Grid4Provider.AliasVariables.Add("EQUIPEField",MainProvider.DataProvider.Item["EQUIPE"].Value);
       Mapa_Forca_Grid4Provider.AliasVariables.Add("INTERESSADOField",MainProvider.DataProvider.Item["INTERESSADO"].Value);
       Mapa_Forca_Grid4Provider.AliasVariables.Add("HORARIO_PLANTAOField",MainProvider.DataProvider.Item["HORARIO_PLANTAO"].Value);
       Mapa_Forca_Grid4Provider.AliasVariables.Add("DATAField",MainProvider.DataProvider.Item["DATA"].Value);
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Declares the single relation parameter for Grid3. SetRelationParameters later fills it by
    /// this same name.
    /// </summary>
    private void Mapa_Forca_Grid3Provider_CreatingParameters(object sender)
    {
      Mapa_Forca_Grid3Provider.DataProvider.CreateParameter(new string[]{"OM_ID_MAPA"});
    }

    /// <summary>
    /// Declares the single relation parameter for Grid2, filled later by SetRelationParameters.
    /// </summary>
    private void Mapa_Forca_Grid2Provider_CreatingParameters(object sender)
    {
      Mapa_Forca_Grid2Provider.DataProvider.CreateParameter(new string[]{"ES_ID_MAPA"});
    }

    /// <summary>
    /// Declares the single relation parameter for Grid1, filled later by SetRelationParameters.
    /// </summary>
    private void Mapa_Forca_Grid1Provider_CreatingParameters(object sender)
    {
      Mapa_Forca_Grid1Provider.DataProvider.CreateParameter(new string[]{"PF_ID_MAPA"});
    }

    /// <summary>
    /// Declares the single relation parameter for Grid4, filled later by SetRelationParameters.
    /// </summary>
    private void Mapa_Forca_Grid4Provider_CreatingParameters(object sender)
    {
      Mapa_Forca_Grid4Provider.DataProvider.CreateParameter(new string[]{"N_ID_MAPA"});
    }

    /// <summary>
    /// Declares the parameters that identify a single Grid3 row. The data provider decides which
    /// fields they cover.
    /// </summary>
    private void Mapa_Forca_Grid3Provider_CreatingUniqueParameters(object sender)
    {
      Mapa_Forca_Grid3Provider.DataProvider.CreateUniqueParameter();
    }

    private void Mapa_Forca_Grid2Provider_CreatingUniqueParameters(object sender)
    {
      Mapa_Forca_Grid2Provider.DataProvider.CreateUniqueParameter();
    }

    private void Mapa_Forca_Grid1Provider_CreatingUniqueParameters(object sender)
    {
      Mapa_Forca_Grid1Provider.DataProvider.CreateUniqueParameter();
    }

    private void Mapa_Forca_Grid4Provider_CreatingUniqueParameters(object sender)
    {
      Mapa_Forca_Grid4Provider.DataProvider.CreateUniqueParameter();
    }

    /// <summary>
    /// Get a new GeneralDataProviderItem object
    /// </summary>
    /// <param name="Provider">GeneralDataProvider object</param>
    /// <returns>GeneralDataProviderItem object</returns>
    public override GeneralDataProviderItem GetDataProviderItem( GeneralDataProvider Provider)
    {
      // Only the main deployment provider gets a typed item. Any other provider, including the
      // grid providers, gets null here.
      if (Provider==MainProvider.DataProvider)
      {
        // The item is bound to the same database name as the main provider.
        return new torridor_tb_mapa_forcaItem(MainProvider.DatabaseName);
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// Fill all system auxiliar tables
    /// </summary>
    override public void FillAuxiliarTables()
    {
    }

    #region IGeneralPageProvider Members

    /// <summary>
    /// Max process code for this page
    /// </summary>
    /// <returns>Max process code</returns>
    public override int GetMaxProcessLanc()
    {
      // This page declares a single process code.
      return 1;
    }

    #endregion

    #region Implemment PageProvider

    /// <summary>
    /// Get all table Id fields and assigns the respectives primary keys
    /// </summary>
    public override void GetTableIdentity()
    {
      // After an insert, the new ID_MAPA is read back as the table identity and the record is
      // reloaded through the primary key. This keeps the parent item current, so the grids can
      // link to its new ID_MAPA.
      MainProvider.DataProvider.FindRecord("PK_TB_MAPA_FORCA",false,new string[]{MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID_MAPA")});
    }

    /// <summary>
    /// Create, if necessary, a instruction list that must be executed before insert
    /// </summary>
    /// <param name="FieldName">Field Name</param>
    /// <returns>SQL Script</returns>
    public override string CreateProcessBeforeInsert(string FieldName)
    {

      // Nothing has to run before insert for any field, so an empty script is returned.
      return "";
    }

    /// <summary>
    /// Create process
    /// </summary>
    public override void CreateProcess(int Pos)
    {
      // Pos is passed through, and an empty name with AllProcess set to true means every process.
      CreateProcess("", true, Pos);
    }

    /// <summary>
    /// Execute a single process
    /// </summary>
    /// <param name="ProcessName">Process name</param>
    public void ExecuteSingleProcess(string ProcessName)
    {
       // Rebuilds Process for the named process only. The list is handed to ExecuteProcess only
       // when at least one process was created, so an empty set does nothing.
       CreateProcess(ProcessName, false);
       List<Process> p = new List<Process>(Process.Values);
       if (p.Count > 0) DataProcessEntry.ExecuteProcess(p, MainProvider.DataProvider.Dao);
    }

    /// <summary>
    /// Create process
    /// </summary>
    /// <param name="ProcessName">Process name</param>
    /// <param name="AllProcess">Create all process</param>
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
       // -1 is the position used when no specific position is requested.
       CreateProcess(ProcessName, AllProcess, -1);
    }

    /// <summary>
    /// Create process
    /// </summary>
    /// <param name="ProcessName">Process name</param>
    /// <param name="AllProcess">Create all process</param>
    /// <param name="Pos">Process desconstruction position</param>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      string SqlCommand = "";
      object CommonData = "";
      object ConfigShPar = "";

      // Process is replaced on every call, so nothing from an earlier request carries over.
      Process = new Dictionary<string, Process>();
      Process.Clear();
    }

    /// <summary>
    /// Create reverse process
    /// </summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      string SqlCommand = "";
      object CommonData = "";
      object ConfigShPar = "";

      // ReverseProcess is replaced on every call, like Process.
      ReverseProcess = new Dictionary<string, Process>();
      ReverseProcess.Clear();

      Dictionary<string,bool> PagesCreateProcess = new Dictionary<string,bool>();
    }

    /// <summary>
    /// Create entries for accountability of the actions taken
    /// </summary>
    /// <param name="EntryCommand">EntryCommand Object</param>
    public override void CreateEntries(EntryCommand EntryCommand)
    {
      // Entries is rebuilt for each command, so entries from an earlier insert, update or delete
      // are not kept.
      Entries = new Dictionary<string, Entry>();
      Entries.Clear();

      if (EntryCommand == DataProviders.EntryCommand.Insert || EntryCommand == DataProviders.EntryCommand.Update )
      {
      }
      else if (EntryCommand == DataProviders.EntryCommand.Delete)
      {
      }
    }

    /// <summary>
    /// Create entry items
    /// </summary>
    /// <param name="Entry">Entry</param>
    /// <param name="vgNparc">Lines Number</param>
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      // The entry's items are cleared before use, so calling this twice on the same Entry does not
      // duplicate items.
      Entry.EntryItems.Clear();
      object ConfigShPar = "";
      string Desc = Entry.Title;
    }

    #endregion

    #region ComboBox functions for page: Mapa_Forca

    /// <summary>
    /// Escapes a value to be placed between single quotes in a SQL command
    /// </summary>
    /// <param name="Value">Value to escape</param>
    /// <returns>Escaped value</returns>
    private static string EscapeSqlValue(string Value)
    {
      // A null value stays null. When the result goes into string.Format, null becomes an empty
      // string, so the query compares the key against ''.
      if (Value == null) return null;
      // Escapes for a MySQL single-quoted literal. Backslashes are doubled and single quotes are
      // doubled, so O'Neil becomes O''Neil and a\b becomes a\\b. The value stays inside the quotes
      // in the WHERE clauses below.
      return Value.Replace("\\", "\\\\").Replace("'", "''");
    }

    /// <summary>
    /// Method to create a specific item value for 'ComboBox3' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow ComboBox3_GetComboItem(string Value)
    {
      try
      {
         // An unknown or null Value makes Find return null. The call that follows then throws, and
         // the catch turns that into a null result.
         return ComboBox3Items.Find(i => i.Value == Value).ToDataRow();
      }
      catch
      {
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox3 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox3 combobox</returns>
    public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Filtering ignores case because both sides are lowered. For example, the filter "ab"
       // matches a text containing "AB". An empty filter, or AllowFilter false, returns both
       // items. 15 is passed as the page size.
       if (AllowFilter && !string.IsNullOrEmpty(TextFilter)) return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
       else return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items);
    }

    /// <summary>
    /// Method to create a specific item value for 'ComboBox1' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow ComboBox1_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         // The connection comes from the "torridor" entry of the Databases collection kept in
         // application state. That entry must exist before any combo query runs.
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Looks up the display text of one team by ID. LIMIT 1 keeps a single row. When there is
         // no match, Rows[0] throws and the method returns null instead.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("EQUIPE") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID") + " FROM " + dao.PoeColAspas("tb_equipes") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         // The connection is closed and disposed only after the row is read. The returned DataRow
         // does not need the connection.
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox1 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox1 combobox</returns>
    public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Team list, loaded on demand. The display text has a leading space and the value is ID.
       // Items are matched with Contains and fetched in pages of 15.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("EQUIPE") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_equipes", DisplayFields, "ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'ComboBox2' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow ComboBox2_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         // Shares the "torridor" database with every other combo on this page.
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Resolves one guard from torridor_disponivel by TORRIDOR_ID. The display joins TORRIDOR_RE_MATRICULA,
         // cast to char, and TORRIDOR_GUERRA with '/'. A missing row returns null through the catch.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox2 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox2 combobox</returns>
    public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list, loaded on demand. It uses the same display expression as
       // ComboBox2_GetComboItem, so a resolved value shows the same text as the list item.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'ComboBox4' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow ComboBox4_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Resolves one shift from tb_plantao by ID. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID") + " FROM " + dao.PoeColAspas("tb_plantao") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox4 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox4 combobox</returns>
    public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Shift list, loaded on demand, shown as HORARIO with a leading space.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_plantao", DisplayFields, "ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid3_GridColumnViatura' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid3_GridColumnViatura_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Resolves one vehicle from viaturas_disponiveis by VIA_ID. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("viaturas_disponiveis") + " WHERE " + dao.PoeColAspas("VIA_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox3_GridColumnViatura combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox3_GridColumnViatura combobox</returns>
    public bool FillGrid3_GridColumnViatura_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Vehicle list for Grid3. The display expression must stay the same as the
       // Grid3_GridColumnViatura case in GetGridComboText.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "viaturas_disponiveis", DisplayFields, "VIA_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid3_GridColumn27' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid3_GridColumn27_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Guard lookup for Grid3 column 27. It must keep the same expression as the matching case
         // in GetGridComboText.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox3_GridColumn27 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox3_GridColumn27 combobox</returns>
    public bool FillGrid3_GridColumn27_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list for Grid3 column 27, paged in 15s with a Contains match.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid3_GridColumn28' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid3_GridColumn28_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Guard lookup for Grid3 column 28. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox3_GridColumn28 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox3_GridColumn28 combobox</returns>
    public bool FillGrid3_GridColumn28_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list for Grid3 column 28.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid3_GridColumn29' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid3_GridColumn29_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Guard lookup for Grid3 column 29. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox3_GridColumn29 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox3_GridColumn29 combobox</returns>
    public bool FillGrid3_GridColumn29_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list for Grid3 column 29.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid3_GridColumn32' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid3_GridColumn32_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Resolves one sector from tb_setor by ID. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("SETOR") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID") + " FROM " + dao.PoeColAspas("tb_setor") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox3_GridColumn32 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox3_GridColumn32 combobox</returns>
    public bool FillGrid3_GridColumn32_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Sector list for Grid3, shown as SETOR with a leading space.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("SETOR") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_setor", DisplayFields, "ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid3_GridColumn33' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid3_GridColumn33_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Shift lookup for Grid3 column 33. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID") + " FROM " + dao.PoeColAspas("tb_plantao") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox3_GridColumn33 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox3_GridColumn33 combobox</returns>
    public bool FillGrid3_GridColumn33_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Shift list for Grid3 column 33.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_plantao", DisplayFields, "ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid2_GridColumn12' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid2_GridColumn12_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Vehicle lookup for Grid2 column 12. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("viaturas_disponiveis") + " WHERE " + dao.PoeColAspas("VIA_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox2_GridColumn12 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox2_GridColumn12 combobox</returns>
    public bool FillGrid2_GridColumn12_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Vehicle list for Grid2 column 12.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "viaturas_disponiveis", DisplayFields, "VIA_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid2_GridColumn13' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid2_GridColumn13_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Guard lookup for Grid2 column 13. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox2_GridColumn13 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox2_GridColumn13 combobox</returns>
    public bool FillGrid2_GridColumn13_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list for Grid2 column 13.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid2_GridColumn14' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid2_GridColumn14_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Guard lookup for Grid2 column 14. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox2_GridColumn14 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox2_GridColumn14 combobox</returns>
    public bool FillGrid2_GridColumn14_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list for Grid2 column 14.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid2_GridColumn15' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid2_GridColumn15_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Guard lookup for Grid2 column 15. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox2_GridColumn15 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox2_GridColumn15 combobox</returns>
    public bool FillGrid2_GridColumn15_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list for Grid2 column 15.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid2_GridColumn18' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid2_GridColumn18_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Sector lookup for Grid2 column 18. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("SETOR") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID") + " FROM " + dao.PoeColAspas("tb_setor") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox2_GridColumn18 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox2_GridColumn18 combobox</returns>
    public bool FillGrid2_GridColumn18_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Sector list for Grid2 column 18.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("SETOR") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_setor", DisplayFields, "ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid2_GridColumn19' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid2_GridColumn19_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Shift lookup for Grid2 column 19. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID") + " FROM " + dao.PoeColAspas("tb_plantao") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox2_GridColumn19 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox2_GridColumn19 combobox</returns>
    public bool FillGrid2_GridColumn19_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Shift list for Grid2 column 19.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_plantao", DisplayFields, "ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid1_GridColumn3' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Resolves one fixed post from tb_postos_fixos by ID. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("POSTO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID") + " FROM " + dao.PoeColAspas("tb_postos_fixos") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox1_GridColumn3 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox1_GridColumn3 combobox</returns>
    public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Fixed-post list for Grid1, shown as POSTO with a leading space.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("POSTO") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_postos_fixos", DisplayFields, "ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid1_GridColumn4' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid1_GridColumn4_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Guard lookup for Grid1 column 4. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox1_GridColumn4 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox1_GridColumn4 combobox</returns>
    public bool FillGrid1_GridColumn4_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list for Grid1 column 4.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid1_GridColumn5' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid1_GridColumn5_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Guard lookup for Grid1 column 5. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox1_GridColumn5 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox1_GridColumn5 combobox</returns>
    public bool FillGrid1_GridColumn5_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list for Grid1 column 5.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid1_GridColumn6' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid1_GridColumn6_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Guard lookup for Grid1 column 6. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox1_GridColumn6 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox1_GridColumn6 combobox</returns>
    public bool FillGrid1_GridColumn6_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list for Grid1 column 6.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid1_GridColumn9' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid1_GridColumn9_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Shift lookup for Grid1 column 9. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID") + " FROM " + dao.PoeColAspas("tb_plantao") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox1_GridColumn9 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox1_GridColumn9 combobox</returns>
    public bool FillGrid1_GridColumn9_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Shift list for Grid1 column 9.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_plantao", DisplayFields, "ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to create a specific item value for 'Grid4_GridColumn23' combobox
    /// </summary>
    /// <param name="Value">Value of specific item</param>
    /// <returns>A ComboBox item</returns>
    public DataRow Grid4_GridColumn23_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
         dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
         // Guard lookup for Grid4 column 23. A missing row returns null.
         DataRow dr = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
         dao.CloseConnection();
         dao.Dispose();
         return dr;
      }
      catch
      {
         if (dao != null)
         {
            dao.CloseConnection();
            dao.Dispose();
         }
         return null;
      }
    }

    /// <summary>
    /// Method to fill items of ComboBox4_GridColumn23 combobox
    /// </summary>
    /// <param name="ComboBox">RadComboBox object</param>
    /// <param name="NumberOfItems">Number of items necessary to refill items in RefillItemsOnDemand function in page - 0 = all</param>
    /// <param name="TextFilter">Text of filter</param>
    /// <param name="AllowFilter">Allow filter, if False show all items persisted</param>
    /// <returns>List with items of ComboBox4_GridColumn23 combobox</returns>
    public bool FillGrid4_GridColumn23_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
       // Guard list for Grid4 column 23, the only lookup column of Grid4.
       DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFields = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFields, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    /// <summary>
    /// Method to retrieve values in ComboBox of grid
    /// </summary>
    /// <param name="GridColumnId">Column Id</param>
    /// <param name="FieldId">Field value</param>
    /// <returns>Text of ComboBox</returns>
    public override string GetGridComboText( string GridColumnId, string FieldId)
    {
     // Maps a grid column id and a stored key to the text the grid shows. The case labels must
     // equal the column ids used on the page. An id with no case falls through to the empty string
     // at the end.
     DataTable dt;
     switch(GridColumnId)
     {
      // Each case uses the same table, key and display expression as the matching Fill and
      // GetComboItem methods, so a cell shows the same text as the dropdown.
      case "Grid3_GridColumnViatura":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          // There is no LIMIT here, so when several rows match, only the first one returned is
          // used.
          dt = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ") " +
                                 " FROM " + dao.PoeColAspas("viaturas_disponiveis") + " WHERE " + dao.PoeColAspas("VIA_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          // No matching row leaves the switch and ends in an empty string, never null.
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      // Guard columns across all four grids use torridor_disponivel keyed by TORRIDOR_ID.
      case "Grid3_GridColumn27":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") " +
                                 " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid3_GridColumn28":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") " +
                                 " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid3_GridColumn29":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") " +
                                 " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      // Sector columns use tb_setor keyed by ID.
      case "Grid3_GridColumn32":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("SETOR") + ") " +
                                 " FROM " + dao.PoeColAspas("tb_setor") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      // Shift columns use tb_plantao keyed by ID.
      case "Grid3_GridColumn33":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ") " +
                                 " FROM " + dao.PoeColAspas("tb_plantao") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid2_GridColumn12":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ") " +
                                 " FROM " + dao.PoeColAspas("viaturas_disponiveis") + " WHERE " + dao.PoeColAspas("VIA_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid2_GridColumn13":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") " +
                                 " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid2_GridColumn14":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") " +
                                 " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid2_GridColumn15":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") " +
                                 " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid2_GridColumn18":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("SETOR") + ") " +
                                 " FROM " + dao.PoeColAspas("tb_setor") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid2_GridColumn19":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ") " +
                                 " FROM " + dao.PoeColAspas("tb_plantao") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      // Grid1 column 3 is the only column that reads tb_postos_fixos.
      case "Grid1_GridColumn3":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("POSTO") + ") " +
                                 " FROM " + dao.PoeColAspas("tb_postos_fixos") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid1_GridColumn4":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") " +
                                 " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid1_GridColumn5":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") " +
                                 " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid1_GridColumn6":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") " +
                                 " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid1_GridColumn9":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("HORARIO") + ") " +
                                 " FROM " + dao.PoeColAspas("tb_plantao") + " WHERE " + dao.PoeColAspas("ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
      case "Grid4_GridColumn23":
      {
          DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
          dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") " +
                                 " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") +  " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          dao.CloseConnection();
          dao.Dispose();
          if (dt.Rows.Count > 0)
          {
            return dt.Rows[0][0].ToString();
          }
      }
      break;
     }
     // Reached for an unknown column id or a key with no row. Callers get "" in both cases.
     return "";
    }

    #endregion

    #region Implementation of the Abstract Methods

    /// <summary>
    /// Override the OnValidate default function
    /// </summary>
    /// <param name="ProviderItem">GeneralDataProviderItem</param>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      // An item is valid only when no errors have been collected on it. Any checks must add to
      // ProviderItem.Errors before this is called.
      return ProviderItem.Errors.Count==0;
    }

    #endregion
  }
}
