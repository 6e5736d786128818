/*
 * Supplies a page provider and a nested repeater provider for the tb_autuacao table of the
 * torridor database. The page constructor gives the supplied main provider a new data provider
 * named "TB_AUTUACAO_Repeater", keyed by PK_TB_AUTUACAO, and registers itself as that provider's
 * page provider. It then builds the repeater, which creates a separate data provider named
 * "TB_AUTUACAO_rE" and acts as its own main and page provider. ExecuteSingleProcess rebuilds
 * Process and passes the result to DataProcessEntry with the main Dao only when there is something
 * to run. The repeater's InitializeAlias copies each column of the current row into typed fields
 * and into AliasVariables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.XPath;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Page-level provider. It takes its table and database names from the main provider it is
	/// given, not from constants of its own.
	/// </summary>
	public class TB_AUTUACAO_RepeaterPageProvider : GeneralProvider
	{

		/// <summary>
		/// Created last in the constructor, after the main provider's data provider is in place.
		/// </summary>
		public TB_AUTUACAO_rERepeaterDataProvider Repeater1RepeaterProvider;
		
		/// <summary>
		/// The supplied provider's existing DataProvider is replaced. It must already report
		/// TableName and DatabaseName, since they are read while the new data provider is built.
		/// </summary>
		public TB_AUTUACAO_RepeaterPageProvider(IGeneralDataProvider Provider)
        {
			this.MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_autuacaoDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_AUTUACAO", "TB_AUTUACAO_Repeater");
			// Registers this page so that the data provider reports back to it.
			MainProvider.DataProvider.PageProvider = this;
			// The repeater builds its own data provider and does not share this page's Dao.
			Repeater1RepeaterProvider = new TB_AUTUACAO_rERepeaterDataProvider(this);
		}
		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Creates an item only for the main provider's data provider; any other provider gets
            // null.
            if (Provider == MainProvider.DataProvider)
            {
				return new torridor_tb_autuacaoItem(this.MainProvider.DatabaseName);
			}
			return null;

		}

		/// <summary>
		/// Does nothing; this page fills no auxiliary tables.
		/// </summary>
		public override void FillAuxiliarTables()
		{
		}

		public override int GetMaxProcessLanc()
		{
			// Fixed at 1 for every item and state.
			return 1;
		}

		public override void GetTableIdentity()
		{
			// Gets from the Dao the identity value for ID_AUTUACAO in the main table and positions
			// on the record with that key through PK_TB_AUTUACAO.
			MainProvider.DataProvider.FindRecord("PK_TB_AUTUACAO", false, new string[] {MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_AUTUACAO")});
		}

		public override String CreateProcessBeforeInsert(String FieldName)
		{
			// Returns an empty string for any field name.
			String ProcessCode = "";
			

			return ProcessCode;
		}
		
		public override void CreateProcess(int Pos)
        {
			// Asks for all processes, with an empty name, at the given position.
			CreateProcess("", true, Pos);
		}
		
		public void ExecuteSingleProcess(String ProcessName)
		{
			// AllProcess is false, so the named process is requested rather than all processes.
			CreateProcess(ProcessName, false);
			// Copies the dictionary's values so the executor gets a plain list.
			List<Process> ProcessList = new List<Process>(this.Process.Values);
			// Calls the executor only when at least one process was built; with an empty
			// dictionary nothing runs.
			if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, this.MainProvider.DataProvider.Dao);
		}

		public void CreateProcess(String ProcessName, bool AllProcess)
		{
			// A position of -1 is passed when no position is given.
			CreateProcess(ProcessName, AllProcess, -1);
		}
		

		public void CreateProcess(String ProcessName, bool AllProcess, int Pos)
        {
			string DefaultSpecNumber;
			string RecordNumber;
			string Key;
			
			// A new dictionary replaces the previous one. Unlike the grid's version, this does not
			// refresh any aliases before doing so.
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
			GeneralDataProviderItem _ctx;
			
			
			
			
		}
		
		
		
		public override void CreateReverseProcess(int Pos,string SituationProcess)
		{
			string DefaultSpecNumber;
			string RecordNumber;
			string Key;
			// A new dictionary replaces the previous one, so reverse processes from an earlier
			// call are dropped.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem _ctx;
			Dictionary<string, bool> HasProcessed = new Dictionary<string, bool>();
			
			
			
			
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is replaced on every call and stays empty for insert, update, delete and any
			// other command.
			this.Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
			}
			else if (EntryCommand == EntryCommand.Delete)
            {
			}

			
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Clears the given entry's items and adds none.
			Entry.EntryItems.Clear();
			string DefaultSpecNumber = "";
			String RecordNumber = Entry.Title;
			
		}

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Valid only when the item's Errors collection, filled elsewhere, is empty.
			return (ProviderItem.Errors.Count == 0);
		}

		#region Repeater1_rERepeater_DP

		/// <summary>
		/// Summary description for TB_AUTUACAO_rERepeaterDataProvider.
		/// </summary>
		public class TB_AUTUACAO_rERepeaterDataProvider : GeneralListControlProvider
		{
			
			#region "Declares"

			/// <summary>
			/// Each public field below holds one column of the repeater's current row and is set
			/// only by InitializeAlias. Convert turns a null value into 0, DateTime.MinValue or an
			/// empty string, according to the field's type.
			/// </summary>
			public long ID_AUTUACAOField;
			public string AUT_NUM_AUTUACAOField;
			public DateTime AUT_DATAField;
			public string AUT_TIPO_LOGRADOUROField;
			public string AUT_LOGRADOUROField;
			public long AUT_N_LOGRADOUROField;
			public string AUT_BAIRROField;
			public string AUT_CIDADEField;
			public string AUT_UFField;
			public string AUT_CEPField;
			public string AUT_TIPO_ESTABELECIMENTOField;
			public string AUT_NOME_ESTABELECIMENTOField;
			public string AUT_PROPRIETARIOField;
			public string AUT_RESPONSAVELField;
			public string AUT_CPFField;
			public long AUT_AGENTE_FISCALIZADORField;
			public string AUT_CNPJField;

			/// <summary>
			/// Table-specific provider created in the repeater's constructor.
			/// </summary>
			private torridor_tb_autuacaoDataProvider _DataProvider;

			/// <summary>
			/// Page that owns this repeater; it is set in the constructor and not read anywhere in
			/// this class.
			/// </summary>
			public TB_AUTUACAO_RepeaterPageProvider ParentPageProvider;

			#endregion //"Declares"

			#region "Properties"

			/// <summary>
			/// The setter casts with "as", so assigning any provider that is not a
			/// torridor_tb_autuacaoDataProvider leaves the backing field null.
			/// </summary>
			public override GeneralDataProvider DataProvider
			{
				get
				{
					return _DataProvider;
				}
				set
				{
					_DataProvider = value as torridor_tb_autuacaoDataProvider;
				}
			}

			/// <summary>
			/// Table, database and form identifiers are fixed strings that the base provider uses
			/// to address tb_autuacao in the torridor database.
			/// </summary>
			public override string TableName
			{
				get
				{
					return "tb_autuacao";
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
					return "28561";
				}
			}

			#endregion //Properties

			#region "Methods"


			/// <summary>
			/// Adds no checks of its own; an item is valid only when its Errors collection is
			/// empty.
			/// </summary>
			public override bool Validate(GeneralDataProviderItem ProviderItem)
			{
			
				return (ProviderItem.Errors.Count == 0);
			}
		
		#endregion //"Methods"

			#region Construtor

		/// <summary>
		/// Order matters: DataProvider must be set before MainProvider points at this object,
		/// because the next line reads MainProvider.DataProvider. Unlike the grid provider, the
		/// repeater does not give the parent its Dao.
		/// </summary>
		public TB_AUTUACAO_rERepeaterDataProvider(TB_AUTUACAO_RepeaterPageProvider ParentProvider)
				{
			ParentPageProvider = ParentProvider;
			// The last argument is the same string that GetDataProviderItem compares with
			// Provider.Name, so the two must be changed together.
			DataProvider = new torridor_tb_autuacaoDataProvider(this, this.TableName, DatabaseName, "PK_TB_AUTUACAO", "TB_AUTUACAO_rE");
			this.MainProvider = this;
			this.MainProvider.DataProvider.PageProvider = this;
		}

			#endregion //"Constructors"

			#region "Functions"

		/// <summary>
		/// Typed shortcut that returns a fresh torridor_tb_autuacaoItem for the repeater's data
		/// provider.
		/// </summary>
		public torridor_tb_autuacaoItem GetDataProviderItem()
				{
			// Returns null when the overload below returns null.
			return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_autuacaoItem;
				}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
				{
			// Creates a new empty item only for a provider named "TB_AUTUACAO_rE"; any other
			// provider gets null.
			if (Provider.Name == "TB_AUTUACAO_rE")
					{
				return new torridor_tb_autuacaoItem(this.DatabaseName);
					}
			return null;
				}

		public override void SetParametersValues(GeneralDataProvider Provider)
				{
				// Sets no parameter values, so the call returns without changing the provider.
				try
					{
					
					}
					catch
					{
					}
				}

		/// <summary>
		/// Copies each column of the row into its field and then writes it into AliasVariables,
		/// replacing any earlier value. For example, an AUT_N_LOGRADOURO value of "250" gives
		/// AUT_N_LOGRADOUROField = 250. A missing column or unconvertible text throws partway
		/// through. Unlike the grid's version, this does not call FillAuxiliarTables afterwards.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
				{
			// The dictionary is created on the first call and reused, so aliases from the previous
			// row are overwritten.
			if (AliasVariables == null)
					{
				AliasVariables = new Dictionary<string, object>();
					}
			ID_AUTUACAOField = Convert.ToInt64(Item["ID_AUTUACAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			// Dictionary.Add throws on a repeated key, so on later calls this branch overwrites
			// the existing entry. The same pattern repeats for every column below.
			if (AliasVariables.ContainsKey("ID_AUTUACAOField"))
					{
				AliasVariables["ID_AUTUACAOField"] = ID_AUTUACAOField;
					}
					else
					{
				AliasVariables.Add("ID_AUTUACAOField", ID_AUTUACAOField);
					}
			AUT_NUM_AUTUACAOField = Convert.ToString(Item["AUT_NUM_AUTUACAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_NUM_AUTUACAOField"))
					{
				AliasVariables["AUT_NUM_AUTUACAOField"] = AUT_NUM_AUTUACAOField;
					}
					else
					{
				AliasVariables.Add("AUT_NUM_AUTUACAOField", AUT_NUM_AUTUACAOField);
					}
			// Date text is parsed with the server's current culture, so the order of day and month
			// depends on that setting.
			AUT_DATAField = Convert.ToDateTime(Item["AUT_DATA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_DATAField"))
					{
				AliasVariables["AUT_DATAField"] = AUT_DATAField;
					}
					else
					{
				AliasVariables.Add("AUT_DATAField", AUT_DATAField);
					}
			AUT_TIPO_LOGRADOUROField = Convert.ToString(Item["AUT_TIPO_LOGRADOURO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_TIPO_LOGRADOUROField"))
					{
				AliasVariables["AUT_TIPO_LOGRADOUROField"] = AUT_TIPO_LOGRADOUROField;
					}
					else
					{
				AliasVariables.Add("AUT_TIPO_LOGRADOUROField", AUT_TIPO_LOGRADOUROField);
					}
			AUT_LOGRADOUROField = Convert.ToString(Item["AUT_LOGRADOURO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_LOGRADOUROField"))
					{
				AliasVariables["AUT_LOGRADOUROField"] = AUT_LOGRADOUROField;
					}
					else
					{
				AliasVariables.Add("AUT_LOGRADOUROField", AUT_LOGRADOUROField);
					}
			// Must convert to a whole number; text such as "12A" throws FormatException.
			AUT_N_LOGRADOUROField = Convert.ToInt64(Item["AUT_N_LOGRADOURO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_N_LOGRADOUROField"))
					{
				AliasVariables["AUT_N_LOGRADOUROField"] = AUT_N_LOGRADOUROField;
					}
					else
					{
				AliasVariables.Add("AUT_N_LOGRADOUROField", AUT_N_LOGRADOUROField);
					}
			AUT_BAIRROField = Convert.ToString(Item["AUT_BAIRRO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_BAIRROField"))
					{
				AliasVariables["AUT_BAIRROField"] = AUT_BAIRROField;
					}
					else
					{
				AliasVariables.Add("AUT_BAIRROField", AUT_BAIRROField);
					}
			AUT_CIDADEField = Convert.ToString(Item["AUT_CIDADE"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_CIDADEField"))
					{
				AliasVariables["AUT_CIDADEField"] = AUT_CIDADEField;
					}
					else
					{
				AliasVariables.Add("AUT_CIDADEField", AUT_CIDADEField);
					}
			AUT_UFField = Convert.ToString(Item["AUT_UF"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_UFField"))
					{
				AliasVariables["AUT_UFField"] = AUT_UFField;
					}
					else
					{
				AliasVariables.Add("AUT_UFField", AUT_UFField);
					}
			AUT_CEPField = Convert.ToString(Item["AUT_CEP"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_CEPField"))
					{
				AliasVariables["AUT_CEPField"] = AUT_CEPField;
					}
					else
					{
				AliasVariables.Add("AUT_CEPField", AUT_CEPField);
					}
			AUT_TIPO_ESTABELECIMENTOField = Convert.ToString(Item["AUT_TIPO_ESTABELECIMENTO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_TIPO_ESTABELECIMENTOField"))
					{
				AliasVariables["AUT_TIPO_ESTABELECIMENTOField"] = AUT_TIPO_ESTABELECIMENTOField;
					}
					else
					{
				AliasVariables.Add("AUT_TIPO_ESTABELECIMENTOField", AUT_TIPO_ESTABELECIMENTOField);
					}
			AUT_NOME_ESTABELECIMENTOField = Convert.ToString(Item["AUT_NOME_ESTABELECIMENTO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_NOME_ESTABELECIMENTOField"))
					{
				AliasVariables["AUT_NOME_ESTABELECIMENTOField"] = AUT_NOME_ESTABELECIMENTOField;
					}
					else
					{
				AliasVariables.Add("AUT_NOME_ESTABELECIMENTOField", AUT_NOME_ESTABELECIMENTOField);
					}
			AUT_PROPRIETARIOField = Convert.ToString(Item["AUT_PROPRIETARIO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_PROPRIETARIOField"))
					{
				AliasVariables["AUT_PROPRIETARIOField"] = AUT_PROPRIETARIOField;
					}
					else
					{
				AliasVariables.Add("AUT_PROPRIETARIOField", AUT_PROPRIETARIOField);
					}
			AUT_RESPONSAVELField = Convert.ToString(Item["AUT_RESPONSAVEL"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_RESPONSAVELField"))
					{
				AliasVariables["AUT_RESPONSAVELField"] = AUT_RESPONSAVELField;
					}
					else
					{
				AliasVariables.Add("AUT_RESPONSAVELField", AUT_RESPONSAVELField);
					}
			AUT_CPFField = Convert.ToString(Item["AUT_CPF"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_CPFField"))
					{
				AliasVariables["AUT_CPFField"] = AUT_CPFField;
					}
					else
					{
				AliasVariables.Add("AUT_CPFField", AUT_CPFField);
					}
			AUT_AGENTE_FISCALIZADORField = Convert.ToInt64(Item["AUT_AGENTE_FISCALIZADOR"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_AGENTE_FISCALIZADORField"))
					{
				AliasVariables["AUT_AGENTE_FISCALIZADORField"] = AUT_AGENTE_FISCALIZADORField;
					}
					else
					{
				AliasVariables.Add("AUT_AGENTE_FISCALIZADORField", AUT_AGENTE_FISCALIZADORField);
					}
			AUT_CNPJField = Convert.ToString(Item["AUT_CNPJ"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUT_CNPJField"))
					{
				AliasVariables["AUT_CNPJField"] = AUT_CNPJField;
					}
					else
					{
				AliasVariables.Add("AUT_CNPJField", AUT_CNPJField);
					}
		}

		/// <summary>
		/// Does nothing, so this repeater's provider is never positioned by an identity value.
		/// </summary>
		public override void GetTableIdentity()
		{
		}
			#endregion //"Functions"
		}
		#endregion

	}
}
