/*
 * Maps supplier rows of tb_fornecedor for a grid and checks them before saving. InitializeAlias
 * copies seventeen columns into typed fields and into AliasVariables, then calls
 * FillAuxiliarTables. Validate reads four of those alias entries, so InitializeAlias must have run
 * for the current item first. CreateProcess resets Process and then refreshes the aliases from the
 * data provider's current item. GetTableIdentity reloads a record through the identity value of
 * FOR_ID.
 */
using System;
using System.Net.Mail;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Globalization;
using zentatro.DataProviders;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Grid provider for tb_fornecedor in the torridor database. It is its own MainProvider, so the data
	/// provider, item creation and validation all refer back to this instance.
	/// </summary>
	public class TB_FORNECEDOR_Grid_Grid1GridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// Pure fields from table.
		/// </summary>
		public Int64 FOR_IDField;
		public String FOR_RAZAO_SOCIALField;
		public String FOR_FANTASIAField;
		public String FOR_CNPJField;
		public String FOR_INS_ESTADUALField;
		/// <summary>
		/// Stored as Int64, so a value containing separators such as "12-34" makes Convert.ToInt64
		/// in InitializeAlias throw FormatException; the same applies to FOR_TELEFONEField.
		/// </summary>
		public Int64 FOR_INS_MUNICIPALField;
		public String FOR_TIPO_LOGRADOUROField;
		public String FOR_ENDERECOField;
		public String FOR_BAIRROField;
		public String FOR_CIDADEField;
		public String FOR_UFField;
		public String FOR_CEPField;
		public Int64 FOR_TELEFONEField;
		public String FOR_CONTATOField;
		public String FOR_EMAILField;
		public String FOR_SITEField;
		public String FOR_OBSERVACAOField;

		private torridor_tb_fornecedorDataProvider _DataProvider;
		/// <summary>
		/// Set by the constructor and replaced by RefreshParentProvider.
		/// </summary>
		public Listagem_Geral_de_FornecedoresPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc()
		{
			return 1;
		}

		public override GeneralDataProvider DataProvider
		{
			get { return _DataProvider; }
			// The "as" cast means any provider not of type torridor_tb_fornecedorDataProvider leaves
			// _DataProvider null instead of throwing.
			set { _DataProvider = value as torridor_tb_fornecedorDataProvider; }
		}

		public override string TableName
		{
			get { return "tb_fornecedor"; }
		}

		public override string DatabaseName
		{
			get { return "torridor"; }
		}

		/// <summary>
		/// Intentionally left with no body, so no old values are captured for this grid.
		/// </summary>
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}

		public override string FormID
		{
			get { return "23716"; }
		}

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// One flag is reused across four checks, and each try overwrites it. A missing alias
			// key or a null AliasVariables lands in the catch and counts as a failure.
			bool Validation = false;
			try { Validation = ServerValidation.CheckNotEmpty(AliasVariables["FOR_RAZAO_SOCIALField"]); }
			catch (Exception) { Validation = false; }
			if (!Validation) 
			{
				ProviderItem.Errors.Add("ServerValidationError", "RAZAO_SOCIAL não pode ser vazio!");
			}
			try { Validation = ServerValidation.CheckNotEmpty(AliasVariables["FOR_CNPJField"]); }
			catch (Exception) { Validation = false; }
			if (!Validation) 
			{
				ProviderItem.Errors.Add("ServerValidationError", "CNPJ não pode ser vazio!");
			}
			try { Validation = ServerValidation.CheckNotEmpty(AliasVariables["FOR_INS_ESTADUALField"]); }
			catch (Exception) { Validation = false; }
			if (!Validation) 
			{
				ProviderItem.Errors.Add("ServerValidationError", "INS_ESTADUAL não pode ser vazio!");
			}
			// This alias holds a boxed Int64, not a string, so CheckNotEmpty receives a number
			// here.
			try { Validation = ServerValidation.CheckNotEmpty(AliasVariables["FOR_INS_MUNICIPALField"]); }
			catch (Exception) { Validation = false; }
			if (!Validation) 
			{
				ProviderItem.Errors.Add("ServerValidationError", "INS_MUNICIPAL não pode ser vazio!");
			}
			// True only when the item has no errors at all, including any that were recorded
			// before this call.
			return ((ProviderItem.Errors.Count == 0));
		}

		public TB_FORNECEDOR_Grid_Grid1GridDataProvider(Listagem_Geral_de_FornecedoresPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			// The provider name "TB_FORNECEDOR_Grid_Grid1" is the one GetDataProviderItem matches,
			// and "PK_TB_FORNECEDOR" is the key that GetTableIdentity searches by.
			DataProvider = new torridor_tb_fornecedorDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_FORNECEDOR", "TB_FORNECEDOR_Grid_Grid1");
			this.MainProvider = this; 
			// Links the data provider back to this grid provider, which at this point is also
			// MainProvider.
			this.MainProvider.DataProvider.PageProvider = this; 
		}

		public torridor_tb_fornecedorItem GetDataProviderItem()
		{
			// Returns null when the base call yields no item or yields an item of another type.
			return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_fornecedorItem;
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Compares by Name, so only a provider with this exact name gets a new supplier item;
			// any other name gets null.
			if (Provider.Name == "TB_FORNECEDOR_Grid_Grid1")
			{
				return new torridor_tb_fornecedorItem(DatabaseName);
			}
			return null;
		}

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// Unlike the DataProvider setter, this is a direct cast, so a parent of any other type
			// throws InvalidCastException.
			ParentPageProvider = (Listagem_Geral_de_FornecedoresPageProvider)ParentProvider;
		}

		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// Created once and then reused, so every call overwrites the previous row's alias
			// values.
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			// Each column is converted with the current culture, and a null value becomes 0 or an
			// empty string. A failed conversion throws before the later fields and
			// FillAuxiliarTables are reached.
			FOR_IDField = Convert.ToInt64(Item["FOR_ID"].GetValue(), CultureInfo.CurrentCulture);
			// The ContainsKey check lets repeated calls overwrite the entry, where Dictionary.Add
			// would throw on an existing key.
			if (AliasVariables.ContainsKey("FOR_IDField")) { AliasVariables["FOR_IDField"] = FOR_IDField; } else { AliasVariables.Add("FOR_IDField", FOR_IDField); }
			FOR_RAZAO_SOCIALField = Convert.ToString(Item["FOR_RAZAO_SOCIAL"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_RAZAO_SOCIALField")) { AliasVariables["FOR_RAZAO_SOCIALField"] = FOR_RAZAO_SOCIALField; } else { AliasVariables.Add("FOR_RAZAO_SOCIALField", FOR_RAZAO_SOCIALField); }
			FOR_FANTASIAField = Convert.ToString(Item["FOR_FANTASIA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_FANTASIAField")) { AliasVariables["FOR_FANTASIAField"] = FOR_FANTASIAField; } else { AliasVariables.Add("FOR_FANTASIAField", FOR_FANTASIAField); }
			FOR_CNPJField = Convert.ToString(Item["FOR_CNPJ"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_CNPJField")) { AliasVariables["FOR_CNPJField"] = FOR_CNPJField; } else { AliasVariables.Add("FOR_CNPJField", FOR_CNPJField); }
			FOR_INS_ESTADUALField = Convert.ToString(Item["FOR_INS_ESTADUAL"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_INS_ESTADUALField")) { AliasVariables["FOR_INS_ESTADUALField"] = FOR_INS_ESTADUALField; } else { AliasVariables.Add("FOR_INS_ESTADUALField", FOR_INS_ESTADUALField); }
			FOR_INS_MUNICIPALField = Convert.ToInt64(Item["FOR_INS_MUNICIPAL"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_INS_MUNICIPALField")) { AliasVariables["FOR_INS_MUNICIPALField"] = FOR_INS_MUNICIPALField; } else { AliasVariables.Add("FOR_INS_MUNICIPALField", FOR_INS_MUNICIPALField); }
			FOR_TIPO_LOGRADOUROField = Convert.ToString(Item["FOR_TIPO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_TIPO_LOGRADOUROField")) { AliasVariables["FOR_TIPO_LOGRADOUROField"] = FOR_TIPO_LOGRADOUROField; } else { AliasVariables.Add("FOR_TIPO_LOGRADOUROField", FOR_TIPO_LOGRADOUROField); }
			FOR_ENDERECOField = Convert.ToString(Item["FOR_ENDERECO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_ENDERECOField")) { AliasVariables["FOR_ENDERECOField"] = FOR_ENDERECOField; } else { AliasVariables.Add("FOR_ENDERECOField", FOR_ENDERECOField); }
			FOR_BAIRROField = Convert.ToString(Item["FOR_BAIRRO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_BAIRROField")) { AliasVariables["FOR_BAIRROField"] = FOR_BAIRROField; } else { AliasVariables.Add("FOR_BAIRROField", FOR_BAIRROField); }
			FOR_CIDADEField = Convert.ToString(Item["FOR_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_CIDADEField")) { AliasVariables["FOR_CIDADEField"] = FOR_CIDADEField; } else { AliasVariables.Add("FOR_CIDADEField", FOR_CIDADEField); }
			FOR_UFField = Convert.ToString(Item["FOR_UF"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_UFField")) { AliasVariables["FOR_UFField"] = FOR_UFField; } else { AliasVariables.Add("FOR_UFField", FOR_UFField); }
			FOR_CEPField = Convert.ToString(Item["FOR_CEP"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_CEPField")) { AliasVariables["FOR_CEPField"] = FOR_CEPField; } else { AliasVariables.Add("FOR_CEPField", FOR_CEPField); }
			FOR_TELEFONEField = Convert.ToInt64(Item["FOR_TELEFONE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_TELEFONEField")) { AliasVariables["FOR_TELEFONEField"] = FOR_TELEFONEField; } else { AliasVariables.Add("FOR_TELEFONEField", FOR_TELEFONEField); }
			FOR_CONTATOField = Convert.ToString(Item["FOR_CONTATO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_CONTATOField")) { AliasVariables["FOR_CONTATOField"] = FOR_CONTATOField; } else { AliasVariables.Add("FOR_CONTATOField", FOR_CONTATOField); }
			FOR_EMAILField = Convert.ToString(Item["FOR_EMAIL"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_EMAILField")) { AliasVariables["FOR_EMAILField"] = FOR_EMAILField; } else { AliasVariables.Add("FOR_EMAILField", FOR_EMAILField); }
			FOR_SITEField = Convert.ToString(Item["FOR_SITE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_SITEField")) { AliasVariables["FOR_SITEField"] = FOR_SITEField; } else { AliasVariables.Add("FOR_SITEField", FOR_SITEField); }
			FOR_OBSERVACAOField = Convert.ToString(Item["FOR_OBSERVACAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("FOR_OBSERVACAOField")) { AliasVariables["FOR_OBSERVACAOField"] = FOR_OBSERVACAOField; } else { AliasVariables.Add("FOR_OBSERVACAOField", FOR_OBSERVACAOField); }

			// Runs only after every alias is set, so it sees the current row's values.
			FillAuxiliarTables();
		}

		public override void GetTableIdentity()
		{
			// Dao supplies the identity value of FOR_ID for tb_fornecedor, and the record is then
			// loaded through the PK_TB_FORNECEDOR key.
			MainProvider.DataProvider.FindRecord("PK_TB_FORNECEDOR", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FOR_ID"));
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		public override void CreateProcess(int Pos)
		{
			// Passes an empty process name and asks for all processes at the given position.
			CreateProcess("", true, Pos);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Uses -1 as the position when the caller supplies none.
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string SQLText = "";
			object oRecProcess_FOR_ID = "";

			object FOR_IDField;
			object FOR_RAZAO_SOCIALField;
			object FOR_CNPJField;
			object FOR_INS_ESTADUALField;

			// Process is reset before the aliases are refreshed, so a conversion failure in
			// InitializeAlias still leaves Process empty.
			Process = new Dictionary<string, Process>();
			this.Process.Clear();

			// Reads the data provider's current item, so that item must be loaded before
			// CreateProcess is called.
			InitializeAlias(MainProvider.DataProvider.Item);

			GeneralDataProviderItem Item;
		}

		/// <summary>
		/// Apply the reverse process code for delete(or other command)
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			// Passes an empty process name, asks for all processes, and forwards the situation
			// unchanged.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

		/// <summary>
		/// Apply the reverse process code for delete(or other command)
		/// </summary>
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string SQlComando = "";
			object oRecProcess_FOR_ID = "";
			object FOR_IDField;

			// A new dictionary is assigned on every call, so reverse processes from earlier calls
			// are discarded.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

			GeneralDataProviderItem Item;	
			Dictionary<string, bool> _ReverseProcessCreated = new Dictionary<string,bool>();

		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is reset for every command. Commands other than Insert, Update or Delete
			// skip both branches.
			Entries = new Dictionary<string, Entry>();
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
			// Removes the entry's existing items before anything else runs for this entry.
			Entry.EntryItems.Clear();
			string Def_Valor = ""; 
			string Title = Entry.Title;	
		}
	}
}
