/*
 * Supplies the page-level and grid-level providers for a listing of rows from tb_colaborador in
 * the torridor database. The page provider binds its main data provider to the key
 * PK_TB_COLABORADOR, creates the grid provider and subscribes to its SetRelationFields event,
 * which makes sure the page item is loaded and then resets the grid's alias dictionary. The grid
 * provider owns a separate data provider named TB_COLABORADOR_LISTAGEM_Grid1 and creates items
 * only for that name. Its InitializeAlias copies each column of an item into typed fields and into
 * AliasVariables, and its Validate then reads four of those aliases. The process, reverse-process
 * and entry hooks in both classes only install empty collections, and the grid's CreateProcess
 * also refreshes the aliases from its current item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Page provider for the listing; the data provider built here and the grid provider created
	/// below both point back to this instance.
	/// </summary>
	public class TB_COLABORADOR_LISTAGEMPageProvider : GeneralProvider
	{
		/// <summary>
		/// Set once in the constructor; SetRelationFields reaches the grid through this field to
		/// replace its AliasVariables.
		/// </summary>
		public TB_COLABORADOR_LISTAGEM_Grid1GridDataProvider TB_COLABORADOR_LISTAGEM_Grid1Provider;
        
		/// <summary>
		/// The order matters: DataProvider must exist before PageProvider is set on it, and the
		/// grid is built last so that it can receive this fully wired page provider as its parent.
		/// </summary>
		public TB_COLABORADOR_LISTAGEMPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
            // Replaces whatever DataProvider the incoming MainProvider held, keeping its TableName
            // and DatabaseName but fixing the key name PK_TB_COLABORADOR and the provider name
            // TB_COLABORADOR_LISTAGEM.
            MainProvider.DataProvider = new torridor_tb_colaboradorDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_COLABORADOR", "TB_COLABORADOR_LISTAGEM");
			// Back-link so the data provider can call this page provider, for example to obtain
			// new items through GetDataProviderItem.
			MainProvider.DataProvider.PageProvider = this;

			TB_COLABORADOR_LISTAGEM_Grid1Provider = new TB_COLABORADOR_LISTAGEM_Grid1GridDataProvider(this);
			// Whenever the grid raises SetRelationFields, the page item is made available and the
			// grid's aliases are reset by the handler below.
			TB_COLABORADOR_LISTAGEM_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_COLABORADOR_LISTAGEM_Grid1Provider_SetRelationFields);
		}

		/// <summary>
		/// The Item argument is not used; the handler works only on the page's own data provider
		/// and on the grid's alias dictionary.
		/// </summary>
		private void TB_COLABORADOR_LISTAGEM_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			// Any exception, such as one from LoadItemFromControl, is caught and discarded, so the
			// grid goes on and the alias reset may not happen.
			try
			{
				// An item that is already loaded is kept, so repeated events do not reload it from
				// the page controls.
				if (MainProvider.DataProvider.Item == null)
				{
                    // Builds the item from the values currently in the page controls; the false
                    // argument is passed on as it stands.
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				
				
				// Discards every alias the grid held; InitializeAlias adds the keys again when it
				// next runs, because it checks ContainsKey before each write.
				TB_COLABORADOR_LISTAGEM_Grid1Provider.AliasVariables = new Dictionary<string, object>();
			}
			catch (Exception)
			{}
		}
		
		/// <summary>
		/// Compares references, so only the exact DataProvider instance created in the constructor
		/// gets a new torridor_tb_colaboradorItem; any other provider, including the grid's,
		/// receives null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if(Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_colaboradorItem(MainProvider.DatabaseName);
			}
			
			return null;
		}
		
		/// <summary>
		/// Empty: this page loads no auxiliary lookup tables.
		/// </summary>
		public override void FillAuxiliarTables()
		{
		}
		
		public override int GetMaxProcessLanc()
		{
			return 1; //Número máximo de processos que devem ser gerados
		}
		
		/// <summary>
		/// Looks up the row just written by the key PK_TB_COLABORADOR, passing the values in the
		/// order ID, RG, CPF: the identity value reported by Dao for the table's ID column, then
		/// the formatted RG and CPF of the current item.
		/// </summary>
		public override void GetTableIdentity()
		{
			// Item must be loaded here; if it is null, reading Item["RG"] throws a
			// NullReferenceException.
			MainProvider.DataProvider.FindRecord("PK_TB_COLABORADOR", false, new string[]{MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"), MainProvider.DataProvider.Item["RG"].GetFormattedValue(), MainProvider.DataProvider.Item["CPF"].GetFormattedValue()});
		}
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		/// <summary>
		/// Builds every process (empty name, AllProcess true) at the given position.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		
		/// <summary>
		/// Builds the named process and then runs whatever the Process dictionary holds through
		/// DataProcessEntry against the main Dao.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			
			// Copies the dictionary values into a list, because ExecuteProcess takes a List of
			// Process.
			List<Process> Pr = new List<Process>(Process.Values);
				
			// The count check keeps ExecuteProcess from being called with nothing to run; because
			// CreateProcess leaves the dictionary empty, the count is zero here.
			if(Pr.Count > 0) DataProcessEntry.ExecuteProcess(Pr, MainProvider.DataProvider.Dao);
		}
		
		/// <summary>
		/// Shorthand that uses -1 as the position.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
		/// Ignores all three arguments and leaves Process as a new, empty dictionary, so no process
		/// is defined for this page.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			this.Process = new Dictionary<string, Process>();
			
			Process.Clear();
		}
		
		/// <summary>
		/// Both arguments are ignored; ReverseProcess is left as a new, empty dictionary.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();

			ReverseProcess.Clear();
		}
		
		/// <summary>
		/// The command is ignored; Entries is left as a new, empty dictionary.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();

			Entries.Clear();
		}

		/// <summary>
		/// Empties the items of the given entry, so Entry must not be null; vgNparc is ignored.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
		}
		
		/// <summary>
		/// Adds no checks of its own and reports success only if no error was already recorded on
		/// the item.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}
 	}
	
	
	/// <summary>
	/// Grid provider for the same table. Each public field holds the current row's value for one
	/// column, typed long, string or DateTime, and InitializeAlias fills it together with an
	/// AliasVariables entry named after the field.
	/// </summary>
	public class TB_COLABORADOR_LISTAGEM_Grid1GridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// With the exception of the two fields below, every other public field is filled only by
		/// InitializeAlias, from the column whose name is the field name without the Field suffix.
		/// </summary>
		public long IDField;
		public long STATUSField;
		public string NOMEField;
		public string RG_FUNCIONAL_PMJField;
		public string RGField;
		public string CPFField;
		public string CARTEIRA_TRABALHOField;
		public long TITULO_ELEITORField;
		public string CNHField;
		public string CATEG_CNHField;
		public DateTime VALIDADE_CNHField;
		public string FUNCAOField;
		public string CELULARField;
		public string PAIField;
		public string MAEField;
		public DateTime DATA_NASCField;
		public DateTime DATA_ADMISSAOField;
		public DateTime DATA_DEMISSAOField;
		public string TIPO_SANGUINEOField;
		public string NATURALIDADEField;
		public string NACIONALIDADEField;
		public string FATOR_RHField;
		public string TELEFONEField;
		public string CONTATOField;
		public string TIPO_LOGRADOUROField;
		public string LOGRADOUROField;
		public long NUMEROField;
		public string BAIRROField;
		public string CIDADEField;
		public string UFField;
		public string CEPField;
		public string EMAILField;
		public string OBSERVACAOField;

		/// <summary>
		/// Typed backing store for the DataProvider property.
		/// </summary>
		private torridor_tb_colaboradorDataProvider _DataProvider;
		/// <summary>
		/// Set by the constructor and replaced by RefreshParentProvider.
		/// </summary>
		public TB_COLABORADOR_LISTAGEMPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc()
		{
			return 1; //Número máximo de processos que devem ser gerados
		}
       
		/// <summary>
		/// The getter returns the typed store as a GeneralDataProvider.
		/// </summary>
		public override GeneralDataProvider DataProvider
		{
            get { return _DataProvider; }
            // The "as" cast stores null for any provider that is not a
            // torridor_tb_colaboradorDataProvider, and it does so without throwing.
            set { _DataProvider = value as torridor_tb_colaboradorDataProvider; }
        }

		/// <summary>
		/// Fixed table and database names; the constructor passes them on to the data provider it
		/// creates.
		/// </summary>
		public override string TableName
        {
            get { return "tb_colaborador"; }
        }

		public override string DatabaseName
        {
            get { return "torridor"; }
        }

		/// <summary>
		/// Fixed form identifier returned to the base class as it stands.
		/// </summary>
		public override string FormID
        {
            get { return "28596"; }
        }


		/// <summary>
		/// Empty: the grid keeps no previous parameter values.
		/// </summary>
		public override void SetOldParameters(GeneralDataProviderItem Item){}
		
		/// <summary>
		/// Checks that four aliases set by InitializeAlias are filled, adding one message per
		/// failed check, and succeeds only if the item then holds no errors, counting errors that
		/// were already on it.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool Exist;

            try
            {
                // A missing key (KeyNotFoundException) or a null dictionary
                // (NullReferenceException) lands in the catch, so a column whose alias was never
                // set is reported as empty.
                Exist = ServerValidation.CheckNotEmpty(AliasVariables["NOMEField"]);
            }
            catch (Exception)
            {
                // The result of each check is kept in the same variable, so each try block must
                // assign it before the if below.
                Exist = false;
            }
			
			if(!Exist)
			{
				// Every message is added under the key ServerValidationError, and the text names
				// the column.
				ProviderItem.Errors.Add("ServerValidationError", "NOME não pode ser vazio!");
			}

            try
            {
                Exist = ServerValidation.CheckNotEmpty(AliasVariables["RG_FUNCIONAL_PMJField"]);
            }
            catch (Exception)
            {
                Exist = false;
            }
			
			if(!Exist)
			{
				// The message calls RG_FUNCIONAL_PMJ by the label MATRICULA PREFEITURA.
				ProviderItem.Errors.Add("ServerValidationError", "MATRICULA PREFEITURA não pode ser vazio!");
			}

            try
            {
                Exist = ServerValidation.CheckNotEmpty(AliasVariables["RGField"]);
            }
            catch (Exception)
            {
                Exist = false;
            }
			
			if(!Exist)
			{
				ProviderItem.Errors.Add("ServerValidationError", "RG não pode ser vazio!");
			}

            try
            {
                Exist = ServerValidation.CheckNotEmpty(AliasVariables["CPFField"]);
            }
            catch (Exception)
            {
                Exist = false;
            }
			
			if(!Exist)
			{
				ProviderItem.Errors.Add("ServerValidationError", "CPF não pode ser vazio!");
			}

			
			// All four checks always run, so one call can add up to four messages.
			return ProviderItem.Errors.Count == 0;
		}
		
		/// <summary>
		/// DataProvider is assigned before MainProvider is set to this, so
		/// MainProvider.DataProvider below reads the provider that has just been created.
		/// </summary>
		public TB_COLABORADOR_LISTAGEM_Grid1GridDataProvider(TB_COLABORADOR_LISTAGEMPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
            // The name TB_COLABORADOR_LISTAGEM_Grid1 must stay in step with the string compared in
            // GetDataProviderItem, or this provider will receive null items.
            DataProvider = new torridor_tb_colaboradorDataProvider(this, TableName, DatabaseName, "PK_TB_COLABORADOR", "TB_COLABORADOR_LISTAGEM_Grid1");
			// The grid acts as its own main provider, so GetTableIdentity and CreateProcess below
			// use the grid's data provider, not the page's.
			MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
		}
		
		/// <summary>
		/// Typed shortcut; the as cast yields null, with no exception, if the base call returns
		/// null or another item type.
		/// </summary>
		public torridor_tb_colaboradorItem GetDataProviderItem()
		{
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_colaboradorItem;
		}
		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Matches by name, not by reference, so any provider carrying this name receives a new
			// item.
			if(Provider.Name == "TB_COLABORADOR_LISTAGEM_Grid1")
			{
                return new torridor_tb_colaboradorItem(DatabaseName);
			}
			
			return null;
		}
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// The direct cast throws InvalidCastException if the argument is some other provider
			// type; a null argument is stored as null.
			ParentPageProvider = (TB_COLABORADOR_LISTAGEMPageProvider)ParentProvider;
		}
		
		/// <summary>
		/// Copies each column of Item into its typed field and into AliasVariables under the field
		/// name, so later code such as Validate can read values by alias.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
            // The dictionary is created only if it is missing, so one that SetRelationFields has
            // just replaced is reused as it is.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }

			// Convert maps a null value to 0 for long columns, to an empty string for string
			// columns and to DateTime.MinValue for date columns. Text values are parsed under the
			// server's current culture. If a conversion throws, the columns that come before it
			// already hold the new row while the later ones keep the previous row.
			IDField = Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            // Existing keys are overwritten and new ones are added, so repeated calls for
            // successive rows keep exactly one entry per column.
            if (AliasVariables.ContainsKey("IDField"))
            {
                AliasVariables["IDField"] = IDField;
            }
            else
            {
                AliasVariables.Add("IDField", IDField);
            }
			STATUSField = Convert.ToInt64(Item["STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("STATUSField"))
            {
                AliasVariables["STATUSField"] = STATUSField;
            }
            else
            {
                AliasVariables.Add("STATUSField", STATUSField);
            }
			NOMEField = Convert.ToString(Item["NOME"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("NOMEField"))
            {
                AliasVariables["NOMEField"] = NOMEField;
            }
            else
            {
                AliasVariables.Add("NOMEField", NOMEField);
            }
			RG_FUNCIONAL_PMJField = Convert.ToString(Item["RG_FUNCIONAL_PMJ"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("RG_FUNCIONAL_PMJField"))
            {
                AliasVariables["RG_FUNCIONAL_PMJField"] = RG_FUNCIONAL_PMJField;
            }
            else
            {
                AliasVariables.Add("RG_FUNCIONAL_PMJField", RG_FUNCIONAL_PMJField);
            }
			RGField = Convert.ToString(Item["RG"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("RGField"))
            {
                AliasVariables["RGField"] = RGField;
            }
            else
            {
                AliasVariables.Add("RGField", RGField);
            }
			CPFField = Convert.ToString(Item["CPF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("CPFField"))
            {
                AliasVariables["CPFField"] = CPFField;
            }
            else
            {
                AliasVariables.Add("CPFField", CPFField);
            }
			CARTEIRA_TRABALHOField = Convert.ToString(Item["CARTEIRA_TRABALHO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("CARTEIRA_TRABALHOField"))
            {
                AliasVariables["CARTEIRA_TRABALHOField"] = CARTEIRA_TRABALHOField;
            }
            else
            {
                AliasVariables.Add("CARTEIRA_TRABALHOField", CARTEIRA_TRABALHOField);
            }
			// This column is read as a long, unlike the other document numbers, which are kept as
			// strings.
			TITULO_ELEITORField = Convert.ToInt64(Item["TITULO_ELEITOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("TITULO_ELEITORField"))
            {
                AliasVariables["TITULO_ELEITORField"] = TITULO_ELEITORField;
            }
            else
            {
                AliasVariables.Add("TITULO_ELEITORField", TITULO_ELEITORField);
            }
			CNHField = Convert.ToString(Item["CNH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("CNHField"))
            {
                AliasVariables["CNHField"] = CNHField;
            }
            else
            {
                AliasVariables.Add("CNHField", CNHField);
            }
			CATEG_CNHField = Convert.ToString(Item["CATEG_CNH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("CATEG_CNHField"))
            {
                AliasVariables["CATEG_CNHField"] = CATEG_CNHField;
            }
            else
            {
                AliasVariables.Add("CATEG_CNHField", CATEG_CNHField);
            }
			// This date, and the three that follow, are converted with the current culture, so
			// text dates are read in that culture's day and month order.
			VALIDADE_CNHField = Convert.ToDateTime(Item["VALIDADE_CNH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("VALIDADE_CNHField"))
            {
                AliasVariables["VALIDADE_CNHField"] = VALIDADE_CNHField;
            }
            else
            {
                AliasVariables.Add("VALIDADE_CNHField", VALIDADE_CNHField);
            }
			FUNCAOField = Convert.ToString(Item["FUNCAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("FUNCAOField"))
            {
                AliasVariables["FUNCAOField"] = FUNCAOField;
            }
            else
            {
                AliasVariables.Add("FUNCAOField", FUNCAOField);
            }
			CELULARField = Convert.ToString(Item["CELULAR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("CELULARField"))
            {
                AliasVariables["CELULARField"] = CELULARField;
            }
            else
            {
                AliasVariables.Add("CELULARField", CELULARField);
            }
			PAIField = Convert.ToString(Item["PAI"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("PAIField"))
            {
                AliasVariables["PAIField"] = PAIField;
            }
            else
            {
                AliasVariables.Add("PAIField", PAIField);
            }
			MAEField = Convert.ToString(Item["MAE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("MAEField"))
            {
                AliasVariables["MAEField"] = MAEField;
            }
            else
            {
                AliasVariables.Add("MAEField", MAEField);
            }
			DATA_NASCField = Convert.ToDateTime(Item["DATA_NASC"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("DATA_NASCField"))
            {
                AliasVariables["DATA_NASCField"] = DATA_NASCField;
            }
            else
            {
                AliasVariables.Add("DATA_NASCField", DATA_NASCField);
            }
			DATA_ADMISSAOField = Convert.ToDateTime(Item["DATA_ADMISSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("DATA_ADMISSAOField"))
            {
                AliasVariables["DATA_ADMISSAOField"] = DATA_ADMISSAOField;
            }
            else
            {
                AliasVariables.Add("DATA_ADMISSAOField", DATA_ADMISSAOField);
            }
			DATA_DEMISSAOField = Convert.ToDateTime(Item["DATA_DEMISSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("DATA_DEMISSAOField"))
            {
                AliasVariables["DATA_DEMISSAOField"] = DATA_DEMISSAOField;
            }
            else
            {
                AliasVariables.Add("DATA_DEMISSAOField", DATA_DEMISSAOField);
            }
			TIPO_SANGUINEOField = Convert.ToString(Item["TIPO_SANGUINEO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("TIPO_SANGUINEOField"))
            {
                AliasVariables["TIPO_SANGUINEOField"] = TIPO_SANGUINEOField;
            }
            else
            {
                AliasVariables.Add("TIPO_SANGUINEOField", TIPO_SANGUINEOField);
            }
			NATURALIDADEField = Convert.ToString(Item["NATURALIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("NATURALIDADEField"))
            {
                AliasVariables["NATURALIDADEField"] = NATURALIDADEField;
            }
            else
            {
                AliasVariables.Add("NATURALIDADEField", NATURALIDADEField);
            }
			NACIONALIDADEField = Convert.ToString(Item["NACIONALIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("NACIONALIDADEField"))
            {
                AliasVariables["NACIONALIDADEField"] = NACIONALIDADEField;
            }
            else
            {
                AliasVariables.Add("NACIONALIDADEField", NACIONALIDADEField);
            }
			FATOR_RHField = Convert.ToString(Item["FATOR_RH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("FATOR_RHField"))
            {
                AliasVariables["FATOR_RHField"] = FATOR_RHField;
            }
            else
            {
                AliasVariables.Add("FATOR_RHField", FATOR_RHField);
            }
			TELEFONEField = Convert.ToString(Item["TELEFONE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("TELEFONEField"))
            {
                AliasVariables["TELEFONEField"] = TELEFONEField;
            }
            else
            {
                AliasVariables.Add("TELEFONEField", TELEFONEField);
            }
			CONTATOField = Convert.ToString(Item["CONTATO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("CONTATOField"))
            {
                AliasVariables["CONTATOField"] = CONTATOField;
            }
            else
            {
                AliasVariables.Add("CONTATOField", CONTATOField);
            }
			TIPO_LOGRADOUROField = Convert.ToString(Item["TIPO_LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("TIPO_LOGRADOUROField"))
            {
                AliasVariables["TIPO_LOGRADOUROField"] = TIPO_LOGRADOUROField;
            }
            else
            {
                AliasVariables.Add("TIPO_LOGRADOUROField", TIPO_LOGRADOUROField);
            }
			LOGRADOUROField = Convert.ToString(Item["LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("LOGRADOUROField"))
            {
                AliasVariables["LOGRADOUROField"] = LOGRADOUROField;
            }
            else
            {
                AliasVariables.Add("LOGRADOUROField", LOGRADOUROField);
            }
			// The street number is read as a long, so text that is not an integer makes
			// Convert.ToInt64 throw.
			NUMEROField = Convert.ToInt64(Item["NUMERO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("NUMEROField"))
            {
                AliasVariables["NUMEROField"] = NUMEROField;
            }
            else
            {
                AliasVariables.Add("NUMEROField", NUMEROField);
            }
			BAIRROField = Convert.ToString(Item["BAIRRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("BAIRROField"))
            {
                AliasVariables["BAIRROField"] = BAIRROField;
            }
            else
            {
                AliasVariables.Add("BAIRROField", BAIRROField);
            }
			CIDADEField = Convert.ToString(Item["CIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("CIDADEField"))
            {
                AliasVariables["CIDADEField"] = CIDADEField;
            }
            else
            {
                AliasVariables.Add("CIDADEField", CIDADEField);
            }
			UFField = Convert.ToString(Item["UF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("UFField"))
            {
                AliasVariables["UFField"] = UFField;
            }
            else
            {
                AliasVariables.Add("UFField", UFField);
            }
			CEPField = Convert.ToString(Item["CEP"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("CEPField"))
            {
                AliasVariables["CEPField"] = CEPField;
            }
            else
            {
                AliasVariables.Add("CEPField", CEPField);
            }
			EMAILField = Convert.ToString(Item["EMAIL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("EMAILField"))
            {
                AliasVariables["EMAILField"] = EMAILField;
            }
            else
            {
                AliasVariables.Add("EMAILField", EMAILField);
            }
			OBSERVACAOField = Convert.ToString(Item["OBSERVACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("OBSERVACAOField"))
            {
                AliasVariables["OBSERVACAOField"] = OBSERVACAOField;
            }
            else
            {
                AliasVariables.Add("OBSERVACAOField", OBSERVACAOField);
            }
			// Runs only after every alias holds the current row's value.
			FillAuxiliarTables();
		}
		
		/// <summary>
		/// Same lookup as the page provider's, but here MainProvider is the grid, so its own item
		/// and Dao are used.
		/// </summary>
		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_COLABORADOR", false, new string[]{MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"), MainProvider.DataProvider.Item["RG"].GetFormattedValue(), MainProvider.DataProvider.Item["CPF"].GetFormattedValue()});
		}
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
		/// Leaves Process empty and then reloads the aliases from the grid's current item, so that
		/// item must be loaded; a null item fails on its first indexer call.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			this.Process = new Dictionary<string, Process>();
			
			Process.Clear();
			

			InitializeAlias(MainProvider.DataProvider.Item);
		}
		
		/// <summary>
		/// Forwards with an empty name and AllProcess set to true.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		
		/// <summary>
		/// Every argument is ignored; ReverseProcess is left as a new, empty dictionary.
		/// </summary>
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();

			ReverseProcess.Clear();
		}
		
		/// <summary>
		/// The command is ignored; Entries is left as a new, empty dictionary.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();

			Entries.Clear();
		}

		/// <summary>
		/// Empties the given entry's items, so Entry must not be null; vgNparc is ignored.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
		}
   	}
}
