using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;
using System.Data;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Page provider for the cash book page: binds the main data provider to tb_livro_caixa through
    /// the passed provider and owns the grid provider for its entries.
    /// </summary>
    public class Controle_Movimentacoes_FinanceirasPageProvider : zentatro.DataProviders.GeneralProvider
    {
      public TB_LIVRO_CAIXA_Grid_Grid1GridDataProvider TB_LIVRO_CAIXA_Grid_Grid1Provider;

        // Lista de itens de controle ComboBox
        // Lista de itens do ComboBox Grid1_GridColumn2
        public List<RadComboBoxDataItem> Grid1_GridColumn2Items
        {
            // A new list is built on every read, so each call resolves the texts again from the
            // page's local resources. Nothing that holds the list keeps it in step with later
            // reads.
            get
            {
                // Lista de itens de controle ComboBox
                return new List<RadComboBoxDataItem>() { new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "R"), new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "D") };
            }
        }

        // Construtor que recebe como parâmetro o nome da página e o objeto
        // da página e que inicializa uma instância interna da classe de acesso
        // ao banco de dados (torridor_tb_livro_caixaDataProvider), a qual é criada
        // e inicializada uma instância do item default (torridor_tb_livro_caixaItem)
        // do data source principal da página.
        // Instâncias dos data sources dos grids (ou shuttles) da página também são criadas.    
        public Controle_Movimentacoes_FinanceirasPageProvider(IGeneralDataProvider Provider)
        {
            //Atribui o Provider passado por parametro ao MainProvider do PageProvider.
            MainProvider = Provider;
            //Inicialização do provider com a respectiva DataProvider e Página
            MainProvider.DataProvider = new torridor_tb_livro_caixaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_LIVRO_CAIXA", "Controle_Movimentacoes_Financeiras");
            //Inicialização do pageprovider do dataprovider
            MainProvider.DataProvider.PageProvider = this;
            //Inicialização dos dataProviders dos grids.
            TB_LIVRO_CAIXA_Grid_Grid1Provider = new TB_LIVRO_CAIXA_Grid_Grid1GridDataProvider(this);
            // The handler is attached only after the grid provider has been constructed, because
            // it subscribes to that instance's event.
            TB_LIVRO_CAIXA_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_LIVRO_CAIXA_Grid_Grid1Provider_SetRelationFields);
        }

        /* Event called in the variables initialization  */
        //Padrao
        private void TB_LIVRO_CAIXA_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            // Any exception here is swallowed, so a failed load leaves the main item null and the
            // grid alias map unchanged, and no error is raised.
            try
            {
                // The main item is loaded from the page controls only when none is set yet, so an
                // item that already exists is never overwritten here.
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }

                // The alias map is replaced with an empty one, which drops every alias the grid
                // set earlier. The grid's InitializeAlias then fills it again.
                TB_LIVRO_CAIXA_Grid_Grid1Provider.AliasVariables = new Dictionary<string,object>();
            }
            catch (Exception)
            {
            }
        }

        // Este método sobrescrito retorna um item do data provider
        // principal da página especificado através do nome de seu componente
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // This is a reference comparison. Only the exact main data provider instance gets a
            // new item, and any other provider gets null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_livro_caixaItem(MainProvider.DatabaseName);
            }
            else
                return null;
        }

        #region Métodos referentes ao controle dos Auxiliares de processos

        public override void FillAuxiliarTables()
        {
        }

        #endregion

        /// <summary>
        /// The main page permits one process launch.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        // Este método obtém e atribui para o campo identity da tabela o ID gerado no Banco de Dados.
        public override void GetTableIdentity()
        {
            // Reads the identity generated for the ID column of the main table and reloads that
            // record through the primary key. It must run after the insert on the same connection,
            // or the identity read will not match the new row.
            MainProvider.DataProvider.FindRecord("PK_TB_LIVRO_CAIXA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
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
            // This rebuilds the process dictionary. On this page the dictionary always comes back
            // empty, so the guard below skips execution.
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
            // The dictionary was created on the line above, so this Clear call has no effect.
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
            // Insert, Update and Delete all leave the entry dictionary empty, and so does any
            // other command.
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
            // The items are cleared before the title is read. The entry ends up with no items
            // whatever its title is.
            Entry.EntryItems.Clear();
            
            string EntryName = "";
            EntryName = Entry.Title;

        }
        #endregion
        #endregion


       #region Métodos referentes ao controles de grid
        #region Métodos referentes ao controles do grid Grid1
        #region Métodos referentes ao controles do campo Grid1_GridColumn2
        #region Grid1_GridColumn2_ComboBox_GetComboItem
        public DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
        {
            try
            {
                // When no value matches, Find returns null and ToDataRow throws. The catch turns
                // that into a null row, so a caller sees a null row for an unknown value.
                return Grid1_GridColumn2Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }
        #endregion Grid1_GridColumn2_ComboBox_GetComboItem

        #region Grid1_GridColumn2_ComboBox_FillItems
        public bool FillGrid1_GridColumn2_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                // The filter is a case-insensitive substring match. For example, the filter "re"
                // matches any item whose resource text contains "re" in any case. The limit is
                // always 15, whatever NumberOfItems says.
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn2Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else
            {
                // With no filter, or with filtering off, both items are returned.
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn2Items);
            }
        }
        #endregion Grid1_GridColumn2_ComboBox_FillItems
        #endregion Métodos referentes ao controles do campo Grid1_GridColumn2
        #region Métodos referentes ao controles do campo Grid1_GridColumn5
        #region Grid1_GridColumn5_ComboBox_GetComboItem
        public DataRow Grid1_GridColumn5_ComboBox_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                // Each call opens its own connection to the torridor database and disposes of it before
                // returning.
                dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // The value is escaped and placed inside single quotes. If no category has that
                // DESCRICAO, Rows[0] throws, and the catch returns null.
                DataRow row = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("DESCRICAO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("DESCRICAO") + " FROM " + dao.PoeColAspas("tb_cat_caixa") + " WHERE " + dao.PoeColAspas("DESCRICAO") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                // If the query throws, these lines are skipped, and the catch closes the connection
                // instead.
                dao.CloseConnection();
                dao.Dispose();
                return row;
            }
            catch
            {
                // Any failure, including a missing row, gives the caller null.
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }
        #endregion Grid1_GridColumn5_ComboBox_GetComboItem

        #region Grid1_GridColumn5_ComboBox_FillItems
        public bool FillGrid1_GridColumn5_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // The display text puts a space in front of DESCRICAO, and DESCRICAO is also the
            // value. For example, "Fuel" displays as " Fuel".
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("DESCRICAO") + ")";
            // Filtering uses a Contains match on tb_cat_caixa, with 15 passed as the page size.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cat_caixa", DisplayField, "DESCRICAO", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion Grid1_GridColumn5_ComboBox_FillItems
        #endregion Métodos referentes ao controles do campo Grid1_GridColumn5
        #endregion Métodos referentes ao controles do grid Grid1
        #endregion
        
        #region Métodos referentes ao controle de campos de lookup de tabelas

        /// <summary>
        /// Returns the display text for a stored value in the given grid column. It returns an
        /// empty string for an unknown column or for a value that is not found.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            
            //Verifica qual combo está sendo utilizada
            switch (GridColumnId)
            {
                case "Grid1_GridColumn2":
                    // The two type codes are resolved from memory, so no database access happens
                    // here.
                    RadComboBoxDataItem item = Utility.FindComboBoxItem(Grid1_GridColumn2Items, FieldId);
                    if (item != null)
                        return item.Text;
                    break;
                case "Grid1_GridColumn5":
                    DataTable dt;
                    DataAccessObject dao;
                    // This connection is closed and disposed once the query has returned.
                    dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    // The result keeps the leading space from Concat, so a caller comparing it
                    // with the raw DESCRICAO has to trim it. Without LIMIT, the first of any
                    // duplicate descriptions is used.
                    dt = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("DESCRICAO") + ") FROM " + dao.PoeColAspas("tb_cat_caixa") + " WHERE " + dao.PoeColAspas("DESCRICAO") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];                       
                    dao.CloseConnection();
                    dao.Dispose();
                    if (dt.Rows.Count > 0)
                    {
                        return dt.Rows[0][0].ToString();
                    }
                    break;
            }
                
            return "";
        }

        // Escapa um valor literal para uso seguro dentro de aspas simples no SQL.
        private static string EscapeSqlValue(string Value)
        {
            // A null value becomes an empty literal, so the query compares against ''.
            if (Value == null)
                return "";
            // Backslashes are doubled first, because MySQL treats a backslash as an escape inside
            // string literals. Doubling quotes first would leave a backslash able to escape the
            // added quote. For example, a\'b becomes a\\''b.
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion
        #region Métodos referentes a validações
        /**
         * Este método sobrescrito efetua a validação dos campos do data provider de acordo com as regras definidas pelo usuário
         */
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // No page-level rules add errors, so the result reflects only errors that are already
            // on the item.
            return ProviderItem.Errors.Count == 0;
        }

     #endregion
}
}
