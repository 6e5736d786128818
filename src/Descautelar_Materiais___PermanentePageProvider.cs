/*
 * Backs one data-entry page by binding its main record and four auxiliary providers over tb_armas
 * and tb_mat_belico, and by supplying items for the page's combo boxes. The constructor wires
 * every provider to the page. FillAuxiliarTables then loads the auxiliary providers on the main
 * provider's Dao, and CreateProcess turns the alias values STATUSField, MUNICAO_DEVField and
 * MUNICAO_DEV_SEGField into single-column updates on those auxiliary rows. Fixed lists come from
 * the page's local resources, while lookup lists query the torridor database through a Dao
 * obtained per call. Entries and reverse processes are built empty.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Script.Serialization;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
  /// <summary>
  /// MainProvider, Process, ReverseProcess, Entries and AliasVariables are not declared in this
  /// class and the class is not partial, so they come from GeneralProvider; this class fills them
  /// in through its overrides.
  /// </summary>
  public class Descautelar_Materiais___PermanentePageProvider : GeneralProvider
  {
    /// <summary>
    /// First tb_armas provider; CreateProcess position 1 rewrites the ARM_STATUS of its selected
    /// row.
    /// </summary>
    public torridor_tb_armasDataProvider AUX_Descautelar_Material_tb_armasProvider;
    /// <summary>
    /// Second tb_armas provider over the same table as the field above, kept apart by its provider
    /// name; CreateProcess position 3 rewrites its ARM_STATUS.
    /// </summary>
    public torridor_tb_armasDataProvider AUX_Descautelar_Segunda_armaProvider;
    /// <summary>
    /// tb_mat_belico provider whose MATBEL_QTDE CreateProcess position 2 moves up or down by
    /// MUNICAO_DEVField.
    /// </summary>
    public torridor_tb_mat_belicoDataProvider AUX_Descautelar_Material_tb_mat_belicoProvider;
    /// <summary>
    /// Second tb_mat_belico provider; CreateProcess position 4 moves its MATBEL_QTDE by
    /// MUNICAO_DEV_SEGField rather than MUNICAO_DEVField.
    /// </summary>
    public torridor_tb_mat_belicoDataProvider AUX_Material_tb_mat_belico_seg_ArmaProvider;



    /// <summary>
    /// Rebuilt on every read from the page's local resources, looked up by the page's app-relative
    /// path, so MainProvider must be a System.Web.UI.Page or the cast throws InvalidCastException.
    /// Its values "10" and "2" are the same strings CreateProcess writes into ARM_STATUS.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBoxStatusItems
    {
        get
        {
            return new List<RadComboBoxDataItem>()
            {
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "10"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2")
            };
        }
    }
    /// <summary>
    /// Ten items whose values run "1" to "10" in resource order GComboBoxItem3 to GComboBoxItem12;
    /// the fill method filters on the resource texts, never on these values.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox3Items
    {
        get
        {
            return new List<RadComboBoxDataItem>()
            {
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "1"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "2"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "3"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "4"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "5"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem8").ToString(), "6"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem9").ToString(), "7"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem10").ToString(), "8"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem11").ToString(), "9"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem12").ToString(), "10")
            };
        }
    }
    /// <summary>
    /// Same shape as ComboBox3Items, ten values "1" to "10", but with texts from GComboBoxItem13 to
    /// GComboBoxItem22.
    /// </summary>
    public List<RadComboBoxDataItem> TextBoxCarregadorItems
    {
        get
        {
            return new List<RadComboBoxDataItem>()
            {
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem13").ToString(), "1"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem14").ToString(), "2"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem15").ToString(), "3"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem16").ToString(), "4"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem17").ToString(), "5"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem18").ToString(), "6"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem19").ToString(), "7"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem20").ToString(), "8"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem21").ToString(), "9"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem22").ToString(), "10")
            };
        }
    }
    /// <summary>
    /// Two-item list with values "S" and "N"; the five lists below repeat this shape, each with its
    /// own pair of resource keys.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox7Items
    {
        get
        {
            return new List<RadComboBoxDataItem>()
            {
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem23").ToString(), "S"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem24").ToString(), "N")
            };
        }
    }
    /// <summary>
    /// "S"/"N" pair read from GComboBoxItem25 and GComboBoxItem26.
    /// </summary>
    public List<RadComboBoxDataItem> TextBoxAlgemaItems
    {
        get
        {
            return new List<RadComboBoxDataItem>()
            {
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem25").ToString(), "S"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem26").ToString(), "N")
            };
        }
    }
    /// <summary>
    /// "S"/"N" pair read from GComboBoxItem27 and GComboBoxItem28.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox9Items
    {
        get
        {
            return new List<RadComboBoxDataItem>()
            {
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem27").ToString(), "S"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem28").ToString(), "N")
            };
        }
    }
    /// <summary>
    /// "S"/"N" pair read from GComboBoxItem29 and GComboBoxItem30.
    /// </summary>
    public List<RadComboBoxDataItem> TextBoxColeteItems
    {
        get
        {
            return new List<RadComboBoxDataItem>()
            {
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem29").ToString(), "S"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem30").ToString(), "N")
            };
        }
    }
    /// <summary>
    /// "S"/"N" pair read from GComboBoxItem31 and GComboBoxItem32.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox11Items
    {
        get
        {
            return new List<RadComboBoxDataItem>()
            {
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem31").ToString(), "S"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem32").ToString(), "N")
            };
        }
    }
    /// <summary>
    /// "S"/"N" pair read from GComboBoxItem33 and GComboBoxItem34.
    /// </summary>
    public List<RadComboBoxDataItem> TextBoxTonfaItems
    {
        get
        {
            return new List<RadComboBoxDataItem>()
            {
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem33").ToString(), "S"),
              new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page) MainProvider).AppRelativeVirtualPath, "GComboBoxItem34").ToString(), "N")
            };
        }
    }

    /// <summary>
    /// Takes the page's provider and hangs a data provider for the main table plus four auxiliary
    /// providers on it. The auxiliary names passed here are the strings GetDataProviderItem
    /// compares against, so renaming one side without the other makes that method return null for
    /// the provider.
    /// </summary>
    public Descautelar_Materiais___PermanentePageProvider(IGeneralDataProvider Provider)
    {
              MainProvider = Provider;

              // The main data provider takes its table and database from MainProvider, while the
              // auxiliary providers below hard-code the torridor database.
              MainProvider.DataProvider = new torridor_tb_saida_armariaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SAIDA_ARMARIA", "Descautelar_Materiais___Permanente");
              // Back-reference so the data provider can call into this class, for example
              // GetDataProviderItem, when it needs an item.
              MainProvider.DataProvider.PageProvider = this;


              // Both tb_armas providers share table and key and differ only by this name, which is
              // the only thing GetDataProviderItem uses to tell them apart.
              AUX_Descautelar_Material_tb_armasProvider = new torridor_tb_armasDataProvider(MainProvider, "tb_armas", "torridor", "PK_TB_ARMAS", "AUX_Descautelar_Material_tb_armas");

              AUX_Descautelar_Segunda_armaProvider = new torridor_tb_armasDataProvider(MainProvider, "tb_armas", "torridor", "PK_TB_ARMAS", "AUX_Descautelar_Segunda_arma");

              AUX_Descautelar_Material_tb_mat_belicoProvider = new torridor_tb_mat_belicoDataProvider(MainProvider, "tb_mat_belico", "torridor", "PK_TB_MAT_BELICO", "AUX_Descautelar_Material_tb_mat_belico");

              // Second tb_mat_belico provider, distinguished from the one above only by its name
              // string.
              AUX_Material_tb_mat_belico_seg_ArmaProvider = new torridor_tb_mat_belicoDataProvider(MainProvider, "tb_mat_belico", "torridor", "PK_TB_MAT_BELICO", "AUX_Material_tb_mat_belico_seg_Arma");

    }

    /// <summary>
    /// Maps a provider to a fresh item object of the matching table type. The main provider is
    /// matched by reference; the auxiliary ones by name, so two providers over the same table still
    /// get separate items.
    /// </summary>
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // Checked first so the main provider gets its own item type even if its Name were to equal
      // one of the auxiliary names.
      if (Provider == MainProvider.DataProvider)
      {
         return new torridor_tb_saida_armariaItem(MainProvider.DatabaseName);
      }
      else if (Provider.Name == "AUX_Descautelar_Material_tb_armas") 
      { 
         return new torridor_tb_armasItem("torridor"); 
      } 
      else if (Provider.Name == "AUX_Descautelar_Segunda_arma") 
      { 
         return new torridor_tb_armasItem("torridor"); 
      } 
      else if (Provider.Name == "AUX_Descautelar_Material_tb_mat_belico") 
      { 
         return new torridor_tb_mat_belicoItem("torridor"); 
      } 
      else if (Provider.Name == "AUX_Material_tb_mat_belico_seg_Arma") 
      { 
         return new torridor_tb_mat_belicoItem("torridor"); 
      } 
 
      // Reached for any provider this page did not create; callers get null, not an exception.
      return null;
    }
    #region FillAuxiliarTables

    /// <summary>
    /// Prepares the four auxiliary providers before CreateProcess reads them; CreateProcess skips
    /// any provider whose PageNumber is not above zero, so it depends on the state this loading
    /// leaves behind.
    /// </summary>
    public override void FillAuxiliarTables()
    {


        // Parameters are copied from the main provider before selecting, so the selection runs
        // with the page's current parameter values.
        MainProvider.SetParametersValues(AUX_Descautelar_Material_tb_armasProvider);
        // Each auxiliary provider reuses the main data provider's Dao, so its reads and the
        // processes later executed with that same Dao go through one data-access object.
        AUX_Descautelar_Material_tb_armasProvider.Dao = MainProvider.DataProvider.Dao;
        // Same call for every provider: page 1, positioned at the first record, with the final
        // flag true.
        AUX_Descautelar_Material_tb_armasProvider.SelectItem(1, FormPositioningEnum.First, true);
        MainProvider.SetParametersValues(AUX_Descautelar_Material_tb_mat_belicoProvider);
        AUX_Descautelar_Material_tb_mat_belicoProvider.Dao = MainProvider.DataProvider.Dao;
        AUX_Descautelar_Material_tb_mat_belicoProvider.SelectItem(1, FormPositioningEnum.First, true);
        MainProvider.SetParametersValues(AUX_Descautelar_Segunda_armaProvider);
        AUX_Descautelar_Segunda_armaProvider.Dao = MainProvider.DataProvider.Dao;
        AUX_Descautelar_Segunda_armaProvider.SelectItem(1, FormPositioningEnum.First, true);
        MainProvider.SetParametersValues(AUX_Material_tb_mat_belico_seg_ArmaProvider);
        AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao = MainProvider.DataProvider.Dao;
        AUX_Material_tb_mat_belico_seg_ArmaProvider.SelectItem(1, FormPositioningEnum.First, true);

    }
    #endregion



    #region ProcessosDefinidos
    /// <summary>
    /// Returns 5, while CreateProcess only builds processes for positions 1 to 4, so a call with
    /// Pos 5 yields an empty process set.
    /// </summary>
    public override int GetMaxProcessLanc()
    {
      return 5;
    }

    /// <summary>
    /// Reads the last identity value of ID_SAIDA_ARMARIA from the main table and moves the main
    /// provider onto that record via the PK_TB_SAIDA_ARMARIA key, so the newly inserted row becomes
    /// current.
    /// </summary>
    public override void GetTableIdentity()
    {
      MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ARMARIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_SAIDA_ARMARIA"));
    }
    /// <summary>
    /// No field gets a value computed before insert; every field name yields an empty string.
    /// </summary>
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      return "";
    }
    /// <summary>
    /// Position-driven entry point: an empty name with AllProcess true means only the Pos checks
    /// select branches.
    /// </summary>
    public override void CreateProcess(int Pos)
    {
      CreateProcess("", true, Pos);
    }
    /// <summary>
    /// Builds only the process named here, with AllProcess false and Pos -1 so no position check
    /// can match, then runs whatever was built with the main Dao. Example: "Ret_Qtde" while
    /// STATUSField is 2 builds nothing, so nothing executes.
    /// </summary>
    public void ExecuteSingleProcess(string ProcessName)
    {
      CreateProcess(ProcessName, false);
      // Copies the dictionary values into a list because ExecuteProcess takes a List<Process>.
      List<Process> Processes = new List<Process>(this.Process.Values);
      if (Processes.Count > 0)
         DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
    }
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      // Pos -1 matches none of the positions 1 to 4, so only ProcessName selects branches.
      CreateProcess(ProcessName, AllProcess, -1);
    }
    /// <summary>
    /// Fills this.Process with column updates on the auxiliary rows. Branches come in pairs per
    /// position, one for STATUSField equal to 2 and one for any other value, so within a pair at
    /// most one runs. Each branch first needs its provider's PageNumber above zero, then a matching
    /// ProcessName or AllProcess with the matching Pos.
    /// </summary>
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      // Value is the SQL literal handed to Process; Value2 holds the raw value before it is
      // written into the item.
      string WhereExpression = "";
      object Value = "";
      object Value2 = "";
      // Every call starts with an empty dictionary, so processes from an earlier call never leak
      // into this one.
      this.Process = new Dictionary<string, Process>();
      this.Process.Clear();


      // Position 1 with STATUSField equal to 2 sets the first arm's ARM_STATUS to "2".
      if ((AUX_Descautelar_Material_tb_armasProvider.PageNumber > 0) && ((ProcessName == "Novo_Descautela") || (AllProcess && Pos == 1)))
      {
        if (Convert.ToDouble(AliasVariables["STATUSField"]) == 2.0) {
          Value2 = "2";
          // The new value is written into the in-memory item first, so the SQL literal comes from
          // the item's formatted value and the item already holds it afterwards.
          AUX_Descautelar_Material_tb_armasProvider.Item["ARM_STATUS"].SetValue(Value2);
          // ToSql with FieldType.Numeric turns the formatted value into a numeric SQL literal.
          Value = AUX_Descautelar_Material_tb_armasProvider.Dao.ToSql(AUX_Descautelar_Material_tb_armasProvider.Item["ARM_STATUS"].GetFormattedValue(), FieldType.Numeric);
          // The update is limited by the auxiliary provider's own filter expression, which is what
          // points it at the selected row.
          WhereExpression = AUX_Descautelar_Material_tb_armasProvider.ProviderFilterExpression();



          // Arguments are the quoted table, the quoted column, the SQL value, the filter and the
          // position number, which matches the Pos that selects this branch.
          Process Novo_Descautela318595 = new Process(AUX_Descautelar_Material_tb_armasProvider.Dao.PoeColAspas("tb_armas"), AUX_Descautelar_Material_tb_armasProvider.Dao.PoeColAspas("ARM_STATUS"), Value, WhereExpression,1);
          // Dictionary keys are distinct across branches, so Add never sees a duplicate within one
          // call.
          this.Process.Add("Novo_Descautela318595", Novo_Descautela318595);
        }
      }

      // Paired with the branch above: any STATUSField other than 2 sets the same ARM_STATUS to
      // "10".
      if ((AUX_Descautelar_Material_tb_armasProvider.PageNumber > 0) && ((ProcessName == "Cautelar") || (AllProcess && Pos == 1)))
      {
        if (Convert.ToDouble(AliasVariables["STATUSField"]) != 2.0) {
          Value2 = "10";
          AUX_Descautelar_Material_tb_armasProvider.Item["ARM_STATUS"].SetValue(Value2);
          Value = AUX_Descautelar_Material_tb_armasProvider.Dao.ToSql(AUX_Descautelar_Material_tb_armasProvider.Item["ARM_STATUS"].GetFormattedValue(), FieldType.Numeric);
          WhereExpression = AUX_Descautelar_Material_tb_armasProvider.ProviderFilterExpression();



          Process Cautelar318595 = new Process(AUX_Descautelar_Material_tb_armasProvider.Dao.PoeColAspas("tb_armas"), AUX_Descautelar_Material_tb_armasProvider.Dao.PoeColAspas("ARM_STATUS"), Value, WhereExpression,1);
          this.Process.Add("Cautelar318595", Cautelar318595);
        }
      }

      // Position 2 with STATUSField equal to 2 adds MUNICAO_DEVField to the current quantity.
      // Example: MATBEL_QTDE 50 and MUNICAO_DEVField 10 give 60, stored back as the new column
      // value.
      if ((AUX_Descautelar_Material_tb_mat_belicoProvider.PageNumber > 0) && ((ProcessName == "Atua_Qtde") || (AllProcess && Pos == 2)))
      {
        if (Convert.ToDouble(AliasVariables["STATUSField"]) == 2.0) {
          // The sum is computed from the item's current value in memory, so the result depends on
          // what FillAuxiliarTables loaded for this row.
          Value2 = Utility.FixValue<double>(AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetValue()) + Convert.ToDouble(AliasVariables["MUNICAO_DEVField"]);
          AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].SetValue(Value2);
          Value = AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.ToSql(AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetFormattedValue(), FieldType.Numeric);
          WhereExpression = AUX_Descautelar_Material_tb_mat_belicoProvider.ProviderFilterExpression();



          Process Atua_Qtde316108 = new Process(AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.PoeColAspas("MATBEL_QTDE"), Value, WhereExpression,2);
          this.Process.Add("Atua_Qtde316108", Atua_Qtde316108);
        }
      }

      // Mirror of the branch above: with any other status the same amount is subtracted, so 50 and
      // 10 give 40. A negative result is not checked here.
      if ((AUX_Descautelar_Material_tb_mat_belicoProvider.PageNumber > 0) && ((ProcessName == "Ret_Qtde") || (AllProcess && Pos == 2)))
      {
        if (Convert.ToDouble(AliasVariables["STATUSField"]) != 2.0) {
          Value2 = Utility.FixValue<double>(AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetValue()) - Convert.ToDouble(AliasVariables["MUNICAO_DEVField"]);
          AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].SetValue(Value2);
          Value = AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.ToSql(AUX_Descautelar_Material_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetFormattedValue(), FieldType.Numeric);
          WhereExpression = AUX_Descautelar_Material_tb_mat_belicoProvider.ProviderFilterExpression();



          Process Ret_Qtde316108 = new Process(AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Descautelar_Material_tb_mat_belicoProvider.Dao.PoeColAspas("MATBEL_QTDE"), Value, WhereExpression,2);
          this.Process.Add("Ret_Qtde316108", Ret_Qtde316108);
        }
      }

      // Position 3 repeats position 1 for the second arm: status 2 writes "2" into its ARM_STATUS.
      if ((AUX_Descautelar_Segunda_armaProvider.PageNumber > 0) && ((ProcessName == "Desc_Seg_arm") || (AllProcess && Pos == 3)))
      {
        if (Convert.ToDouble(AliasVariables["STATUSField"]) == 2.0) {
          Value2 = "2";
          AUX_Descautelar_Segunda_armaProvider.Item["ARM_STATUS"].SetValue(Value2);
          Value = AUX_Descautelar_Segunda_armaProvider.Dao.ToSql(AUX_Descautelar_Segunda_armaProvider.Item["ARM_STATUS"].GetFormattedValue(), FieldType.Numeric);
          WhereExpression = AUX_Descautelar_Segunda_armaProvider.ProviderFilterExpression();



          Process Desc_Seg_arm318595 = new Process(AUX_Descautelar_Segunda_armaProvider.Dao.PoeColAspas("tb_armas"), AUX_Descautelar_Segunda_armaProvider.Dao.PoeColAspas("ARM_STATUS"), Value, WhereExpression,3);
          this.Process.Add("Desc_Seg_arm318595", Desc_Seg_arm318595);
        }
      }

      // Position 3 counterpart for any other status, writing "10" into the second arm's
      // ARM_STATUS.
      if ((AUX_Descautelar_Segunda_armaProvider.PageNumber > 0) && ((ProcessName == "Caute_Seg") || (AllProcess && Pos == 3)))
      {
        if (Convert.ToDouble(AliasVariables["STATUSField"]) != 2.0) {
          Value2 = "10";
          AUX_Descautelar_Segunda_armaProvider.Item["ARM_STATUS"].SetValue(Value2);
          Value = AUX_Descautelar_Segunda_armaProvider.Dao.ToSql(AUX_Descautelar_Segunda_armaProvider.Item["ARM_STATUS"].GetFormattedValue(), FieldType.Numeric);
          WhereExpression = AUX_Descautelar_Segunda_armaProvider.ProviderFilterExpression();



          Process Caute_Seg318595 = new Process(AUX_Descautelar_Segunda_armaProvider.Dao.PoeColAspas("tb_armas"), AUX_Descautelar_Segunda_armaProvider.Dao.PoeColAspas("ARM_STATUS"), Value, WhereExpression,3);
          this.Process.Add("Caute_Seg318595", Caute_Seg318595);
        }
      }

      // Position 4 repeats position 2 on the second tb_mat_belico provider but adds
      // MUNICAO_DEV_SEGField. Example: 30 plus 5 gives 35.
      if ((AUX_Material_tb_mat_belico_seg_ArmaProvider.PageNumber > 0) && ((ProcessName == "Atu_qtde") || (AllProcess && Pos == 4)))
      {
        if (Convert.ToDouble(AliasVariables["STATUSField"]) == 2.0) {
          Value2 = Utility.FixValue<double>(AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].GetValue()) + Convert.ToDouble(AliasVariables["MUNICAO_DEV_SEGField"]);
          AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].SetValue(Value2);
          Value = AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.ToSql(AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].GetFormattedValue(), FieldType.Numeric);
          WhereExpression = AUX_Material_tb_mat_belico_seg_ArmaProvider.ProviderFilterExpression();



          Process Atu_qtde316108 = new Process(AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.PoeColAspas("MATBEL_QTDE"), Value, WhereExpression,4);
          this.Process.Add("Atu_qtde316108", Atu_qtde316108);
        }
      }

      // Position 4 counterpart for any other status, subtracting MUNICAO_DEV_SEGField, so 30 minus
      // 5 gives 25.
      if ((AUX_Material_tb_mat_belico_seg_ArmaProvider.PageNumber > 0) && ((ProcessName == "Ret_qtd_seg_arm") || (AllProcess && Pos == 4)))
      {
        if (Convert.ToDouble(AliasVariables["STATUSField"]) != 2.0) {
          Value2 = Utility.FixValue<double>(AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].GetValue()) - Convert.ToDouble(AliasVariables["MUNICAO_DEV_SEGField"]);
          AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].SetValue(Value2);
          Value = AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.ToSql(AUX_Material_tb_mat_belico_seg_ArmaProvider.Item["MATBEL_QTDE"].GetFormattedValue(), FieldType.Numeric);
          WhereExpression = AUX_Material_tb_mat_belico_seg_ArmaProvider.ProviderFilterExpression();



          Process Ret_qtd_seg_arm316108 = new Process(AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Material_tb_mat_belico_seg_ArmaProvider.Dao.PoeColAspas("MATBEL_QTDE"), Value, WhereExpression,4);
          this.Process.Add("Ret_qtd_seg_arm316108", Ret_qtd_seg_arm316108);
        }
      }


    }
    /// <summary>
    /// No reverse processes exist for this page; callers always get a fresh, empty dictionary.
    /// </summary>
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      ReverseProcess = new Dictionary<string, Process>();
      ReverseProcess.Clear();
    }
    /// <summary>
    /// Entries is reset on every call and stays empty for insert, update and delete alike.
    /// </summary>
    public override void CreateEntries(EntryCommand EntryCommand)
    {
      Entries = new Dictionary<string, Entry>();
      Entries.Clear();
      if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
      {
      }
      else if (EntryCommand == EntryCommand.Delete)
      {
      }
    }
    /// <summary>
    /// Only clears the entry's items; nothing is added back for any parcel number.
    /// </summary>
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      Entry.EntryItems.Clear();
    }
    #endregion

    /// <summary>
    /// Prepares a value for a single-quoted SQL literal by doubling backslashes first and single
    /// quotes second; a null input becomes an empty string. Example: O'Neil\x becomes O''Neil\\x.
    /// </summary>
    private static string EscapeSqlValue(string Value)
    {
      return (Value ?? "").Replace("\\", "\\\\").Replace("'", "''");
    }

    /// <summary>
    /// Returns the fixed item with exactly the given value as a DataRow.
    /// </summary>
    public DataRow ComboBoxStatus_GetComboItem(string Value)
    {
      try
      {
        // Find yields null when no item has the value; any exception on the way is caught and the
        // method returns null.
        return ComboBoxStatusItems.Find(i => i.Value == Value).ToDataRow();
      }
      catch (Exception E) { return null; }
    }
    /// <summary>
    /// Fills the control from the fixed list, and when filtering is on with a non-empty text keeps
    /// only items whose text contains it, ignoring case. Example: the filter "Ab" keeps an item
    /// with text "xabc". The 15 passed to the helper is a fixed figure, not NumberOfItems.
    /// </summary>
    public bool FillComboBoxStatus(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
      {
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBoxStatusItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
      }
      else
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBoxStatusItems);
    }

    /// <summary>
    /// Looks up the display row for one TORRIDOR_ID in torridor_disponivel. The value is escaped
    /// and placed inside quotes, and LIMIT 1 keeps at most one row.
    /// </summary>
    public DataRow ComboBox2_GetComboItem(string Value)
    {
      DataAccessObject TORRIDORDao = null;
      try
      {
        TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
        // Rows[0] throws when no row matches, and the catch below turns that into null, so a
        // missing id and a query failure look the same to the caller.
        DataRow ReturnValue = TORRIDORDao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + TORRIDORDao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + TORRIDORDao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + TORRIDORDao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + TORRIDORDao.PoeColAspas("TORRIDOR_ID") + " FROM " + TORRIDORDao.PoeColAspas("torridor_disponivel") + " WHERE " + TORRIDORDao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

        return ReturnValue;
      }
      catch (Exception E) { return null; }
      finally
      {
        // The finally block closes and disposes the Dao on every path, including the early return
        // and the catch.
        if (TORRIDORDao != null)
        {
          TORRIDORDao.CloseConnection();
          TORRIDORDao.Dispose();
        }
      }
    }
    /// <summary>
    /// Fills from torridor_disponivel with the same display expression the lookup above uses, so
    /// each item's text matches what the lookup returns.
    /// </summary>
    public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
      // The display text joins several columns with '/' separators. The key column returned is
      // TORRIDOR_ID.
      string DisplayField = "Concat( + ' ' + cast(" + TORRIDORDao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + TORRIDORDao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + TORRIDORDao.PoeColAspas("TORRIDOR_NOME") + ")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayField, "TORRIDOR_ID", TORRIDORDao);
    }
    /// <summary>
    /// Returns the ComboBox3 item with the given value, or null on no match or any exception.
    /// </summary>
    public DataRow ComboBox3_GetComboItem(string Value)
    {
      try
      {
        return ComboBox3Items.Find(i => i.Value == Value).ToDataRow();
      }
      catch (Exception E) { return null; }
    }
    /// <summary>
    /// Same case-insensitive substring filtering as FillComboBoxStatus, applied to the ten
    /// ComboBox3 items.
    /// </summary>
    public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
      {
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
      }
      else
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items);
    }
    /// <summary>
    /// Value lookup over the ten TextBoxCarregador items; null when nothing matches.
    /// </summary>
    public DataRow TextBoxCarregador_GetComboItem(string Value)
    {
      try
      {
        return TextBoxCarregadorItems.Find(i => i.Value == Value).ToDataRow();
      }
      catch (Exception E) { return null; }
    }
    /// <summary>
    /// Filters the TextBoxCarregador items by text, ignoring case, when filtering is on and the
    /// filter is not empty.
    /// </summary>
    public bool FillTextBoxCarregador(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
      {
        return Utility.FillComboBoxItems(ComboBox, 15, TextBoxCarregadorItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
      }
      else
        return Utility.FillComboBoxItems(ComboBox, 15, TextBoxCarregadorItems);
    }

    /// <summary>
    /// Looks up one MATBEL_ID in radio_comunicador; TextBoxRadio_GetComboItem runs the same query,
    /// so the two controls share one data source.
    /// </summary>
    public DataRow ComboBox5_GetComboItem(string Value)
    {
      DataAccessObject TORRIDORDao = null;
      try
      {
        TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
        DataRow ReturnValue = TORRIDORDao.RunSql(String.Format("SELECT Concat( ' ' , " + TORRIDORDao.PoeColAspas("MATBEL_MODELO") + " , '/' , " + TORRIDORDao.PoeColAspas("MATBEL_DESCRICAO") + ") as DISPLAY_FIELD, " + TORRIDORDao.PoeColAspas("MATBEL_ID") + " FROM " + TORRIDORDao.PoeColAspas("radio_comunicador") + " WHERE " + TORRIDORDao.PoeColAspas("MATBEL_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

        return ReturnValue;
      }
      catch (Exception E) { return null; }
      finally
      {
        if (TORRIDORDao != null)
        {
          TORRIDORDao.CloseConnection();
          TORRIDORDao.Dispose();
        }
      }
    }
    /// <summary>
    /// Lists radio_comunicador rows with the same model/description text the lookup above uses.
    /// </summary>
    public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
      string DisplayField = "Concat( ' ' , " + TORRIDORDao.PoeColAspas("MATBEL_MODELO") + " , '/' , " + TORRIDORDao.PoeColAspas("MATBEL_DESCRICAO") + ")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "radio_comunicador", DisplayField, "MATBEL_ID", TORRIDORDao);
    }
    /// <summary>
    /// Same query as ComboBox5_GetComboItem: one radio_comunicador row by MATBEL_ID, or null.
    /// </summary>
    public DataRow TextBoxRadio_GetComboItem(string Value)
    {
      DataAccessObject TORRIDORDao = null;
      try
      {
        TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
        DataRow ReturnValue = TORRIDORDao.RunSql(String.Format("SELECT Concat( ' ' , " + TORRIDORDao.PoeColAspas("MATBEL_MODELO") + " , '/' , " + TORRIDORDao.PoeColAspas("MATBEL_DESCRICAO") + ") as DISPLAY_FIELD, " + TORRIDORDao.PoeColAspas("MATBEL_ID") + " FROM " + TORRIDORDao.PoeColAspas("radio_comunicador") + " WHERE " + TORRIDORDao.PoeColAspas("MATBEL_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

        return ReturnValue;
      }
      catch (Exception E) { return null; }
      finally
      {
        if (TORRIDORDao != null)
        {
          TORRIDORDao.CloseConnection();
          TORRIDORDao.Dispose();
        }
      }
    }
    /// <summary>
    /// Same source and display text as FillComboBox5.
    /// </summary>
    public bool FillTextBoxRadio(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
      string DisplayField = "Concat( ' ' , " + TORRIDORDao.PoeColAspas("MATBEL_MODELO") + " , '/' , " + TORRIDORDao.PoeColAspas("MATBEL_DESCRICAO") + ")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "radio_comunicador", DisplayField, "MATBEL_ID", TORRIDORDao);
    }
    /// <summary>
    /// Returns the "S" or "N" item; any other value gives null.
    /// </summary>
    public DataRow ComboBox7_GetComboItem(string Value)
    {
      try
      {
        return ComboBox7Items.Find(i => i.Value == Value).ToDataRow();
      }
      catch (Exception E) { return null; }
    }
    /// <summary>
    /// Filters the two ComboBox7 items by text, ignoring case.
    /// </summary>
    public bool FillComboBox7(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
      {
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox7Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
      }
      else
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox7Items);
    }
    /// <summary>
    /// "S"/"N" lookup over the TextBoxAlgema items.
    /// </summary>
    public DataRow TextBoxAlgema_GetComboItem(string Value)
    {
      try
      {
        return TextBoxAlgemaItems.Find(i => i.Value == Value).ToDataRow();
      }
      catch (Exception E) { return null; }
    }
    /// <summary>
    /// Text filter over the two TextBoxAlgema items.
    /// </summary>
    public bool FillTextBoxAlgema(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
      {
        return Utility.FillComboBoxItems(ComboBox, 15, TextBoxAlgemaItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
      }
      else
        return Utility.FillComboBoxItems(ComboBox, 15, TextBoxAlgemaItems);
    }
    /// <summary>
    /// "S"/"N" lookup over the ComboBox9 items.
    /// </summary>
    public DataRow ComboBox9_GetComboItem(string Value)
    {
      try
      {
        return ComboBox9Items.Find(i => i.Value == Value).ToDataRow();
      }
      catch (Exception E) { return null; }
    }
    /// <summary>
    /// Text filter over the two ComboBox9 items.
    /// </summary>
    public bool FillComboBox9(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
      {
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox9Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
      }
      else
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox9Items);
    }
    /// <summary>
    /// "S"/"N" lookup over the TextBoxColete items.
    /// </summary>
    public DataRow TextBoxColete_GetComboItem(string Value)
    {
      try
      {
        return TextBoxColeteItems.Find(i => i.Value == Value).ToDataRow();
      }
      catch (Exception E) { return null; }
    }
    /// <summary>
    /// Text filter over the two TextBoxColete items.
    /// </summary>
    public bool FillTextBoxColete(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
      {
        return Utility.FillComboBoxItems(ComboBox, 15, TextBoxColeteItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
      }
      else
        return Utility.FillComboBoxItems(ComboBox, 15, TextBoxColeteItems);
    }
    /// <summary>
    /// "S"/"N" lookup over the ComboBox11 items.
    /// </summary>
    public DataRow ComboBox11_GetComboItem(string Value)
    {
      try
      {
        return ComboBox11Items.Find(i => i.Value == Value).ToDataRow();
      }
      catch (Exception E) { return null; }
    }
    /// <summary>
    /// Text filter over the two ComboBox11 items.
    /// </summary>
    public bool FillComboBox11(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
      {
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox11Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
      }
      else
        return Utility.FillComboBoxItems(ComboBox, 15, ComboBox11Items);
    }
    /// <summary>
    /// "S"/"N" lookup over the TextBoxTonfa items.
    /// </summary>
    public DataRow TextBoxTonfa_GetComboItem(string Value)
    {
      try
      {
        return TextBoxTonfaItems.Find(i => i.Value == Value).ToDataRow();
      }
      catch (Exception E) { return null; }
    }
    /// <summary>
    /// Text filter over the two TextBoxTonfa items.
    /// </summary>
    public bool FillTextBoxTonfa(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
      {
        return Utility.FillComboBoxItems(ComboBox, 15, TextBoxTonfaItems.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
      }
      else
        return Utility.FillComboBoxItems(ComboBox, 15, TextBoxTonfaItems);
    }
    /// <summary>
    /// Looks up one ARM_ID in tb_armas, the table whose ARM_STATUS CreateProcess rewrites. The
    /// display joins three arm columns with '/'; a missing id returns null.
    /// </summary>
    public DataRow TextBoxArmaDev_GetComboItem(string Value)
    {
      DataAccessObject TORRIDORDao = null;
      try
      {
        TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
        DataRow ReturnValue = TORRIDORDao.RunSql(String.Format("SELECT Concat( ' ' , " + TORRIDORDao.PoeColAspas("ARM_NUM_DA_ARMA") + " , '/' , " + TORRIDORDao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " , '/' , " + TORRIDORDao.PoeColAspas("ARM_ESPECIE") + ") as DISPLAY_FIELD, " + TORRIDORDao.PoeColAspas("ARM_ID") + " FROM " + TORRIDORDao.PoeColAspas("tb_armas") + " WHERE " + TORRIDORDao.PoeColAspas("ARM_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

        return ReturnValue;
      }
      catch (Exception E) { return null; }
      finally
      {
        if (TORRIDORDao != null)
        {
          TORRIDORDao.CloseConnection();
          TORRIDORDao.Dispose();
        }
      }
    }
    /// <summary>
    /// Lists tb_armas rows keyed by ARM_ID with the same three-column display as the lookup above.
    /// </summary>
    public bool FillTextBoxArmaDev(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
      string DisplayField = "Concat( ' ' , " + TORRIDORDao.PoeColAspas("ARM_NUM_DA_ARMA") + " , '/' , " + TORRIDORDao.PoeColAspas("ARM_NUM_DO_REGISTRO") + " , '/' , " + TORRIDORDao.PoeColAspas("ARM_ESPECIE") + ")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas", DisplayField, "ARM_ID", TORRIDORDao);
    }
    /// <summary>
    /// Looks up one ARM_ID in arma_espingarda, not tb_armas; ComboBox13_GetComboItem runs the
    /// identical query.
    /// </summary>
    public DataRow TextBoxSegundaArma_GetComboItem(string Value)
    {
      DataAccessObject TORRIDORDao = null;
      try
      {
        TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
        DataRow ReturnValue = TORRIDORDao.RunSql(String.Format("SELECT Concat( ' ' , " + TORRIDORDao.PoeColAspas("ESP_DESCRICAO") + " , '/' , " + TORRIDORDao.PoeColAspas("ARM_NUM_DO_REGISTRO") + ") as DISPLAY_FIELD, " + TORRIDORDao.PoeColAspas("ARM_ID") + " FROM " + TORRIDORDao.PoeColAspas("arma_espingarda") + " WHERE " + TORRIDORDao.PoeColAspas("ARM_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

        return ReturnValue;
      }
      catch (Exception E) { return null; }
      finally
      {
        if (TORRIDORDao != null)
        {
          TORRIDORDao.CloseConnection();
          TORRIDORDao.Dispose();
        }
      }
    }
    /// <summary>
    /// Same source, key and display as FillComboBox13.
    /// </summary>
    public bool FillTextBoxSegundaArma(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
      string DisplayField = "Concat( ' ' , " + TORRIDORDao.PoeColAspas("ESP_DESCRICAO") + " , '/' , " + TORRIDORDao.PoeColAspas("ARM_NUM_DO_REGISTRO") + ")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "arma_espingarda", DisplayField, "ARM_ID", TORRIDORDao);
    }
    /// <summary>
    /// Resolves one TORRIDOR_ID to its display row, or to null when the id is absent or the query
    /// fails.
    /// </summary>
    public DataRow ComboBox12_GetComboItem(string Value)
    {
      DataAccessObject TORRIDORDao = null;
      try
      {
        TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
        // This query reads tb_torridor, while ComboBox2 reads torridor_disponivel. It also joins the first
        // two fields with a space instead of '/'.
        DataRow ReturnValue = TORRIDORDao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + TORRIDORDao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + TORRIDORDao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + TORRIDORDao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + TORRIDORDao.PoeColAspas("TORRIDOR_ID") + " FROM " + TORRIDORDao.PoeColAspas("tb_torridor") + " WHERE " + TORRIDORDao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

        return ReturnValue;
      }
      catch (Exception E) { return null; }
      finally
      {
        if (TORRIDORDao != null)
        {
          TORRIDORDao.CloseConnection();
          TORRIDORDao.Dispose();
        }
      }
    }
    /// <summary>
    /// Lists tb_torridor rows with the same space-and-slash display the lookup above uses.
    /// </summary>
    public bool FillComboBox12(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
      string DisplayField = "Concat( + ' ' + cast(" + TORRIDORDao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + TORRIDORDao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + TORRIDORDao.PoeColAspas("TORRIDOR_NOME") + ")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_ID", TORRIDORDao);
    }
    /// <summary>
    /// Identical query to TextBoxSegundaArma_GetComboItem: one arma_espingarda row by ARM_ID.
    /// </summary>
    public DataRow ComboBox13_GetComboItem(string Value)
    {
      DataAccessObject TORRIDORDao = null;
      try
      {
        TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
        DataRow ReturnValue = TORRIDORDao.RunSql(String.Format("SELECT Concat( ' ' , " + TORRIDORDao.PoeColAspas("ESP_DESCRICAO") + " , '/' , " + TORRIDORDao.PoeColAspas("ARM_NUM_DO_REGISTRO") + ") as DISPLAY_FIELD, " + TORRIDORDao.PoeColAspas("ARM_ID") + " FROM " + TORRIDORDao.PoeColAspas("arma_espingarda") + " WHERE " + TORRIDORDao.PoeColAspas("ARM_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

        return ReturnValue;
      }
      catch (Exception E) { return null; }
      finally
      {
        if (TORRIDORDao != null)
        {
          TORRIDORDao.CloseConnection();
          TORRIDORDao.Dispose();
        }
      }
    }
    /// <summary>
    /// Identical source and display to FillTextBoxSegundaArma.
    /// </summary>
    public bool FillComboBox13(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
      DataAccessObject TORRIDORDao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
      string DisplayField = "Concat( ' ' , " + TORRIDORDao.PoeColAspas("ESP_DESCRICAO") + " , '/' , " + TORRIDORDao.PoeColAspas("ARM_NUM_DO_REGISTRO") + ")";
      return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "arma_espingarda", DisplayField, "ARM_ID", TORRIDORDao);
    }

    /// <summary>
    /// Adds no rules of its own: an item is valid only when nothing has already recorded an error
    /// on it.
    /// </summary>
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      return ProviderItem.Errors.Count == 0;
    }

  }
}
