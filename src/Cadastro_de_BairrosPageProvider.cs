/*
 * Backs a record page: it binds the main provider to a table-specific data provider keyed on
 * "PK_LOG_BAIRRO" and builds that provider's item objects. It also feeds two cascading combo boxes
 * from the "banco_cep" database. ComboBox1 lists rows of log_faixa_uf keyed by ufe_sg. ComboBox2
 * lists log_localidade rows, narrowed to the state the client chose in ComboBox1. The process and
 * entry hooks only reset their dictionaries, so no processes or entries are produced.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using Telerik.Web.UI;
using zentatro.DataProviders;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;


namespace zentatro.DataProviders {
  public class Cadastro_de_BairrosPageProvider : GeneralProvider {

    /// <summary>
    /// The constructor swaps in the table-specific data provider and gives it a back-reference to
    /// this page provider; GetDataProviderItem later relies on that same instance.
    /// </summary>
    public Cadastro_de_BairrosPageProvider(IGeneralDataProvider Provider) {
      MainProvider = Provider;
      MainProvider.DataProvider = new banco_cep_log_bairroDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_LOG_BAIRRO", "Cadastro_de_Bairros");
      MainProvider.DataProvider.PageProvider = this;
    }


    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
      // This is a reference comparison, so only the provider created in the constructor gets an
      // item and any other provider receives null.
      if (Provider == MainProvider.DataProvider) {
        return new banco_cep_log_bairroItem(MainProvider.DatabaseName);
      }
      return null;
    }


    public override void FillAuxiliarTables() {
    }



    public override int GetMaxProcessLanc() {
      return 1;
    }

    /// <summary>
    /// After an insert, the Dao reads the identity value generated for bai_nu_sequencial, and that
    /// value is used to reload the new record through the PK_LOG_BAIRRO key.
    /// </summary>
    public override void GetTableIdentity() {
      MainProvider.DataProvider.FindRecord("PK_LOG_BAIRRO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "bai_nu_sequencial") });
    }
    public override string CreateProcessBeforeInsert(string FieldName) {
      return "";
    }




    public override void CreateProcess(int Pos) {
      CreateProcess("", true, Pos);
    }

    public void ExecuteSingleProcess(string ProcessName) {
      // CreateProcess leaves the Process dictionary empty, so the list count is 0 and
      // ExecuteProcess is not reached.
      CreateProcess(ProcessName, false);
      List<Process> ProcessList = new List<Process>(Process.Values);
      if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
    }
    public void CreateProcess(string ProcessName, bool AllProcess) {
      CreateProcess(ProcessName, AllProcess, -1);
    }
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
      string title = "";
      object amount = "";
      object observation = "";
      // Each call swaps in a new empty dictionary, dropping any processes built by an earlier
      // call.
      Process = new Dictionary<string, Process>();
      Process.Clear();




    }

    public override void CreateReverseProcess(int Pos, string SituationProcess) {
      string title = "";
      object amount = "";
      object observation = "";
      ReverseProcess = new Dictionary<string, Process>();
      ReverseProcess.Clear();



    }




    public override void CreateEntries(EntryCommand EntryCommand) {
      // Entries is reset on every call, and neither branch adds anything, so every command ends
      // with no entries.
      Entries = new Dictionary<string, Entry>();
      Entries.Clear();
      if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {
      } else if (EntryCommand==EntryCommand.Delete) {
      }

    }

    public override void CreateEntriesItems(Entry Entry, int vgNparc) {
      Entry.EntryItems.Clear();
      object observation = "";
      string title = Entry.Title;
    }

    public System.Data.DataRow ComboBox1_GetComboItem(string Value) {
      DataRow dr;
      DataAccessObject dao = null;
      try {
        // The connection comes from the "Databases" collection held in application state; a
        // missing key throws and is handled by the catch below.
        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
        // The value is quoted through ToSql before formatting, and Rows[0] throws when nothing
        // matches, so an unknown value ends in the catch.
        dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("ufe_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ufe_sg") + " FROM " + dao.PoeColAspas("log_faixa_uf") + " WHERE " + dao.PoeColAspas("ufe_sg") + " = {0} LIMIT 1", dao.ToSql(Value))).Tables[0].Rows[0];
        dao.CloseConnection();
        dao.Dispose();

      } catch {
        // On any failure, including an empty result, the connection is closed and disposed and the
        // method returns null.
        if (dao != null) {
          dao.CloseConnection();
          dao.Dispose();
        }
        dr = null;
      }

      return dr;
    }

    public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
      DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
      string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("ufe_no") + ")";
      // Values come from ufe_sg and the text is the concatenated ufe_no, matched by "contains"
      // against the typed filter; no extra filter is applied.
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", DisplayFields, "ufe_sg", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }


    public System.Data.DataRow ComboBox2_GetComboItem(string Value) {
      DataRow dr;
      DataAccessObject dao = null;
      try {
        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
        string filter = "";
        try {
          filter = " AND " + dao.PoeColAspas("ufe_sg") + " = " + dao.ToSql(AliasVariables["ufe_sgField"].ToString());
        } catch {
        }
        // The lookup matches only on loc_nu_sequencial, returning the display text and key of one
        // locality.
        dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("loc_nu_sequencial") + " FROM " + dao.PoeColAspas("log_localidade") + " WHERE " + dao.PoeColAspas("loc_nu_sequencial") + " = {0} LIMIT 1", dao.ToSql(Value))).Tables[0].Rows[0];
        dao.CloseConnection();
        dao.Dispose();

      } catch {
        if (dao != null) {
          dao.CloseConnection();
          dao.Dispose();
        }
        dr = null;
      }

      return dr;
    }

    public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields) {
      DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
      string filter = "";

      try {
        // This limits localities to the state chosen in ComboBox1; if the client sent no such
        // field, the exception is swallowed and the filter stays empty, so all localities are
        // listed.
        filter = dao.PoeColAspas("ufe_sg") + " = " + dao.ToSql(ClientFields["ComboBox1"].ToString());
      } catch {
      }
      string DisplayFields = "Concat( ' ' , " + dao.PoeColAspas("loc_no") + ")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", DisplayFields, "loc_nu_sequencial", dao, false, filter, GComboBoxOnDemandStyle.Contains, "");
    }


    public override bool Validate(GeneralDataProviderItem ProviderItem) {
      // An item is valid only when no errors have been recorded on it.
      return ProviderItem.Errors.Count == 0;
    }
  }
}
