/*
 * Page provider for a listing of tb_liberar_manutencao rows. It takes its main provider from the
 * caller and attaches to it a torridor_tb_liberar_manutencaoDataProvider keyed on the
 * PK_TB_LIBERAR_MANUTENCAO index. It also creates a nested repeater provider with its own data
 * provider for the same table, which maps each row's ID, USUARIO, VIATURA, STATUS and RESUMO
 * columns into typed fields and an alias dictionary. Process building resets the Process and
 * ReverseProcess dictionaries, and ExecuteSingleProcess runs whatever was built against the main
 * data provider's Dao.
 */
using System;
using System.Collections.Generic;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Web;
using Telerik.Web.UI;
using System.Web.UI;

namespace zentatro.DataProviders
{
  public class Liberar_Viaturas_ListagemPageProvider : GeneralProvider
  {
    /*REPEATERS*/
    public tb_liberar_manutencaoRepeaterDataProvider Repeater1RepeaterProvider;
    /*REPEATERS*/

  	#region Constructors

    public Liberar_Viaturas_ListagemPageProvider(IGeneralDataProvider Provider)
    {
      // The caller's provider becomes the main provider, and its TableName and DatabaseName feed
      // the new data provider, so both must already return values when this constructor runs.
      this.MainProvider = Provider;
      this.MainProvider.DataProvider = new torridor_tb_liberar_manutencaoDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, /*INDEX*/"PK_TB_LIBERAR_MANUTENCAO", "Liberar_Viaturas_Listagem"/*INDEX*/);
      // The back-reference is set after the data provider exists, because it is reached through
      // MainProvider.DataProvider.
      this.MainProvider.DataProvider.PageProvider = this;
      
      /* DEFINE OS REPEATERS*/
    	this.Repeater1RepeaterProvider = new tb_liberar_manutencaoRepeaterDataProvider(this);
      /* FIM - DEFINE OS REPEATERS*/
    }

    #endregion

    #region DataProviderItem
    /* CLASSE _ITEM PRINCIPAL*/
    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // Matches by reference rather than by name. Only the exact data provider created in the
      // constructor yields an item, and any other provider gets null, including the repeater's.
      if (Provider == this.MainProvider.DataProvider)
      {
      	return new torridor_tb_liberar_manutencaoItem(this.MainProvider.DatabaseName);
      }
      return null;
    }

   	#endregion

    public override void FillAuxiliarTables() {
    } // FillAuxiliarTables()

		public override int GetMaxProcessLanc() {
			return 1;
		}

  	public override void GetTableIdentity()
  	{
 			// Reads the identity generated for the ID column and moves the main data provider to
 			// that row through the primary-key index.
 			this.MainProvider.DataProvider.FindRecord("PK_TB_LIBERAR_MANUTENCAO", false,  this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID"));
  	}

    /* cria os codigos de processo */
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      return "";
    }
		public override void CreateProcess(int Pos)
		{
		    // Delegates with an empty process name and AllProcess true.
		    this.CreateProcess("", true, Pos);
		}

    public void ExecuteSingleProcess(string ProcessName)
    {
      // Builds only the processes selected by ProcessName, since AllProcess is false, and then
      // copies them into a list.
      this.CreateProcess(ProcessName, false);
      List<Process> ProcessColl = new List<Process>(this.Process.Values);
      // ExecuteProcess is reached only when at least one process was built, and it runs on the
      // main data provider's Dao.
      if (ProcessColl.Count > 0) DataProcessEntry.ExecuteProcess(ProcessColl, this.MainProvider.DataProvider.Dao);
    }

    public void CreateProcess(string ProcessName, bool AllProcess)
    {
	    // A position of -1 is passed when the caller gives none.
	    this.CreateProcess(ProcessName, AllProcess, -1);
		}
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      string LookUpField = "";
      object VaParent = "";
      object VaMain = "";
      // Replaced on each call, so processes from an earlier call are discarded.
      this.Process = new Dictionary<string, Process>();
      this.Process.Clear();
        
      GeneralDataProviderItem Item;
    }        /* cria os codigos de processo reverso*/
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      string LookUpField = "";
      object VaParent = "";
      object VaMain = "";

      // ReverseProcess is rebuilt from scratch on every call.
      this.ReverseProcess = new Dictionary<string, Process>();
      this.ReverseProcess.Clear();
      GeneralDataProviderItem Item;
      Dictionary<string, bool> HashLink = new Dictionary<string, bool>();
    }
      
  	#region Service Layer

    public override void CreateEntries(EntryCommand EntryCommand)
    {
      // Entries is replaced on every call, and no branch adds entries, so it is left empty.
      this.Entries = new Dictionary<string, Entry>();
      this.Entries.Clear();
      
      if (EntryCommand == EntryCommand.Add || EntryCommand == EntryCommand.Update)
      {
   	  }
      else if (EntryCommand == EntryCommand.Delete)
      {      
      }
    }

    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
      // Existing items are cleared first, so a reused Entry starts empty.
      Entry.EntryItems.Clear();
      object VaParent = "";
      if (Entry.Title == "Tabela*Principal")
      {
      }
    }
		#endregion
  
    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
      // Fails only when errors were already added to the item, because no field checks are made
      // here.
      return ProviderItem.Errors.Count == 0;
    }

    #region Repeater Control Class

    /// <summary>
    /// Repeater provider nested in the page provider. It is its own main provider and keeps a typed
    /// reference back to the page in ParentPageProvider.
    /// </summary>
    public class tb_liberar_manutencaoRepeaterDataProvider : GeneralListControlProvider
    {
      /*PRINCIPAL*/
      public long IDField;
      public string USUARIOField;
      public long VIATURAField;
      public long STATUSField;
      public string RESUMOField;

      /// <summary>
      /// Filled through the DataProvider setter with 'as', so a provider of another type is stored
      /// as null.
      /// </summary>
      private torridor_tb_liberar_manutencaoDataProvider _DataProvider;
      public Liberar_Viaturas_ListagemPageProvider ParentPageProvider;

      public override GeneralDataProvider DataProvider
      {
        get { return _DataProvider; }
        set { _DataProvider = value as torridor_tb_liberar_manutencaoDataProvider; }
      }

      public override string TableName
      {
        get { return "tb_liberar_manutencao";}
      }

      public override string DatabaseName
      {
        get { return "torridor"; }
      }

  	  public override string FormID
  	  {
     	  get {return "29310";} 
  	  }
      
      public override bool Validate(GeneralDataProviderItem ProviderItem)
      {
        // Fails only when errors were already recorded on the item.
        return ProviderItem.Errors.Count == 0;
      }

      public tb_liberar_manutencaoRepeaterDataProvider(Liberar_Viaturas_ListagemPageProvider ParentProvider)
      {
        this.ParentPageProvider = ParentProvider;
        // Uses an empty index name and the name tb_liberar_manutencao, which is the string that
        // GetDataProviderItem below compares against.
        this.DataProvider = new torridor_tb_liberar_manutencaoDataProvider(this, this.TableName, DatabaseName,/*INDEX*/ ""/*INDEX*/, "tb_liberar_manutencao");
        this.MainProvider = this;
        // The back-reference must come after the DataProvider assignment, because it is reached
        // through MainProvider.DataProvider.
        this.MainProvider.DataProvider.PageProvider = this;
      }

      #region DataProviderItem
      public torridor_tb_liberar_manutencaoItem GetDataProviderItem()
      {
        // Narrows the base result to the concrete item type, which is null when the name check
        // does not match.
        return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_liberar_manutencaoItem;
      }

      public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
      {
        // Selection here is by Name, so any provider named tb_liberar_manutencao gets a new item
        // and all others get null.
        if (Provider.Name == "tb_liberar_manutencao")
        {
        	return new torridor_tb_liberar_manutencaoItem(this.DatabaseName);
        }
        return null;
      }
     	#endregion

      public override void SetParametersValues(GeneralDataProvider Provider)
      {
        try
        {
        }
        catch
        {
        }
      }

      public override void InitializeAlias(GeneralDataProviderItem Item)
      {
        if (this.AliasVariables == null) this.AliasVariables = new Dictionary<string, object>();
        // Convert.ToInt64 turns a null value into 0. ID, VIATURA and STATUS are stored as longs,
        // while USUARIO and RESUMO are strings.
        this.IDField = Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        // Overwriting or adding keeps repeated calls from throwing on duplicate keys. Each alias
        // name is the column name followed by Field.
        if (AliasVariables.ContainsKey("IDField")) AliasVariables["IDField"] = this.IDField; else AliasVariables.Add("IDField", this.IDField);
        this.USUARIOField = Convert.ToString(Item["USUARIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("USUARIOField")) AliasVariables["USUARIOField"] = this.USUARIOField; else AliasVariables.Add("USUARIOField", this.USUARIOField);
        this.VIATURAField = Convert.ToInt64(Item["VIATURA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("VIATURAField")) AliasVariables["VIATURAField"] = this.VIATURAField; else AliasVariables.Add("VIATURAField", this.VIATURAField);
        this.STATUSField = Convert.ToInt64(Item["STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("STATUSField")) AliasVariables["STATUSField"] = this.STATUSField; else AliasVariables.Add("STATUSField", this.STATUSField);
        this.RESUMOField = Convert.ToString(Item["RESUMO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
        if (AliasVariables.ContainsKey("RESUMOField")) AliasVariables["RESUMOField"] = this.RESUMOField; else AliasVariables.Add("RESUMOField", this.RESUMOField);
      } // InitializeAlias

    	public override void GetTableIdentity()
    	{
    	}
    } /* final - tb_liberar_manutencaoRepeaterDataProvider class */

    #endregion
  }
}
