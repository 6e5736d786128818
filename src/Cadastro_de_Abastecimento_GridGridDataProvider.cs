using COMPONENTS.Data;
using System;
using System.Data;
using System.Collections.Generic;
using COMPONENTS;
using System.Globalization;
using Utility = zentatro.DataProviders.Utility;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for Cadastro_de_Abastecimento_GridGridDataProvider.
	/// </summary>
	public class Cadastro_de_Abastecimento_GridGridDataProvider : GeneralGridProvider
	{

		#region Attributes

		/// <summary>
		/// Applicability: before process creation,after process creation,form validation
		/// Description: Defines a variable of internal use by the Cadastro_de_Abastecimento_GridGridDataProvider Class
		/// </summary>
		public long AB_IDField;

		/// <summary>
		/// Applicability: before process creation,after process creation,form validation
		/// Description: Defines a variable of internal use by the Cadastro_de_Abastecimento_GridGridDataProvider Class
		/// </summary>
		public System.DateTime AB_DATAField;

		/// <summary>
		/// Applicability: before process creation,after process creation,form validation
		/// Description: Defines a variable of internal use by the Cadastro_de_Abastecimento_GridGridDataProvider Class
		/// </summary>
		public string AB_VIATURAField;

		/// <summary>
		/// Applicability: before process creation,after process creation,form validation
		/// Description: Defines a variable of internal use by the Cadastro_de_Abastecimento_GridGridDataProvider Class
		/// </summary>
		public string AB_PLACAField;

		/// <summary>
		/// Applicability: before process creation,after process creation,form validation
		/// Description: Defines a variable of internal use by the Cadastro_de_Abastecimento_GridGridDataProvider Class
		/// </summary>
		public double AB_VALOR_LITROField;

		/// <summary>
		/// Applicability: before process creation,after process creation,form validation
		/// Description: Defines a variable of internal use by the Cadastro_de_Abastecimento_GridGridDataProvider Class
		/// </summary>
		public long AB_LITROS_ABASTECIDOSField;

		/// <summary>
		/// Applicability: before process creation,after process creation,form validation
		/// Description: Defines a variable of internal use by the Cadastro_de_Abastecimento_GridGridDataProvider Class
		/// </summary>
		public long AB_POSTOField;

		/// <summary>
		/// Applicability: before process creation,after process creation,form validation
		/// Description: Defines a variable of internal use by the Cadastro_de_Abastecimento_GridGridDataProvider Class
		/// </summary>
		public long AB_HODOMETROField;

		/// <summary>
		/// Applicability: before process creation,after process creation,form validation
		/// Description: Defines a variable of internal use by the Cadastro_de_Abastecimento_GridGridDataProvider Class
		/// </summary>
		public long AB_KMField;
		
		/// <summary>
		/// This is held as the concrete type. The DataProvider setter below stores null when given
		/// any other provider type.
		/// </summary>
		private torridor_tb_abastecimentoDataProvider _DataProvider;

		public Controle_de_AbastecimentoPageProvider ParentPageProvider;

        #endregion

        #region Generated Code

        /// <summary>
        /// One simultaneous entry per grid form.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        public override GeneralDataProvider DataProvider
        {
            get { return _DataProvider; }
            // The "as" cast turns a provider of another type into null instead of throwing.
            set { _DataProvider = value as torridor_tb_abastecimentoDataProvider; }
        }

        public override string TableName
        {
            get
            {
                return "tb_abastecimento";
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
                // A fixed form identifier returned as a string.
                return "23714";
            }
        }

        /// <summary>
        /// Applicability: before process creation,after process creation,master-detail,form validation
        /// Description: Set old parameters used in expression.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        /// <summary>
        /// Applicability: generation
        /// Description: Validates all datet field content.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {

            // Same pattern as the page validator, but the grid requires VIATURA instead of POSTO,
            // and its messages name the vehicle field VEICULO.
            bool bRetVal = false;

            //validate if the field DATA is empty
            try
            {
                bRetVal = ServerValidation.CheckNotEmpty(AliasVariables["AB_DATAField"]);
            }
            catch (System.Exception)
            {
                bRetVal = false;
            }

            //if field is not valid show an error message and return false
            if (!bRetVal)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DATA não pode ser vazio!");
            }

            //validate if the field VIATURA is empty
            try
            {
                bRetVal = ServerValidation.CheckNotEmpty(AliasVariables["AB_VIATURAField"]);
            }
            catch (System.Exception)
            {
                bRetVal = false;
            }

            //if field is not valid show an error message and return false
            if (!bRetVal)
            {
                ProviderItem.Errors.Add("ServerValidationError", "VEICULO não pode ser vazio!");
            }


            //validate if the field PLACA is empty
            try
            {
                bRetVal = ServerValidation.CheckNotEmpty(AliasVariables["AB_PLACAField"]);
            }
            catch (System.Exception)
            {
                bRetVal = false;
            }

            //if field is not valid show an error message and return false
            if (!bRetVal)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PLACA não pode ser vazio!");
            }

            //validate if the field VALOR_LITRO is empty
            try
            {
                bRetVal = ServerValidation.CheckNotEmpty(AliasVariables["AB_VALOR_LITROField"]);
            }
            catch (System.Exception)
            {
                bRetVal = false;
            }

            //if field is not valid show an error message and return false
            if (!bRetVal)
            {
                ProviderItem.Errors.Add("ServerValidationError", "VALOR_LITRO não pode ser vazio!");
            }


            //validate if the field LITROS_ABASTECIDOS is empty
            try
            {
                bRetVal = ServerValidation.CheckNotEmpty(AliasVariables["AB_LITROS_ABASTECIDOSField"]);
            }
            catch (System.Exception)
            {
                bRetVal = false;
            }

            //if field is not valid show an error message and return false
            if (!bRetVal)
            {
                ProviderItem.Errors.Add("ServerValidationError", "LITROS_ABASTECIDOS não pode ser vazio!");
            }



            // Valid only when no error of any kind is recorded on the item.
            return (ProviderItem.Errors.Count == 0);
        }

        #endregion
        
        #region Cadastro_de_Abastecimento_GridGridDataProvider

        /// <summary>
        /// The parent is stored before the data provider is built, so the provider can reach it
        /// during setup.
        /// </summary>
        public Cadastro_de_Abastecimento_GridGridDataProvider(Controle_de_AbastecimentoPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;

			// The name "Cadastro_de_Abastecimento_Grid" must match the check in
			// GetDataProviderItem, or no item is created for this grid.
			DataProvider = new torridor_tb_abastecimentoDataProvider(this, TableName, DatabaseName, "PK_TB_ABASTECIMENTO", "Cadastro_de_Abastecimento_Grid");
			// The grid acts as its own main provider, so MainProvider.DataProvider below is the
			// provider just created.
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}

        public zentatro.DataProviders.torridor_tb_abastecimentoItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as zentatro.DataProviders.torridor_tb_abastecimentoItem;
        }

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// The match is by provider name, not by instance.
			if (Provider.Name == "Cadastro_de_Abastecimento_Grid")
			{
				return new torridor_tb_abastecimentoItem(DatabaseName);
			}
			else return null;
		}

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// This throws InvalidCastException if the parent is not a
			// Controle_de_AbastecimentoPageProvider.
			ParentPageProvider = (Controle_de_AbastecimentoPageProvider) ParentProvider;
		}

		#region Init and Create Parameters

		/// <summary>
		/// Applicability: before process creation,after process creation
		/// Description: Initializes all alias variables used in Generic Provider.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// The dictionary is reused across calls. Each key is then updated in place, or added
			// the first time.
			if (AliasVariables == null)
			{
				AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
			}
			
			// Unlike VALOR_LITRO below, these conversions are not guarded, so a value that cannot
			// convert throws out of the method.
			AB_IDField = System.Convert.ToInt64(Item["AB_ID"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AB_IDField"))
			{
				AliasVariables["AB_IDField"] = AB_IDField;
			}
			else
			{
				AliasVariables.Add("AB_IDField", AB_IDField);
			}

			AB_DATAField = System.Convert.ToDateTime(Item["AB_DATA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AB_DATAField"))
			{
				AliasVariables["AB_DATAField"] = AB_DATAField;
			}
			else
			{
				AliasVariables.Add("AB_DATAField", AB_DATAField);
			}

			AB_VIATURAField = System.Convert.ToString(Item["AB_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AB_VIATURAField"))
			{
				AliasVariables["AB_VIATURAField"] = AB_VIATURAField;
			}
			else
			{
				AliasVariables.Add("AB_VIATURAField", AB_VIATURAField);
			}

			AB_PLACAField = System.Convert.ToString(Item["AB_PLACA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AB_PLACAField"))
			{
				AliasVariables["AB_PLACAField"] = AB_PLACAField;
			}
			else
			{
				AliasVariables.Add("AB_PLACAField", AB_PLACAField);
			}
			try
			{
				// Commas become dots before parsing under the invariant culture. Example: "3,49"
				// becomes "3.49", which reads as 3.49 whatever the server culture. If
				// conversion fails, or the value is empty, the field is 0.
				AB_VALOR_LITROField = System.Convert.ToDouble(Item["AB_VALOR_LITRO"].GetValue().ToString().Replace(",","."), CultureInfo.InvariantCulture);
			}
			catch (System.Exception){ AB_VALOR_LITROField = 0; }

			if (AliasVariables.ContainsKey("AB_VALOR_LITROField"))
			{
				AliasVariables["AB_VALOR_LITROField"] = AB_VALOR_LITROField;
			}
			else
			{
				AliasVariables.Add("AB_VALOR_LITROField", AB_VALOR_LITROField);
			}

			AB_LITROS_ABASTECIDOSField = System.Convert.ToInt64(Item["AB_LITROS_ABASTECIDOS"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AB_LITROS_ABASTECIDOSField"))
			{
				AliasVariables["AB_LITROS_ABASTECIDOSField"] = AB_LITROS_ABASTECIDOSField;
			}
			else
			{
				AliasVariables.Add("AB_LITROS_ABASTECIDOSField", AB_LITROS_ABASTECIDOSField);
			}

			AB_POSTOField = System.Convert.ToInt64(Item["AB_POSTO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AB_POSTOField"))
			{
				AliasVariables["AB_POSTOField"] = AB_POSTOField;
			}
			else
			{
				AliasVariables.Add("AB_POSTOField", AB_POSTOField);
			}

			AB_HODOMETROField = System.Convert.ToInt64(Item["AB_HODOMETRO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AB_HODOMETROField"))
			{
				AliasVariables["AB_HODOMETROField"] = AB_HODOMETROField;
			}
			else
			{
				AliasVariables.Add("AB_HODOMETROField", AB_HODOMETROField);
			}

			AB_KMField = System.Convert.ToInt64(Item["AB_KM"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AB_KMField"))
			{
				AliasVariables["AB_KMField"] = AB_KMField;
			}
			else
			{
				AliasVariables.Add("AB_KMField", AB_KMField);
			}

			// Auxiliary tables are filled only after all aliases are set.
			FillAuxiliarTables();
        }

		/// <summary>
		/// Applicability: before process creation after process creation
		/// Description: Load table identity ID
		/// </summary>
		public override void GetTableIdentity()
		{
			// Reloads the newly inserted row through the last identity generated for AB_ID.
			MainProvider.DataProvider.FindRecord("PK_TB_ABASTECIMENTO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"AB_ID"));
		}

		#endregion
		
		#region Process Creation

		/// <summary>
		/// Applicability: before process creation
		/// Description: Creates all controls before form commands.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		/// <summary>
		/// Applicability: all
		/// Description: Default form commands.
		/// </summary>
		/// <param name="Pos">The index of the entry.</param>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Applicability: all
		/// Description: Default form commands.
		/// </summary>
		/// <param name="ProcessName">Name of the process.</param>
		/// <param name="AllProcess">Creates all processes or a specific one.</param>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName , AllProcess, -1);
		}

		/// <summary>
		/// Applicability: all
		/// Description: Default form commands.
		/// </summary>
		/// <param name="ProcessName">Name of the process.</param>
		/// <param name="AllProcess">Creates all processes or a specific one.</param>
		/// <param name="Pos">The index of the entry.</param>
		public void CreateProcess(string ProcessName , bool AllProcess, int Pos)
		{			
			string argmtName = string.Empty;
			object argmtValue = string.Empty;
			object argValue = string.Empty;

			Process = new System.Collections.Generic.Dictionary<string, Process>();

			Process.Clear();

			// Aliases are refreshed from the current item before any process is built, so
			// processes see up-to-date values.
			InitializeAlias(MainProvider.DataProvider.Item);

            GeneralDataProviderItem formItem;

						
		}

		/// <summary>
		/// Applicability: all
		/// Description: Create reverses processess
		/// </summary>
		/// <param name="Pos">The index of the entry.</param>
		/// <param name="SituationProcess">Name of the situation process.</param>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			// An empty name with AllProcess true means every reverse process.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}


		/// <summary>
		/// Applicability: all
		/// Description: Create reverses processess
		/// </summary>
		/// <param name="ProcessName">Name of the process.</param>
		/// <param name="AllProcess">If equals true, creates all situation processes</param>
		public void CreateReverseProcess(string ProcessName , bool AllProcess, int Pos, string SituationProcess)
		{
			string argmtName = string.Empty;
			object argmtValue = string.Empty;
			object argValue = string.Empty;
			
            
			//revere process dictionary
			ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
			ReverseProcess.Clear();

            GeneralDataProviderItem formItem;

			//control the processes states
			System.Collections.Generic.Dictionary<string, bool> SituationProcesses = new System.Collections.Generic.Dictionary<string, bool>();

        }

		#endregion

		#region Create Entries
		
		/// <summary>
		/// Applicability: generation
		/// Description: Create general entries.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Rebuilt per command. No entries are defined for any command yet.
			Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			Entries.Clear();

			//if the Comand is INSERT or UPDATE
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{			
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}
		
		/// <summary>
		/// Applicability: generation
		/// Description: Create entries items.
		/// </summary>
		/// <param name="vgNparc">The parcel number.</param>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Clearing first keeps items from piling up across calls.
			Entry.EntryItems.Clear();
			string conta_debito = "";
			string Titulo = Entry.Title;
			
		}

		#endregion

		#endregion
	}
}
