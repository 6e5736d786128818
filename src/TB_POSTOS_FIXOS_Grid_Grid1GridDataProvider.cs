using System;
using System.Collections.Generic;
using System.Data;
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
    /// Grid provider over tb_postos_fixos, holding the ID and POSTO fields of each row.
    /// </summary>
    public class TB_POSTOS_FIXOS_Grid_Grid1GridDataProvider : GeneralGridProvider
    {
		public Int64 IDField;
		public String POSTOField;
		private torridor_tb_postos_fixosDataProvider _DataProvider;
		public Postos_FixosPageProvider ParentPageProvider;
		/// <summary>
		/// Este método sobreescrito, informa o maximo de vezes que podemos aplicar o método de aplicar processo, 
		///assim fazemos as atualizações necessárias de acordo com o processo
		/// </summary>
		public override int GetMaxProcessLanc()
		{
			return 1;
		}
		
        public override GeneralDataProvider DataProvider
        {
            get { return _DataProvider;}
            // The "as" cast stores null for any provider that is not a
            // torridor_tb_postos_fixosDataProvider.
            set { _DataProvider = value as torridor_tb_postos_fixosDataProvider; }
        }
        
        public override string TableName
        {
            get { return "tb_postos_fixos"; }
        }
        
        public override string DatabaseName
        {
        	get { return "torridor"; }
        }
        public override string FormID
        {
        	get { return "28622"; }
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
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return ProviderItem.Errors.Count == 0;
        }
        // ---------------------------------
        //	MODIFIQUE ABAIXO COM CUIDADO !!!
        // ---------------------------------
		public TB_POSTOS_FIXOS_Grid_Grid1GridDataProvider(Postos_FixosPageProvider ParentProvider)
        {
            this.ParentPageProvider = ParentProvider;

            // The name "TB_POSTOS_FIXOS_Grid_Grid1" must match the check in GetDataProviderItem.
            this.DataProvider = new torridor_tb_postos_fixosDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_POSTOS_FIXOS", "TB_POSTOS_FIXOS_Grid_Grid1");
            
            this.MainProvider = this;
            
			this.MainProvider.DataProvider.PageProvider = this;
			
        }

        /// <summary> 
        /// Retorna uma instancia do item de banco de dados, que é utilizado nos métodos INSERT, UPDATE, e também para recuperar informações do banco de dados, sem a necessidade de fazer SELECT's.
        /// </summary>
        public torridor_tb_postos_fixosItem GetDataProviderItem()
        {
            return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_postos_fixosItem;
        }
        
        /// <summary>
        /// Retorna o item do provider master, informações do formulario pai, sendo que este método é sobreescrito para informar ao provider os provider que serão utilizados
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Matching is by name only. Every other provider gets null.
            if (Provider.Name == "TB_POSTOS_FIXOS_Grid_Grid1")
            {
            	return new torridor_tb_postos_fixosItem(this.DatabaseName);
            }
            return null;
        }

        /// <summary>
        /// Atualiza o Provider pai
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            this.ParentPageProvider = (Postos_FixosPageProvider)ParentProvider;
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
            
            // A null ID becomes 0, and an ID that is not numeric throws.
            IDField = Convert.ToInt64(Item["ID"].GetValue(),CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("IDField"))
            {
                this.AliasVariables["IDField"] = IDField;
            }
            else
            {
                this.AliasVariables.Add("IDField", IDField);
            }
            
            // A null POSTO becomes an empty string, not null.
            POSTOField = Convert.ToString(Item["POSTO"].GetValue(),CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("POSTOField"))
            {
                this.AliasVariables["POSTOField"] = POSTOField;
            }
            else
            {
                this.AliasVariables.Add("POSTOField", POSTOField);
            }
            
            FillAuxiliarTables();
        }

        public override void GetTableIdentity()
        {
            // After an insert, the record is repositioned on the new ID identity.
            this.MainProvider.DataProvider.FindRecord("PK_TB_POSTOS_FIXOS", false, new object[] { this.MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID") });            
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

            // The aliases are refreshed here even though no process steps are built.
            this.InitializeAlias(MainProvider.DataProvider.Item);

            GeneralDataProviderItem DataProviderItem;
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
