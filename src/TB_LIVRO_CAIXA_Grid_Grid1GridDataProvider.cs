/*
 * Supplies the grid of cash book rows on the financial movements page with its table, database,
 * data provider and the per-row hooks the base grid provider calls. The owning page provider
 * builds one instance in its constructor and, through the SetRelationFields event, replaces
 * AliasVariables with an empty dictionary. CreateProcess refills AliasVariables from the data
 * provider's current item via InitializeAlias. Validate reads the TIPOField entry from that
 * dictionary, so its outcome depends on whether the aliases were filled since the last reset. The
 * process, reverse-process and entry collections are rebuilt empty on each call.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;
using System.Data;

using System.Web;

using System.Globalization;
namespace zentatro.DataProviders 
{
    /// <summary>
    /// Grid provider for the cash book entries on the financial movements page. It is bound to
    /// tb_livro_caixa in the torridor database.
    /// </summary>
    public class TB_LIVRO_CAIXA_Grid_Grid1GridDataProvider : zentatro.DataProviders.GeneralGridProvider
    {
        // Field AliasField declaration
        public long IDField;
      
        // Field AliasField declaration
        public string TIPOField;
      
        // Field AliasField declaration
        public DateTime DATAField;
      
        // Field AliasField declaration
        public long VALORField;
      
        // Field AliasField declaration
        public string CATEGORIAField;
      
        // Field AliasField declaration
        public string DESCRICAOField;
     
     
        #region Métodos referentes ao controle do DataProvider

        //Valores cacheados do DataSource
        private torridor_tb_livro_caixaDataProvider _DataProvider;
        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider; typed to the one page
        /// provider class that creates this grid.
        /// </summary>
        public Controle_Movimentacoes_FinanceirasPageProvider ParentPageProvider;
        #region GetMaxProcessLanc
        public override int GetMaxProcessLanc()
        {
            // Fixed at 1, the same value the page provider returns.
            return 1;
        }
        #endregion GetMaxProcessLanc
        #region Métodos de DataProvider
        public override GeneralDataProvider DataProvider
        {
            get
            {
                return this._DataProvider;
            }

            set
            {
                // The as cast stores null when the assigned provider is of any other type, so the
                // getter then returns null.
                this._DataProvider = value as torridor_tb_livro_caixaDataProvider;
            }
        }
        #endregion Métodos de DataProvider

        #region Métodos de TableName
        public override string TableName
        {
            get
            {
                // This and DatabaseName are passed by the constructor to the data provider, and
                // GetTableIdentity reads TableName back through MainProvider.
                return "tb_livro_caixa";
            }
        }
        #endregion Métodos de TableName

        #region Métodos de DatabaseName
        public override string DatabaseName
        {
            get
            {
                return "torridor";
            }
        }
        #endregion Métodos de DatabaseName

        #region Métodos de FormID
        public override string FormID
        {
            get
            {
                return "28603";
            }
        }
        #endregion Métodos de FormID
        #region Métodos de SetOldParameters
        /// <summary>
        /// Left empty, so no previous values are recorded for this grid.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }
        #endregion Métodos de SetOldParameters
        #region Métodos referentes a validações
        //Valida o campo TIPO
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // Starts false so that an exception inside the check counts as a failed validation.
            bool IsValid = false;
            // If AliasVariables is null or lacks TIPOField, for example right after the page
            // provider's SetRelationFields handler reset it, the lookup throws and the catch turns
            // that into the same TIPO error.
            try
            {
				//Valida o campo TIPO
                IsValid = ServerValidation.CheckNotEmpty(AliasVariables["TIPOField"]);
            }
            catch (Exception)
            {
                IsValid = false;
            }

            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "TIPO não pode ser vazio!");
            }
                // The result covers every error already in the item, not only this check, so
                // errors added elsewhere also make it false.
                return ProviderItem.Errors.Count == 0;
        }
        #endregion Métodos de validações

        #region Método Construtor
        public TB_LIVRO_CAIXA_Grid_Grid1GridDataProvider(Controle_Movimentacoes_FinanceirasPageProvider ParentProvider) 
        {
            ParentPageProvider = ParentProvider;
            // The last argument is the provider name that GetDataProviderItem compares against.
            // MainProvider is not set yet, so this is passed directly.
            this.DataProvider = new torridor_tb_livro_caixaDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_LIVRO_CAIXA", "TB_LIVRO_CAIXA_Grid_Grid1");
            // Must come before the next line, which reaches the data provider through
            // MainProvider.
            this.MainProvider = this;
            //Associação do PageProvider ao DataProvider
            MainProvider.DataProvider.PageProvider = this;

        }

        #endregion Métodos de construtor
        
        #region Métodos GetItem
        public torridor_tb_livro_caixaItem GetDataProviderItem()
        {
            // Returns null when the provider's name does not match or the item is not a cash book
            // item.
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_livro_caixaItem;
        }
                
        /**
         * Este método sobrescrito retorna o item do data provider do grid especificado através do nome de seu componente.
         */
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Matches by provider name rather than by reference, unlike the page provider's
            // version, which compares against its own data provider.
            if (Provider.Name == "TB_LIVRO_CAIXA_Grid_Grid1")
            {
                return new torridor_tb_livro_caixaItem(this.DatabaseName);
            }
            else
                return null;
        }
        #endregion Métodos de GetItem

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // The explicit cast throws InvalidCastException for any other provider type.
            this.ParentPageProvider = (Controle_Movimentacoes_FinanceirasPageProvider)ParentProvider;
        }
        #endregion Métodos referentes ao controle do DataProvider

        /**
         * Este método inicializa as variáveis de alias com os valores dos campos do item.
         */
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // Creates the dictionary when needed so that this method works even if
            // SetRelationFields has not run.
            if (this.AliasVariables == null)
            {
                this.AliasVariables = new Dictionary<string, object>();
            }
            // For a null value, these Convert calls give 0, DateTime.MinValue or an empty string.
            IDField = Convert.ToInt64(Item["ID"].GetValue(), CultureInfo.CurrentCulture);
            // Updating or adding keeps one entry per alias name, overwritten on each call.
            if (this.AliasVariables.ContainsKey("IDField"))
            {
                this.AliasVariables["IDField"] = this.IDField;
            }
            else
            {
                this.AliasVariables.Add("IDField", this.IDField);
            }
            TIPOField = Convert.ToString(Item["TIPO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("TIPOField"))
            {
                this.AliasVariables["TIPOField"] = this.TIPOField;
            }
            else
            {
                this.AliasVariables.Add("TIPOField", this.TIPOField);
            }
            DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("DATAField"))
            {
                this.AliasVariables["DATAField"] = this.DATAField;
            }
            else
            {
                this.AliasVariables.Add("DATAField", this.DATAField);
            }
            // VALOR is held as a whole number: a decimal 12.75 becomes 13 through
            // Convert.ToInt64's rounding.
            VALORField = Convert.ToInt64(Item["VALOR"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("VALORField"))
            {
                this.AliasVariables["VALORField"] = this.VALORField;
            }
            else
            {
                this.AliasVariables.Add("VALORField", this.VALORField);
            }
            CATEGORIAField = Convert.ToString(Item["CATEGORIA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("CATEGORIAField"))
            {
                this.AliasVariables["CATEGORIAField"] = this.CATEGORIAField;
            }
            else
            {
                this.AliasVariables.Add("CATEGORIAField", this.CATEGORIAField);
            }
            DESCRICAOField = Convert.ToString(Item["DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("DESCRICAOField"))
            {
                this.AliasVariables["DESCRICAOField"] = this.DESCRICAOField;
            }
            else
            {
                this.AliasVariables.Add("DESCRICAOField", this.DESCRICAOField);
            }
            // Runs only after every alias above is in place.
            this.FillAuxiliarTables();
        }
        #region Métodos referentes controle de identidade
        //Obtém os valores de identidade.
        public override void GetTableIdentity()
        {
            // Because MainProvider is this grid, the identity comes from the ID column of
            // tb_livro_caixa and is used to find the record through the PK_TB_LIVRO_CAIXA key.
            this.MainProvider.DataProvider.FindRecord("PK_TB_LIVRO_CAIXA", false, this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID"));
        }
        #endregion Métodos referentes controle de Identidade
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

        #region CreateProcess (PROCESSNAME, Boolean, Int)

        //Cria todos os processos cada vez que é chamado.
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // This overload always passes -1 for Pos. CreateProcess(int) instead passes its own
            // Pos, with an empty name and AllProcess true.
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
            // Process is a new empty dictionary, and nothing is added to it afterwards, so every
            // caller sees zero processes.
            this.Process.Clear();
            
            // The lasting effect of this method is to refresh the aliases from the data provider's
            // current item. A null item makes InitializeAlias throw.
            this.InitializeAlias(this.MainProvider.DataProvider.Item);

            GeneralDataProviderItem Item;
        }

        #endregion CreateProcess (PROCESSNAME, Boolean, Int)

        #endregion CreateProcess

        #region CreateReverseProcess
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // Forwards with an empty name and AllProcess true, keeping Pos and SituationProcess.
            this.CreateReverseProcess("", true, Pos, SituationProcess);    
        }

        /**
         * Define os processos reversos que serão executadas
         */
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            //Variaveis de apoio.
            string EventName = "";
            object OldValue = "";
            object NewValue = "";

            //Inicializa os processos.
            this.ReverseProcess = new Dictionary<string, Process>();
            // ReverseProcess likewise ends empty after every call.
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
            // Entries ends empty for every command, since both branches below are empty.
            this.Entries.Clear();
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
            // Clears the entry's items and adds none back; the title read below is not used
            // further.
            Entry.EntryItems.Clear();
            string EntryName = "";
            EntryName = Entry.Title;

        }
        #endregion
        #endregion
    }
}
