using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Web.UI;

using COMPONENTS.Data;
using COMPONENTS;
using COMPONENTS.Configuration;
using Telerik.Web.UI;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Page provider for occurrence reports (tb_bol_ocorrencia), with one fixed choice list.
    /// </summary>
    public class Gerar_BOPageProvider : GeneralProvider
    {
        public List<RadComboBoxDataItem> ComboBox1Items
        {
            get
            {
                // The list is built again on every read, and its text comes from the page's local
                // resource "GComboBoxItem1". MainProvider must be a Page, otherwise the cast
                // throws.
                return new List<RadComboBoxDataItem> {
						new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1")			  
					};
            }
        }
        
        public Gerar_BOPageProvider(IGeneralDataProvider Provider)
        {
            this.MainProvider = Provider;
			this.MainProvider.DataProvider = new torridor_tb_bol_ocorrenciaDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_BOL_OCORRENCIA", "Gerar_BO");
			this.MainProvider.DataProvider.PageProvider = this;
        }
        
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_bol_ocorrenciaItem(this.MainProvider.DatabaseName);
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
			return 1;
		}

		public override void GetTableIdentity()
		{
			// After an insert, the record is repositioned on the new BOL_OCOR_ID identity.
			this.MainProvider.DataProvider.FindRecord("PK_TB_BOL_OCORRENCIA", false, new object[] { this.MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "BOL_OCOR_ID") });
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
        
        public DataRow ComboBox1_GetComboItem(string Value)
        {
            try
            {
                // Find returns null when no item has this Value. The resulting
                // NullReferenceException is caught, so an unknown value gives null.
                return ComboBox1Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, String TextFilter, Boolean AllowFilter)
        {
            // The filter is a case-insensitive substring match on the text. At most 15 items are
            // shown.
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(delegate(RadComboBoxDataItem c) { return c.Text.ToLower().Contains(TextFilter.ToLower()); }));
            else
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
        }
        
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool vrTest = false;
            // BOL_DATAField must already be present in AliasVariables. If the key is missing, the
            // lookup throws and the date counts as empty.
            try { vrTest = zentatro.DataProviders.ServerValidation.CheckNotEmpty(AliasVariables["BOL_DATAField"]); }
			catch (System.Exception) { vrTest = false; }
			if (vrTest == false)
			{
				ProviderItem.Errors.Add("ServerValidationError", "BOL_DATA não pode ser vazio!");
			}			
            return ProviderItem.Errors.Count == 0;
        }
    }
}
