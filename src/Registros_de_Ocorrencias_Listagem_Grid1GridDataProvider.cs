namespace zentatro.DataProviders
{
    using System;
	using System.Data;
    using System.Web.UI.WebControls;
	using System.Globalization;
	using COMPONENTS.Data;
	using System.Collections.Generic;

///<summary>
///Esta classe connsiste no provedor de dados da grid '<see cref="Registros_de_Ocorrencias_Listagem_Grid1"/>' que possui integração com a base de dados , isso significa que ela está diretamente vinculada ao provedor de dados '<see cref="torridor_tb_registro_ocorrenciasDataProvider"/>'.
///</summary>
    public class Registros_de_Ocorrencias_Listagem_Grid1GridDataProvider : GeneralGridProvider 
	{
		
///<summary>
///Define o campo '<see cref="ID_REG_OCOR"/>' da malha ou grid.
///</summary>
		public Int64 ID_REG_OCORField; 

///<summary>
///Define o campo '<see cref="REG_NUM_TALAO"/>' da malha ou grid.
///</summary>
		public Int64 REG_NUM_TALAOField; 

///<summary>
///Define o campo '<see cref="REG_VIATURA"/>' da malha ou grid.
///</summary>
		public Int64 REG_VIATURAField; 

///<summary>
///Define o campo '<see cref="REG_ATENDENTE"/>' da malha ou grid.
///</summary>
		public String REG_ATENDENTEField; 

///<summary>
///Define o campo '<see cref="REG_PRIORIDADE"/>' da malha ou grid.
///</summary>
		public Int64 REG_PRIORIDADEField; 

///<summary>
///Define o campo '<see cref="REG_SOLICITANTE"/>' da malha ou grid.
///</summary>
		public String REG_SOLICITANTEField; 

///<summary>
///Define o campo '<see cref="REG_NATUREZA"/>' da malha ou grid.
///</summary>
		public String REG_NATUREZAField; 

///<summary>
///Define o campo '<see cref="REG_DATA"/>' da malha ou grid.
///</summary>
		public DateTime REG_DATAField; 

///<summary>
///Define o campo '<see cref="REG_STATUS"/>' da malha ou grid.
///</summary>
		public Int64 REG_STATUSField; 

///<summary>
///Define o campo '<see cref="REG_TELEFONE"/>' da malha ou grid.
///</summary>
		public String REG_TELEFONEField; 

///<summary>
///Define o campo '<see cref="REG_TIPO_LOGRADOURO"/>' da malha ou grid.
///</summary>
		public String REG_TIPO_LOGRADOUROField; 

///<summary>
///Define o campo '<see cref="REG_LOGRADOURO"/>' da malha ou grid.
///</summary>
		public String REG_LOGRADOUROField; 

///<summary>
///Define o campo '<see cref="REG_BAIRRO"/>' da malha ou grid.
///</summary>
		public String REG_BAIRROField; 

///<summary>
///Define o campo '<see cref="REG_CIDADE"/>' da malha ou grid.
///</summary>
		public String REG_CIDADEField; 

///<summary>
///Define o campo '<see cref="REG_UF"/>' da malha ou grid.
///</summary>
		public String REG_UFField; 

///<summary>
///Define o campo '<see cref="REG_CEP"/>' da malha ou grid.
///</summary>
		public String REG_CEPField; 

///<summary>
///Define o campo '<see cref="REG_REFERENCIA"/>' da malha ou grid.
///</summary>
		public String REG_REFERENCIAField; 

///<summary>
///Define o campo '<see cref="REG_NATUREZA_FINAL"/>' da malha ou grid.
///</summary>
		public String REG_NATUREZA_FINALField; 

///<summary>
///Define o campo '<see cref="REG_HISTORICO"/>' da malha ou grid.
///</summary>
		public String REG_HISTORICOField; 

///<summary>
///Define o campo '<see cref="REG_HISTORICO_FINAL"/>' da malha ou grid.
///</summary>
		public String REG_HISTORICO_FINALField; 

///<summary>
///Define o campo '<see cref="REG_DATA_FINAL"/>' da malha ou grid.
///</summary>
		public DateTime REG_DATA_FINALField; 

///<summary>
///Define o campo '<see cref="REG_RESUMO"/>' da malha ou grid.
///</summary>
		public String REG_RESUMOField; 

		
        private torridor_tb_registro_ocorrenciasDataProvider _DataProvider;

        ///<summary>
        ///Provedor de '<see cref="Registros_de_Ocorrencias_Listagem"/>' que será atualizado.
        ///</summary>
        public Registros_de_Ocorrencias_ListagemPageProvider ParentPageProvider;

        public override int GetMaxProcessLanc()
        {
            return 1;
        }
		
        public override GeneralDataProvider DataProvider
        {
            get { return _DataProvider; }
            // The as-cast stores null when a provider of any other type is assigned, and the
            // getter then returns null.
            set { _DataProvider = value as torridor_tb_registro_ocorrenciasDataProvider; }
        }

        public override string TableName
        {
            get { return "tb_registro_ocorrencias"; }
        }

        public override string DatabaseName
        {
            // This is the same database name that the page provider looks up in the Databases
            // application entry.
            get { return "torridor"; }
        }

        public override string FormID
        {
            get { return "28529"; }
        }		
		
		#region Validacao de Campos
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}

		/// <summary>
		/// Each required field is checked on its own, so every empty field is reported in one pass,
		/// not only the first. A key missing from AliasVariables, or a null AliasVariables, throws
		/// inside the try and is reported as empty. InitializeAlias must therefore have filled the
		/// dictionary before this runs. Errors already present on ProviderItem also make the result
		/// false.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			Boolean IsValid = false;
			try
			{
				// IsValid is reassigned at every check, so a failure on one field never decides
				// the next field's result.
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["REG_NUM_TALAOField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError" , "NUM_TALAO não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["REG_VIATURAField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError" , "VIATURA não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["REG_ATENDENTEField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError" , "ATENDENTE não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["REG_PRIORIDADEField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError" , "PRIORIDADE não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["REG_SOLICITANTEField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError" , "SOLICITANTE não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["REG_NATUREZAField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError" , "NATUREZA não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["REG_STATUSField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError" , "STATUS não pode ser vazio!");
			}
			return ProviderItem.Errors.Count == 0;
		}
		#endregion

		///<summary>
		///Construtor do provedor de dados da grid que recebe como parâmetro o provedor de dados que define o esquema de banco de dados 
		///</summary>
		public Registros_de_Ocorrencias_Listagem_Grid1GridDataProvider(Registros_de_Ocorrencias_ListagemPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;

            // GetDataProviderItem matches on the provider name given here. Renaming one without
            // the other makes GetDataProviderItem return null for this grid.
            DataProvider = new torridor_tb_registro_ocorrenciasDataProvider(this, TableName, DatabaseName, "PK_TB_REGISTRO_OCORRENCIAS", "Registros_de_Ocorrencias_Listagem_Grid1");
            // MainProvider has to point at this grid before the next line dereferences it.
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }
		
	    ///<summary>
	    /// Retorna os conteúdos de '<see cref="torridor_tb_registro_ocorrenciasItem"/>' que são relativos à base de dados.
	    ///</summary>
	    public torridor_tb_registro_ocorrenciasItem GetDataProviderItem()
	    {
	        // Returns null when the provider name no longer matches, because both the name check
	        // and the as-cast yield null then.
	        return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_registro_ocorrenciasItem;
	    }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // The match is by name, not by reference as in the page provider.
            if (Provider.Name == "Registros_de_Ocorrencias_Listagem_Grid1")
            {return new torridor_tb_registro_ocorrenciasItem(this.DatabaseName);}
            return null;
        }

        
/// <summary>
/// Atualiza o provedor de dados '<see cref="Registros_de_Ocorrencias_Listagem"/>' relacionado à grid '<see cref="Registros_de_Ocorrencias_Listagem_Grid1"/>'.        
/// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // This is a hard cast: a parent of any other type throws InvalidCastException.
            ParentPageProvider = (Registros_de_Ocorrencias_ListagemPageProvider)ParentProvider;
        }
				
        ///<summary>
        /// Criador dos parâmetros '<see cref="Alias"/>' derivados presentes da tabela .
        ///</summary>
        
        /// <param name="Item">Item da qual os parâmetros serão definidos.</param>
        public override void InitializeAlias(GeneralDataProviderItem Item)
		{
            // The dictionary is created only when absent, so entries that are already there
            // survive. Each field below is then overwritten or added.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, Object>();
            }

            // Values are converted with the current culture, so a date string whose day and month
            // are both below 13 is read day-first under pt-BR and month-first under en-US. If
            // GetValue returns null, the result is 0, DateTime.MinValue or an empty string. DBNull
            // throws InvalidCastException for the Int64 and DateTime fields.
            ID_REG_OCORField = Convert.ToInt64(Item["ID_REG_OCOR"].GetValue(), CultureInfo.CurrentCulture);
            // The code overwrites or adds instead of calling Add, because Add throws on an
            // existing key when this method runs again. Each key is the column name plus "Field",
            // which is the key Validate reads.
            if (AliasVariables.ContainsKey("ID_REG_OCORField")){AliasVariables["ID_REG_OCORField"] = ID_REG_OCORField;}else{AliasVariables.Add("ID_REG_OCORField", ID_REG_OCORField);}
			REG_NUM_TALAOField = Convert.ToInt64(Item["REG_NUM_TALAO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_NUM_TALAOField")){AliasVariables["REG_NUM_TALAOField"] = REG_NUM_TALAOField;}else{AliasVariables.Add("REG_NUM_TALAOField", REG_NUM_TALAOField);}
			REG_VIATURAField = Convert.ToInt64(Item["REG_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_VIATURAField")){AliasVariables["REG_VIATURAField"] = REG_VIATURAField;}else{AliasVariables.Add("REG_VIATURAField", REG_VIATURAField);}
			REG_ATENDENTEField = Convert.ToString(Item["REG_ATENDENTE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_ATENDENTEField")){AliasVariables["REG_ATENDENTEField"] = REG_ATENDENTEField;}else{AliasVariables.Add("REG_ATENDENTEField", REG_ATENDENTEField);}
			REG_PRIORIDADEField = Convert.ToInt64(Item["REG_PRIORIDADE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_PRIORIDADEField")){AliasVariables["REG_PRIORIDADEField"] = REG_PRIORIDADEField;}else{AliasVariables.Add("REG_PRIORIDADEField", REG_PRIORIDADEField);}
			REG_SOLICITANTEField = Convert.ToString(Item["REG_SOLICITANTE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_SOLICITANTEField")){AliasVariables["REG_SOLICITANTEField"] = REG_SOLICITANTEField;}else{AliasVariables.Add("REG_SOLICITANTEField", REG_SOLICITANTEField);}
			REG_NATUREZAField = Convert.ToString(Item["REG_NATUREZA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_NATUREZAField")){AliasVariables["REG_NATUREZAField"] = REG_NATUREZAField;}else{AliasVariables.Add("REG_NATUREZAField", REG_NATUREZAField);}
			REG_DATAField = Convert.ToDateTime(Item["REG_DATA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_DATAField")){AliasVariables["REG_DATAField"] = REG_DATAField;}else{AliasVariables.Add("REG_DATAField", REG_DATAField);}
			REG_STATUSField = Convert.ToInt64(Item["REG_STATUS"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_STATUSField")){AliasVariables["REG_STATUSField"] = REG_STATUSField;}else{AliasVariables.Add("REG_STATUSField", REG_STATUSField);}
			REG_TELEFONEField = Convert.ToString(Item["REG_TELEFONE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_TELEFONEField")){AliasVariables["REG_TELEFONEField"] = REG_TELEFONEField;}else{AliasVariables.Add("REG_TELEFONEField", REG_TELEFONEField);}
			REG_TIPO_LOGRADOUROField = Convert.ToString(Item["REG_TIPO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_TIPO_LOGRADOUROField")){AliasVariables["REG_TIPO_LOGRADOUROField"] = REG_TIPO_LOGRADOUROField;}else{AliasVariables.Add("REG_TIPO_LOGRADOUROField", REG_TIPO_LOGRADOUROField);}
			REG_LOGRADOUROField = Convert.ToString(Item["REG_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_LOGRADOUROField")){AliasVariables["REG_LOGRADOUROField"] = REG_LOGRADOUROField;}else{AliasVariables.Add("REG_LOGRADOUROField", REG_LOGRADOUROField);}
			REG_BAIRROField = Convert.ToString(Item["REG_BAIRRO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_BAIRROField")){AliasVariables["REG_BAIRROField"] = REG_BAIRROField;}else{AliasVariables.Add("REG_BAIRROField", REG_BAIRROField);}
			REG_CIDADEField = Convert.ToString(Item["REG_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_CIDADEField")){AliasVariables["REG_CIDADEField"] = REG_CIDADEField;}else{AliasVariables.Add("REG_CIDADEField", REG_CIDADEField);}
			REG_UFField = Convert.ToString(Item["REG_UF"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_UFField")){AliasVariables["REG_UFField"] = REG_UFField;}else{AliasVariables.Add("REG_UFField", REG_UFField);}
			REG_CEPField = Convert.ToString(Item["REG_CEP"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_CEPField")){AliasVariables["REG_CEPField"] = REG_CEPField;}else{AliasVariables.Add("REG_CEPField", REG_CEPField);}
			REG_REFERENCIAField = Convert.ToString(Item["REG_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_REFERENCIAField")){AliasVariables["REG_REFERENCIAField"] = REG_REFERENCIAField;}else{AliasVariables.Add("REG_REFERENCIAField", REG_REFERENCIAField);}
			REG_NATUREZA_FINALField = Convert.ToString(Item["REG_NATUREZA_FINAL"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_NATUREZA_FINALField")){AliasVariables["REG_NATUREZA_FINALField"] = REG_NATUREZA_FINALField;}else{AliasVariables.Add("REG_NATUREZA_FINALField", REG_NATUREZA_FINALField);}
			REG_HISTORICOField = Convert.ToString(Item["REG_HISTORICO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_HISTORICOField")){AliasVariables["REG_HISTORICOField"] = REG_HISTORICOField;}else{AliasVariables.Add("REG_HISTORICOField", REG_HISTORICOField);}
			REG_HISTORICO_FINALField = Convert.ToString(Item["REG_HISTORICO_FINAL"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_HISTORICO_FINALField")){AliasVariables["REG_HISTORICO_FINALField"] = REG_HISTORICO_FINALField;}else{AliasVariables.Add("REG_HISTORICO_FINALField", REG_HISTORICO_FINALField);}
			REG_DATA_FINALField = Convert.ToDateTime(Item["REG_DATA_FINAL"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_DATA_FINALField")){AliasVariables["REG_DATA_FINALField"] = REG_DATA_FINALField;}else{AliasVariables.Add("REG_DATA_FINALField", REG_DATA_FINALField);}
			REG_RESUMOField = Convert.ToString(Item["REG_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("REG_RESUMOField")){AliasVariables["REG_RESUMOField"] = REG_RESUMOField;}else{AliasVariables.Add("REG_RESUMOField", REG_RESUMOField);}
			FillAuxiliarTables();
		}
		
/// <summary>
/// Retorna a chave primária da tabela.
/// </summary>
        public override void GetTableIdentity()
        {	
            // Reads the identity value generated for ID_REG_OCOR and looks up the row by primary
            // key with that value.
            MainProvider.DataProvider.FindRecord("PK_TB_REGISTRO_OCORRENCIAS", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID_REG_OCOR") });
       }

		public override String CreateProcessBeforeInsert(String FieldName)
		{
            return "";
		}
		
///<summary>
///Cria processos de ações que irão executar comandos após as ações que envolvem o provedor de dados da grid que estão relacionadas à base de dados , estes são defindos como processos de '<see cref="Process"/>'
///</summary>
        public override void CreateProcess(int Pos)
        {
            this.CreateProcess("", true, Pos);
        }
		
		
		///<summary>
/// Cria processos de ações que irão executar comandos após as ações que envolvem o provedor de dados da grid que estão relacionadas à base de dados , estes são defindos como processos de '<see cref="Process"/>'
		///</summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
        {
           // -1 is passed as Pos when no position is given.
           this.CreateProcess(ProcessName, AllProcess, -1);
		}

		
/// <summary>
/// Cria processos de ações que irão executar comandos após as ações que envolvem o provedor de dados da grid que estão relacionadas à base de dados , estes são defindos como processos de '<see cref="Process"/>'
        
/// </summary>
        
/// <param name="AllProcess">Parâmetro que determina todos os processos que serão executados.</param> 
        
/// <param name="Pos">Parâmetro que determina a posição no processo que será executado.</param>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
			
			String vErro = "";
			Object vInterno1 = "";
			Object vInterno2 = "";

			// Process is replaced on every call. The aliases are then refreshed from the current
			// item, which must not be null, or InitializeAlias throws on the first field.
			Process = new Dictionary<string, Process>();
            Process.Clear();
			InitializeAlias(MainProvider.DataProvider.Item);
        }

///<summary>
///Cria processos de ações que irão executar comandos após as ações que envolvem o provedor de dados da grid que estão relacionadas à base de dados , estes são defindos como processos de '<see cref="Process"/>'
///</summary>
        public override void CreateReverseProcess(int Pos,String SituationProcess)
        {
			// Delegates with an empty process name and AllProcess set to true.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

///<summary>
///Cria processos de ações que irão executar comandos após as ações que envolvem o provedor de dados da grid que estão relacionadas à base de dados , estes são defindos como processos de '<see cref="Process"/>'
///</summary>
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, String SituationProcess)
        {
			
			String vErro = "";
			Object vInterno1 = "";
			Object vInterno2 = "";

			// ReverseProcess is replaced on every call, so nothing from an earlier call remains.
			ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

			Dictionary<String, Boolean> vControlProcess = new Dictionary<string, bool>();
		}
		
///<summary>
///Cria entidades de '<see cref="Entry"/>' que são ações que irão julgar condições e se já tiver algum tipo de entidade '<see cref="Entry"/>' , irá executá-lo caso isso não atenda ele irá criar uma nova '<see cref="Entry"/>'.
///</summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is rebuilt empty for every command, and no branch adds to it, so every
            // command ends with no entries.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

			if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
            {
			}
            else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
            {
			}
		}
		
///<summary>
///Cria entidades de '<see cref="EntryItem"/>' que são ações que irão julgar condições e se já tiver algum tipo de entidade '<see cref="EntryItem"/>' , irá executá-lo caso isso não atenda ele irá criar uma nova '<see cref="EntryItem"/>'.
///</summary>
        public override void CreateEntriesItems(Entry Entry,int vgNparc)
        {
			// Entry must not be null. Its existing items are discarded.
			Entry.EntryItems.Clear(); 
			String vErro = "";
			String vTitleLanc = Entry.Title;

		}
	}
}
