/*
 * Wires one ASP.NET page to a main data provider for tb_saida_armaria and two auxiliary providers
 * on tb_armas and tb_mat_belico in the torridor database. It also supplies the page's combo boxes,
 * either from fixed lists of localized text or from lookups on torridor views. FillAuxiliarTables
 * positions the auxiliary providers on a record and gives them the main provider's Dao.
 * CreateProcess then reads their current Item values and PageNumber to build field updates. Those
 * updates set ARM_STATUS on the weapon row and add to or subtract from MATBEL_QTDE on the
 * equipment row. The STATUSField alias variable decides which way each update goes.
 */
using System;
using System.Web;
using COMPONENTS.Data;
using Telerik.Web.UI;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
namespace zentatro.DataProviders
{
public class Cautela_Permanente_PageProvider : GeneralProvider {
    /// <summary>
    /// Auxiliary provider on tb_armas, named "AUX_Saida_Armaria_tb_armas"; the ARM_STATUS updates
    /// in CreateProcess are built from its current item.
    /// </summary>
    public torridor_tb_armasDataProvider AUX_Saida_Armaria_tb_armasProvider;
    /// <summary>
    /// Auxiliary provider on tb_mat_belico, named "AUX_Cautela_Permanente_tb_mat_belico"; the
    /// MATBEL_QTDE updates in CreateProcess are built from its current item.
    /// </summary>
    public torridor_tb_mat_belicoDataProvider AUX_Cautela_Permanente_tb_mat_belicoProvider;
    /// <summary>
    /// Builds a new list on every read, with the text taken from the page's local resources.
    /// MainProvider must be a System.Web.UI.Page, or the cast throws. The values "10" and "2" are
    /// the same two ARM_STATUS values that CreateProcess writes.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox1Items {
       get {
          return new List<RadComboBoxDataItem>() {
             new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem12").ToString(), "10")
             , new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem13").ToString(), "2")
             };
       }
    }
    /// <summary>
    /// Five fixed options with values "1" to "5", with the text read from the page's local
    /// resources each time the property is read.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox4Items {
       get {
          return new List<RadComboBoxDataItem>() {
             new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1")
             , new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2")
             , new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "3")
             , new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "4")
             , new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "5")
             };
       }
    }
    /// <summary>
    /// Two fixed options, "1" and "2", with localized text rebuilt on each read.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox6Items {
       get {
          return new List<RadComboBoxDataItem>() {
             new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "1")
             , new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "2")
             };
       }
    }
    /// <summary>
    /// Two fixed options, "1" and "2", with localized text rebuilt on each read.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox7Items {
       get {
          return new List<RadComboBoxDataItem>() {
             new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem10").ToString(), "1")
             , new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem11").ToString(), "2")
             };
       }
    }
    /// <summary>
    /// Two fixed options, "1" and "2", with localized text rebuilt on each read.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox8Items {
       get {
          return new List<RadComboBoxDataItem>() {
             new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem8").ToString(), "1")
             , new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem9").ToString(), "2")
             };
       }
    }
    /// <summary>
    /// The main provider is given the tb_saida_armaria data provider. The two aux providers read
    /// the weapon and equipment tables in the torridor database that the status and stock updates write
    /// to.
    /// </summary>
    public Cautela_Permanente_PageProvider(IGeneralDataProvider Provider) {
       this.MainProvider = Provider;
       // The main data provider reads the main provider's table and database names. The
       // back-reference on the next line lets that data provider call back into this page
       // provider.
       this.MainProvider.DataProvider = new zentatro.DataProviders.torridor_tb_saida_armariaDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_SAIDA_ARMARIA", "Cautela_Permanente_");
       this.MainProvider.DataProvider.PageProvider = this;
       // The last argument is the provider's Name, which GetDataProviderItem compares as a string,
       // so the two must stay identical.
       this.AUX_Saida_Armaria_tb_armasProvider = new zentatro.DataProviders.torridor_tb_armasDataProvider(this.MainProvider, "tb_armas","torridor", "PK_TB_ARMAS", "AUX_Saida_Armaria_tb_armas");
       this.AUX_Cautela_Permanente_tb_mat_belicoProvider = new zentatro.DataProviders.torridor_tb_mat_belicoDataProvider(this.MainProvider, "tb_mat_belico","torridor", "PK_TB_MAT_BELICO", "AUX_Cautela_Permanente_tb_mat_belico");
    }
    /// <summary>
    /// The main data provider is matched by reference and the auxiliary ones by Name. Any other
    /// provider gets null, so a new auxiliary provider needs its own branch here.
    /// </summary>
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
       if(Provider == this.MainProvider.DataProvider)
          return new zentatro.DataProviders.torridor_tb_saida_armariaItem(this.MainProvider.DatabaseName);
       else if(Provider.Name == "AUX_Saida_Armaria_tb_armas")
          return new zentatro.DataProviders.torridor_tb_armasItem("torridor");
       else if(Provider.Name == "AUX_Cautela_Permanente_tb_mat_belico")
          return new zentatro.DataProviders.torridor_tb_mat_belicoItem("torridor");
       else
          return null;
    }
       /// <summary>
       /// For each auxiliary provider, this copies the main provider's parameter values and shares
       /// the main data provider's Dao object. It then selects the first item of page 1. The order
       /// matters: parameters and Dao are set before SelectItem runs the query.
       /// </summary>
       public override void FillAuxiliarTables() {
          this.MainProvider.SetParametersValues(this.AUX_Saida_Armaria_tb_armasProvider);
          this.AUX_Saida_Armaria_tb_armasProvider.Dao = this.MainProvider.DataProvider.Dao;
          this.AUX_Saida_Armaria_tb_armasProvider.SelectItem(1, FormPositioningEnum.First, true);
          this.MainProvider.SetParametersValues(this.AUX_Cautela_Permanente_tb_mat_belicoProvider);
          this.AUX_Cautela_Permanente_tb_mat_belicoProvider.Dao = this.MainProvider.DataProvider.Dao;
          this.AUX_Cautela_Permanente_tb_mat_belicoProvider.SelectItem(1, FormPositioningEnum.First, true);
    }
    /// <summary>
    /// The limit is fixed at 3, while CreateProcess only builds work for positions 1 and 2.
    /// </summary>
    public override int GetMaxProcessLanc() {
    return 3;
    }
    public override void GetTableIdentity() {
       // Asks the Dao for the identity value of ID_SAIDA_ARMARIA in the main table. It then moves
       // the main data provider onto that record through the PK_TB_SAIDA_ARMARIA key.
       this.MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ARMARIA",false,this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID_SAIDA_ARMARIA"));
    }
    /// <summary>
    /// No field needs a value computed before insert, so every field gets an empty string.
    /// </summary>
    public override string CreateProcessBeforeInsert(string FieldName) {
    return "";
    }
    public override void CreateProcess(int Pos) {
    // Builds every process that belongs to position Pos, with no process name.
    CreateProcess("", true, Pos);
    }
    /// <summary>
    /// Builds only the process named ProcessName, because AllProcess is false and Pos is ignored.
    /// It runs the result on the main data provider's Dao. A name with no match, or a STATUSField
    /// that fails that block's check, leaves the dictionary empty, and then nothing runs.
    /// </summary>
    public void ExecuteSingleProcess(string ProcessName) {
    CreateProcess(ProcessName, false);
    List<Process> LProcess = new List<Process>(Process.Values);
    if(LProcess.Count > 0) DataProcessEntry.ExecuteProcess(LProcess, MainProvider.DataProvider.Dao);
    }
    /// <summary>
    /// Pos -1 matches no position block, so with AllProcess true this builds nothing. Only a name
    /// match can add a process.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess) {
    CreateProcess(ProcessName, AllProcess, -1);
    }
    /// <summary>
    /// Each block adds one single-field update. The weapon blocks use position 1 and the equipment
    /// blocks use position 2, and the same number is passed to each Process. Each pair of blocks
    /// tests STATUSField with opposite conditions, so for a given position at most one of the pair
    /// is added.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
    string Wher="";
    object SQLValue="";
    object CSValue="";
    // A new dictionary per call drops the processes built by any earlier call.
    Process=new Dictionary<string, Process>();
    Process.Clear();
    // Because && binds tighter than ||, this reads as name "Cautelar_Mat" or (AllProcess and Pos
    // 1). Both forms still need the weapon provider to have a PageNumber above zero.
    if (AUX_Saida_Armaria_tb_armasProvider.PageNumber > 0 && (ProcessName == "Cautelar_Mat" || AllProcess && Pos == 1))
    {
    if (Convert.ToDouble(AliasVariables["STATUSField"]) == 10)
    {
    CSValue = "10";
    // The new status is stored on the auxiliary item before it is formatted. The item therefore
    // shows the written value, and Dao.ToSql turns its formatted form into an integer SQL literal.
    AUX_Saida_Armaria_tb_armasProvider.Item["ARM_STATUS"].SetValue(CSValue);
    SQLValue = AUX_Saida_Armaria_tb_armasProvider.Dao.ToSql(AUX_Saida_Armaria_tb_armasProvider.Item["ARM_STATUS"].GetFormattedValue(), FieldType.Integer);
    // Wher is the auxiliary provider's ProviderFilterExpression. It becomes the update's filter,
    // next to the table and column names passed through Dao.PoeColAspas.
    Wher = AUX_Saida_Armaria_tb_armasProvider.ProviderFilterExpression();
    Process StatusProcess = new Process(AUX_Saida_Armaria_tb_armasProvider.Dao.PoeColAspas("tb_armas"),AUX_Saida_Armaria_tb_armasProvider.Dao.PoeColAspas("ARM_STATUS") , SQLValue, Wher, 1, false);
    // Dictionary.Add would throw on a repeated key. That cannot happen here because the dictionary
    // is new on each call and each key appears in one block only.
    Process.Add("Cautelar_Mat318595",StatusProcess);
    }
}
    if (AUX_Saida_Armaria_tb_armasProvider.PageNumber > 0 && (ProcessName == "Descautelar_mat" || AllProcess && Pos == 1))
    {
    // This is the exact opposite of the check above. Any STATUSField other than 10 writes status 2
    // to ARM_STATUS.
    if (!(Convert.ToDouble(AliasVariables["STATUSField"]) == 10))
    {
    CSValue = "2";
    AUX_Saida_Armaria_tb_armasProvider.Item["ARM_STATUS"].SetValue(CSValue);
    SQLValue = AUX_Saida_Armaria_tb_armasProvider.Dao.ToSql(AUX_Saida_Armaria_tb_armasProvider.Item["ARM_STATUS"].GetFormattedValue(), FieldType.Integer);
    Wher = AUX_Saida_Armaria_tb_armasProvider.ProviderFilterExpression();
    Process StatusProcess = new Process(AUX_Saida_Armaria_tb_armasProvider.Dao.PoeColAspas("tb_armas"),AUX_Saida_Armaria_tb_armasProvider.Dao.PoeColAspas("ARM_STATUS") , SQLValue, Wher, 1, false);
    Process.Add("Descautelar_mat318595",StatusProcess);
    }
}
    // Like the weapon updates, this compares STATUSField against 10 (permanent checkout).
    if (AUX_Cautela_Permanente_tb_mat_belicoProvider.PageNumber > 0 && (ProcessName == "atualiza_qtde" || AllProcess && Pos == 2))
    {
    // Takes the quantity off the equipment stock.
    if (Convert.ToDouble(AliasVariables["STATUSField"]) == 10)
    {
    // The new stock is the current MATBEL_QTDE read through Utility.FixValue<double>, minus
    // MUNICAO_QTDEField. For example, 50 in stock and 5 requested gives 45.
    CSValue = Utility.FixValue<double>(AUX_Cautela_Permanente_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetValue()) - Convert.ToDouble(AliasVariables["MUNICAO_QTDEField"]);
    AUX_Cautela_Permanente_tb_mat_belicoProvider.Item["MATBEL_QTDE"].SetValue(CSValue);
    // The difference is a double but is sent as FieldType.Integer. The value is also written back
    // to the item first, so the item shows the new stock.
    SQLValue = AUX_Cautela_Permanente_tb_mat_belicoProvider.Dao.ToSql(AUX_Cautela_Permanente_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetFormattedValue(), FieldType.Integer);
    Wher = AUX_Cautela_Permanente_tb_mat_belicoProvider.ProviderFilterExpression();
    Process StockProcess = new Process(AUX_Cautela_Permanente_tb_mat_belicoProvider.Dao.PoeColAspas("tb_mat_belico"),AUX_Cautela_Permanente_tb_mat_belicoProvider.Dao.PoeColAspas("MATBEL_QTDE") , SQLValue, Wher, 2, false);
    Process.Add("atualiza_qtde316108",StockProcess);
    }
}
    if (AUX_Cautela_Permanente_tb_mat_belicoProvider.PageNumber > 0 && (ProcessName == "retorna_qtde" || AllProcess && Pos == 2))
    {
    // In the opposite case the quantity goes back. Using the same numbers, 50 in stock plus 5
    // gives 55.
    if (!(Convert.ToDouble(AliasVariables["STATUSField"]) == 10))
    {
    CSValue = Utility.FixValue<double>(AUX_Cautela_Permanente_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetValue()) + Convert.ToDouble(AliasVariables["MUNICAO_QTDEField"]);
    AUX_Cautela_Permanente_tb_mat_belicoProvider.Item["MATBEL_QTDE"].SetValue(CSValue);
    SQLValue = AUX_Cautela_Permanente_tb_mat_belicoProvider.Dao.ToSql(AUX_Cautela_Permanente_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetFormattedValue(), FieldType.Integer);
    Wher = AUX_Cautela_Permanente_tb_mat_belicoProvider.ProviderFilterExpression();
    Process StockProcess = new Process(AUX_Cautela_Permanente_tb_mat_belicoProvider.Dao.PoeColAspas("tb_mat_belico"),AUX_Cautela_Permanente_tb_mat_belicoProvider.Dao.PoeColAspas("MATBEL_QTDE") , SQLValue, Wher, 2, false);
    Process.Add("retorna_qtde316108",StockProcess);
    }
}
    }
    /// <summary>
    /// No reverse processes exist, so every call leaves ReverseProcess empty.
    /// </summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess) {
    ReverseProcess=new Dictionary<string, Process>();
    ReverseProcess.Clear();
    }
    /// <summary>
    /// The page defines no entries, so Entries is reset to an empty dictionary.
    /// </summary>
    public override void CreateEntries(zentatro.DataProviders.EntryCommand EntryCommand) {
    Entries = new Dictionary<string, Entry>();
    Entries.Clear();
    }
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
    // Clears the given entry's items and adds none.
    Entry.EntryItems.Clear();
    }
    /// <summary>
    /// Doubles every backslash and every single quote, so the value can go inside the single-quoted
    /// literals of the lookup queries. Null stays null.
    /// </summary>
    private static string EscapeSqlValue(string Value) {
       return Value == null ? null : Value.Replace("\\", "\\\\").Replace("'", "''");
    }
    /// <summary>
    /// Finds the fixed option whose Value equals the argument. Any exception during the lookup or
    /// the conversion is swallowed, and null is returned.
    /// </summary>
    public DataRow ComboBox1_GetComboItem(string Value) {
       try {
          RadComboBoxDataItem Item = this.ComboBox1Items.Find(i => i.Value == Value);
          return Item.ToDataRow();
       }
       catch {
          return null;
       }
    }
    /// <summary>
    /// With filtering on and a non-empty filter, this keeps the options whose text contains the
    /// filter, ignoring case through ToLower. Otherwise it passes the whole list, with 15 as the
    /// fixed count given to Utility.FillComboBoxItems.
    /// </summary>
    public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
       if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
          return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
       else
          return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox1Items);
    }
    /// <summary>
    /// Opens a new Dao for the torridor database from the application's "Databases" entry. It runs
    /// the lookup, then closes and disposes the Dao on both the success path and the failure path.
    /// </summary>
    public DataRow ComboBox2_GetComboItem(string Value) {
       COMPONENTS.Data.DataAccessObject Dao = null;
       try {
          Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

          // The escaped Value is placed inside quotes in the WHERE clause, and LIMIT 1 keeps at
          // most one row. When no row matches, Rows[0] throws and the catch returns null.
          DataRow Item = Dao.RunSql(string.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + @" as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + @" , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + @" FROM " + Dao.PoeColAspas("torridor_disponivel") + @" WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + @" = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
          Dao.CloseConnection();
          Dao.Dispose();
          return Item;
       }
       catch {
          if (Dao != null) {
             Dao.CloseConnection();
             Dao.Dispose();
          }
          return null;
       }
    }
    /// <summary>
    /// The display text joins registration, war name and name with '/'. The lookup matches TORRIDOR_ID
    /// by containment on the view torridor_disponivel.
    /// </summary>
    public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
       // The display expression is the same one used by ComboBox2_GetComboItem, so the filled list
       // and the single-item lookup show the same text. The Dao is handed to Utility.FillComboBox
       // and is not closed here.
       COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFieldHasComputedData = @"Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + @" as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + @" , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayFieldHasComputedData, "TORRIDOR_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }
    /// <summary>
    /// Same pattern as ComboBox2_GetComboItem, but against armas_disponivel keyed by ARM_ID. Its
    /// display text joins registration number, weapon number and ARM_ESPECIE with '/'.
    /// </summary>
    public DataRow ComboBox3_GetComboItem(string Value) {
       COMPONENTS.Data.DataAccessObject Dao = null;
       try {
          Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

          // Any failure, including an empty result, where Rows[0] throws, releases the Dao in the
          // catch and returns null.
          DataRow Item = Dao.RunSql(string.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + @" as char)  , '/' , " + Dao.PoeColAspas("ARM_NUM_DA_ARMA") + @" , '/' , " + Dao.PoeColAspas("ARM_ESPECIE") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("ARM_ID") + @" FROM " + Dao.PoeColAspas("armas_disponivel") + @" WHERE " + Dao.PoeColAspas("ARM_ID") + @" = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
          Dao.CloseConnection();
          Dao.Dispose();
          return Item;
       }
       catch {
          if (Dao != null) {
             Dao.CloseConnection();
             Dao.Dispose();
          }
          return null;
       }
    }
    /// <summary>
    /// Fills from armas_disponivel with ARM_ID as the value, using contains-style on-demand
    /// filtering. The display expression matches ComboBox3_GetComboItem.
    /// </summary>
    public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
       COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFieldHasComputedData = @"Concat( + ' ' + cast(" + Dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + @" as char)  , '/' , " + Dao.PoeColAspas("ARM_NUM_DA_ARMA") + @" , '/' , " + Dao.PoeColAspas("ARM_ESPECIE") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "armas_disponivel", DisplayFieldHasComputedData, "ARM_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }
    /// <summary>
    /// Looks up a value in the five fixed options of ComboBox4Items. Any exception gives null.
    /// </summary>
    public DataRow ComboBox4_GetComboItem(string Value) {
       try {
          RadComboBoxDataItem Item = this.ComboBox4Items.Find(i => i.Value == Value);
          return Item.ToDataRow();
       }
       catch {
          return null;
       }
    }
    /// <summary>
    /// Filters the five fixed options by case-insensitive substring when filtering is on and text
    /// is given.
    /// </summary>
    public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
       if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
          return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox4Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
       else
          return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox4Items);
    }
    /// <summary>
    /// Looks up a value in ComboBox6Items. Any exception gives null.
    /// </summary>
    public DataRow ComboBox6_GetComboItem(string Value) {
       try {
          RadComboBoxDataItem Item = this.ComboBox6Items.Find(i => i.Value == Value);
          return Item.ToDataRow();
       }
       catch {
          return null;
       }
    }
    /// <summary>
    /// Filters ComboBox6Items by case-insensitive substring when filtering is on and text is given.
    /// </summary>
    public bool FillComboBox6(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
       if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
          return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox6Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
       else
          return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox6Items);
    }
    /// <summary>
    /// Looks up a value in ComboBox7Items. Any exception gives null.
    /// </summary>
    public DataRow ComboBox7_GetComboItem(string Value) {
       try {
          RadComboBoxDataItem Item = this.ComboBox7Items.Find(i => i.Value == Value);
          return Item.ToDataRow();
       }
       catch {
          return null;
       }
    }
    /// <summary>
    /// Filters ComboBox7Items by case-insensitive substring when filtering is on and text is given.
    /// </summary>
    public bool FillComboBox7(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
       if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
          return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox7Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
       else
          return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox7Items);
    }
    /// <summary>
    /// Looks up a value in ComboBox8Items. Any exception gives null.
    /// </summary>
    public DataRow ComboBox8_GetComboItem(string Value) {
       try {
          RadComboBoxDataItem Item = this.ComboBox8Items.Find(i => i.Value == Value);
          return Item.ToDataRow();
       }
       catch {
          return null;
       }
    }
    /// <summary>
    /// Filters ComboBox8Items by case-insensitive substring when filtering is on and text is given.
    /// </summary>
    public bool FillComboBox8(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
       if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
          return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox8Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
       else
          return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox8Items);
    }
    /// <summary>
    /// Looks up one row of radio_comunicador by MATBEL_ID, with display text joining
    /// MATBEL_DESCRICAO and MATBEL_MODELO with '/'. The Dao is released on both paths.
    /// </summary>
    public DataRow ComboBox9_GetComboItem(string Value) {
       COMPONENTS.Data.DataAccessObject Dao = null;
       try {
          Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

          DataRow Item = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("MATBEL_DESCRICAO") + @" , '/' , " + Dao.PoeColAspas("MATBEL_MODELO") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("MATBEL_ID") + @" FROM " + Dao.PoeColAspas("radio_comunicador") + @" WHERE " + Dao.PoeColAspas("MATBEL_ID") + @" = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
          Dao.CloseConnection();
          Dao.Dispose();
          return Item;
       }
       catch {
          if (Dao != null) {
             Dao.CloseConnection();
             Dao.Dispose();
          }
          return null;
       }
    }
    /// <summary>
    /// Fills from radio_comunicador with MATBEL_ID as the value, using the same display expression
    /// as ComboBox9_GetComboItem.
    /// </summary>
    public bool FillComboBox9(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
       COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
       string DisplayFieldHasComputedData = @"Concat( ' ' , " + Dao.PoeColAspas("MATBEL_DESCRICAO") + @" , '/' , " + Dao.PoeColAspas("MATBEL_MODELO") + ")";
       return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "radio_comunicador", DisplayFieldHasComputedData, "MATBEL_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
    }
    /// <summary>
    /// Passes only when the item has no recorded errors. No extra rules are checked here.
    /// </summary>
    public override bool Validate(GeneralDataProviderItem ProviderItem) {
       return (ProviderItem.Errors.Count == 0);
    }
    }
}
