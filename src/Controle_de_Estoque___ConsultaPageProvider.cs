/*
 * Binds a page provider and a nested repeater provider to their own data providers for the
 * "tb_estoque" table. The page constructor points the shared MainProvider at one data provider
 * keyed by "PK_TB_ESTOQUE", then creates the repeater provider, which builds a second data
 * provider for the same table and acts as its own MainProvider. The process, reverse-process and
 * entry methods reset their dictionaries without adding anything, so ExecuteSingleProcess finds an
 * empty list and skips execution. For each row, the repeater's InitializeAlias copies every column
 * into a typed public field and mirrors it in AliasVariables under the column name plus "Field".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using System.Globalization;
using System.Data.Common;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
  /// <summary>
  /// Page-level provider: it owns the main data provider and builds the one repeater provider that
  /// the page uses.
  /// </summary>
  public class Controle_de_Estoque___ConsultaPageProvider : GeneralProvider
  {
    /// <summary>
    /// Created in the constructor after MainProvider is wired, and handed this page as its parent.
    /// </summary>
    public TB_ESTOQUERepeaterDataProvider Repeater1RepeaterProvider;

    public Controle_de_Estoque___ConsultaPageProvider(IGeneralDataProvider Provider)
    {
      // MainProvider must be assigned first, because the next two lines set properties on it.
      MainProvider = Provider;
      MainProvider.DataProvider = new torridor_tb_estoqueDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ESTOQUE", "Controle_de_Estoque___Consulta");
      // Links the data provider back to this page, so that the page's GetDataProviderItem override
      // is reachable from it.
      MainProvider.DataProvider.PageProvider = this;
      this.Repeater1RepeaterProvider = new TB_ESTOQUERepeaterDataProvider(this);
    }
    
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // Uses reference equality, so a new item comes back only for this page's own data provider.
      // Any other provider, including the repeater's separate instance for the same table, gets
      // null.
      if (Provider == MainProvider.DataProvider)
        return new torridor_tb_estoqueItem(MainProvider.DatabaseName);
      else
        return null;
    }
    
    public override void FillAuxiliarTables()
    {
        }
    
    public override int GetMaxProcessLanc() { return 1; }

    public override void GetTableIdentity()
    {
    // Reads the last identity value of ESTOQUE_ID through the DAO, then loads the record with that
    // key through the primary-key index.
    MainProvider.DataProvider.FindRecord("PK_TB_ESTOQUE", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESTOQUE_ID"));
    }
    
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      return "";
    }
    
    public override void CreateProcess(int Pos)
    {
      // An empty name with AllProcess true selects every process for position Pos.
      CreateProcess("", true, Pos);
    }
    
    public void ExecuteSingleProcess(string ProcessName)
    {
      // CreateProcess rebuilds the Process dictionary, so whatever it holds afterwards is the only
      // thing executed here.
      CreateProcess(ProcessName, false);
      // Copies the dictionary values into a list, because ExecuteProcess takes a List.
      List<Process> ListOfProcess = new List<Process>(Process.Values);
      
      // Skips the call when no process was added, which is always the case with the current
      // CreateProcess.
      if (ListOfProcess.Count > 0)
        DataProcessEntry.ExecuteProcess(ListOfProcess, MainProvider.DataProvider.Dao);
    }
    
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
      // Passes -1 as Pos for calls that do not concern a specific position.
      CreateProcess(ProcessName, AllProcess, -1);
    }
    
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      string NomeProcessoField = "";
      object ValueField;
      object ValueKeyField;
      
      // A fresh dictionary replaces any earlier one, so the Clear on the next line has no effect.
      Process = new Dictionary<string, Process>();
      Process.Clear();
      GeneralDataProviderItem Item;
    }
    
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      string NomeProcessoField = "";
      object ValueField;
      object ValueKeyField;
      
      // ReverseProcess is replaced on every call, so reverse processes never carry over from a
      // previous position.
      ReverseProcess = new Dictionary<string, Process>();
      ReverseProcess.Clear();
      GeneralDataProviderItem Item;
      Dictionary<string, bool> FieldVerified = new Dictionary<string, bool>();
    }
    
    public override void CreateEntries(EntryCommand EntryCommand)
    {
      // Entries is rebuilt for each command. Both branches below are empty, so it stays empty for
      // insert, update, delete or any other command.
      Entries = new Dictionary<string, Entry>();
      Entries.Clear();
      if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
      {
      }
      else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
      {
      }
    }
    
    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      // Clears the items from an earlier call before this entry's items are built.
      Entry.EntryItems.Clear();
      object ValorField = "";
      string HistoricoField = Entry.Title;
    }
    
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
        // A record passes only when no error has been recorded on it. One error is enough to make
        // this return false.
        return ProviderItem.Errors.Count == 0;
    }
    
    

    /// <summary>
    /// Repeater-level provider: it reads rows of tb_estoque through its own data provider and
    /// exposes each row's columns as typed fields.
    /// </summary>
    public class TB_ESTOQUERepeaterDataProvider : GeneralListControlProvider
    {
      /// <summary>
      /// These fields hold the values of the row last passed to InitializeAlias, so they change on
      /// every call.
      /// </summary>
      public long ESTOQUE_IDField;
      public string ESTOQUE_DESCRICAOField;
      public long ESTOQUE_GRUPOField;
      public long ESTOQUE_SUBGRUPOField;
      public string ESTOQUE_MODELOField;
      public string ESTOQUE_MARCAField;
      public string ESTOQUE_TIPOField;
      public long ESTOQUE_FORNECEDORField;
      public long ESTOQUE_N_CONTROLEField;
      public long ESTOQUE_N_PATRIMONIOField;
      public string ESTOQUE_REFERENCIAField;
      public long ESTOQUE_QTDEField;
      public double ESTOQUE_VALORField;
      public long ESTOQUE_MINIMOField;
      public long ESTOQUE_MAXIMOField;
      public string ESTOQUE_OBSERVACAOField;
      public long ESTOQUE_DEPARTAMENTOField;
      /// <summary>
      /// Stored under the concrete provider type, so that the DataProvider setter can reject other
      /// types.
      /// </summary>
      private torridor_tb_estoqueDataProvider _DataProvider;
      
      public Controle_de_Estoque___ConsultaPageProvider ParentPageProvider;
      
      public override GeneralDataProvider DataProvider
      {
        get
        {
          return _DataProvider;
        }
        set
        {
          // Because of the as cast, assigning a provider of any other type stores null instead of
          // throwing.
          _DataProvider = value as torridor_tb_estoqueDataProvider;
        }
      }
      public override string TableName
      {
        get
        {
          return "tb_estoque";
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
          return "23708";
        }
      }
      
      public override bool Validate(GeneralDataProviderItem ProviderItem)
      {
          return ProviderItem.Errors.Count == 0;
      }

      public TB_ESTOQUERepeaterDataProvider(Controle_de_Estoque___ConsultaPageProvider ParentProvider)
      {
        ParentPageProvider = ParentProvider;
        // The name "TB_ESTOQUE" given here is the name that GetDataProviderItem checks for.
        DataProvider = new torridor_tb_estoqueDataProvider(this, TableName, DatabaseName, "PK_TB_ESTOQUE", "TB_ESTOQUE");
        // The repeater serves as its own MainProvider, so the next line points the data provider
        // back at the repeater, not at the parent page.
        MainProvider = this;
        MainProvider.DataProvider.PageProvider = this;
      }
      
      public torridor_tb_estoqueItem GetDataProviderItem()
      {
        // Typed shortcut: it passes MainProvider.DataProvider, whose name is "TB_ESTOQUE", so a
        // typed item comes back.
        return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_estoqueItem;
      }
      public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
      {
        // Unlike the page provider, this matches on the name string and not on the instance. Any
        // provider named "TB_ESTOQUE" therefore gets an item.
        if (Provider.Name == "TB_ESTOQUE")
          return new torridor_tb_estoqueItem(this.DatabaseName);
        else
          return null;
      }

      public override void SetParametersValues(GeneralDataProvider Provider)
      {
      }

      public override void InitializeAlias(GeneralDataProviderItem Item)
      {
        // The dictionary is created lazily on first use and then reused, so entries persist from
        // one row to the next.
        if (AliasVariables == null)
        {
          AliasVariables = new System.Collections.Generic.Dictionary<string, Object>();
        }
        
        // Convert with CurrentCulture means that string values are parsed by the server's culture.
        // If GetValue returns null, the result is 0.
        ESTOQUE_IDField = System.Convert.ToInt64(Item["ESTOQUE_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        // Update-or-add keeps exactly one entry per name. Each call overwrites the previous row's
        // value.
        if (AliasVariables.ContainsKey("ESTOQUE_IDField"))
        {
          AliasVariables["ESTOQUE_IDField"] = ESTOQUE_IDField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_IDField", ESTOQUE_IDField);
        }
        ESTOQUE_DESCRICAOField = System.Convert.ToString(Item["ESTOQUE_DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_DESCRICAOField"))
        {
          AliasVariables["ESTOQUE_DESCRICAOField"] = ESTOQUE_DESCRICAOField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_DESCRICAOField", ESTOQUE_DESCRICAOField);
        }
        ESTOQUE_GRUPOField = System.Convert.ToInt64(Item["ESTOQUE_GRUPO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_GRUPOField"))
        {
          AliasVariables["ESTOQUE_GRUPOField"] = ESTOQUE_GRUPOField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_GRUPOField", ESTOQUE_GRUPOField);
        }
        ESTOQUE_SUBGRUPOField = System.Convert.ToInt64(Item["ESTOQUE_SUBGRUPO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_SUBGRUPOField"))
        {
          AliasVariables["ESTOQUE_SUBGRUPOField"] = ESTOQUE_SUBGRUPOField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_SUBGRUPOField", ESTOQUE_SUBGRUPOField);
        }
        ESTOQUE_MODELOField = System.Convert.ToString(Item["ESTOQUE_MODELO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_MODELOField"))
        {
          AliasVariables["ESTOQUE_MODELOField"] = ESTOQUE_MODELOField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_MODELOField", ESTOQUE_MODELOField);
        }
        ESTOQUE_MARCAField = System.Convert.ToString(Item["ESTOQUE_MARCA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_MARCAField"))
        {
          AliasVariables["ESTOQUE_MARCAField"] = ESTOQUE_MARCAField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_MARCAField", ESTOQUE_MARCAField);
        }
        ESTOQUE_TIPOField = System.Convert.ToString(Item["ESTOQUE_TIPO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_TIPOField"))
        {
          AliasVariables["ESTOQUE_TIPOField"] = ESTOQUE_TIPOField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_TIPOField", ESTOQUE_TIPOField);
        }
        ESTOQUE_FORNECEDORField = System.Convert.ToInt64(Item["ESTOQUE_FORNECEDOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_FORNECEDORField"))
        {
          AliasVariables["ESTOQUE_FORNECEDORField"] = ESTOQUE_FORNECEDORField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_FORNECEDORField", ESTOQUE_FORNECEDORField);
        }
        ESTOQUE_N_CONTROLEField = System.Convert.ToInt64(Item["ESTOQUE_N_CONTROLE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_N_CONTROLEField"))
        {
          AliasVariables["ESTOQUE_N_CONTROLEField"] = ESTOQUE_N_CONTROLEField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_N_CONTROLEField", ESTOQUE_N_CONTROLEField);
        }
        ESTOQUE_N_PATRIMONIOField = System.Convert.ToInt64(Item["ESTOQUE_N_PATRIMONIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_N_PATRIMONIOField"))
        {
          AliasVariables["ESTOQUE_N_PATRIMONIOField"] = ESTOQUE_N_PATRIMONIOField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_N_PATRIMONIOField", ESTOQUE_N_PATRIMONIOField);
        }
        ESTOQUE_REFERENCIAField = System.Convert.ToString(Item["ESTOQUE_REFERENCIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_REFERENCIAField"))
        {
          AliasVariables["ESTOQUE_REFERENCIAField"] = ESTOQUE_REFERENCIAField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_REFERENCIAField", ESTOQUE_REFERENCIAField);
        }
        ESTOQUE_QTDEField = System.Convert.ToInt64(Item["ESTOQUE_QTDE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_QTDEField"))
        {
          AliasVariables["ESTOQUE_QTDEField"] = ESTOQUE_QTDEField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_QTDEField", ESTOQUE_QTDEField);
        }
        // Culture matters here: the text "10,5" becomes 10.5 under a culture that uses a comma as
        // the decimal separator, but 105 under en-US, where the comma is a group separator.
        ESTOQUE_VALORField = System.Convert.ToDouble(Item["ESTOQUE_VALOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_VALORField"))
        {
          AliasVariables["ESTOQUE_VALORField"] = ESTOQUE_VALORField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_VALORField", ESTOQUE_VALORField);
        }
        ESTOQUE_MINIMOField = System.Convert.ToInt64(Item["ESTOQUE_MINIMO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_MINIMOField"))
        {
          AliasVariables["ESTOQUE_MINIMOField"] = ESTOQUE_MINIMOField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_MINIMOField", ESTOQUE_MINIMOField);
        }
        ESTOQUE_MAXIMOField = System.Convert.ToInt64(Item["ESTOQUE_MAXIMO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_MAXIMOField"))
        {
          AliasVariables["ESTOQUE_MAXIMOField"] = ESTOQUE_MAXIMOField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_MAXIMOField", ESTOQUE_MAXIMOField);
        }
        ESTOQUE_OBSERVACAOField = System.Convert.ToString(Item["ESTOQUE_OBSERVACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_OBSERVACAOField"))
        {
          AliasVariables["ESTOQUE_OBSERVACAOField"] = ESTOQUE_OBSERVACAOField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_OBSERVACAOField", ESTOQUE_OBSERVACAOField);
        }
        ESTOQUE_DEPARTAMENTOField = System.Convert.ToInt64(Item["ESTOQUE_DEPARTAMENTO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("ESTOQUE_DEPARTAMENTOField"))
        {
          AliasVariables["ESTOQUE_DEPARTAMENTOField"] = ESTOQUE_DEPARTAMENTOField;
        }
        else
        {
          AliasVariables.Add("ESTOQUE_DEPARTAMENTOField", ESTOQUE_DEPARTAMENTOField);
        }
      }
      
      /// <summary>
      /// An empty override, so the repeater does no identity lookup after an insert.
      /// </summary>
      public override void GetTableIdentity()
      {
      }
    }
  }
  
 }
