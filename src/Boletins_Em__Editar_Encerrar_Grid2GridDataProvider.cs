/*
 * Binds a grid on the editing screen to the tb_envolvidos table of the torridor database, whose
 * rows carry personal, address and employer details for each person. The constructor builds the
 * typed data provider, makes this object its own MainProvider and gives the parent page provider's
 * main data provider this grid's Dao. PositionParentsProvider repeats that hand-off before it
 * reselects the parent's current item. InitializeAlias copies every column of the current row into
 * a public field and into AliasVariables. Validate then checks five of those aliases for
 * emptiness, so the aliases have to be filled before validation means anything.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI;
using zentatro.DataProviders;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	public class Boletins_Em__Editar_Encerrar_Grid2GridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// These hold the last ID_ENVOLVIDOS and BOL_ID values InitializeAlias read, and stay 0
		/// until it runs.
		/// </summary>
		public Int64 ID_ENVOLVIDOSField = 0;
		public Int64 BOL_IDField = 0;
		/// <summary>
		/// The string fields stay null until InitializeAlias runs. After that, a null column value
		/// arrives as an empty string, because Convert.ToString maps null to String.Empty.
		/// </summary>
		public string ENV_NOMEField;
		public string ENV_RGField;
		public string ENV_CPFField;
		public string ENV_PAIField;
		public string ENV_MAEField;
		public string ENV_NACIONALIDADEField;
		public string ENV_NATURALIDADEField;
		public string ENV_SEXOField;
		/// <summary>
		/// Holds DateTime.MinValue both before InitializeAlias runs and when the column value is
		/// null, since Convert.ToDateTime maps null to MinValue.
		/// </summary>
		public DateTime ENV_DATA_NASCField;
		public string ENV_CUTISField;
		public string ENV_PROFISSAOField;
		public string ENV_TIPO_LOGRADOUROField;
		public string ENV_LOGRADOUROField;
		public string ENV_BAIRROField;
		public string ENV_CIDADEField;
		public string ENV_UFField;
		public string ENV_CEPField;
		public string ENV_TELEFONEField;
		public string ENV_CELULARField;
		public string ENV_EMPRESAField;
		public string ENV_ENDERECO_EMPRESAField;
		public string ENV_TELEFONE_EMPRESAField;
		public string ENV_PONTO_REFERENCIAField;
		public string ENV_RESUMOField;
		public string ENV_CONDICAOField;

		private torridor_tb_envolvidosDataProvider _DataProvider;
		public Boletins_Em_Editar_EncerrarPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc()
		{
			return 1;
		}

		public override GeneralDataProvider DataProvider 
		{
			get { return _DataProvider; }
			// The setter casts with as, so assigning a provider of any other type stores null
			// instead of throwing.
			set { _DataProvider = value as torridor_tb_envolvidosDataProvider; }
		}
		
		public override string TableName { get { return "tb_envolvidos"; } }
		public override string DatabaseName { get { return "torridor"; } }
		public override string FormID {	get { return "28545"; }	}

		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Each check reassigns Correct, so one failure does not carry into the next. All five
			// checks run, and each failure adds its own error.
			bool Correct = false;
			try
			{
				// The checks read AliasVariables, not ProviderItem, so they see whatever the last
				// InitializeAlias call stored. A missing key or a null dictionary throws here, and
				// the catch counts that as a failed check.
				Correct = ServerValidation.CheckNotEmpty(AliasVariables["BOL_NUMEROField"]);
			}
			catch (Exception)
			{
				Correct = false;
			}
			if (!Correct)
			{
				// The message says the field cannot be empty. Every failure is added under the
				// same ServerValidationError key.
				ProviderItem.Errors.Add("ServerValidationError", "BOL_NUMERO não pode ser vazio!");
			};
			try
			{
				// Same pattern as above, applied to the person's name alias.
				Correct = ServerValidation.CheckNotEmpty(AliasVariables["ENV_NOMEField"]);
			}
			catch (Exception)
			{
				Correct = false;
			}
			if (!Correct)
			{
				ProviderItem.Errors.Add("ServerValidationError", "ENV_NOME não pode ser vazio!");
			};
			try
			{
				// Same pattern, applied to the reference-point alias.
				Correct = ServerValidation.CheckNotEmpty(AliasVariables["ENV_PONTO_REFERENCIAField"]);
			}
			catch (Exception)
			{
				Correct = false;
			}
			if (!Correct)
			{
				ProviderItem.Errors.Add("ServerValidationError", "ENV_PONTO_REFERENCIA não pode ser vazio!");
			};
			try
			{
				// Same pattern, applied to the summary alias.
				Correct = ServerValidation.CheckNotEmpty(AliasVariables["ENV_RESUMOField"]);
			}
			catch (Exception)
			{
				Correct = false;
			}
			if (!Correct)
			{
				ProviderItem.Errors.Add("ServerValidationError", "ENV_RESUMO não pode ser vazio!");
			};
			try
			{
				// Same pattern, applied to the condition alias.
				Correct = ServerValidation.CheckNotEmpty(AliasVariables["ENV_CONDICAOField"]);
			}
			catch (Exception)
			{
				Correct = false;
			}
			if (!Correct)
			{
				ProviderItem.Errors.Add("ServerValidationError", "ENV_CONDICAO não pode ser vazio!");
			};
			// Errors already present before the call also make this false. For example, with all
			// five aliases present and CheckNotEmpty rejecting only ENV_NOME, exactly one error is
			// added and the result is false.
			return (ProviderItem.Errors.Count == 0);
		}

		public Boletins_Em__Editar_Encerrar_Grid2GridDataProvider(Boletins_Em_Editar_EncerrarPageProvider ParentProvider)
		{			
			// Set first, because the last statement reads ParentPageProvider.MainProvider, and a
			// null parent throws NullReferenceException there.
			ParentPageProvider = ParentProvider;   
			// The key name PK_TB_ENVOLVIDOS passed here is the same one GetTableIdentity searches
			// by.
			DataProvider = new torridor_tb_envolvidosDataProvider(this, TableName, DatabaseName, "PK_TB_ENVOLVIDOS", "Boletins_Em__Editar_Encerrar_Grid2");
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
			// Makes the parent's main data provider work through this grid's Dao object.
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
		}
		
		public torridor_tb_envolvidosItem GetDataProviderItem()
		{
			return (GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_envolvidosItem);
		}  
        
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Only the provider built in the constructor carries this name, so any other provider
			// gets null.
			if (Provider.Name == "Boletins_Em__Editar_Encerrar_Grid2")
				return new torridor_tb_envolvidosItem(DatabaseName);
			return null;
			
		}
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// A direct cast: another provider type throws InvalidCastException, while null is
			// stored unchanged.
			ParentPageProvider = ((Boletins_Em_Editar_EncerrarPageProvider)ParentProvider);
		}
		
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// Created on first use and reused afterwards, so entries persist across rows and later
			// calls overwrite them.
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}

			// Convert.ToInt64 turns null into 0 and parses numeric strings with the current
			// culture. Non-numeric text throws FormatException.
			ID_ENVOLVIDOSField = Convert.ToInt64(Item["ID_ENVOLVIDOS"].GetValue(), CultureInfo.CurrentCulture);
			// Checking ContainsKey first keeps a second call from throwing on a duplicate key in
			// Add. Every column below follows the same pattern.
			if (AliasVariables.ContainsKey("ID_ENVOLVIDOSField"))
				AliasVariables["ID_ENVOLVIDOSField"] = ID_ENVOLVIDOSField;
			else
				AliasVariables.Add("ID_ENVOLVIDOSField",ID_ENVOLVIDOSField);

			BOL_IDField = Convert.ToInt64(Item["BOL_ID"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("BOL_IDField"))
				AliasVariables["BOL_IDField"] = BOL_IDField;
			else
				AliasVariables.Add("BOL_IDField",BOL_IDField);

			// A null name becomes an empty string, which is the value Validate later hands to
			// CheckNotEmpty.
			ENV_NOMEField = Convert.ToString(Item["ENV_NOME"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_NOMEField"))
				AliasVariables["ENV_NOMEField"] = ENV_NOMEField;
			else
				AliasVariables.Add("ENV_NOMEField",ENV_NOMEField);

			ENV_RGField = Convert.ToString(Item["ENV_RG"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_RGField"))
				AliasVariables["ENV_RGField"] = ENV_RGField;
			else
				AliasVariables.Add("ENV_RGField",ENV_RGField);

			ENV_CPFField = Convert.ToString(Item["ENV_CPF"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_CPFField"))
				AliasVariables["ENV_CPFField"] = ENV_CPFField;
			else
				AliasVariables.Add("ENV_CPFField",ENV_CPFField);

			ENV_PAIField = Convert.ToString(Item["ENV_PAI"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_PAIField"))
				AliasVariables["ENV_PAIField"] = ENV_PAIField;
			else
				AliasVariables.Add("ENV_PAIField",ENV_PAIField);

			ENV_MAEField = Convert.ToString(Item["ENV_MAE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_MAEField"))
				AliasVariables["ENV_MAEField"] = ENV_MAEField;
			else
				AliasVariables.Add("ENV_MAEField",ENV_MAEField);

			ENV_NACIONALIDADEField = Convert.ToString(Item["ENV_NACIONALIDADE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_NACIONALIDADEField"))
				AliasVariables["ENV_NACIONALIDADEField"] = ENV_NACIONALIDADEField;
			else
				AliasVariables.Add("ENV_NACIONALIDADEField",ENV_NACIONALIDADEField);

			ENV_NATURALIDADEField = Convert.ToString(Item["ENV_NATURALIDADE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_NATURALIDADEField"))
				AliasVariables["ENV_NATURALIDADEField"] = ENV_NATURALIDADEField;
			else
				AliasVariables.Add("ENV_NATURALIDADEField",ENV_NATURALIDADEField);

			ENV_SEXOField = Convert.ToString(Item["ENV_SEXO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_SEXOField"))
				AliasVariables["ENV_SEXOField"] = ENV_SEXOField;
			else
				AliasVariables.Add("ENV_SEXOField",ENV_SEXOField);

			// A null value becomes DateTime.MinValue. A string is parsed with the current
			// culture's date format, so the same text can read differently under another culture,
			// and unparsable text throws FormatException.
			ENV_DATA_NASCField = Convert.ToDateTime(Item["ENV_DATA_NASC"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_DATA_NASCField"))
				AliasVariables["ENV_DATA_NASCField"] = ENV_DATA_NASCField;
			else
				AliasVariables.Add("ENV_DATA_NASCField",ENV_DATA_NASCField);

			ENV_CUTISField = Convert.ToString(Item["ENV_CUTIS"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_CUTISField"))
				AliasVariables["ENV_CUTISField"] = ENV_CUTISField;
			else
				AliasVariables.Add("ENV_CUTISField",ENV_CUTISField);

			ENV_PROFISSAOField = Convert.ToString(Item["ENV_PROFISSAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_PROFISSAOField"))
				AliasVariables["ENV_PROFISSAOField"] = ENV_PROFISSAOField;
			else
				AliasVariables.Add("ENV_PROFISSAOField",ENV_PROFISSAOField);

			ENV_TIPO_LOGRADOUROField = Convert.ToString(Item["ENV_TIPO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_TIPO_LOGRADOUROField"))
				AliasVariables["ENV_TIPO_LOGRADOUROField"] = ENV_TIPO_LOGRADOUROField;
			else
				AliasVariables.Add("ENV_TIPO_LOGRADOUROField",ENV_TIPO_LOGRADOUROField);

			ENV_LOGRADOUROField = Convert.ToString(Item["ENV_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_LOGRADOUROField"))
				AliasVariables["ENV_LOGRADOUROField"] = ENV_LOGRADOUROField;
			else
				AliasVariables.Add("ENV_LOGRADOUROField",ENV_LOGRADOUROField);

			ENV_BAIRROField = Convert.ToString(Item["ENV_BAIRRO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_BAIRROField"))
				AliasVariables["ENV_BAIRROField"] = ENV_BAIRROField;
			else
				AliasVariables.Add("ENV_BAIRROField",ENV_BAIRROField);

			ENV_CIDADEField = Convert.ToString(Item["ENV_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_CIDADEField"))
				AliasVariables["ENV_CIDADEField"] = ENV_CIDADEField;
			else
				AliasVariables.Add("ENV_CIDADEField",ENV_CIDADEField);

			ENV_UFField = Convert.ToString(Item["ENV_UF"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_UFField"))
				AliasVariables["ENV_UFField"] = ENV_UFField;
			else
				AliasVariables.Add("ENV_UFField",ENV_UFField);

			ENV_CEPField = Convert.ToString(Item["ENV_CEP"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_CEPField"))
				AliasVariables["ENV_CEPField"] = ENV_CEPField;
			else
				AliasVariables.Add("ENV_CEPField",ENV_CEPField);

			ENV_TELEFONEField = Convert.ToString(Item["ENV_TELEFONE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_TELEFONEField"))
				AliasVariables["ENV_TELEFONEField"] = ENV_TELEFONEField;
			else
				AliasVariables.Add("ENV_TELEFONEField",ENV_TELEFONEField);

			ENV_CELULARField = Convert.ToString(Item["ENV_CELULAR"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_CELULARField"))
				AliasVariables["ENV_CELULARField"] = ENV_CELULARField;
			else
				AliasVariables.Add("ENV_CELULARField",ENV_CELULARField);

			ENV_EMPRESAField = Convert.ToString(Item["ENV_EMPRESA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_EMPRESAField"))
				AliasVariables["ENV_EMPRESAField"] = ENV_EMPRESAField;
			else
				AliasVariables.Add("ENV_EMPRESAField",ENV_EMPRESAField);

			ENV_ENDERECO_EMPRESAField = Convert.ToString(Item["ENV_ENDERECO_EMPRESA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_ENDERECO_EMPRESAField"))
				AliasVariables["ENV_ENDERECO_EMPRESAField"] = ENV_ENDERECO_EMPRESAField;
			else
				AliasVariables.Add("ENV_ENDERECO_EMPRESAField",ENV_ENDERECO_EMPRESAField);

			ENV_TELEFONE_EMPRESAField = Convert.ToString(Item["ENV_TELEFONE_EMPRESA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_TELEFONE_EMPRESAField"))
				AliasVariables["ENV_TELEFONE_EMPRESAField"] = ENV_TELEFONE_EMPRESAField;
			else
				AliasVariables.Add("ENV_TELEFONE_EMPRESAField",ENV_TELEFONE_EMPRESAField);

			// This value, ENV_RESUMO, ENV_CONDICAO and ENV_NOME above are four of the five aliases
			// Validate checks.
			ENV_PONTO_REFERENCIAField = Convert.ToString(Item["ENV_PONTO_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_PONTO_REFERENCIAField"))
				AliasVariables["ENV_PONTO_REFERENCIAField"] = ENV_PONTO_REFERENCIAField;
			else
				AliasVariables.Add("ENV_PONTO_REFERENCIAField",ENV_PONTO_REFERENCIAField);

			ENV_RESUMOField = Convert.ToString(Item["ENV_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_RESUMOField"))
				AliasVariables["ENV_RESUMOField"] = ENV_RESUMOField;
			else
				AliasVariables.Add("ENV_RESUMOField",ENV_RESUMOField);

			ENV_CONDICAOField = Convert.ToString(Item["ENV_CONDICAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENV_CONDICAOField"))
				AliasVariables["ENV_CONDICAOField"] = ENV_CONDICAOField;
			else
				AliasVariables.Add("ENV_CONDICAOField",ENV_CONDICAOField);

			// Called only after every field and alias holds the current row's values.
			FillAuxiliarTables();
		}
		
		public override void GetTableIdentity()
		{
			// Takes the identity value the Dao reports for the ID_ENVOLVIDOS column of
			// tb_envolvidos and positions the provider on that record.
			MainProvider.DataProvider.FindRecord("PK_TB_ENVOLVIDOS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_ENVOLVIDOS"));
		}

		public override void PositionParentsProvider()
		{

			// Reassigns the shared Dao before reselecting, in case the property changed after
			// construction.
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
			
			// Reselects the parent's current item on the page number the parent already holds.
			ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
		}

		/// <summary>
		/// Returns an empty message for every field name.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string ErrorMenssage = "";

			return ErrorMenssage;
		}

		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Uses -1 as the position when the caller gives none.
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{

			string ClientScript = "";
			object vwLancamento = "";
			object vgNparc = "";


			// A new empty dictionary replaces any Process entries from an earlier call.
			Process = new Dictionary<string, Process>();
			this.Process.Clear();

			// Refreshes every field and alias from the main provider's current item, so Validate
			// and later steps see the row being processed.
			InitializeAlias(MainProvider.DataProvider.Item);

			GeneralDataProviderItem ItemConsultado;

		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{

			string ClientScript = "";
			object vwLancamento = "";
			object vgNparc = "";
			
			// ReverseProcess is left as a new empty dictionary on each call.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

			GeneralDataProviderItem ItemConsultado;
			Dictionary<string, bool> ConditionFulfilled = new Dictionary<string, bool>();
			
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries becomes a new empty dictionary on every call, for any command.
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
			// Empties the given entry's item list.
			Entry.EntryItems.Clear();

			string ItemKey = "";
			string Title = Entry.Title;

	
		}

	}

}
