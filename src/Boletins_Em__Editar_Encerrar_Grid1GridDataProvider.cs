//------------------------------------------------------------------------------
//  Gerado a partir do Modelo: DataProvider.cs.
//
//  Este código pode ser facilmente alterado por você, para tal, considere que
//  o gerador cria 3 classes básicas para cada Grid da Aplicação: o
//  DataProvider (onde estão as regras de acesso à Base de Dados),
//  o Visual (Onde estão as Regras para criação dos Objetos Visuais que irão
//  expor os Dados) e a Página Principal (Página onde os Grids serão inseridos).
//------------------------------------------------------------------------------

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;

using COMPONENTS;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
#region Boletins_Em__Editar_Encerrar_Grid1GridDataProvider_DataProvider
	/// <summary>
	/// Grid provider for the seized-items table shown inside the report page. It wires its own data
	/// provider to the parent page and validates required fields before insert or update.
	/// </summary>
	public class Boletins_Em__Editar_Encerrar_Grid1GridDataProvider : GeneralGridProvider
    {
        #region Fields
		public Int64 ID_APREENSOESField;
		public Int64 BOL_IDField;
		public String APREE_OBJETOField;
		public Int64 APREE_QTDEField;
		public String APREE_MARCAField;
		public String APREE_MODELOField;
		public String APREE_NUM_FABRICACAOField;
		public String APREE_DESTINOField;
		public String APREE_RECEBEDORField;
		public String APREE_LEIField;
		public String APRRE_NUM_AUTOField;
		public String APREE_NUM_INFRACAOField;
		public String APREE_PROPRIETARIOField;
		public String APREE_CPF_PROPRIETARIOField;
		public String APREE_REF_PLACA_CODField;
		public String APREE_RESUMOField;
		public DateTime APREE_DATAField;

        #endregion

        #region GeneralDataProvider Members
        private torridor_tb_apreensoesDataProvider _DataProvider;

        public Boletins_Em_Editar_EncerrarPageProvider ParentPageProvider;

		/// <summary>
		/// Only one processing step is declared for this grid. The CreateProcess overloads below
		/// build no entries beyond refreshing the alias values.
		/// </summary>
		public override int GetMaxProcessLanc() {return 1;}

		/// <summary>
		/// <para>Retorna a instância de acesso à Base de Dados para o Grid da Página.</para>
		/// Provedor/Grid.
		/// </summary>
        public override GeneralDataProvider DataProvider
        {
            get { return this._DataProvider; }
            // The "as" cast means a provider of any other type is stored as null rather than
            // raising an error here. The failure then surfaces later, on first use.
            set { this._DataProvider = value as torridor_tb_apreensoesDataProvider; }
        }

		/// <summary>
		/// <para>Retorna o Identificador da Tabela da Base de Dados para a Grid da Página.</para>
		/// Provedor/Grid.
		/// </summary>
        public override string TableName
        {
            get { return "tb_apreensoes"; }
        }

		/// <summary>
		/// <para>Retorna a propriedade Database Atribuida à Grid.</para>
		/// Provedor/Grid.
		/// </summary>
		public override string DatabaseName
		{
			get { return "torridor"; }
		}

		/// <summary>
		/// <para>Retorna o Código do Formulário da Página.</para>
		/// Provedor/Grid.
		/// </summary>
		public override string FormID
		{
			// This form code and the table and database names above are the keys the framework
			// uses to find this grid. Changing them breaks lookups done elsewhere.
			get { return "28545"; }
		}
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {

        }
		/// <summary>
		/// <para>Validação dos Dados.</para>
		/// <br></br>
		/// Este Método é responsável por fazer validações dos dados antes que os mesmos sejam criados
		/// ou atualizados na Base de Dados. Com base em um objeto específico, é possível acessar o conteúdo
		/// de todos os campos antes da atualização, deste modo, validações de consistência podem ser implementadas.
		/// <br></br>
		/// <br></br>
		/// Para reportar um erro de validação, deve-se adicionar uma mensagem a coleção Erros: ProviderItem.Erros.Add(...).
		/// <br></br>
		/// Provedor/Grid.
		/// </summary>
		/// <param name="ProviderItem">Item do Provedor que será processado (Inserido ou Atualizado).</param>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Valid is reassigned before each check. The result therefore comes only from the
			// Errors count at the end, so every failing field adds its own message in a single
			// pass.
			Boolean Valid = false;
			try {
				// An exception thrown by the lookup counts as a failed check, not a crash. A
				// missing key in AliasVariables therefore reports the field as empty.
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["BOL_NUMEROField"]);
			} catch (Exception) {
				Valid = false;
			}
			if (!Valid) ProviderItem.Errors.Add("ServerValidationError", "BOL_NUMERO não pode ser vazio!");
			try {
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["APREE_OBJETOField"]);
			} catch (Exception) {
				Valid = false;
			}
			if (!Valid) ProviderItem.Errors.Add("ServerValidationError", "APREE_OBJETO não pode ser vazio!");
			try {
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["APREE_QTDEField"]);
			} catch (Exception) {
				Valid = false;
			}
			if (!Valid) ProviderItem.Errors.Add("ServerValidationError", "APREE_QTDE não pode ser vazio!");
			try {
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["APREE_MARCAField"]);
			} catch (Exception) {
				Valid = false;
			}
			if (!Valid) ProviderItem.Errors.Add("ServerValidationError", "APREE_MARCA não pode ser vazio!");
			try {
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["APREE_MODELOField"]);
			} catch (Exception) {
				Valid = false;
			}
			if (!Valid) ProviderItem.Errors.Add("ServerValidationError", "APREE_MODELO não pode ser vazio!");
			try {
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["APREE_NUM_FABRICACAOField"]);
			} catch (Exception) {
				Valid = false;
			}
			if (!Valid) ProviderItem.Errors.Add("ServerValidationError", "APREE_NUM_FABRICACAO não pode ser vazio!");
			try {
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["APREE_DESTINOField"]);
			} catch (Exception) {
				Valid = false;
			}
			if (!Valid) ProviderItem.Errors.Add("ServerValidationError", "APREE_DESTINO não pode ser vazio!");
			try {
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["APREE_RECEBEDORField"]);
			} catch (Exception) {
				Valid = false;
			}
			if (!Valid) ProviderItem.Errors.Add("ServerValidationError", "APREE_RECEBEDOR não pode ser vazio!");
			// This also returns false if Errors already held messages before this call, because
			// only the count is tested.
			return ProviderItem.Errors.Count == 0;
		}
        #endregion

        public Boletins_Em__Editar_Encerrar_Grid1GridDataProvider(Boletins_Em_Editar_EncerrarPageProvider ParentProvider)
        {
            // The parent must be set before the data provider is built. The last line of this
            // constructor dereferences ParentPageProvider.MainProvider, so a null parent throws
            // here.
            this.ParentPageProvider = ParentProvider;

            // The last argument is the provider name. GetDataProviderItem matches on that exact
            // string, so the two must stay identical.
            this.DataProvider = new torridor_tb_apreensoesDataProvider(
                this,
                this.TableName,
                this.DatabaseName,
                "",
                "Boletins_Em__Editar_Encerrar_Grid1");

            this.MainProvider = this;
            this.MainProvider.DataProvider.PageProvider = this;
			// The parent page's provider is made to share this grid's Dao. Both then work on the
			// same connection and transaction, and PositionParentsProvider repeats this before
			// repositioning.
			this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
        }

        // Retorna o Item do Provider Principal: Dao do Objeto Form com todos os campos para permitir Insert/Update.
        public torridor_tb_apreensoesItem GetDataProviderItem() { return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_apreensoesItem; }
        // Retorna o item com todos os campos de qualquer Provider.
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Only the provider created in the constructor gets an item. Any other provider gets
            // null, so callers must check the result.
            if (Provider.Name == "Boletins_Em__Editar_Encerrar_Grid1")
                return new torridor_tb_apreensoesItem(this.DatabaseName);
            else
                return null;
        }

		// Método que permite que o DataProvider atualize a referência para a página Provider.
		// A referência é criada somente na POCA.
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			this.ParentPageProvider = (Boletins_Em_Editar_EncerrarPageProvider)ParentProvider;
		}

        /// <summary>Inicialização da variáveis de trabalho.
        /// <para>Método utilizado para atribuir valores aos campos da Base de Dados e assim, passa-los para o Visual.</para>
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
			// AliasVariables is created on first use and then reused. Each key is updated in place
			// on later calls instead of being added twice, which would throw.
			if (this.AliasVariables == null)
			{
				this.AliasVariables = new Dictionary<string,object>();
			}
            // Convert.ToInt64 throws on a DBNull value, so a null key or quantity column fails the
            // whole load. Convert.ToString returns an empty string for DBNull instead.
            ID_APREENSOESField =	Convert.ToInt64(Item["ID_APREENSOES"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("ID_APREENSOESField"))
			{
				this.AliasVariables["ID_APREENSOESField"] = ID_APREENSOESField;
			}
			else
			{
				this.AliasVariables.Add("ID_APREENSOESField", ID_APREENSOESField);
			}
            BOL_IDField =	Convert.ToInt64(Item["BOL_ID"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("BOL_IDField"))
			{
				this.AliasVariables["BOL_IDField"] = BOL_IDField;
			}
			else
			{
				this.AliasVariables.Add("BOL_IDField", BOL_IDField);
			}
            APREE_OBJETOField =	Convert.ToString(Item["APREE_OBJETO"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_OBJETOField"))
			{
				this.AliasVariables["APREE_OBJETOField"] = APREE_OBJETOField;
			}
			else
			{
				this.AliasVariables.Add("APREE_OBJETOField", APREE_OBJETOField);
			}
            APREE_QTDEField =	Convert.ToInt64(Item["APREE_QTDE"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_QTDEField"))
			{
				this.AliasVariables["APREE_QTDEField"] = APREE_QTDEField;
			}
			else
			{
				this.AliasVariables.Add("APREE_QTDEField", APREE_QTDEField);
			}
            APREE_MARCAField =	Convert.ToString(Item["APREE_MARCA"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_MARCAField"))
			{
				this.AliasVariables["APREE_MARCAField"] = APREE_MARCAField;
			}
			else
			{
				this.AliasVariables.Add("APREE_MARCAField", APREE_MARCAField);
			}
            APREE_MODELOField =	Convert.ToString(Item["APREE_MODELO"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_MODELOField"))
			{
				this.AliasVariables["APREE_MODELOField"] = APREE_MODELOField;
			}
			else
			{
				this.AliasVariables.Add("APREE_MODELOField", APREE_MODELOField);
			}
            APREE_NUM_FABRICACAOField =	Convert.ToString(Item["APREE_NUM_FABRICACAO"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_NUM_FABRICACAOField"))
			{
				this.AliasVariables["APREE_NUM_FABRICACAOField"] = APREE_NUM_FABRICACAOField;
			}
			else
			{
				this.AliasVariables.Add("APREE_NUM_FABRICACAOField", APREE_NUM_FABRICACAOField);
			}
            APREE_DESTINOField =	Convert.ToString(Item["APREE_DESTINO"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_DESTINOField"))
			{
				this.AliasVariables["APREE_DESTINOField"] = APREE_DESTINOField;
			}
			else
			{
				this.AliasVariables.Add("APREE_DESTINOField", APREE_DESTINOField);
			}
            APREE_RECEBEDORField =	Convert.ToString(Item["APREE_RECEBEDOR"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_RECEBEDORField"))
			{
				this.AliasVariables["APREE_RECEBEDORField"] = APREE_RECEBEDORField;
			}
			else
			{
				this.AliasVariables.Add("APREE_RECEBEDORField", APREE_RECEBEDORField);
			}
            APREE_LEIField =	Convert.ToString(Item["APREE_LEI"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_LEIField"))
			{
				this.AliasVariables["APREE_LEIField"] = APREE_LEIField;
			}
			else
			{
				this.AliasVariables.Add("APREE_LEIField", APREE_LEIField);
			}
            APRRE_NUM_AUTOField =	Convert.ToString(Item["APRRE_NUM_AUTO"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APRRE_NUM_AUTOField"))
			{
				this.AliasVariables["APRRE_NUM_AUTOField"] = APRRE_NUM_AUTOField;
			}
			else
			{
				this.AliasVariables.Add("APRRE_NUM_AUTOField", APRRE_NUM_AUTOField);
			}
            APREE_NUM_INFRACAOField =	Convert.ToString(Item["APREE_NUM_INFRACAO"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_NUM_INFRACAOField"))
			{
				this.AliasVariables["APREE_NUM_INFRACAOField"] = APREE_NUM_INFRACAOField;
			}
			else
			{
				this.AliasVariables.Add("APREE_NUM_INFRACAOField", APREE_NUM_INFRACAOField);
			}
            APREE_PROPRIETARIOField =	Convert.ToString(Item["APREE_PROPRIETARIO"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_PROPRIETARIOField"))
			{
				this.AliasVariables["APREE_PROPRIETARIOField"] = APREE_PROPRIETARIOField;
			}
			else
			{
				this.AliasVariables.Add("APREE_PROPRIETARIOField", APREE_PROPRIETARIOField);
			}
            APREE_CPF_PROPRIETARIOField =	Convert.ToString(Item["APREE_CPF_PROPRIETARIO"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_CPF_PROPRIETARIOField"))
			{
				this.AliasVariables["APREE_CPF_PROPRIETARIOField"] = APREE_CPF_PROPRIETARIOField;
			}
			else
			{
				this.AliasVariables.Add("APREE_CPF_PROPRIETARIOField", APREE_CPF_PROPRIETARIOField);
			}
            APREE_REF_PLACA_CODField =	Convert.ToString(Item["APREE_REF_PLACA_COD"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_REF_PLACA_CODField"))
			{
				this.AliasVariables["APREE_REF_PLACA_CODField"] = APREE_REF_PLACA_CODField;
			}
			else
			{
				this.AliasVariables.Add("APREE_REF_PLACA_CODField", APREE_REF_PLACA_CODField);
			}
            APREE_RESUMOField =	Convert.ToString(Item["APREE_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_RESUMOField"))
			{
				this.AliasVariables["APREE_RESUMOField"] = APREE_RESUMOField;
			}
			else
			{
				this.AliasVariables.Add("APREE_RESUMOField", APREE_RESUMOField);
			}
            // Text dates are parsed with the server's current culture. For example, "03/04/2020"
            // reads as 3 April under pt-BR but as March 4 under en-US.
            APREE_DATAField =	Convert.ToDateTime(Item["APREE_DATA"].GetValue(), CultureInfo.CurrentCulture);
			if (this.AliasVariables.ContainsKey("APREE_DATAField"))
			{
				this.AliasVariables["APREE_DATAField"] = APREE_DATAField;
			}
			else
			{
				this.AliasVariables.Add("APREE_DATAField", APREE_DATAField);
			}

            // The auxiliary tables are filled only after every alias is set, so they can read the
            // values loaded above.
            FillAuxiliarTables();
        }


        /// <summary>Retorna as Chaves da Tabela quando se tratar de uma Inserção(SQlServer, MSAccess).
        /// Provedor/Grid.
        /// </summary>
        public override void GetTableIdentity()
        {
            // This looks up the key just generated by the insert and repositions on the new row
            // through the primary-key index.
            MainProvider.DataProvider.FindRecord("PK_TB_APREENSOES", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_APREENSOES"));
        }

        // Abaixo serão disponibilizados os métodos que serão executados nos eventos disponibilizados pelo Formulário.

        /// <summary>Método usado pelo componente Provedor para realizar atualizações relacionadas a outros Provedores da Página.
        /// Provedor/Grid.
        /// </summary>
        public override void PositionParentsProvider()
        {
			ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
            // This reloads the parent's current record on its present page, so it shows data
            // written through the shared Dao.
            ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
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
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
            // Each call starts from an empty process set. It then only refreshes the aliases from
            // the current item.
            this.Process = new Dictionary<String, Process>();
            this.Process.Clear();

            this.InitializeAlias(MainProvider.DataProvider.Item);
        }
        public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
            CreateReverseProcess("", true, Pos, SituationProcess);
        }
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
            ReverseProcess = new Dictionary<String, Process>();
            ReverseProcess.Clear();
        }
        public override void CreateEntries(EntryCommand EntryCommand)
		{
            Entries = new Dictionary<String, Entry>();
            Entries.Clear();
        }
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
        }
    }
    #endregion
}
