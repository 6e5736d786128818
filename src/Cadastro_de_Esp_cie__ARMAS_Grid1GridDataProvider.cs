/*
 * Grid provider for the tb_armas_especie table in the torridor database. It acts as its own main
 * provider and owns a single torridor_tb_armas_especieDataProvider. The constructor wires that
 * data provider back to this object. InitializeAlias then copies the current row's ESP_ID and
 * ESP_DESCRICAO into public fields and into the AliasVariables dictionary. Validate reads the
 * description from that dictionary, so aliases must be initialized before validation can pass,
 * while CreateProcess refreshes the aliases from the main data provider's current item and
 * GetTableIdentity reloads the newly inserted row by its identity value.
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
  public class Cadastro_de_Esp_cie__ARMAS_Grid1GridDataProvider : GeneralGridProvider
  {
    /*PRINCIPAL*/
    public long ESP_IDField;
    public string ESP_DESCRICAOField;

    private torridor_tb_armas_especieDataProvider _DataProvider;
    public Cadastro_de_Esp_cie__ARMASPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc() {
			return 1;
		} 

		/// <summary>
		/// The setter uses 'as', so assigning a GeneralDataProvider of any other type stores null
		/// in the typed backing field.
		/// </summary>
		public override GeneralDataProvider DataProvider
    {
      get { return _DataProvider; }
      set { _DataProvider = value as torridor_tb_armas_especieDataProvider; }
    }

    public override string TableName
    {
      get { return "tb_armas_especie";}
    }

    public override string DatabaseName
    {
      get { return "torridor"; }
    }

	  public override string FormID
	  {
     	get {return "24097";} 
	  }
		
		public override void SetOldParameters(GeneralDataProviderItem Item) 
		{
		}    

    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
  		bool IsValid = false;
  		// Any exception while reading the alias is treated as an empty description, for example
  		// the key being absent because InitializeAlias has not run.
  		try
  		{
  		   IsValid =  ServerValidation.CheckNotEmpty(AliasVariables["ESP_DESCRICAOField"]);
  		}
  		catch(Exception)
  		{
  		   IsValid = false;
  		}
  		if(!IsValid)
  		{
  		   ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
  		}

      // Errors already added to the item before this call also make validation fail, not only the
      // description check.
      return ProviderItem.Errors.Count == 0;
    }

    public Cadastro_de_Esp_cie__ARMAS_Grid1GridDataProvider(Cadastro_de_Esp_cie__ARMASPageProvider ParentProvider)
    {
      this.ParentPageProvider = ParentProvider;
      // The last argument is the same literal that GetDataProviderItem matches against
      // Provider.Name, and the index name is left empty.
      this.DataProvider = new torridor_tb_armas_especieDataProvider(this, this.TableName, DatabaseName,/*INDEX*/ ""/*INDEX*/, "Cadastro_de_Esp_cie__ARMAS_Grid1");
      this.MainProvider = this;
      // Must follow the DataProvider assignment, because the back-reference is reached through
      // MainProvider.DataProvider.
      this.MainProvider.DataProvider.PageProvider = this;
    }

    #region DataProviderItem
    public torridor_tb_armas_especieItem GetDataProviderItem()
    {
      // Narrows the base result to the concrete item type and yields null when the name check in
      // the overload below does not match.
      return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_armas_especieItem;
    }

    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
      // A provider with any other name gets null, so callers must handle a missing item.
      if (Provider.Name == "Cadastro_de_Esp_cie__ARMAS_Grid1")
      {
      	return new torridor_tb_armas_especieItem(this.DatabaseName);
      }
      return null;
    }

   	#endregion

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// The cast throws InvalidCastException if a provider of another type is passed.
			this.ParentPageProvider=(Cadastro_de_Esp_cie__ARMASPageProvider) ParentProvider;
		}
 
    public override void InitializeAlias(GeneralDataProviderItem Item)
    {
      if (this.AliasVariables == null) this.AliasVariables = new Dictionary<string, object>();
      // Convert.ToInt64 turns a null value into 0 and parses a string value with the current
      // culture.
      this.ESP_IDField = Convert.ToInt64(Item["ESP_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      // Overwrites an existing key or adds a new one, so calling this repeatedly for different
      // rows never raises a duplicate-key error.
      if (AliasVariables.ContainsKey("ESP_IDField")) AliasVariables["ESP_IDField"] = this.ESP_IDField; else AliasVariables.Add("ESP_IDField", this.ESP_IDField);
      this.ESP_DESCRICAOField = Convert.ToString(Item["ESP_DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
      if (AliasVariables.ContainsKey("ESP_DESCRICAOField")) AliasVariables["ESP_DESCRICAOField"] = this.ESP_DESCRICAOField; else AliasVariables.Add("ESP_DESCRICAOField", this.ESP_DESCRICAOField);
      // Called only after both aliases hold the current row's values.
      this.FillAuxiliarTables();
    } // InitializeAlias

  	public override void GetTableIdentity()
  	{
 			// Asks the Dao for the identity generated for ESP_ID in this table, then positions the
 			// main data provider on that record through the PK_TB_ARMAS_ESPECIE index.
 			this.MainProvider.DataProvider.FindRecord("PK_TB_ARMAS_ESPECIE", false,  this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ESP_ID"));
  	}

    /* cria os codigos de processo */
    public override string CreateProcessBeforeInsert(string FieldName)
    {
      string Code = "";
        return Code;
    }
		public override void CreateProcess(int Pos)
		{
		    // Builds every process, with an empty name and AllProcess true, for the given
		    // position.
		    this.CreateProcess("", true, Pos);
		}
    public void CreateProcess(string ProcessName, bool AllProcess)
    {
	    this.CreateProcess(ProcessName, AllProcess, -1);
		}
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
      string LookUpField = "";
      object VaParent = "";
      object VaMain = "";
      // A new dictionary is created on each call, so processes from an earlier call never carry
      // over.
      this.Process = new Dictionary<string, Process>();
      this.Process.Clear();
      // Refreshes the alias values from the main data provider's current item before any process
      // is built.
      this.InitializeAlias(this.MainProvider.DataProvider.Item);
        
      GeneralDataProviderItem Item;
    }        /* cria os codigos de processo reverso*/
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
      this.CreateReverseProcess("", true, Pos, SituationProcess);
		}

    public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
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
      // Entries is replaced on every call, and none of the command branches add entries, so it is
      // left empty.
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
      // Existing items are cleared first, so an Entry reused across calls starts empty.
      Entry.EntryItems.Clear();
      string NkField = "";
      if (Entry.Title == "Tabela*Principal")
      {
      }
    }
		#endregion
  }
}
