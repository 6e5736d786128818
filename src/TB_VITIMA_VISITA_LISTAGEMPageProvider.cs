using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Data.Linq;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Collections.Generic;
using Telerik.Web.UI;
#pragma warning disable

namespace zentatro.DataProviders
{
  ///<summary>
  ///SUAS VISITAS - LISTAGEM Page Provider Class
  ///</summary>
  public class TB_VITIMA_VISITA_LISTAGEMPageProvider : GeneralProvider
  {
    ///<summary>
    ///VISITAS REALIZADAS - Grid Grid1 Provider Data Class
    ///</summary>
    public TB_VITIMA_VISITA_Grid_Grid1GridDataProvider TB_VITIMA_VISITA_Grid_Grid1Provider;
    ///<summary>
    ///Initializes a new instance of the TB_VITIMA_VISITA_LISTAGEMPageProvider class
    ///</summary>
    public TB_VITIMA_VISITA_LISTAGEMPageProvider(IGeneralDataProvider Provider)
    {
      // The main provider is given its data provider first, because the page and grid providers
      // below read MainProvider.DataProvider.
      MainProvider = Provider;
      // GetDataProviderItem picks the item type by comparing against this provider by reference,
      // not by its name "TB_VITIMA_VISITA_LISTAGEM".
      MainProvider.DataProvider = new torridor_tb_vitima_visitaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VITIMA_VISITA", "TB_VITIMA_VISITA_LISTAGEM");
      MainProvider.DataProvider.PageProvider = this;
      // The grid provider is built after the main provider so it can reach this page provider as
      // its parent.
      TB_VITIMA_VISITA_Grid_Grid1Provider = new TB_VITIMA_VISITA_Grid_Grid1GridDataProvider(this);
      TB_VITIMA_VISITA_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_VITIMA_VISITA_Grid_Grid1Provider_SetRelationFields);
    }

    /// <summary>
    /// Runs when the grid asks for relation fields. Any exception is swallowed, so a failure here
    /// leaves the grid without a loaded item rather than stopping the request.
    /// </summary>
    private void TB_VITIMA_VISITA_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
    {
      try
      {
        // The item is loaded from the form controls only when none is loaded yet, so an item
        // already in memory is kept.
        if (MainProvider.DataProvider.Item == null)
        {
          MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        }

        // Replaces the grid's alias values with an empty dictionary, so values from a previous row
        // are not carried over.
        TB_VITIMA_VISITA_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Only the main data provider gets a typed item; any other provider gets null.
    /// </summary>
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      if (Provider == MainProvider.DataProvider)
      {
        return new torridor_tb_vitima_visitaItem(MainProvider.DatabaseName);
      }

      return null;
    }

    public override void FillAuxiliarTables()
    {
    }

    /// <summary>
    /// This page allows at most one process entry.
    /// </summary>
    public override int GetMaxProcessLanc()
    {
      return 1;
    }

    public override void GetTableIdentity()
    {
      // Reloads the record just inserted, using the identity value the database produced for ID,
      // so the provider holds the stored row.
      MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_VISITA", false, new string[] {MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID")});
    }

    ///<summary>
    ///Function to create the process before inserting the record
    ///</summary>
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      return "";
    }

    ///<summary>
    ///Function to create all processes
    ///</summary>
    public override void CreateProcess(int Pos)
    {
      // An empty name with AllProcess true asks for every process at this position.
      CreateProcess("", true, Pos);
    }

    ///<summary>
    ///Function to create one process
    ///</summary>
    ///<param name="ProcessName">
    ///Process to create
    ///</param>
    public void ExecuteSingleProcess(string ProcessName)
    {
      // Builds only the named process, and then runs it only when at least one process was
      // created.
      CreateProcess(ProcessName, false);

      var ProcessList = new List<Process>(this.Process.Values);
      if (ProcessList.Count > 0)
        DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
    }

    ///<summary>
    ///Function to create processes
    ///</summary>
    ///<param name="ProcessName">
    ///Process to create
    ///</param>
    ///<param name="AllProcess">
    ///All processes
    ///</param>
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      CreateProcess(ProcessName, AllProcess, -1);
    }

    ///<summary>
    ///Function to create all specific processes
    ///</summary>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      // Every call starts with an empty process set, so no process is ever defined for this page
      // and ExecuteSingleProcess runs nothing.
      this.Process = new Dictionary<string, Process>();
      Process.Clear();
    }

    ///<summary>
    ///Function to create all processes
    ///</summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      // Starts with an empty reverse process set on every call.
      ReverseProcess = new Dictionary<string, Process>();
      ReverseProcess.Clear();
    }

    ///<summary>
    ///Function to create the entries
    ///</summary>
    ///<param name="EntryCommand">
    ///Command to be written
    ///</param>
    public override void CreateEntries(EntryCommand EntryCommand)
    {
      // Entries start empty for insert, update and delete alike, so this page writes no entries.
      Entries = new Dictionary<string, Entry>();
      Entries.Clear();

      if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert | EntryCommand == zentatro.DataProviders.EntryCommand.Update)
      {
      }
      else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
      {
      }
    }

    ///<summary>
    ///Function to create the entries
    ///</summary>
    ///<param name="Entry">
    ///Entry class
    ///</param>
    ///<param name="vgNparc">
    ///Number of the current entry
    ///</param>
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      Entry.EntryItems.Clear();
      string Title;
      Title = Entry.Title;

    }

    /// <summary>
    /// Doubles backslashes and single quotes so a value can sit inside a single-quoted MySQL
    /// literal. Example: O'Neil\x becomes O''Neil\\x. Null stays null; string.Format then inserts
    /// nothing, so the query compares against ''.
    /// </summary>
    private static string EscapeSqlValue(string Value)
    {
      if (Value == null)
        return null;

      return Value.Replace("\\", "\\\\").Replace("'", "''");
    }

    ///<summary>
    ///Function to get the combo displayed text
    ///</summary>
    ///<param name="Value">
    ///The value of the combo
    ///</param>
    ///<returns>
    ///The text of the combo
    ///</returns>
    public DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
    {
      // Returns the victim row for one ID, or null when the query fails or finds no row. With no
      // match, Rows[0] throws and the catch turns that into null.
      DataAccessObject Dao = null;
      try
      {
        Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
        // DISPLAY_FIELD starts with a space so it matches the text built by the fill method and by
        // GetGridComboText.
        var Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ID") + " FROM " + Dao.PoeColAspas("tb_vitima_maria_da_penha") + " WHERE " + Dao.PoeColAspas("ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

        Dao.CloseConnection();
        Dao.Dispose();

        return Row;
      }
      catch
      {
        if (Dao != null)
        {
          Dao.CloseConnection();
          Dao.Dispose();
        }
        return null;
      }
    }

    ///<summary>
    ///Function get the records of the combo
    ///</summary>
    ///<returns>
    ///Rows to display in the combo
    ///</returns>
    public bool FillGrid1_GridColumn2_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      // Fills the victim dropdown on demand, matching TextFilter anywhere in the name, with the ID
      // as the item value.
      var Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

      var DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("NOME") + ")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_vitima_maria_da_penha", DisplayField, "ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }

    ///<summary>
    ///Function to get the combo displayed text
    ///</summary>
    ///<param name="Value">
    ///The value of the combo
    ///</param>
    ///<returns>
    ///The text of the combo
    ///</returns>
    public DataRow Grid1_GridColumn5_ComboBox_GetComboItem(string Value)
    {
      // Returns the vehicle row whose code equals Value, or null on failure or no match. Here the
      // code is both the displayed text and the item value.
      DataAccessObject Dao = null;
      try
      {
        Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
        var Row = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_VIATURA") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_VIATURA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

        Dao.CloseConnection();
        Dao.Dispose();

        return Row;
      }
      catch
      {
        if (Dao != null)
        {
          Dao.CloseConnection();
          Dao.Dispose();
        }
        return null;
      }
    }

    ///<summary>
    ///Function get the records of the combo
    ///</summary>
    ///<returns>
    ///Rows to display in the combo
    ///</returns>
    public bool FillGrid1_GridColumn5_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      // Fills the vehicle dropdown on demand, matching TextFilter anywhere in the code, with the
      // code itself as the item value.
      var Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

      var DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_VIATURA", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }
    ///<summary>
    ///Returns the text of a GridComboBox
    ///</summary>
    ///<param name="GridColumnId">
    ///The Grid Column Id
    ///</param>
    ///<param name="FieldId">
    ///The value of the field ID
    ///</param>
    public override string GetGridComboText(string GridColumnId, string FieldId)
    {
      var Dt = new DataTable();

      DataAccessObject Dao;

      // A null column id is treated as "", so it matches no case and returns "".
      switch (GridColumnId ?? "")
      {
        // Victim column: the text is the name with a leading space, looked up by ID.
        case "Grid1_GridColumn2":
          Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
          Dt = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("NOME") + ") FROM " + Dao.PoeColAspas("tb_vitima_maria_da_penha") + " WHERE " + Dao.PoeColAspas("ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          Dao.CloseConnection();
          Dao.Dispose();

          // When no row matches, control falls through to the empty string at the end.
          if (Dt.Rows.Count > 0)
            return Dt.Rows[0][0].ToString();

          break;
        // Vehicle column: the text is the vehicle code with a leading space, looked up by the code
        // itself.
        case "Grid1_GridColumn5":
          Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
          Dt = Dao.RunSql(string.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + ") FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_VIATURA") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
          Dao.CloseConnection();
          Dao.Dispose();

          if (Dt.Rows.Count > 0)
            return Dt.Rows[0][0].ToString();

          break;
      }

      return "";
    }

    ///<summary>
    ///Function to validate the database
    ///</summary>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      // The page adds no checks of its own and passes only when earlier steps recorded no errors.
      return ProviderItem.Errors.Count == 0;
    }

  }

}
