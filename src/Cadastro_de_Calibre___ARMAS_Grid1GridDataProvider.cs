using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Globalization;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.DataProviders;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for Cadastro_de_Calibre___ARMAS_Grid1GridDataProvider
	/// </summary>
	public class Cadastro_de_Calibre___ARMAS_Grid1GridDataProvider : GeneralGridProvider
	{
		//---Alias Fields
		public long CAL_IDField;
		/// <summary>
		/// Typed copies of the current row's values, filled in InitializeAlias and mirrored into
		/// AliasVariables.
		/// </summary>
		public long CAL_ID_MODELOField;
		public string CAL_DESCRICAOField;
		//--------------
		private torridor_tb_armas_calibreDataProvider _DataProvider;
		public Cadastro_de_Calibre___ARMASPageProvider ParentPageProvider;

			
		/// <summary>
		/// Define the maximum number of processes in a record
		/// </summary>
		/// <returns>number of processes</returns>
		/// <usage>GenralDataProvider</usage>
		public override int GetMaxProcessLanc()
		{

			//---Processo 1
			return 1;
			//------------
		}

		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			set
			{
				// A provider of any other type is stored as null because of the 'as' cast.
				_DataProvider = value as torridor_tb_armas_calibreDataProvider;
			}
		}

		public override string TableName
		{
			get { return "tb_armas_calibre"; }
		}

		public override string DatabaseName
		{
			get { return "torridor"; }
		}

		public override string FormID
		{
			get { return "24099"; }
		}

		/// <summary>
		/// Defines the old parameters of an item
		/// </summary>
		/// <param name="Item">The item os the grid</param>
		/// <usage>GeneralGridProvider</usage>
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}

		/// <summary>
		/// Validate a selected item to be processed in Server
		/// </summary>
		/// <param name="ProviderItem">A selected data in Provider</param>
		/// <returns>result</returns>
		/// <usage>IGeneralDataProvider</usage>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool Result = false;

			try
			{
				// Reads the raw item value, because the alias converts a missing CAL_ID_MODELO to 0
				// rather than empty.
				Result = ServerValidation.CheckNotEmpty(ProviderItem["CAL_ID_MODELO"].GetValue());
			}
			catch (Exception)
			{
				Result = false;
			}
			if (!Result)
			{
				ProviderItem.Errors.Add("ServerValidationError", "ID_GRUPO não pode ser vazio!");
			}

			try
			{
				Result = ServerValidation.CheckNotEmpty(AliasVariables["CAL_DESCRICAOField"]);
			}
			catch (Exception)
			{
				Result = false;
			}
			if (!Result)
			{
				ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
			}

			return ProviderItem.Errors.Count == 0;
		}


		public Cadastro_de_Calibre___ARMAS_Grid1GridDataProvider(Cadastro_de_Calibre___ARMASPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			// The name "Cadastro_de_Calibre___ARMAS_Grid1" given here must match the name checked
			// in GetDataProviderItem; otherwise no item is created.
			DataProvider = new torridor_tb_armas_calibreDataProvider(this, TableName, DatabaseName, "PK_TB_ARMAS_CALIBRE", "Cadastro_de_Calibre___ARMAS_Grid1");
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}

		public torridor_tb_armas_calibreItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_armas_calibreItem;
		}

		/// <summary>
		/// Obtains the DataRow of a table
		/// </summary>
		/// <param name="Provider">XMLProvider of table</param>
		/// <returns>DataRow with data to be initialized</returns>
		/// <usage>IGeneralDataProvider</usage>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Compares by provider name, whereas the page provider compares the object itself.
			if (Provider.Name == "Cadastro_de_Calibre___ARMAS_Grid1" )
			{
				return new torridor_tb_armas_calibreItem(DatabaseName);
			}
			return null;
		}

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			ParentPageProvider = (Cadastro_de_Calibre___ARMASPageProvider)ParentProvider;
		}

		/// <summary>
		/// Initializes the alias variables
		/// </summary>
		/// <param name="Provider">A selected data in Provider</param>
		/// <usage>GeneralGridProvider</usage>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			// Convert.ToInt64 turns null into 0 and throws on text that is not a number.
			CAL_IDField = Convert.ToInt64(Item["CAL_ID"].GetValue(), CultureInfo.CurrentCulture);
			// Updates an existing key and adds a missing one, so calling this again for another
			// row never throws a duplicate-key error.
			if (AliasVariables.ContainsKey("CAL_IDField"))
			{
				AliasVariables["CAL_IDField"] = CAL_IDField;
			}
			else
			{
				AliasVariables.Add("CAL_IDField", CAL_IDField);
			}
			CAL_ID_MODELOField = Convert.ToInt64(Item["CAL_ID_MODELO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("CAL_ID_MODELOField"))
			{
				AliasVariables["CAL_ID_MODELOField"] = CAL_ID_MODELOField;
			}
			else
			{
				AliasVariables.Add("CAL_ID_MODELOField", CAL_ID_MODELOField);
			}
			CAL_DESCRICAOField = Convert.ToString(Item["CAL_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("CAL_DESCRICAOField"))
			{
				AliasVariables["CAL_DESCRICAOField"] = CAL_DESCRICAOField;
			}
			else
			{
				AliasVariables.Add("CAL_DESCRICAOField", CAL_DESCRICAOField);
			}

			// Runs after all the aliases are set, so the auxiliary fill can read them.
			FillAuxiliarTables();
		}

		/// <summary>
		/// Obtains the identity from MainProvider table
		/// </summary>
		/// <usage>GeneralDataProvider</usage>
		public override void GetTableIdentity()
		{
			{
				
				MainProvider.DataProvider.FindRecord("PK_TB_ARMAS_CALIBRE", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "CAL_ID"));
				
			}		
		}

		/// <summary>
		/// Creates a process of type BEFOREINSERT associeted to a FieldItem
		/// </summary>
		/// <param name="FieldName">FieldItemName</param>
		/// <returns>Result of the process</returns>
		/// <usage>GeneralProvider</usage>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string FieldValue = "";

			return FieldValue;
		}

		/// <summary>
		/// Create the processes of the record in the first position of the container
		/// </summary>
		/// <usage>IGenralDataProvider</usage>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Create a pocess with a process name or process id
		/// </summary>
		/// <param name="ProcessName">Process name</param>
		/// <param name="AllProcess">Show if process name is empty, to get all process when is true. When is false and name empty no process will be created</param>
		/// <usage>GenralProvider</param>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
		/// Create a pocess with a process name or process id in a position [Pos] in a container
		/// </summary>
		/// <param name="ProcessName">Process name</param>
		/// <param name="AllProcess">Show if process name is empty, to get all process when is true. When is false and name empty no process will be created</param>
		/// <param name="Pos">Posição do Processo no Container</param>
		/// <usage>GenralProvider</param>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string FieldId = "";
			object ItemNum = "";
			object Value = "";
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
			// The aliases are refreshed from the current item before any process is built, so
			// Validate and the processes see this row.
			InitializeAlias(MainProvider.DataProvider.Item);
			GeneralDataProviderItem ProviderItem = null;
		}

		/// <summary>
		/// Procedimento que cria os processos de reversão na posição de um container de um Provider pai
		/// </summary>
		/// <param name="Pos">Item number</param>
		/// <usage>GenralProvider</usage>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

		/// <summary>
		/// Create a pocess with a process name or process id in a position [Pos] in a container
		/// </summary>
		/// <param name="Pos">Position of the process in a container</param>
		/// <usage>GenralProvider</param>
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string FieldId = "";
			object ItemNum = "";
			object Value = "";
			this.ReverseProcess = new Dictionary<string, Process>();
			this.ReverseProcess.Clear();
			GeneralDataProviderItem ProviderItem = null;
			Dictionary<string, bool> FieldValidation = new Dictionary<string, bool>();
		}


		/// <summary>
		/// Creates the entries
		/// </summary>
		/// <param name="EntryCommand">The entry command</param>
		/// <usage>GeneralProvider</usage>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
			{
			}
			else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
			{
			}
		}

		/// <summary>
		/// Creates the EntriesItems
		/// </summary>
		/// <param name="Entry">The entry</param>
		/// <param name="vgNparc">The number of entry parceled</param>
		/// <usage>GeneralProvider</usage>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			object FieldValue = "";
			switch (Entry.Title)
			{
			}
		}

	}
}
