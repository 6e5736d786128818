/*
 * Backs the visits grid on the victim visit listing page: it reads and writes rows of table
 * tb_vitima_visita in database torridor through a data provider named TB_VITIMA_VISITA_Grid_Grid1.
 * The constructor links it to its parent page provider and makes it its own MainProvider.
 * CreateProcess calls InitializeAlias on the current item, which copies each column into a typed
 * field and into AliasVariables. Validate then reads ID_VITIMAField from AliasVariables, so the
 * aliases must be built before validation runs. The process, reverse process and entry hooks only
 * reset their collections to empty ones.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;
#pragma warning disable

namespace zentatro.DataProviders
{
  ///<summary>
  ///VISITAS REALIZADAS - Grid Grid1 Provider Data Class
  ///</summary>
  public class TB_VITIMA_VISITA_Grid_Grid1GridDataProvider : GeneralGridProvider
  {

    #region Variables

    /// <summary>
    /// Typed copies of the current row's columns, filled only by InitializeAlias; they keep their
    /// last values until that method runs again.
    /// </summary>
    public long IDField;
    public long ID_VITIMAField;
    public DateTime DATAField;
    public string PROTField;
    public string VTRField;
    public DateTime QTRField;
    public string RONDAField;
    public string DELIGENCIAField;
    public string ENCARREGADOField;
    public string MOTORISTAField;
    public string AUXILIARField;
    public string AUXILIAR2Field;
    public string OBSERVACOESField;
    #endregion

    #region Functions

    /// <summary>
    /// Always reports 1 for the process-launch maximum.
    /// </summary>
    public override int GetMaxProcessLanc()
    {
      return 1;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Typed backing field for DataProvider; the constructor assigns it once.
    /// </summary>
    private torridor_tb_vitima_visitaDataProvider _DataProvider;
    public override GeneralDataProvider DataProvider
    {
      get
      {
        // The setter accepts only torridor_tb_vitima_visitaDataProvider. Any other type is stored as
        // null, so this getter then returns null.
        return _DataProvider;
      }
      set
      {
        // The as-cast stores null for any other provider type rather than throwing.
        this._DataProvider = value as torridor_tb_vitima_visitaDataProvider;
      }
    }
    public override string TableName
    {
      get
      {
        return "tb_vitima_visita";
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
        return "28591";
      }
    }
    #endregion

    /// <summary>
    /// Set by the constructor and replaced by RefreshParentProvider.
    /// </summary>
    public TB_VITIMA_VISITA_LISTAGEMPageProvider ParentPageProvider;

    ///<summary>
    ///Function that set the old parameters
    ///</summary>
    public override void SetOldParameters(GeneralDataProviderItem Item)
    {
    }

    ///<summary>
    ///Function that validate the database
    ///</summary>
    ///<returns>
    ///If the database is valid
    ///</returns>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      var ValidationOk = false;
      try
      {
        // The key must be exactly "ID_VITIMAField", as InitializeAlias writes it. A missing key, a
        // null dictionary or any exception from the check counts as a failure.
        ValidationOk = ServerValidation.CheckNotEmpty(AliasVariables["ID_VITIMAField"]);

      }
      catch (Exception)
      {
        ValidationOk = false;
      }
      if (!ValidationOk)
      {
        // Adds a single error under key "ServerValidationError", with its message in Portuguese.
        ProviderItem.Errors.Add("ServerValidationError", "ID_VITIMA não pode ser vazio!");
      }

      // The result depends on every error on the item, so errors added earlier by other code also
      // make validation fail.
      return ProviderItem.Errors.Count == 0;
    }

    ///<summary>
    ///Initializes a new instance of the TB_VITIMA_VISITA_Grid_Grid1GridDataProvider class
    ///</summary>
    public TB_VITIMA_VISITA_Grid_Grid1GridDataProvider(TB_VITIMA_VISITA_LISTAGEMPageProvider ParentProvider)
    {
      // Order matters. DataProvider is assigned before MainProvider points at this provider, so
      // the next line reaches a non-null DataProvider. The setter keeps it because its type
      // matches.
      this.ParentPageProvider = ParentProvider;
      // The last argument is the provider name that GetDataProviderItem matches against.
      DataProvider = new torridor_tb_vitima_visitaDataProvider(this, TableName, DatabaseName, "PK_TB_VITIMA_VISITA", "TB_VITIMA_VISITA_Grid_Grid1");
      // Makes this grid provider its own main provider. The MainProvider.DataProvider references
      // in later methods therefore resolve to the provider created above.
      this.MainProvider = this;
      MainProvider.DataProvider.PageProvider = this;
    }

    public torridor_tb_vitima_visitaItem GetDataProviderItem()
    {
      // The cast holds only while GetDataProviderItem returns a torridor_tb_vitima_visitaItem for this
      // provider's name.
      return (torridor_tb_vitima_visitaItem)GetDataProviderItem(this.MainProvider.DataProvider);
    }

    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // Matches on the name, not on the reference. Any provider named TB_VITIMA_VISITA_Grid_Grid1
      // gets a fresh item; any other name gets null.
      if (Provider.Name == "TB_VITIMA_VISITA_Grid_Grid1")
      {
        return new torridor_tb_vitima_visitaItem(DatabaseName);
      }

      return null;
    }

    public override void RefreshParentProvider(GeneralProvider ParentProvider)
    {
      // Throws InvalidCastException if the parent is not a TB_VITIMA_VISITA_LISTAGEMPageProvider.
      ParentPageProvider = (TB_VITIMA_VISITA_LISTAGEMPageProvider)ParentProvider;
    }

    ///<summary>
    ///Initializes the alias variables
    ///</summary>
    public override void InitializeAlias(GeneralDataProviderItem Item)
    {
      // Created only when missing. Existing entries are kept and overwritten key by key, so keys
      // set elsewhere survive.
      if (AliasVariables == null)
      {
        AliasVariables = new Dictionary<string, object>();
      }

      // Each column follows the same pattern: convert with the current culture, store in the
      // field, then update or add the "<column>Field" key. Convert.ToInt64 turns a null value into
      // 0 and throws on a non-numeric string.
      IDField = Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("IDField"))
      {
        AliasVariables["IDField"] = IDField;
      }
      else
      {
        AliasVariables.Add("IDField", IDField);
      }
      // This is the value Validate checks for emptiness.
      ID_VITIMAField = Convert.ToInt64(Item["ID_VITIMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("ID_VITIMAField"))
      {
        AliasVariables["ID_VITIMAField"] = ID_VITIMAField;
      }
      else
      {
        AliasVariables.Add("ID_VITIMAField", ID_VITIMAField);
      }
      // A string date is parsed with the current culture's format, so "03/04/2024" gives March or
      // April depending on that culture. A null value gives DateTime.MinValue.
      DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("DATAField"))
      {
        AliasVariables["DATAField"] = DATAField;
      }
      else
      {
        AliasVariables.Add("DATAField", DATAField);
      }
      // Convert.ToString returns an empty string for null, so these text fields are never null
      // after this step.
      PROTField = Convert.ToString(Item["PROT"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("PROTField"))
      {
        AliasVariables["PROTField"] = PROTField;
      }
      else
      {
        AliasVariables.Add("PROTField", PROTField);
      }
      VTRField = Convert.ToString(Item["VTR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("VTRField"))
      {
        AliasVariables["VTRField"] = VTRField;
      }
      else
      {
        AliasVariables.Add("VTRField", VTRField);
      }
      // QTR is converted as a DateTime, the same way as DATA.
      QTRField = Convert.ToDateTime(Item["QTR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("QTRField"))
      {
        AliasVariables["QTRField"] = QTRField;
      }
      else
      {
        AliasVariables.Add("QTRField", QTRField);
      }
      RONDAField = Convert.ToString(Item["RONDA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("RONDAField"))
      {
        AliasVariables["RONDAField"] = RONDAField;
      }
      else
      {
        AliasVariables.Add("RONDAField", RONDAField);
      }
      DELIGENCIAField = Convert.ToString(Item["DELIGENCIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("DELIGENCIAField"))
      {
        AliasVariables["DELIGENCIAField"] = DELIGENCIAField;
      }
      else
      {
        AliasVariables.Add("DELIGENCIAField", DELIGENCIAField);
      }
      ENCARREGADOField = Convert.ToString(Item["ENCARREGADO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("ENCARREGADOField"))
      {
        AliasVariables["ENCARREGADOField"] = ENCARREGADOField;
      }
      else
      {
        AliasVariables.Add("ENCARREGADOField", ENCARREGADOField);
      }
      MOTORISTAField = Convert.ToString(Item["MOTORISTA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("MOTORISTAField"))
      {
        AliasVariables["MOTORISTAField"] = MOTORISTAField;
      }
      else
      {
        AliasVariables.Add("MOTORISTAField", MOTORISTAField);
      }
      AUXILIARField = Convert.ToString(Item["AUXILIAR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("AUXILIARField"))
      {
        AliasVariables["AUXILIARField"] = AUXILIARField;
      }
      else
      {
        AliasVariables.Add("AUXILIARField", AUXILIARField);
      }
      AUXILIAR2Field = Convert.ToString(Item["AUXILIAR2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("AUXILIAR2Field"))
      {
        AliasVariables["AUXILIAR2Field"] = AUXILIAR2Field;
      }
      else
      {
        AliasVariables.Add("AUXILIAR2Field", AUXILIAR2Field);
      }
      OBSERVACOESField = Convert.ToString(Item["OBSERVACOES"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("OBSERVACOESField"))
      {
        AliasVariables["OBSERVACOESField"] = OBSERVACOESField;
      }
      else
      {
        AliasVariables.Add("OBSERVACOESField", OBSERVACOESField);
      }
      // Runs only after every alias is stored, so auxiliary tables can read the current row's
      // values.
      FillAuxiliarTables();
    }

    public override void GetTableIdentity()
    {
      // Loads the record whose primary key equals the identity value that Dao.GetIdentity reports
      // for column ID of tb_vitima_visita.
      MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_VISITA", false, new string[] {MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID")});
    }

    ///<summary>
    ///Function to create the process before inserting the record
    ///</summary>
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      // Returns an empty string for every field name, so no process runs before insert.
      return "";
    }

    ///<summary>
    ///Function to create all processes
    ///</summary>
    public override void CreateProcess(int Pos)
    {
      // An empty name with AllProcess true selects every process.
      CreateProcess("", true, Pos);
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
      // Pos -1 stands for no specific position.
      CreateProcess(ProcessName, AllProcess, -1);
    }

    ///<summary>
    ///Function to create all specific processes
    ///</summary>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      // Starts a new, empty process dictionary on every call, so this provider never runs a
      // process.
      this.Process = new Dictionary<string, Process>();
      Process.Clear();
      // Refreshes the aliases from the main provider's current item. That item must be set,
      // because InitializeAlias indexes it directly.
      InitializeAlias(MainProvider.DataProvider.Item);
    }

    ///<summary>
    ///Function to create all processes
    ///</summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      CreateReverseProcess("", true, Pos, SituationProcess);
    }

    ///<summary>
    ///Function to create processes
    ///</summary>
    public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
    {
      // Leaves the reverse-process dictionary empty for every position and situation.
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
      // Entries stays empty for every command, because neither branch adds an entry.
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
      // Clears the entry's items and adds none; the title is read but not used afterwards.
      Entry.EntryItems.Clear();
      string Title;
      Title = Entry.Title;

    }
  }
}
