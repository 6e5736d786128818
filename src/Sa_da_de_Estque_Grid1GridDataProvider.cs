using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Globalization;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro;
using zentatro.DataProviders;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Grid provider for stock issue line items (tb_saida_itens). Saving a line lowers ESTOQUE_QTDE
    /// on the matching tb_estoque row by FD_QTDE_SAIDA, and the reverse process adds it back.
    /// </summary>
    public class Sa_da_de_Estque_Grid1GridDataProvider : GeneralGridProvider
    {
		public Int64 FD_CODIGO_PRODUTOField;
		public Int64 FD_QTDE_SAIDAField;
		public Int64 FD_ID_ITEM_SAIDAField;
		public Int64 FD_NUMEROField;
		private torridor_tb_saida_itensDataProvider _DataProvider;
		public Saida_de_EstquePageProvider ParentPageProvider;
		public torridor_tb_estoqueDataProvider Grid1_TB_ESTOQUEProvider;
		/// <summary>
		/// Este método sobreescrito, informa o maximo de vezes que podemos aplicar o método de aplicar processo, 
		///assim fazemos as atualizações necessárias de acordo com o processo
		/// </summary>
		public override int GetMaxProcessLanc()
		{
			// The stock update is only built when Pos is 2, so this limit must stay at 2 or more.
			// Lowering it would stop the stock movement from ever being built.
			return 2;
		}
		
        public override GeneralDataProvider DataProvider
        {
            get { return _DataProvider;}
            // The "as" cast means any provider of another type is stored as null. Later calls
            // through DataProvider would then fail.
            set { _DataProvider = value as torridor_tb_saida_itensDataProvider; }
        }
        
        public override string TableName
        {
            get { return "tb_saida_itens"; }
        }
        
        public override string DatabaseName
        {
        	get { return "torridor"; }
        }
        public override string FormID
        {
        	get { return "28513"; }
        }

        /// <summary>
        /// Este método é chamado antes da rotina de validação, para situações onde temos campos que são preenchido de forma automatica, entretanto compoem uma chave da tabela atual, e desta forma, precisamos "instanciar" o valor para que se consiga passar nas validações, após ser validado, precisamos "devolver" o valor original para o campo, para que assim, seja feita as atualizacões necessárias.
        /// </summary>
        /// <param name="Item"></param>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        /// <summary>
        ///Este método apenas faz validações genericas, porém, você pode adicionar suas próprias validações.
        ///Para adicionar uma validação, verifique o exemplo abaixo, sendo que a condição atribuida a "vrTest" é a que quebra a validação
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool vrTest = false;
            // CheckNotEmpty reads the alias filled by InitializeAlias. If that has not run, the
            // key is missing, the lookup throws, and the catch turns that into a validation error.
            try { vrTest = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["FD_CODIGO_PRODUTOField"]); }
			catch (System.Exception) { vrTest = false; }
			if (vrTest == false)
			{
				ProviderItem.Errors.Add("ServerValidationError", "FD_CODIGO_PRODUTO não pode ser vazio!");
			}			
			try { vrTest = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["FD_QTDE_SAIDAField"]); }
			catch (System.Exception) { vrTest = false; }
			if (vrTest == false)
			{
				ProviderItem.Errors.Add("ServerValidationError", "FD_QTDE_SAIDA não pode ser vazio!");
			}			
			// Both checks always run, so an empty product and an empty quantity are reported
			// together in one pass.
			return ProviderItem.Errors.Count == 0;
        }
        // ---------------------------------
        //	MODIFIQUE ABAIXO COM CUIDADO !!!
        // ---------------------------------
		public Sa_da_de_Estque_Grid1GridDataProvider(Saida_de_EstquePageProvider ParentProvider)
        {
            this.ParentPageProvider = ParentProvider;

            // The provider name "Sa_da_de_Estque_Grid1" must match the string tested in
            // GetDataProviderItem. If it is renamed, that method returns the wrong item or null.
            this.DataProvider = new torridor_tb_saida_itensDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_SAIDA_ITENS", "Sa_da_de_Estque_Grid1");
            
            this.MainProvider = this;
            
			// The order matters: MainProvider must be set to this before its DataProvider can be
			// reached here.
			this.MainProvider.DataProvider.PageProvider = this;
			//Aqui apenas conectamos as tabelas para fazer a busca dos Dglookups
			this.Grid1_TB_ESTOQUEProvider = new torridor_tb_estoqueDataProvider(this.MainProvider, "tb_estoque", "torridor", "PK_TB_ESTOQUE", "tb_estoque");
			// The stock lookup shares this grid's Dao, so the stock update and the item save use
			// the same connection.
			this.Grid1_TB_ESTOQUEProvider.Dao = this.MainProvider.DataProvider.Dao;
			//Copia a conexão do grid na pagina pai
			this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;

        }

        /// <summary> 
        /// Retorna uma instancia do item de banco de dados, que é utilizado nos métodos INSERT, UPDATE, e também para recuperar informações do banco de dados, sem a necessidade de fazer SELECT's.
        /// </summary>
        public torridor_tb_saida_itensItem GetDataProviderItem()
        {
            return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_saida_itensItem;
        }
        
        /// <summary>
        /// Retorna o item do provider master, informações do formulario pai, sendo que este método é sobreescrito para informar ao provider os provider que serão utilizados
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // The grid's own provider is matched by name, while the stock lookup is matched by
            // type. Any other provider gets null.
            if (Provider.Name == "Sa_da_de_Estque_Grid1")
            {
            	return new torridor_tb_saida_itensItem(this.DatabaseName);
            }
            //Tabelas de apontamento
            else if (Provider is torridor_tb_estoqueDataProvider)
            {
				return new torridor_tb_estoqueItem("torridor");
            }
            return null;
        }

        /// <summary>
        /// Este método é utilizado para recuperar informações de tabelas auxiliares, como DG_LOOKUPS e CS_ASSOCIATION, por exemplo.
        /// O método é executado sempre em uma possível alteração do registro do banco de dados.
        /// </summary>
        public override void FillAuxiliarTables()
        {
			this.MainProvider.SetParametersValues(this.Grid1_TB_ESTOQUEProvider);
			// This loads the first tb_estoque row that matches the current parameters.
			// CreateProcess relies on PageNumber > 0, which means a matching stock row was found.
			this.Grid1_TB_ESTOQUEProvider.SelectItem(1, FormPositioningEnum.First);
        }
        
        public override void SetParametersValues(GeneralDataProvider Provider)
        {
            try
            {
                if (Provider == this.Grid1_TB_ESTOQUEProvider && Provider.IndexName == "PK_TB_ESTOQUE")
                {
                    Provider.Parameters["ESTOQUE_ID"].Parameter.SetValue(FD_CODIGO_PRODUTOField);
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Atualiza o Provider pai
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            this.ParentPageProvider = (Saida_de_EstquePageProvider)ParentProvider;
        }

        /// <summary>
        /// Método que recupera as informações do banco de dados e apresenta nas variaveis (Alias) alocadas como variavel global, estes valores, podem ser utilizados como argumentos em rotinas de validações, etc...
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            if (this.AliasVariables == null)
            {
                this.AliasVariables = new Dictionary<string,object>();
            }
            
            // Convert.ToInt64 throws on text that is not a number. A null from GetValue becomes 0;
            // the save validates with the aliases of empty fields left null.
            FD_CODIGO_PRODUTOField = Convert.ToInt64(Item["FD_CODIGO_PRODUTO"].GetValue(),CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("FD_CODIGO_PRODUTOField"))
            {
                this.AliasVariables["FD_CODIGO_PRODUTOField"] = FD_CODIGO_PRODUTOField;
            }
            else
            {
                this.AliasVariables.Add("FD_CODIGO_PRODUTOField", FD_CODIGO_PRODUTOField);
            }
            
            FD_QTDE_SAIDAField = Convert.ToInt64(Item["FD_QTDE_SAIDA"].GetValue(),CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("FD_QTDE_SAIDAField"))
            {
                this.AliasVariables["FD_QTDE_SAIDAField"] = FD_QTDE_SAIDAField;
            }
            else
            {
                this.AliasVariables.Add("FD_QTDE_SAIDAField", FD_QTDE_SAIDAField);
            }
            
            FD_ID_ITEM_SAIDAField = Convert.ToInt64(Item["FD_ID_ITEM_SAIDA"].GetValue(),CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("FD_ID_ITEM_SAIDAField"))
            {
                this.AliasVariables["FD_ID_ITEM_SAIDAField"] = FD_ID_ITEM_SAIDAField;
            }
            else
            {
                this.AliasVariables.Add("FD_ID_ITEM_SAIDAField", FD_ID_ITEM_SAIDAField);
            }
            
            FD_NUMEROField = Convert.ToInt64(Item["FD_NUMERO"].GetValue(),CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("FD_NUMEROField"))
            {
                this.AliasVariables["FD_NUMEROField"] = FD_NUMEROField;
            }
            else
            {
                this.AliasVariables.Add("FD_NUMEROField", FD_NUMEROField);
            }
            
            // The stock row is refreshed on every alias load, so the stock quantity read later
            // reflects the current product.
            FillAuxiliarTables();
        }

        public override void GetTableIdentity()
        {
            // After an insert, the record is repositioned on the new FD_ID_ITEM_SAIDA identity, so
            // the grid shows the row that was just saved.
            this.MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ITENS", false, new object[] { this.MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FD_ID_ITEM_SAIDA") });            
        }
        
        public override void PositionParentsProvider()
        {
            this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
            // The parent is reloaded on its current page with the shared Dao, so it reflects what
            // the grid just wrote.
            this.ParentPageProvider.MainProvider.DataProvider.SelectItem(this.ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
        }
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		// --- PROCESSO PRESENTE NO GRID ---		
		/// <summary>
        /// Este método é responsavel por inserir/atualizar/apagar as informações da tabela em apreço.
		/// 
		/// Neste método podemos utilizar a coleção "Process" para criar processos e não procedures no banco de dados.
		/// 
		/// A coleção "Process" é do tipo "Dictionary", ou seja,
		/// uma chave/conteúdo, aonde temos a chave que é uma string e o conteúdo é uma "list" de campos ou condições a ser executada (neste caso a condição representa
		/// o comando SQL - Que pode ser conseguida por meio de sua interface com o DB).
		/// 
		/// A coleção "Process" também é global, ou seja, você pode criar seu processo em qualquer lugar do projeto e no final chamar o método "DataProcessEntry.ExecuteProcess(this.Process, this.MainProvider.DataProvider.Dao);"
		/// e executar o processo.
		/// Este recurso permite que você por exemplo, adicione o processo em cada "Tratamento Especial" da coluna de seu grid e execute somente uma vez ao final.
		/// Ou em casos mais complexos, (scripts) pode concentrar os comandos em codigo C# e o executar ao final do processo, etc...
		/// </summary>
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
            string vgCondition = "";
            object vgFieldValue = "";
            object LocalValue = "";
            this.Process = new Dictionary<string, Process>();
            this.Process.Clear();

            // The aliases are refreshed first because this also reloads the stock row that the
            // calculation below reads.
            this.InitializeAlias(MainProvider.DataProvider.Item);

            GeneralDataProviderItem DataProviderItem;

            //Abaixo, exemplos de uso da coleção "Process" para montar o processo desejado ao clicar no grid, salvamento, etc...
			/*
			* Para setar o valor para processamento, ou seja, para... 
			* - Update, utilizamos o nome da tabela a ser atualizada, o campo a ser atualizado e o valor que vai ser atualizado.
			* Para Delete, somente utilizamos o nome da tabela do processo a ser deletado
			* Para Insert, utilizamos o nome da tabela a ser feita a inserção, os campos desta tabela e os valores desta tabela.
			* ATENÇÃO: Quando temos campos com Função, eles são Campos diferentes, como por exemplo: "OPERACOMPL_PRECO - * - (2 ÷ 7,22)", que representa o preço do valor total da compra, menos os impostos.
			* Para isso, no campo de valores, precisamos colocar como valor a fórmula dos cálculos, como para o exemplo anterior seria a forma -> (CampoAtualizar +/-/÷/* ValorCalculo).
			* Exemplo: "VALOR_PRODUTO" - "QTDE_PRODUTO" * 2.50
			* Ou seja, neste caso, quando calculamos em um campo atual, não precisamos informar qual é o valor deste campo, apenas o campo que desejamos atualizar, mais a formula dos cálculos.
			*
			* Os cálculos podem ser feitos de acordo com códigos abaixo:
			* - Somas = +
			* - Diminuição = -
			* - Divisoes = ÷
			* - Multiplicação = *
			* 
			* Os valores a serem colocados nos cálculos, podem ser valores, ou comandos SQL.
			*/

			//Exemplo de Atualizaçao de saldo de produtos
			if (this.Grid1_TB_ESTOQUEProvider.PageNumber > 0 && (ProcessName == "PROCESSO_ATUALIZA_QTDE" || (ProcessName == "PROCESSO_ATUALIZA_QTDE" || (AllProcess && Pos == 2))))
            {
				//Fazemos o cálculo e aplicamos na ITEM do provider de elementos

				LocalValue =(Utility.FixValue<Double>(Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].GetValue()) - Utility.FixValue<Double>(this.MainProvider.DataProvider.Item["FD_QTDE_SAIDA"].GetValue()));
				// Example: a stock of 10 with an issue of 3 writes 7. Nothing stops the result
				// from going below zero.
				Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].SetValue(LocalValue);

                vgFieldValue = this.Grid1_TB_ESTOQUEProvider.Dao.ToSql(this.Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].GetFormattedValue(), COMPONENTS.Data.FieldType.Double);
				// The UPDATE condition comes from the stock provider's key filter, so only the
				// stock row that was loaded is changed.
				vgCondition = this.Grid1_TB_ESTOQUEProvider.ProviderFilterExpression();
                var ProcessQTDE = new Process(this.Grid1_TB_ESTOQUEProvider.Dao.PoeColAspas("tb_estoque"), this.Grid1_TB_ESTOQUEProvider.Dao.PoeColAspas("ESTOQUE_QTDE"), vgFieldValue, vgCondition, 2, false);
                // The reverse process uses the same key string, which pairs the two entries.
                this.Process.Add("PROCESSO_ATUALIZA_QTDE315888", ProcessQTDE);

            }
        }
        
        /// <summary>
        /// Caso aplicado algum processo, precisamos fazer o processo reverso, caso contrário, chegaremos a possíveis inconsistências.
        /// Este método faz este trabalho, reverte o processo aplicado.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            string vgCondition = "";
            object vgFieldValue = "";
            object LocalValue = "";
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            GeneralDataProviderItem DataProviderItem;

            //Este método faz o inverso do método de cima... Reverte o processo, caso seja aplicado.
            Dictionary<string, Boolean> SituationProcesses = new Dictionary<string, bool>();
            SituationProcesses.Add("Insert", true);
            SituationProcesses.Add("Delete", true);
            SituationProcesses.Add("Update", true);

            DataProviderItem = MainProvider.GetCurrentItem(FormPositioningEnum.Current, false);
            if (DataProviderItem != null)
            {
                // The indexer throws KeyNotFoundException for any SituationProcess other than
                // Insert, Delete or Update.
                if (Pos == 2 && (SituationProcesses[SituationProcess]))
                {
                    //Fazemos o cálculo e aplicamos na ITEM do provider de elementos
					LocalValue = new LongField("", (Utility.FixValue<Double>(Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].GetValue()) + Utility.FixValue<Double>(this.MainProvider.DataProvider.Item["FD_QTDE_SAIDA"].GetValue()))).GetFormattedValue("");
					// This adds the issued quantity back, for example 7 + 3 = 10, which restores
					// the stock that the forward process took away.
					Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].SetValue(LocalValue);

                    vgFieldValue = this.Grid1_TB_ESTOQUEProvider.Dao.ToSql(this.Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].GetFormattedValue(), COMPONENTS.Data.FieldType.Double);
                    vgCondition = this.Grid1_TB_ESTOQUEProvider.ProviderFilterExpression();
                    Process ProcessQTDE = new Process(this.Grid1_TB_ESTOQUEProvider.Dao.PoeColAspas("tb_estoque"), this.Grid1_TB_ESTOQUEProvider.Dao.PoeColAspas("ESTOQUE_QTDE"), vgFieldValue, vgCondition, 2, false);
                    this.ReverseProcess.Add("PROCESSO_ATUALIZA_QTDE315888", ProcessQTDE);

                }
            }
            // The current item is read again with the second argument set to true. The value
            // returned is not used.
            DataProviderItem = MainProvider.GetCurrentItem(FormPositioningEnum.Current, true);
        }

		//---------------------------------------------
		//----- COMANDOS DA COLEÇÃO DE ENTRIES --------
		//---------------------------------------------
		/// <summary>
		/// Este método representa os processos de nota fiscal, ou seja, processos importantes onde necessitamos de manipulação de estoque, financeiro, promissórias, etc, para execução da Nota Fiscal em si.
		/// É executado apenas em certas informações, para evitar redundancia na aplicação de processo
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand) {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            
			if (EntryCommand == EntryCommand.Post || EntryCommand == EntryCommand.Update)
			{
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}
		// --- FIM DO PROCESSO PRESENTE NO GRID ---
		
		
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string vgDatabase = "";
            switch (Entry.Title)
            {
            }
        }

    }
}
