/*
 * Serves a screen that edits torridor_tb_equipes records. The constructor binds the main provider
 * to a table data provider and creates a grid provider; the grid's relation-fields event copies
 * the current record's ID, EQUIPE, SUPERVISOR, MOTORISTA, AUXILIAR, AUXILIAR2 and AUXILIAR3 values
 * into the grid's alias variables. Each picker, whether a combo box or a grid column, has a pair
 * of methods: a fill method that loads matching torridor_disponivel rows on demand, and a lookup
 * that resolves one TORRIDOR_ID back to its display row. GetGridComboText does that lookup for
 * grid cell text. Validate rejects a save when the AUXILIAR3Field alias variable is empty, while
 * the process, reverse-process and entry hooks only create empty collections.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Collections.Generic;

using Telerik.Web.UI;


using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
/// <summary>
/// Page provider for the Equipes screen. It wires the main data provider to torridor_tb_equipes, serves
/// the guard pickers from torridor_disponivel, and enforces the AUXILIAR3 rule on save.
/// </summary>
public class EquipesPageProvider: GeneralProvider
{

#region Common

  // Page variables
  public Equipes_Grid1GridDataProvider Equipes_Grid1Provider;



  /// <summary>
  /// MainProvider must be assigned first because the next line reads its TableName and DatabaseName
  /// and passes the main provider itself into the new data provider. The grid provider is created
  /// only after the data provider exists, because its event handler reads
  /// MainProvider.DataProvider.Item.
  /// </summary>
  public EquipesPageProvider(IGeneralDataProvider Provider) {
    // Set the main provider
    MainProvider = Provider;
    // The key name PK_TB_EQUIPES is also passed to FindRecord in GetTableIdentity, so the two must
    // name the same key.
    MainProvider.DataProvider = new torridor_tb_equipesDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_EQUIPES", "Equipes");
    // Stores a back-reference from the data provider to this page provider.
    MainProvider.DataProvider.PageProvider = this;

    Equipes_Grid1Provider = new Equipes_Grid1GridDataProvider(this);
    // Subscribing here means every SetRelationFields raised by the grid provider refreshes its
    // alias variables from the main record.
    Equipes_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Equipes_Grid1Provider_SetRelationFields);
  }

  // CAUTION: THIS METHOD WILL BE CALLED WHEN THE PAGE REGISTERS VARIABLES USED ON GRID REGISTER'S EDIT PAGES
  private void Equipes_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
    // Any exception in this handler is caught and ignored. If it is thrown while loading the item,
    // the old alias dictionary stays in place. If it is thrown partway through the Add calls, the
    // new dictionary holds only the keys added before the failure.
    try {
		// Get the current item
		if(MainProvider.DataProvider.Item == null) {
			// The item is built from the page's controls only when none is loaded, and it is
			// stored on the data provider, so later calls reuse it instead of reading the controls
			// again.
			MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
		}
		
    // A fresh dictionary is created on each call; reusing the old one would make the first Add
    // throw on the duplicate key.
    Equipes_Grid1Provider.AliasVariables = new System.Collections.Generic.Dictionary<string,object>();
    // Every key is the record's field name with a "Field" suffix, for example ID becomes IDField.
    // AUXILIAR3Field is the same key name that Validate reads.
    Equipes_Grid1Provider.AliasVariables.Add("IDField", MainProvider.DataProvider.Item["ID"].Value);
    Equipes_Grid1Provider.AliasVariables.Add("EQUIPEField", MainProvider.DataProvider.Item["EQUIPE"].Value);
    Equipes_Grid1Provider.AliasVariables.Add("SUPERVISORField", MainProvider.DataProvider.Item["SUPERVISOR"].Value);
    Equipes_Grid1Provider.AliasVariables.Add("MOTORISTAField", MainProvider.DataProvider.Item["MOTORISTA"].Value);
    Equipes_Grid1Provider.AliasVariables.Add("AUXILIARField", MainProvider.DataProvider.Item["AUXILIAR"].Value);
    Equipes_Grid1Provider.AliasVariables.Add("AUXILIAR2Field", MainProvider.DataProvider.Item["AUXILIAR2"].Value);
    Equipes_Grid1Provider.AliasVariables.Add("AUXILIAR3Field", MainProvider.DataProvider.Item["AUXILIAR3"].Value);
    } catch (Exception ex) {

    }
  }







#endregion

#region Data

/// <summary>
/// Only the main data provider gets an item, a torridor_tb_equipesItem created for the main
/// database name. Any other provider, including the grid's, receives null from this override.
/// </summary>
public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
  if(Provider == MainProvider.DataProvider) {
    return new torridor_tb_equipesItem(MainProvider.DatabaseName);
  }
  return null;
}

#endregion


#region Aux Tables

/// <summary>
/// Has no body, so no auxiliary tables are loaded for this screen.
/// </summary>
public override void FillAuxiliarTables() {
  // Fill the auxiliar tables.


}

#endregion



#region Process

// Return the max number of process define in the app.
public override int GetMaxProcessLanc() {
  // Reports one process even though CreateProcess registers none, so any loop up to this bound
  // finds an empty Process dictionary.
  return 1;
}


public override void GetTableIdentity() {
    // The data access object supplies the identity value of the ID column in the main table.
    // FindRecord then positions the data provider on the record whose PK_TB_EQUIPES key equals
    // that value.
    MainProvider.DataProvider.FindRecord("PK_TB_EQUIPES", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID") });
}



public override string CreateProcessBeforeInsert(string FieldName) {
  // Returns an empty string for every field name, so no field gets a process before insert.
  return "";
}

// Pos = Specifies the process to run. -1 runs all processes
public override void CreateProcess(int Pos) {
  // Delegates with an empty process name and AllProcess set to true, passing Pos through
  // unchanged.
  CreateProcess("", true, Pos);
}

/// <summary>
/// Builds the named process with AllProcess false, copies the dictionary's values into a list, and
/// runs that list on the main data provider's data access object. Because CreateProcess leaves
/// Process empty, the count check fails and ExecuteProcess is not called.
/// </summary>
public void ExecuteSingleProcess(string ProcessName) {
  CreateProcess(ProcessName, false);

  // Run the processes
  List<Process> ProcessList = new List<Process>(Process.Values);
  if(ProcessList.Count > 0) {
    DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
  }
}

// Create the processes
public void CreateProcess(string ProcessName, bool AllProcess) {
  // Passes Pos as -1 so the three-argument overload receives the all-processes position.
  CreateProcess(ProcessName, AllProcess, -1);
}

// Pos = Specifies the process to run. -1 runs all processes
public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
  // Create the hashtable
  Process = new Dictionary<string, Process>();
  // ProcessName, AllProcess and Pos are never read, so every CreateProcess overload ends with
  // Process as a new, empty dictionary.
  Process.Clear();



}


#endregion

#region Reverse Process

// Pos = Specifies the process to run. -1 runs all processes
public override void CreateReverseProcess(int Pos, string SituationProcess)
{
  // Create the hashtable
  ReverseProcess = new Dictionary<string, Process>();
  // Pos and SituationProcess are never read, so ReverseProcess always ends empty.
  ReverseProcess.Clear();
}

#endregion

#region Entries

// Create the entries
public override void CreateEntries(EntryCommand EntryCommand) {
  // Entries is replaced on every call, so entries from an earlier command never carry over.
  Entries = new Dictionary<string, Entry>();
  Entries.Clear();

		// Insert, Update and Delete all reach empty branches, so every command leaves Entries with
		// no entries.
		if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {

		} else if(EntryCommand == EntryCommand.Delete) {

    }
}

// Create entries items
public override void CreateEntriesItems(Entry Entry, int vgNparc) {
  // Removes the entry's items and adds none; vgNparc is not read.
  Entry.EntryItems.Clear();
}

#endregion

#region ComboBox(es)

#region ComboBox1
/// <summary>
/// Resolves a stored TORRIDOR_ID into the row a picker shows. The row holds DISPLAY_FIELD and
/// TORRIDOR_ID, where DISPLAY_FIELD concatenates TORRIDOR_RE_MATRICULA cast to char, a '/' and
/// TORRIDOR_GUERRA, and LIMIT 1 caps the result at one row. For Value 12 the filter reads
/// TORRIDOR_ID = '12'.
/// </summary>
public System.Data.DataRow ComboBox1_GetComboItem(string Value) {
  // Starts as null so the catch block can tell whether a data access object was obtained before
  // the failure and only closes one that exists.
  COMPONENTS.Data.DataAccessObject Dao = null;
  try {

    // Obtains a data access object for the entry "torridor" in the application-level "Databases"
    // collection. This happens inside the try, so a failure to obtain it also yields null.
    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    // Value is escaped before being placed between the single quotes in the format string. Each
    // identifier passes through PoeColAspas before being joined into the statement.
    System.Data.DataRow Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
    // The connection is closed and disposed after the row has been read into the DataTable.
    Dao.CloseConnection();
    Dao.Dispose();
    return Item;
  } catch {
    // Any failure, including no matching row (Rows[0] throws when the table is empty), returns
    // null. Callers treat null as "value not found". The connection is closed here too.
    if(Dao != null) {
      Dao.CloseConnection();
      Dao.Dispose();
    }
    return null;
  }
}

/// <summary>
/// Uses the same display expression as ComboBox1_GetComboItem, so the text listed while filling
/// matches the text shown when a saved value is resolved later. NumberOfItems, TextFilter and
/// AllowFilter are passed through to Utility.FillComboBox unchanged.
/// </summary>
public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
  COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
  
  // SelectField is an SQL expression rather than a column name, which is why it repeats the
  // concatenation used in the lookup query.
  string SelectField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
  
  // Each request loads at most 15 items, filtered by "contains" on the display text, from
  // torridor_disponivel, with TORRIDOR_ID as the item value.
  return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", SelectField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
}
#endregion
#region ComboBox2
/// <summary>
/// Same lookup as ComboBox1_GetComboItem: it returns the display row for one TORRIDOR_ID, or null
/// on any failure or when no row matches.
/// </summary>
public System.Data.DataRow ComboBox2_GetComboItem(string Value) {
  COMPONENTS.Data.DataAccessObject Dao = null;
  try {

    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    System.Data.DataRow Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
    Dao.CloseConnection();
    Dao.Dispose();
    return Item;
  } catch {
    if(Dao != null) {
      Dao.CloseConnection();
      Dao.Dispose();
    }
    return null;
  }
}

/// <summary>
/// Same source, display expression and 15-item limit as FillComboBox1; changing one expression
/// without the other makes filled and resolved text differ.
/// </summary>
public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
  COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
  
  string SelectField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
  
  return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", SelectField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
}
#endregion
#region ComboBox3
/// <summary>
/// Same single-row lookup as the other pickers, returning null on any failure or when no row
/// matches.
/// </summary>
public System.Data.DataRow ComboBox3_GetComboItem(string Value) {
  COMPONENTS.Data.DataAccessObject Dao = null;
  try {

    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    System.Data.DataRow Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
    Dao.CloseConnection();
    Dao.Dispose();
    return Item;
  } catch {
    if(Dao != null) {
      Dao.CloseConnection();
      Dao.Dispose();
    }
    return null;
  }
}

/// <summary>
/// Same fill as FillComboBox1, with the same '/' separator in the display expression.
/// </summary>
public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
  COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
  
  string SelectField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
  
  return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", SelectField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
}
#endregion
#region ComboBox4
/// <summary>
/// Same single-row lookup by TORRIDOR_ID, returning null on any failure or when no row matches.
/// </summary>
public System.Data.DataRow ComboBox4_GetComboItem(string Value) {
  COMPONENTS.Data.DataAccessObject Dao = null;
  try {

    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    System.Data.DataRow Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
    Dao.CloseConnection();
    Dao.Dispose();
    return Item;
  } catch {
    if(Dao != null) {
      Dao.CloseConnection();
      Dao.Dispose();
    }
    return null;
  }
}

/// <summary>
/// Same fill as FillComboBox1, paired with ComboBox4_GetComboItem through the identical display
/// expression.
/// </summary>
public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
  COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
  
  string SelectField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
  
  return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", SelectField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
}
#endregion
#region ComboBox5
/// <summary>
/// Same single-row lookup by TORRIDOR_ID, returning null on any failure or when no row matches.
/// </summary>
public System.Data.DataRow ComboBox5_GetComboItem(string Value) {
  COMPONENTS.Data.DataAccessObject Dao = null;
  try {

    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    System.Data.DataRow Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
    Dao.CloseConnection();
    Dao.Dispose();
    return Item;
  } catch {
    if(Dao != null) {
      Dao.CloseConnection();
      Dao.Dispose();
    }
    return null;
  }
}

/// <summary>
/// Same fill as FillComboBox1, paired with ComboBox5_GetComboItem.
/// </summary>
public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
  COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
  
  string SelectField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
  
  return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", SelectField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
}
#endregion
#region Grid1_GridColumn3_ComboBox
/// <summary>
/// Lookup used by grid column 3. Its display expression must match the Grid1_GridColumn3 case in
/// GetGridComboText so that cell text and editor text agree.
/// </summary>
public System.Data.DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value) {
  COMPONENTS.Data.DataAccessObject Dao = null;
  try {

    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    System.Data.DataRow Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
    Dao.CloseConnection();
    Dao.Dispose();
    return Item;
  } catch {
    if(Dao != null) {
      Dao.CloseConnection();
      Dao.Dispose();
    }
    return null;
  }
}

/// <summary>
/// Fill for grid column 3's editor. It uses the same '/' expression as its lookup and as its case
/// in GetGridComboText.
/// </summary>
public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
  COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
  
  string SelectField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
  
  return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", SelectField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
}
#endregion
#region Grid1_GridColumn4_ComboBox
/// <summary>
/// Lookup for grid column 4, matching the Grid1_GridColumn4 case in GetGridComboText.
/// </summary>
public System.Data.DataRow Grid1_GridColumn4_ComboBox_GetComboItem(string Value) {
  COMPONENTS.Data.DataAccessObject Dao = null;
  try {

    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    System.Data.DataRow Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
    Dao.CloseConnection();
    Dao.Dispose();
    return Item;
  } catch {
    if(Dao != null) {
      Dao.CloseConnection();
      Dao.Dispose();
    }
    return null;
  }
}

/// <summary>
/// Fill for grid column 4's editor, with the same '/' expression as its lookup.
/// </summary>
public bool FillGrid1_GridColumn4_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
  COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
  
  string SelectField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
  
  return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", SelectField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
}
#endregion
#region Grid1_GridColumn5_ComboBox
/// <summary>
/// Lookup for grid column 5, matching the Grid1_GridColumn5 case in GetGridComboText.
/// </summary>
public System.Data.DataRow Grid1_GridColumn5_ComboBox_GetComboItem(string Value) {
  COMPONENTS.Data.DataAccessObject Dao = null;
  try {

    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    System.Data.DataRow Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
    Dao.CloseConnection();
    Dao.Dispose();
    return Item;
  } catch {
    if(Dao != null) {
      Dao.CloseConnection();
      Dao.Dispose();
    }
    return null;
  }
}

/// <summary>
/// Fill for grid column 5's editor, with the same '/' expression as its lookup.
/// </summary>
public bool FillGrid1_GridColumn5_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
  COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
  
  string SelectField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
  
  return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", SelectField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
}
#endregion
#region Grid1_GridColumn6_ComboBox
/// <summary>
/// Lookup for grid column 6. Unlike the other pickers, its display expression separates
/// TORRIDOR_RE_MATRICULA and TORRIDOR_GUERRA with a space instead of '/'.
/// </summary>
public System.Data.DataRow Grid1_GridColumn6_ComboBox_GetComboItem(string Value) {
  COMPONENTS.Data.DataAccessObject Dao = null;
  try {

    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    // The space separator appears here, in FillGrid1_GridColumn6_ComboBox and in the
    // Grid1_GridColumn6 case of GetGridComboText; all three must change together to keep the
    // column's text consistent.
    System.Data.DataRow Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
    Dao.CloseConnection();
    Dao.Dispose();
    return Item;
  } catch {
    if(Dao != null) {
      Dao.CloseConnection();
      Dao.Dispose();
    }
    return null;
  }
}

/// <summary>
/// Fill for grid column 6's editor. It uses the space-separated expression so the listed text
/// matches the column-6 lookup and cell text.
/// </summary>
public bool FillGrid1_GridColumn6_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
  COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
  
  // The same space separator as the column-6 lookup.
  string SelectField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
  
  return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", SelectField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
}
#endregion
#region Grid1_GridColumn7_ComboBox
/// <summary>
/// Lookup for grid column 7, matching the Grid1_GridColumn7 case in GetGridComboText.
/// </summary>
public System.Data.DataRow Grid1_GridColumn7_ComboBox_GetComboItem(string Value) {
  COMPONENTS.Data.DataAccessObject Dao = null;
  try {

    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    System.Data.DataRow Item = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
    Dao.CloseConnection();
    Dao.Dispose();
    return Item;
  } catch {
    if(Dao != null) {
      Dao.CloseConnection();
      Dao.Dispose();
    }
    return null;
  }
}

/// <summary>
/// Fill for grid column 7's editor, with the same '/' expression as its lookup.
/// </summary>
public bool FillGrid1_GridColumn7_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
  COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
  
  string SelectField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
  
  return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", SelectField, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
}
#endregion
#endregion

#region GridDisplayText

// Returns the grid display text.
public override string GetGridComboText(string GridColumnId, string FieldId) {
  // Each case opens its own data access object and closes it after the query.
  DataTable Tb = null; COMPONENTS.Data.DataAccessObject Dao;
  // Only the ids Grid1_GridColumn3 to Grid1_GridColumn7 are handled; any other id skips the switch
  // and gets "". Unlike the GetComboItem lookups, these queries have no LIMIT and no try/catch, so
  // a query failure propagates to the caller and leaves the data access object open.
  switch(GridColumnId) {
    case "Grid1_GridColumn3":
    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    Tb = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
    Dao.CloseConnection();
    Dao.Dispose();
    // Takes the first column of the first row. A database null there converts to an empty string
    // through DBNull's ToString.
    if(Tb.Rows.Count > 0) return Tb.Rows[0][0].ToString();
    // With no matching row, the break falls through to the empty-string return at the end of the
    // method.
    break;
    case "Grid1_GridColumn4":
    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    Tb = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
    Dao.CloseConnection();
    Dao.Dispose();
    if(Tb.Rows.Count > 0) return Tb.Rows[0][0].ToString();
    break;
    case "Grid1_GridColumn5":
    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    Tb = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
    Dao.CloseConnection();
    Dao.Dispose();
    if(Tb.Rows.Count > 0) return Tb.Rows[0][0].ToString();
    break;
    case "Grid1_GridColumn6":
    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    // Space separator, consistent with the column-6 lookup and fill methods.
    Tb = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
    Dao.CloseConnection();
    Dao.Dispose();
    if(Tb.Rows.Count > 0) return Tb.Rows[0][0].ToString();
    break;
    case "Grid1_GridColumn7":
    Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases) System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
    Tb = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") FROM " + Dao.PoeColAspas("torridor_disponivel") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
    Dao.CloseConnection();
    Dao.Dispose();
    if(Tb.Rows.Count > 0) return Tb.Rows[0][0].ToString();
    break;
  }
  // Reached for an unknown column id or when the query matched no row.
  return "";
}

#endregion

#region Validation



public override bool Validate(GeneralDataProviderItem ProviderItem) {
  // Starts false so that an exception while reading the alias variable leaves the check failed.
  bool IsValid = false;
  
// AUXILIAR3 (EquipesDataProvider)
try {
  // Reads AliasVariables on this page provider, not the grid provider's dictionary filled in the
  // relation-fields handler, and passes the value to CheckNotEmpty.
  IsValid = ServerValidation.CheckNotEmpty(AliasVariables["AUXILIAR3Field"]);
} catch(Exception ex) {
  // Any exception, for example from a missing AUXILIAR3Field entry, counts as an empty value and
  // produces the error below.
  IsValid = false;
}
// The message is user-facing text, so it must be kept in its current language.
if(!IsValid) ProviderItem.Errors.Add("ServerValidationError", "AUXILIAR 3 não pode ser vazio!");

  // The result counts all errors on the item, so errors added to ProviderItem before this call
  // also make validation fail, even when AUXILIAR3 is filled.
  return ProviderItem.Errors.Count == 0;
}

#endregion

#region Other functions

// Escapes a value placed inside a quoted SQL literal.
private static string EscapeSqlValue(string Value) {
  // A null value passes through unescaped; String.Format then renders it as an empty string, so
  // the lookup compares TORRIDOR_ID against ''.
  if(Value == null) return null;
  // Backslashes and single quotes are both doubled. For example, the input a\b'c becomes a\\b''c.
  // Since neither replacement introduces the other character, the order of the two calls does not
  // change the result.
  return Value.Replace("\\", "\\\\").Replace("'", "''");
}

#endregion

}
}
