using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

using COMPONENTS.Data;
using COMPONENTS;
using COMPONENTS.Configuration;
using Telerik.Web.UI;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Page provider for fixed guard posts (tb_postos_fixos). It owns the main provider and the
    /// posts grid.
    /// </summary>
    public class Postos_FixosPageProvider : GeneralProvider
    {
        public TB_POSTOS_FIXOS_Grid_Grid1GridDataProvider TB_POSTOS_FIXOS_Grid_Grid1Provider;

        public Postos_FixosPageProvider(IGeneralDataProvider Provider)
        {
            this.MainProvider = Provider;
			// The page's own table and database names are used, with the key PK_TB_POSTOS_FIXOS.
			// GetTableIdentity relies on that same key.
			this.MainProvider.DataProvider = new torridor_tb_postos_fixosDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_POSTOS_FIXOS", "Postos_Fixos");
			this.MainProvider.DataProvider.PageProvider = this;
			// The grid is created after the DataProvider is set, because the grid keeps a
			// reference to this page.
			this.TB_POSTOS_FIXOS_Grid_Grid1Provider = new TB_POSTOS_FIXOS_Grid_Grid1GridDataProvider(this);
			this.TB_POSTOS_FIXOS_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_POSTOS_FIXOS_Grid_Grid1Provider_SetRelationFields);
        }
        
        #region EVENTOS GRIDS
        void TB_POSTOS_FIXOS_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                // If the main item is still null, it is loaded from the controls before the grid
                // relates to it.
                if (this.MainProvider.DataProvider.Item == null) { this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false); }

                // The grid's aliases are reset on every relation event. Any exception here is
                // swallowed.
                TB_POSTOS_FIXOS_Grid_Grid1Provider.AliasVariables = new Dictionary<string,object>();
            }
            catch (System.Exception)
            {
            }
        }
        #endregion
        
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_postos_fixosItem(this.MainProvider.DatabaseName);
			}

			return null;
		}

		/// <summary>
		/// Este método é utilizado para recuperar informações de tabelas auxiliares, como DG_LOOKUPS e CS_ASSOCIATION, por exemplo.
		/// O método é executado sempre em uma possível alteração do registro do banco de dados.
		/// </summary>
		public override void FillAuxiliarTables()
		{
		}
		
		/// <summary>
		/// Este método sobreescrito, informa o maximo de vezes que podemos aplicar o método de aplicar processo, 
		/// assim fazemos as atualizações necessárias de acordo com o processo
		/// </summary>
        public override int GetMaxProcessLanc()
		{
			// A single pass is enough here, because CreateProcess builds no process steps.
			return 1;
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

		// --- PROCESSO PRESENTE NO FORM ---		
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
		
		public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> Processes = new List<Process>(Process.Values);
            // Nothing is executed when no process was built. At present that is always the case.
            if (Processes.Count > 0)
                DataProcessEntry.ExecuteProcess(Processes, this.MainProvider.DataProvider.Dao);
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

            GeneralDataProviderItem DataProviderItem;
        }
        
        /// <summary>
        /// Caso aplicado algum processo, precisamos fazer o processo reverso, caso contrário, chegaremos a possíveis inconsistências.
        /// Este método faz este trabalho, reverte o processo aplicado.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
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
		public override void CreateEntries(EntryCommand EntryCommand) 
        {
			this.Entries = new Dictionary<string, Entry>();
			this.Entries.Clear();
            
			if (EntryCommand == EntryCommand.Post || EntryCommand == EntryCommand.Update)
			{
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}
		// --- FIM DO PROCESSO PRESENTE NO FORM ---
		
		
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string vgDatabase = "";						
            switch (Entry.Title)
            {
            }
        }
        
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            return ProviderItem.Errors.Count == 0;
        }
    }
}
