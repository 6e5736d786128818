/*
 * Backs a listing grid over the tb_apreensoes table of the torridor database, and acts as its own
 * main provider. The constructor links the grid to its page provider and creates a table data
 * provider named after the grid. GetDataProviderItem hands out blank rows only to a provider with
 * that name. InitializeAlias copies the current row into typed public fields and into
 * AliasVariables, and CreateProcess calls it after resetting the process set, so alias values are
 * re-read each time processes are built. The process, reverse-process and entry builders reset
 * their dictionaries and add nothing, and Validate only reports errors already on the item.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
	public class Apreens_es_Listagem_Grid1GridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// Typed copies of the current row's columns, set by InitializeAlias; each value is also
		/// stored in AliasVariables under the field's own name, e.g. "BOL_IDField".
		/// </summary>
		public long ID_APREENSOESField;
		public long BOL_IDField;
		public string APREE_OBJETOField;
		public long APREE_QTDEField;
		public string APRRE_NUM_AUTOField;
		public string APREE_NUM_INFRACAOField;
		public string APREE_PROPRIETARIOField;
		public DateTime APREE_DATAField;
		public string APREE_MARCAField;
		public string APREE_MODELOField;
		public string APREE_NUM_FABRICACAOField;
		public string APREE_DESTINOField;
		public string APREE_RECEBEDORField;
		public string APREE_LEIField;
		public string APREE_CPF_PROPRIETARIOField;
		public string APREE_REF_PLACA_CODField;
		public string APREE_RESUMOField;

		/// <summary>
		/// Backing store for DataProvider, held as the table-specific provider type.
		/// </summary>
		private torridor_tb_apreensoesDataProvider _DataProvider;

	
		/// <summary>
		/// Owning page; set by the constructor and replaced by RefreshParentProvider.
		/// </summary>
		public Apreensoes_ListagemPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc()
		{
			return 1;
		}


		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			set
			{
				// The as cast turns any provider of another type into null instead of throwing, so
				// assigning one leaves DataProvider null.
				_DataProvider = value as torridor_tb_apreensoesDataProvider;
			}
		}



		/// <summary>
		/// Read by the constructor when it builds the data provider, and by GetTableIdentity
		/// through MainProvider.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "tb_apreensoes";
			}
		}

		public override string DatabaseName
		{
			get
			{
				return "torridor";
			}
		}

		/// <summary>
		/// Fixed form identifier reported to the base class.
		/// </summary>
		public override string FormID
		{
			get
			{
				return "28559";
			}
		}



		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		#region "Validate"

        /// <summary>
        /// Does no checks of its own; it passes only when no errors are already recorded on the
        /// item, so any errors must be added before this call.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
											return ProviderItem.Errors.Count == 0;
			
			
			
		}
		#endregion // Validate

		#region "Constructors"

        /// <summary>
        /// Order matters: DataProvider must be assigned before the last line, which reaches it
        /// through MainProvider (this) to set PageProvider. The index name passed here is empty,
        /// while the page provider uses "PK_TB_APREENSOES".
        /// </summary>
        public Apreens_es_Listagem_Grid1GridDataProvider(Apreensoes_ListagemPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			// The name "Apreens_es_Listagem_Grid1" must match the check in
			// GetDataProviderItem(Provider), or no item is created for this provider.
			DataProvider = new torridor_tb_apreensoesDataProvider(this, TableName, DatabaseName, "", "Apreens_es_Listagem_Grid1");
			base.MainProvider = this;
			base.MainProvider.DataProvider.PageProvider = this;
		}

		#endregion // Constructors

		/// <summary>
		/// Typed shortcut over the main data provider; the result is null when that provider's name
		/// does not match the grid name.
		/// </summary>
		public torridor_tb_apreensoesItem GetDataProviderItem()
		{
			return GetDataProviderItem(base.MainProvider.DataProvider) as torridor_tb_apreensoesItem;
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{

			// The match is by name, not by reference, so any provider carrying this name gets a
			// fresh item and every other provider gets null.
			if (Provider.Name == "Apreens_es_Listagem_Grid1")
			{
				return new torridor_tb_apreensoesItem(DatabaseName);
			}

			return null;
		}




		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// Direct cast, so passing a provider of another type throws InvalidCastException
			// instead of leaving the old parent in place.
			ParentPageProvider = (Apreensoes_ListagemPageProvider)ParentProvider;
		}



		/// <summary>
		/// Reads each column of Item through GetValue and converts it with the current culture.
		/// Convert maps a null value to 0, an empty string or DateTime.MinValue, and a numeric
		/// string such as "12" to 12.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{

			// Created only once; later calls keep the same dictionary and overwrite its entries.
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}


			ID_APREENSOESField = Convert.ToInt64(Item["ID_APREENSOES"].GetValue(), CultureInfo.CurrentCulture);
			// Update-or-add keeps repeated calls from throwing the ArgumentException that Add
			// raises on a duplicate key, so each new row replaces the previous values.
			if (AliasVariables.ContainsKey("ID_APREENSOESField"))
			{
				AliasVariables["ID_APREENSOESField"] = ID_APREENSOESField;
			}
			else AliasVariables.Add("ID_APREENSOESField", ID_APREENSOESField);

			BOL_IDField = Convert.ToInt64(Item["BOL_ID"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("BOL_IDField"))
			{
				AliasVariables["BOL_IDField"] = BOL_IDField;
			}
			else AliasVariables.Add("BOL_IDField", BOL_IDField);

			APREE_OBJETOField = Convert.ToString(Item["APREE_OBJETO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_OBJETOField"))
			{
				AliasVariables["APREE_OBJETOField"] = APREE_OBJETOField;
			}
			else AliasVariables.Add("APREE_OBJETOField", APREE_OBJETOField);

			APREE_QTDEField = Convert.ToInt64(Item["APREE_QTDE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_QTDEField"))
			{
				AliasVariables["APREE_QTDEField"] = APREE_QTDEField;
			}
			else AliasVariables.Add("APREE_QTDEField", APREE_QTDEField);

			APRRE_NUM_AUTOField = Convert.ToString(Item["APRRE_NUM_AUTO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APRRE_NUM_AUTOField"))
			{
				AliasVariables["APRRE_NUM_AUTOField"] = APRRE_NUM_AUTOField;
			}
			else AliasVariables.Add("APRRE_NUM_AUTOField", APRRE_NUM_AUTOField);

			APREE_NUM_INFRACAOField = Convert.ToString(Item["APREE_NUM_INFRACAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_NUM_INFRACAOField"))
			{
				AliasVariables["APREE_NUM_INFRACAOField"] = APREE_NUM_INFRACAOField;
			}
			else AliasVariables.Add("APREE_NUM_INFRACAOField", APREE_NUM_INFRACAOField);

			APREE_PROPRIETARIOField = Convert.ToString(Item["APREE_PROPRIETARIO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_PROPRIETARIOField"))
			{
				AliasVariables["APREE_PROPRIETARIOField"] = APREE_PROPRIETARIOField;
			}
			else AliasVariables.Add("APREE_PROPRIETARIOField", APREE_PROPRIETARIOField);

			// A textual date is parsed with the current culture's date format, so the same text
			// can give different dates under different cultures.
			APREE_DATAField = Convert.ToDateTime(Item["APREE_DATA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_DATAField"))
			{
				AliasVariables["APREE_DATAField"] = APREE_DATAField;
			}
			else AliasVariables.Add("APREE_DATAField", APREE_DATAField);

			APREE_MARCAField = Convert.ToString(Item["APREE_MARCA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_MARCAField"))
			{
				AliasVariables["APREE_MARCAField"] = APREE_MARCAField;
			}
			else AliasVariables.Add("APREE_MARCAField", APREE_MARCAField);

			APREE_MODELOField = Convert.ToString(Item["APREE_MODELO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_MODELOField"))
			{
				AliasVariables["APREE_MODELOField"] = APREE_MODELOField;
			}
			else AliasVariables.Add("APREE_MODELOField", APREE_MODELOField);

			APREE_NUM_FABRICACAOField = Convert.ToString(Item["APREE_NUM_FABRICACAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_NUM_FABRICACAOField"))
			{
				AliasVariables["APREE_NUM_FABRICACAOField"] = APREE_NUM_FABRICACAOField;
			}
			else AliasVariables.Add("APREE_NUM_FABRICACAOField", APREE_NUM_FABRICACAOField);

			APREE_DESTINOField = Convert.ToString(Item["APREE_DESTINO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_DESTINOField"))
			{
				AliasVariables["APREE_DESTINOField"] = APREE_DESTINOField;
			}
			else AliasVariables.Add("APREE_DESTINOField", APREE_DESTINOField);

			APREE_RECEBEDORField = Convert.ToString(Item["APREE_RECEBEDOR"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_RECEBEDORField"))
			{
				AliasVariables["APREE_RECEBEDORField"] = APREE_RECEBEDORField;
			}
			else AliasVariables.Add("APREE_RECEBEDORField", APREE_RECEBEDORField);

			APREE_LEIField = Convert.ToString(Item["APREE_LEI"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_LEIField"))
			{
				AliasVariables["APREE_LEIField"] = APREE_LEIField;
			}
			else AliasVariables.Add("APREE_LEIField", APREE_LEIField);

			APREE_CPF_PROPRIETARIOField = Convert.ToString(Item["APREE_CPF_PROPRIETARIO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_CPF_PROPRIETARIOField"))
			{
				AliasVariables["APREE_CPF_PROPRIETARIOField"] = APREE_CPF_PROPRIETARIOField;
			}
			else AliasVariables.Add("APREE_CPF_PROPRIETARIOField", APREE_CPF_PROPRIETARIOField);

			APREE_REF_PLACA_CODField = Convert.ToString(Item["APREE_REF_PLACA_COD"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_REF_PLACA_CODField"))
			{
				AliasVariables["APREE_REF_PLACA_CODField"] = APREE_REF_PLACA_CODField;
			}
			else AliasVariables.Add("APREE_REF_PLACA_CODField", APREE_REF_PLACA_CODField);

			APREE_RESUMOField = Convert.ToString(Item["APREE_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_RESUMOField"))
			{
				AliasVariables["APREE_RESUMOField"] = APREE_RESUMOField;
			}
			else AliasVariables.Add("APREE_RESUMOField", APREE_RESUMOField);

			// Runs only after every alias has been set from this item.
			FillAuxiliarTables();
		}

		#region "Processes"

		public override void GetTableIdentity()
		{
			// Asks the Dao for the identity value of ID_APREENSOES in the main table, then looks
			// that record up through the PK_TB_APREENSOES index.
			base.MainProvider.DataProvider.FindRecord("PK_TB_APREENSOES", false, base.MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, @"ID_APREENSOES"));
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			// No field gets a pre-insert process; an empty string is returned for every field
			// name.
			return "";
		}

		/// <summary>
		/// Cria os processos a serem executados na página
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			// Builds every process by delegating with an empty name and AllProcess set to true.
			this.CreateProcess("", true, Pos);
		}
		
		/// <summary>
		/// Define a classe que controlará os processos a serem executados na página.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Passes -1 as the position.
			CreateProcess(ProcessName, AllProcess, -1);
		}
		
		/// <summary>
		/// Define a classe que controlará os processos a serem executados na página.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string Calc1 = "";
			object Calc2 = "";
			object Calc3 = "";

			// Each call replaces Process with a new empty dictionary, so no process from an
			// earlier call remains.
			Process = new Dictionary<string, Process>(); 
			Process.Clear();

			// Refreshes the alias fields from the main data provider's current item every time
			// processes are built.
			InitializeAlias(MainProvider.DataProvider.Item);
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string Calc1 = "";
			object Calc2 = "";
			object Calc3 = "";


			// ReverseProcess is replaced with a new empty dictionary on every call.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			Dictionary<string, bool> RunOnce = new Dictionary<string, bool>();
			
		}

		#endregion // Processes


		#region "Entries"

		/// <summary>
		/// Define os lançamentos contábeis
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries starts empty on each call, and none of the Insert, Update or Delete branches
			// adds any, so the result is empty for every command.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			
			
			if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update){
			}
			else if(EntryCommand == EntryCommand.Delete){
		  	}			
		}

		/// <summary>
		/// Define a relação de itens dos lançamentos contábeis.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// The switch has no cases, so the entry is left with no items whatever its title.
			Entry.EntryItems.Clear();
			string Calc1 = "";

			switch (Entry.Title){
			}
		}

		#endregion // Entries
	}
}
