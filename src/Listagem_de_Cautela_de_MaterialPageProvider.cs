using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Page provider for the material custody list. It binds the main data provider to
    /// tb_saida_armaria through the passed provider.
    /// </summary>
    public class Listagem_de_Cautela_de_MaterialPageProvider : zentatro.DataProviders.GeneralProvider
    {
      /// <summary>
      /// This grid provider is created in the constructor and receives alias resets through
      /// SetRelationFields.
      /// </summary>
      public tb_saida_armaria_Grid_Grid1GridDataProvider tb_saida_armaria_Grid_Grid1Provider;

        // Construtor que recebe como parâmetro o nome da página e o objeto
        // da página e que inicializa uma instância interna da classe de acesso
        // ao banco de dados (torridor_tb_saida_armariaDataProvider), a qual é criada
        // e inicializada uma instância do item default (torridor_tb_saida_armariaItem)
        // do data source principal da página.
        // Instâncias dos data sources dos grids (ou shuttles) da página também são criadas.    
        public Listagem_de_Cautela_de_MaterialPageProvider(IGeneralDataProvider Provider)
        {
            //Atribui o Provider passado por parametro ao MainProvider do PageProvider.
            MainProvider = Provider;
            //Inicialização do provider com a respectiva DataProvider e Página
            MainProvider.DataProvider = new torridor_tb_saida_armariaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SAIDA_ARMARIA", "Listagem_de_Cautela_de_Material");
            //Inicialização do pageprovider do dataprovider
            MainProvider.DataProvider.PageProvider = this;
            //Inicialização dos dataProviders dos grids.
            tb_saida_armaria_Grid_Grid1Provider = new tb_saida_armaria_Grid_Grid1GridDataProvider(this);
            // Subscribes after construction, so the handler is attached to this instance's event.
            tb_saida_armaria_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(tb_saida_armaria_Grid_Grid1Provider_SetRelationFields);
        }

        /* Event called in the variables initialization  */
        //Padrao
        private void tb_saida_armaria_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            // Exceptions are swallowed, so a failed load from the controls goes unnoticed.
            try
            {
                // An item is loaded only when the main provider has none, which keeps any item
                // already loaded.
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }

                // Clears the grid's aliases so that they are rebuilt from the current row.
                tb_saida_armaria_Grid_Grid1Provider.AliasVariables = new Dictionary<string,object>();
            }
            catch (Exception)
            {
            }
        }

        // Este método sobrescrito retorna um item do data provider
        // principal da página especificado através do nome de seu componente
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // The match is by reference, so other providers get null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_saida_armariaItem(MainProvider.DatabaseName);
            }
            else
                return null;
        }

        #region Métodos referentes ao controle dos Auxiliares de processos

        public override void FillAuxiliarTables()
        {
        }

        #endregion

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        // Este método obtém e atribui para o campo identity da tabela o ID gerado no Banco de Dados.
        public override void GetTableIdentity()
        {
            // Reloads the inserted record by the identity generated for ID_SAIDA_ARMARIA. It
            // depends on running on the connection that did the insert.
            MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ARMARIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_SAIDA_ARMARIA"));
        }      

        #region Métodos referentes ao controle de Processos

        #region CreateProcessBeforeInsert
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }
        #endregion CreateProcessBeforeInsert

        #region CreateProcess
        //Cria todos os processos independente de Pos.
        public override void CreateProcess(int Pos)
        {
            //Chama uma sobrecarga que cria todos os Processos.
            this.CreateProcess("", true, Pos);    
        }
        
        /**
         * Metodo responsável por executar um processo do ItemGrid
         **/
        public void ExecuteSingleProcess(string ProcessName)
        {
            // The rebuilt dictionary is always empty here, so nothing is executed.
            this.CreateProcess(ProcessName, false);
            List<Process> Processos = new List<Process>(this.Process.Values);
            if (Processos.Count > 0)
                DataProcessEntry.ExecuteProcess(Processos, MainProvider.DataProvider.Dao);
        }
        
        #region CreateProcess (PROCESSNAME, Boolean, Int)

        //Cria todos os processos cada vez que é chamado.
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            this.CreateProcess(ProcessName, AllProcess, -1);
        }

        //Cria processo pelo nome.
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            //Variaveis de apoio.
            string EventName = "";
            object OldValue = "";
            object NewValue = "";

            //Inicializa os processos.
            this.Process = new Dictionary<string, Process>();
            // The new dictionary is already empty, so this Clear call has no effect.
            this.Process.Clear();

            GeneralDataProviderItem Item;
        }

        #endregion CreateProcess (PROCESSNAME, Boolean, Int)

        #endregion CreateProcess

        #region CreateReverseProcess
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            //Variaveis de apoio.
            string EventName = "";
            object OldValue = "";
            object NewValue = "";

            //Inicializa os processos.
            this.ReverseProcess = new Dictionary<string, Process>();
            this.ReverseProcess.Clear();

            GeneralDataProviderItem Item;

            Dictionary<string, bool> Fields = new Dictionary<string, bool>();
            
        }
        #endregion CreateReverseProcess
        #endregion Métodos referentes ao controle de Processos

        #region Métodos referentes ao controle de eventos
        #region CreateEntries
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            this.Entries = new Dictionary<string, Entry>();
            this.Entries.Clear();
            // All commands produce no entries.
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
        #endregion CreateEntries

        #region CreateEntriesItem

        //Cria todos os eventos.
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Items are cleared whatever the entry's title is.
            Entry.EntryItems.Clear();
            
            string EntryName = "";
            EntryName = Entry.Title;

        }
        #endregion
        #endregion

        #region Métodos referentes a validações
        /**
         * Este método sobrescrito efetua a validação dos campos do data provider de acordo com as regras definidas pelo usuário
         */
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // No page rules are defined here, so only errors already on the item count against
            // validation.
            return ProviderItem.Errors.Count == 0;
        }
        #endregion
    }
}
