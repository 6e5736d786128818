/*
 * Drives a page that edits one master record of torridor_tb_rel_motomec and two detail grids whose
 * rows point back to the master's RELMOT_ID. The constructor builds the master data provider and
 * both grid providers, then subscribes to their relation and parameter events. When a grid needs
 * its filter parameter or a new row, the handlers read the current master item, loading it from
 * the page controls if needed, and copy RELMOT_ID into that grid's link field. The handlers also
 * publish the master fields as alias variables. The combo box methods either serve a fixed,
 * localized five-item list or query tb_viaturas and torridor_disponivel through a data access
 * object opened for each call. Validate checks six master alias variables for emptiness, and the
 * process and entry overrides mostly reset their collections to empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Collections.Generic;
using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
/// <summary>
/// Every handler and override reads MainProvider, so it is only usable after the constructor has
/// assigned it and built MainProvider.DataProvider.
/// </summary>
public class Relatorio_MOTOMEC_CadastroPageProvider : GeneralProvider
{
  /// <summary>
  /// Builds a new list on every read: five items with values "1" to "5" and texts taken from the
  /// page's local resources GComboBoxItem1 to GComboBoxItem5. The resource path comes from casting
  /// MainProvider to Page, so that cast throws unless MainProvider is a Page.
  /// </summary>
  public System.Collections.Generic.List<RadComboBoxDataItem> ComboBox1Items
  {
    get{ return new List<RadComboBoxDataItem>()
{                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"), new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2"), new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "3"), new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "4"), new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "5")};
 }
  }

  #region Grids Data Providers

	/// <summary>
	/// Detail grid whose REL_ID_MOTOMEC column holds the master's RELMOT_ID, both as the filter
	/// parameter and as the value written into new rows.
	/// </summary>
	public Relat_rio_MOTOMEC_2_Grid1GridDataProvider Relat_rio_MOTOMEC_2_Grid1Provider;
	/// <summary>
	/// Detail grid linked the same way, but through the MOTOMECFOTO_ID_REL column.
	/// </summary>
	public Relat_rio_MOTOMEC_2_Grid2GridDataProvider Relat_rio_MOTOMEC_2_Grid2Provider;
  #endregion


  #region Providers Constructors

  /// <summary>
  /// Order matters here: master provider first, then the grid providers, then event subscriptions,
  /// then the count commands are prepared at the end.
  /// </summary>
  public Relatorio_MOTOMEC_CadastroPageProvider(IGeneralDataProvider Provider)
	{
	  // Assigned first because the next statement reads MainProvider.TableName and DatabaseName
	  // and passes MainProvider to the new data provider.
	  MainProvider = Provider;

	  #region Main Provider

	  // Creating Master Data Provider

 		MainProvider.DataProvider = new torridor_tb_rel_motomecDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_REL_MOTOMEC", "Relatorio_MOTOMEC_Cadastro");
		// Back-reference so the master data provider can reach this page provider's overrides,
		// such as GetDataProviderItem.
		MainProvider.DataProvider.PageProvider = this;


	  #endregion


		#region Detail Tables Providers



    #endregion


		// Grids Data Providers constructors

		  //Relat_rio_MOTOMEC_2_Grid1 Grid
      Relat_rio_MOTOMEC_2_Grid1Provider = new Relat_rio_MOTOMEC_2_Grid1GridDataProvider(this);

      // Relation handlers let the grid ask this page for the master key, both when filtering
      // (parameters) and when filling a new row (fields).
      Relat_rio_MOTOMEC_2_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Relat_rio_MOTOMEC_2_Grid1Provider_SetRelationFields);
      Relat_rio_MOTOMEC_2_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Relat_rio_MOTOMEC_2_Grid1Provider_SetRelationParameters);


		  //Relat_rio_MOTOMEC_2_Grid2 Grid
      Relat_rio_MOTOMEC_2_Grid2Provider = new Relat_rio_MOTOMEC_2_Grid2GridDataProvider(this);

      Relat_rio_MOTOMEC_2_Grid2Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Relat_rio_MOTOMEC_2_Grid2Provider_SetRelationFields);
      Relat_rio_MOTOMEC_2_Grid2Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Relat_rio_MOTOMEC_2_Grid2Provider_SetRelationParameters);


		// Creating Events

        //Relat_rio_MOTOMEC_2_Grid1 Grid
     	Relat_rio_MOTOMEC_2_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(Relat_rio_MOTOMEC_2_Grid1Provider_CreatingParameters);
      // Parameter creation is subscribed on each grid's own data provider, before the select count
      // commands are prepared below.
      Relat_rio_MOTOMEC_2_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(Relat_rio_MOTOMEC_2_Grid1Provider_CreatingUniqueParameters);

		  //Relat_rio_MOTOMEC_2_Grid2 Grid
     	Relat_rio_MOTOMEC_2_Grid2Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(Relat_rio_MOTOMEC_2_Grid2Provider_CreatingParameters);
      // Same wiring for the second grid, with its own handlers so each grid creates its own link
      // parameter name.
      Relat_rio_MOTOMEC_2_Grid2Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(Relat_rio_MOTOMEC_2_Grid2Provider_CreatingUniqueParameters);


    // Prepare Select Count Commands

    //Relat_rio_MOTOMEC_2_Grid1 Grid
      Relat_rio_MOTOMEC_2_Grid1Provider.DataProvider.PrepareSelectCountCommands();
    //Relat_rio_MOTOMEC_2_Grid2 Grid
      Relat_rio_MOTOMEC_2_Grid2Provider.DataProvider.PrepareSelectCountCommands();
	}


  #endregion
	
	#region Grids Handling Events

    //Relat_rio_MOTOMEC_2_Grid1 Grid

    private void Relat_rio_MOTOMEC_2_Grid1Provider_SetRelationParameters(object sender)
    {
       // Any exception, for example no master item or a missing field, is swallowed and the
       // parameter is simply left as it was.
       try
       {
         // Load Current Item in the Master Data Provider
         if (MainProvider.DataProvider.Item == null)
         {
             // Lazy load: the master item is read from the page controls only when none is loaded
             // yet, and it is then kept for the later handlers.
             MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
         }
          // The parameter name must match the one created in the CreatingParameters handler below,
          // or the indexer lookup fails and the catch hides it.
          Relat_rio_MOTOMEC_2_Grid1Provider.DataProvider.Parameters["REL_ID_MOTOMEC"].Parameter.SetValue(MainProvider.DataProvider.Item["RELMOT_ID"].Value);
 	     }
 	     catch (Exception)
 	     {
 	     }
    }
    /// <summary>
    /// Runs for a grid row being created or saved: it stamps the master key into the row and
    /// refreshes the alias variables the grid can use.
    /// </summary>
    private void Relat_rio_MOTOMEC_2_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      // A failure at any step leaves the row and the alias dictionary partly filled, with no error
      // reported.
      try
      {
        // Load Current Item in the Master Data Provider
        if (MainProvider.DataProvider.Item == null)
        {
          // Same lazy load as in the parameter handler, so whichever handler runs first loads the
          // master item.
          MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        }
        
        // For example, a master with RELMOT_ID 42 makes the row's REL_ID_MOTOMEC 42, which links
        // it to that master record.
        Item.SetFieldValue(Item["REL_ID_MOTOMEC"], MainProvider.DataProvider.Item["RELMOT_ID"].Value);
        
        // Store Variables in the Alias Variable Dictionary

        Relat_rio_MOTOMEC_2_Grid1Provider.AliasVariables = new Dictionary<string,object>();

        // The dictionary was replaced just above, so these Add calls cannot hit duplicate keys
        // left by an earlier call.
        Relat_rio_MOTOMEC_2_Grid1Provider.AliasVariables.Add("RELMOT_IDField", MainProvider.DataProvider.Item["RELMOT_ID"].Value);

        Relat_rio_MOTOMEC_2_Grid1Provider.AliasVariables.Add("RELMOT_N_PROTOCOLOField", MainProvider.DataProvider.Item["RELMOT_N_PROTOCOLO"].Value);

        Relat_rio_MOTOMEC_2_Grid1Provider.AliasVariables.Add("RELMOT_DESCRICAOField", MainProvider.DataProvider.Item["RELMOT_DESCRICAO"].Value);

        Relat_rio_MOTOMEC_2_Grid1Provider.AliasVariables.Add("RELMOT_STATUSField", MainProvider.DataProvider.Item["RELMOT_STATUS"].Value);

        Relat_rio_MOTOMEC_2_Grid1Provider.AliasVariables.Add("RELMOT_VIATURAField", MainProvider.DataProvider.Item["RELMOT_VIATURA"].Value);

        Relat_rio_MOTOMEC_2_Grid1Provider.AliasVariables.Add("RELMOT_PLACAField", MainProvider.DataProvider.Item["RELMOT_PLACA"].Value);

        Relat_rio_MOTOMEC_2_Grid1Provider.AliasVariables.Add("RELMOT_PREFIXOField", MainProvider.DataProvider.Item["RELMOT_PREFIXO"].Value);

        Relat_rio_MOTOMEC_2_Grid1Provider.AliasVariables.Add("RELMOT_DATAField", MainProvider.DataProvider.Item["RELMOT_DATA"].Value);
      }
      catch (Exception)
      {
      }
    }

    //Relat_rio_MOTOMEC_2_Grid2 Grid

    private void Relat_rio_MOTOMEC_2_Grid2Provider_SetRelationParameters(object sender)
    {
       // Same swallow-all behavior as the first grid's parameter handler.
       try
       {
         // Load Current Item in the Master Data Provider
         if (MainProvider.DataProvider.Item == null)
         {
             // Shares the master item with the first grid's handlers; whichever runs first loads
             // it.
             MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
         }
          // Links the second grid through MOTOMECFOTO_ID_REL, the name created in its
          // CreatingParameters handler.
          Relat_rio_MOTOMEC_2_Grid2Provider.DataProvider.Parameters["MOTOMECFOTO_ID_REL"].Parameter.SetValue(MainProvider.DataProvider.Item["RELMOT_ID"].Value);
 	     }
 	     catch (Exception)
 	     {
 	     }
    }
    /// <summary>
    /// Mirror of the first grid's relation-fields handler, writing the key into MOTOMECFOTO_ID_REL.
    /// </summary>
    private void Relat_rio_MOTOMEC_2_Grid2Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      // Swallows any failure, like the first grid's handler.
      try
      {
        // Load Current Item in the Master Data Provider
        if (MainProvider.DataProvider.Item == null)
        {
          // Same lazy load of the master item.
          MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        }
        
        // The new photo row gets the master's RELMOT_ID as its link value.
        Item.SetFieldValue(Item["MOTOMECFOTO_ID_REL"], MainProvider.DataProvider.Item["RELMOT_ID"].Value);
        
        // Store Variables in the Alias Variable Dictionary

        Relat_rio_MOTOMEC_2_Grid2Provider.AliasVariables = new Dictionary<string,object>();

        // A fresh dictionary on each call holds the same eight master fields that the first grid
        // publishes.
        Relat_rio_MOTOMEC_2_Grid2Provider.AliasVariables.Add("RELMOT_IDField", MainProvider.DataProvider.Item["RELMOT_ID"].Value);

        Relat_rio_MOTOMEC_2_Grid2Provider.AliasVariables.Add("RELMOT_N_PROTOCOLOField", MainProvider.DataProvider.Item["RELMOT_N_PROTOCOLO"].Value);

        Relat_rio_MOTOMEC_2_Grid2Provider.AliasVariables.Add("RELMOT_DESCRICAOField", MainProvider.DataProvider.Item["RELMOT_DESCRICAO"].Value);

        Relat_rio_MOTOMEC_2_Grid2Provider.AliasVariables.Add("RELMOT_STATUSField", MainProvider.DataProvider.Item["RELMOT_STATUS"].Value);

        Relat_rio_MOTOMEC_2_Grid2Provider.AliasVariables.Add("RELMOT_VIATURAField", MainProvider.DataProvider.Item["RELMOT_VIATURA"].Value);

        Relat_rio_MOTOMEC_2_Grid2Provider.AliasVariables.Add("RELMOT_PLACAField", MainProvider.DataProvider.Item["RELMOT_PLACA"].Value);

        Relat_rio_MOTOMEC_2_Grid2Provider.AliasVariables.Add("RELMOT_PREFIXOField", MainProvider.DataProvider.Item["RELMOT_PREFIXO"].Value);

        Relat_rio_MOTOMEC_2_Grid2Provider.AliasVariables.Add("RELMOT_DATAField", MainProvider.DataProvider.Item["RELMOT_DATA"].Value);
      }
      catch (Exception)
      {
      }
    }


    //Relat_rio_MOTOMEC_2_Grid1 Grid

    private void Relat_rio_MOTOMEC_2_Grid1Provider_CreatingParameters(object sender)
    {
      // Declares the single filter parameter that the SetRelationParameters handler later fills by
      // this exact name.
      Relat_rio_MOTOMEC_2_Grid1Provider.DataProvider.CreateParameter(new string[]{"REL_ID_MOTOMEC"});
    }
    private void Relat_rio_MOTOMEC_2_Grid1Provider_CreatingUniqueParameters(object sender)
    {
      // Unique parameters are left to the data provider's own default.
      Relat_rio_MOTOMEC_2_Grid1Provider.DataProvider.CreateUniqueParameter();
    }

    //Relat_rio_MOTOMEC_2_Grid2 Grid

    private void Relat_rio_MOTOMEC_2_Grid2Provider_CreatingParameters(object sender)
    {
      // Parameter name must stay in step with the lookup in the second grid's
      // SetRelationParameters handler.
      Relat_rio_MOTOMEC_2_Grid2Provider.DataProvider.CreateParameter(new string[]{"MOTOMECFOTO_ID_REL"});
    }
    private void Relat_rio_MOTOMEC_2_Grid2Provider_CreatingUniqueParameters(object sender)
    {
      // Default unique parameters for the second grid as well.
      Relat_rio_MOTOMEC_2_Grid2Provider.DataProvider.CreateUniqueParameter();
    }


	#endregion
    #region Providers Virtual Methods


    /// <summary>
    /// Only the master provider gets a typed item from this page; for any other provider, grids
    /// included, this method returns null.
    /// </summary>
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      if (Provider == MainProvider.DataProvider)
        return new torridor_tb_rel_motomecItem(MainProvider.DatabaseName);
      else return null;
    }


    /// <summary>
    /// This page loads no auxiliary tables.
    /// </summary>
    public override void FillAuxiliarTables()
    {
      	}


    public override int GetMaxProcessLanc()
    {
      // Fixed value of 1.
      return 1;
    }

    /// <summary>
    /// Finds the new master row after an insert: it asks the DAO for the identity of RELMOT_ID in
    /// the master table and looks that value up through the PK_TB_REL_MOTOMEC key.
    /// </summary>
    public override void GetTableIdentity()
    {
      MainProvider.DataProvider.FindRecord("PK_TB_REL_MOTOMEC", false, 
		new string[]{ MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "RELMOT_ID") });


    }
    /// <summary>
    /// Returns an empty string for every field name.
    /// </summary>
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      return "";
    }
    /// <summary>
    /// Runs the full process build, with no name filter, for the given position.
    /// </summary>
    public override void CreateProcess(int Pos)
    {
      CreateProcess("", true, Pos);
    }
    
    /// <summary>
    /// CreateProcess as written below leaves Process empty, so ProcessList has Count 0 and
    /// ExecuteProcess is skipped.
    /// </summary>
    public void ExecuteSingleProcess(string ProcessName)
    {
      // Create Single Process
      CreateProcess(ProcessName, false);
      
      // Execute the process
      List<Process> ProcessList = new List<Process>(Process.Values);
      // The guard avoids calling ExecuteProcess with an empty list.
      if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
    }

    /// <summary>
    /// Passes -1 as the position when the caller gives none.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      CreateProcess(ProcessName, AllProcess, -1);
    }
    /// <summary>
    /// Whatever the arguments, this replaces Process with a new, empty dictionary.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
			string ProcessClass = "", ProcessCode = "", ProcessDate = "";
			
			// A new instance, so any dictionary read earlier through Process is not emptied by the
			// Clear that follows.
			Process = new Dictionary<string, Process>();
			Process.Clear();

    }
    /// <summary>
    /// Like CreateProcess, this leaves ReverseProcess as a new, empty dictionary whatever the
    /// position and situation.
    /// </summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
			string ProcessClass = "", ProcessCode = "", ProcessDate = "";
 		
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
    }

    /// <summary>
    /// Entries ends up empty for every command; the insert, update and delete branches add nothing.
    /// </summary>
    public override void CreateEntries(EntryCommand EntryCommand)
    {
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
    			
			// Branch bodies are empty, so all three commands end up the same.
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}
    	else if (EntryCommand == EntryCommand.Delete)
       {
      }
    }
    
    /// <summary>
    /// Empties the entry's items and adds none back.
    /// </summary>
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {		
			Entry.EntryItems.Clear();
    	
			string EntryTitle = Entry.Title;

    }
    
    
  #endregion
	
	  ///////////////////////////// 
    //
    // ComboBox 1 Control Methods
    //
    /////////////////////////////

    public DataRow ComboBox1_GetComboItem(string Value)
    {
      try
      {
        // Matches the exact value string, so "3" selects the third resource item. Any exception
        // makes the method return null.
        RadComboBoxDataItem Item = ComboBox1Items.Find(delegate (RadComboBoxDataItem i){ return i.Value == Value;});
        return Item.ToDataRow();
      }
      catch
      {
        return null;
      }
    }    
    
    /// <summary>
    /// Filtering ignores case and matches substrings of the item text. Unfiltered calls, or an
    /// empty filter, show all five items.
    /// </summary>
    public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
      {
        // A new list is built from ComboBox1Items on each call, so the resource texts are read
        // again every time.
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(delegate (RadComboBoxDataItem c){ return c.Text.ToLower().Contains(TextFilter.ToLower());}));
      }
      else
      {              
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
      }
    }

    /// <summary>
    /// Escapes a value for the quoted '{0}' slots in the queries below. Each backslash becomes two
    /// and each single quote becomes two, so O'Neil becomes O''Neil. A null value becomes an empty
    /// string.
    /// </summary>
    private static string EscapeSqlValue(string Value)
    {
      // Null gives "", so the query compares the key against '' rather than failing here.
      if (Value == null) return "";
      return Value.Replace("\\", "\\\\").Replace("'", "''");
    }


    ///////////////////////////// 
    //
    // ComboBox 2 Control Methods
    //
    /////////////////////////////

    public DataRow ComboBox2_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
        // Resolves the "torridor" entry of the application-wide Databases collection; a fresh DAO
        // is made for each lookup.
        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
		// Display text is the vehicle column with a leading space. With no matching row, Rows[0]
		// throws and the catch returns null.
		DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
        dao.CloseConnection();
        dao.Dispose();
        return dr;
      }
      catch
      {
        // dao is still null here when GetDataAccessObject itself threw, so only a created DAO is
        // closed.
        if (dao != null)
        {
          dao.CloseConnection();
          dao.Dispose();
        }
        return null;
      }
    }
    public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      // This DAO is handed to Utility.FillComboBox and is not closed or disposed in this method.
      DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			
			// Keep this expression identical to the one in ComboBox2_GetComboItem so the list and
			// the looked-up selection show the same text.
			string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ")";
      
      // Items come from tb_viaturas with VIA_ID as the value, filtered with the Contains style.
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    ///////////////////////////// 
    //
    // ComboBox 3 Control Methods
    //
    /////////////////////////////

    public DataRow ComboBox3_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
        // Same per-call DAO pattern as the ComboBox2 lookup.
        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
		// Same query shape as ComboBox2, but it shows VIA_PLACA for the same VIA_ID key.
		DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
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
    public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      // Handed on to FillComboBox without being closed here.
      DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			
			// Must match the display expression in ComboBox3_GetComboItem.
			string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("VIA_PLACA") + ")";
      
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    ///////////////////////////// 
    //
    // ComboBox 4 Control Methods
    //
    /////////////////////////////

    public DataRow ComboBox4_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
        // Same per-call DAO pattern as the other lookups.
        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
		// Shows VIA_PREFIXO; it shares tb_viaturas and the VIA_ID key with ComboBox2 and
		// ComboBox3.
		DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_PREFIXO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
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
    public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      // Handed on to FillComboBox without being closed here.
      DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			
			// Must match the display expression in ComboBox4_GetComboItem.
			string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("VIA_PREFIXO") + ")";
      
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }


    /////////////////////////////////////////////////////////////////////////
    // Combo Box values methods (related to Grids)
    /////////////////////////////////////////////////////////////////////////

    ///////////////////////////// 
    //
    // GridColumn3_ComboBox Control Methods
    //
    /////////////////////////////

    public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
    {
      DataAccessObject dao = null;
      try
      {
        // Per-call DAO; it is closed and disposed on both the success and the failure path.
        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
		// The display text joins three columns with '/', for example ' NAME/123/FULL NAME'. It is
		// read from torridor_disponivel, so only guards listed there resolve.
		DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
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
    /// Fills the grid column editor from torridor_disponivel, keyed by TORRIDOR_ID.
    /// </summary>
    public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			
			// The same three-part expression appears in the lookup above and in GetGridComboText;
			// all three must change together.
			string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ")";
      
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayField, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }




    /////////////////////////////////////////////////////////////////////////

    public override string GetGridComboText(string GridColumnId, string FieldId)
    {
      // Returns the display text for a grid cell's stored key, or "" when the column is unknown or
      // no row matches.
      DataTable dtCombo;
      string stringReturn = "";
      DataAccessObject dao;

      
      // Only Grid1_GridColumn3 is handled; any other column id falls through to the empty string.
      switch (GridColumnId)
       {
         						case "Grid1_GridColumn3":
                        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                        // Unlike the per-item lookup, this query has no LIMIT, so the first
                        // returned row supplies the text.
                        dtCombo = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ") FROM " + dao.PoeColAspas("torridor_disponivel") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                        dao.CloseConnection();
                        dao.Dispose();
                        // An unmatched key leaves zero rows, and the switch breaks out to return
                        // "".
                        if (dtCombo.Rows.Count > 0)
                          return dtCombo.Rows[0][0].ToString();
                        break;
       }

      return "";
    }

    /////////////////////////////////////////////////////////////////////////

 
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      // Each check below overwrites this flag, so an earlier failure cannot carry over into a
      // later field.
      bool validateFlag = false;

      // Validate AliasVariables["RELMOT_DATAField"]
      try
      {
        // A missing alias key, or any exception from the check, counts as empty.
        validateFlag = ServerValidation.CheckNotEmpty(AliasVariables["RELMOT_DATAField"]);
      }
      catch( Exception)
      {
        validateFlag = false;
      }
      if (validateFlag == false)
      {
      	// One message is added for each failed field, so a record with all six fields empty gets
      	// six errors.
      	ProviderItem.Errors.Add("ServerValidationError", "DATA não pode ser vazio!");
      }

      // Validate AliasVariables["RELMOT_STATUSField"]
      try
      {
        validateFlag = ServerValidation.CheckNotEmpty(AliasVariables["RELMOT_STATUSField"]);
      }
      catch( Exception)
      {
        validateFlag = false;
      }
      if (validateFlag == false)
      {
      	ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");
      }

      // Validate AliasVariables["RELMOT_VIATURAField"]
      try
      {
        validateFlag = ServerValidation.CheckNotEmpty(AliasVariables["RELMOT_VIATURAField"]);
      }
      catch( Exception)
      {
        validateFlag = false;
      }
      if (validateFlag == false)
      {
      	ProviderItem.Errors.Add("ServerValidationError", "VIATURA não pode ser vazio!");
      }

      // Validate AliasVariables["RELMOT_DESCRICAOField"]
      try
      {
        validateFlag = ServerValidation.CheckNotEmpty(AliasVariables["RELMOT_DESCRICAOField"]);
      }
      catch( Exception)
      {
        validateFlag = false;
      }
      if (validateFlag == false)
      {
      	ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
      }

      // Validate AliasVariables["RELMOT_PLACAField"]
      try
      {
        validateFlag = ServerValidation.CheckNotEmpty(AliasVariables["RELMOT_PLACAField"]);
      }
      catch( Exception)
      {
        validateFlag = false;
      }
      if (validateFlag == false)
      {
      	ProviderItem.Errors.Add("ServerValidationError", "PLACA não pode ser vazio!");
      }

      // Validate AliasVariables["RELMOT_N_PROTOCOLOField"]
      try
      {
        validateFlag = ServerValidation.CheckNotEmpty(AliasVariables["RELMOT_N_PROTOCOLOField"]);
      }
      catch( Exception)
      {
        validateFlag = false;
      }
      if (validateFlag == false)
      {
      	ProviderItem.Errors.Add("ServerValidationError", "N_PROTOCOLO não pode ser vazio!");
      }


  // This counts every error on the item, so errors already present before Validate was called also
  // make it return false.
  return (ProviderItem.Errors.Count == 0);

    }
  }


}
