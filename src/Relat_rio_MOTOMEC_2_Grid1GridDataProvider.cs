using System;
using System.Resources;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using COMPONENTS.Data;
using Telerik.Web.UI;
using COMPONENTS.Configuration;
using System.Data.OleDb;
using System.Data.Linq;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for Relat_rio_MOTOMEC_2_Grid1GridDataProvider
	/// </summary>
	public class Relat_rio_MOTOMEC_2_Grid1GridDataProvider : GeneralGridProvider
	{
        // Exemplo de uma campo de aensamento do DP da pagina atual
        public long REL_TORRIDORField;
        public string REL_DESCRICAOField;
        public long REL_IDField;
        public long REL_ID_MOTOMECField;

		private torridor_tb_torridor_relDataProvider _DataProvider;

        // Pagina pai do provider, usado se tiver necessidade de localizar uma pagina provider pai e disparar um processo nela, tb tem que usar nos metodos override GetDataProviderItem e RefreshParentProvider 
		public Relatorio_MOTOMEC_CadastroPageProvider ParentPageProvider;

        public override int GetMaxProcessLanc()
        {
            return 1;
        }
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			} 
			set
			{
				_DataProvider = value as torridor_tb_torridor_relDataProvider;
			}
		}
        public override String TableName
        {
            get
            {
                return "tb_torridor_rel";
            }
        }
        public override String DatabaseName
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
                return "28565";
            }
        }
        public override void SetOldParameters(zentatro.DataProviders.GeneralDataProviderItem Item){}

        // Validações de EntityData
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            
            // Starts false so that a value the check cannot read counts as empty; it is reassigned
            // before every check, so each field is judged on its own.
            bool isValid = false;
            
            try
            {
                // A missing alias key throws inside the try and is reported as the empty-field
                // error instead of failing the request.
                isValid = ServerValidation.CheckNotEmpty(AliasVariables["REL_TORRIDORField"]);
            }
            catch (Exception)
            {                
                isValid = false;
            }        
            
            if (!isValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "TORRIDOR não pode ser vazio!");
            }
            
            try
            {
                isValid = ServerValidation.CheckNotEmpty(AliasVariables["REL_DESCRICAOField"]);
            }
            catch (Exception)
            {                
                isValid = false;
            }        
            
            if (!isValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }

            // Success depends only on the error count, so errors already on the item before this
            // call also make it fail.
            return (ProviderItem.Errors.Count == 0);
        }
        
        public Relat_rio_MOTOMEC_2_Grid1GridDataProvider(Relatorio_MOTOMEC_CadastroPageProvider ParentProvider)
        {
            this.ParentPageProvider = ParentProvider;

			// Cria o Provider do ItemDataProvider (Template).
            this.DataProvider = new torridor_tb_torridor_relDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_TORRIDOR_REL", "Relat_rio_MOTOMEC_2_Grid1");
            // The grid is its own main provider, so every MainProvider call in this class reaches
            // the tb_torridor_rel data provider created just above.
            this.MainProvider = this;
            // Define a referencia da pagina provider atual no ItemDataProvider.
            this.MainProvider.DataProvider.PageProvider = this;
			// Usado quando uma pagina pai é usada para tratamento de disparo de processos. No Replace do processo não se deve usar DAO ocupado.
            ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
        }

		// retorna item de ligação cast no item atual
 		public torridor_tb_torridor_relItem GetDataProviderItem()
        {
            // Returns null when the main data provider's name is not "Relat_rio_MOTOMEC_2_Grid1",
            // because the cast then gets null.
            return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_torridor_relItem;
        }
        // Retorna item de ligação do provider atual cast no objeto com itens e campos tipados.
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Matches by the name passed to the data provider in the constructor; renaming one
            // without the other makes this return null.
            if (Provider.Name == "Relat_rio_MOTOMEC_2_Grid1")
            {
                return new torridor_tb_torridor_relItem(DatabaseName);
            }
            else
                return null;
        }

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // Throws InvalidCastException if the parent is not a
            // Relatorio_MOTOMEC_CadastroPageProvider.
            this.ParentPageProvider = (Relatorio_MOTOMEC_CadastroPageProvider) ParentProvider;
        }

        // Inicializa variaveis auxiliares do DataProvider, usado em varios métodos
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            if (this.AliasVariables == null)
            {
                this.AliasVariables = new Dictionary<string, object>();
            }
 
			// Convert.ToInt64 turns a null value into 0, so an empty TORRIDOR becomes 0 here before
			// validation sees it.
			this.REL_TORRIDORField = Convert.ToInt64(Item["REL_TORRIDOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            // Overwrites on repeat calls so AliasVariables always holds the latest item values; a
            // plain Add would throw on the second call.
            if (this.AliasVariables.ContainsKey("REL_TORRIDORField"))
            {
                this.AliasVariables["REL_TORRIDORField"] = this.REL_TORRIDORField;
            }
            else
            {
                this.AliasVariables.Add("REL_TORRIDORField", this.REL_TORRIDORField);
            }

			// Convert.ToString of null yields an empty string, which the not-empty check rejects.
			this.REL_DESCRICAOField = Convert.ToString(Item["REL_DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REL_DESCRICAOField"))
            {
                this.AliasVariables["REL_DESCRICAOField"] = this.REL_DESCRICAOField;
            }
            else
            {
                this.AliasVariables.Add("REL_DESCRICAOField", this.REL_DESCRICAOField);
            }

			this.REL_IDField = Convert.ToInt64(Item["REL_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REL_IDField"))
            {
                this.AliasVariables["REL_IDField"] = this.REL_IDField;
            }
            else
            {
                this.AliasVariables.Add("REL_IDField", this.REL_IDField);
            }

			this.REL_ID_MOTOMECField = Convert.ToInt64(Item["REL_ID_MOTOMEC"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REL_ID_MOTOMECField"))
            {
                this.AliasVariables["REL_ID_MOTOMECField"] = this.REL_ID_MOTOMECField;
            }
            else
            {
                this.AliasVariables.Add("REL_ID_MOTOMECField", this.REL_ID_MOTOMECField);
            }

			
// Runs after every alias is set so the auxiliary lists can read the current values.
FillAuxiliarTables();

        }

		// Usado no pós inserção para obter o identity do registro inserido e posicionar no mesmo
        public override void GetTableIdentity()
        {
			// Looks up the new REL_ID identity and moves the provider to the just-inserted row
			// through the primary key.
			MainProvider.DataProvider.FindRecord("PK_TB_TORRIDOR_REL", false, new string[]{MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "REL_ID")});
        }

        // Reposiciona Dao no provider pai
        public override void PositionParentsProvider()
        {
            // The Dao is shared first so the parent reselects its current page on the same
            // connection this grid used.
            ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
            ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber,FormPositioningEnum.Current);
        }

        // Campo chave obrigatório em relacionamentos para não dar erro de not null no insert, e indicar o campo de ligação com o modelo de dados, no primeiro registro quando o relacionamento estiver em branco
        public override String CreateProcessBeforeInsert(String FieldName)
        {
            String Retorno = "";
            
            return Retorno;
        }

//CreateProcess
        // Overloading Hardcoded
        public override void CreateProcess(int Pos)
        {
		    // An empty process name with AllProcess true builds every process for the given
		    // position.
		    this.CreateProcess("", true, Pos);
        }
                

        //********  Criar processos usado na fase 1 e 2
        public void CreateProcess(String ProcessName, bool AllProcess)
        {
            // Position -1 means the values come from the current item rather than a grid row.
            this.CreateProcess(ProcessName, AllProcess, -1);
        }

        //********  Criar processos usado na fase 1 e 2
        public void CreateProcess(String ProcessName, bool AllProcess, int Pos)
        {
            string Alias;
			System.String NomeProcesso;
			System.Object Valor;
			System.Object ValorAnterior;

			// A fresh dictionary each time, so processes from an earlier call never carry over.
			this.Process = new Dictionary<String, Process>();
            this.Process.Clear();
            // Refreshes the alias values from the current item before any process could read them.
            this.InitializeAlias(this.MainProvider.DataProvider.Item);
			
			
			GeneralDataProviderItem DataProviderItem;
	
        }
//CreateProcess

        // Overloading Hardcoded
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {  
            CreateReverseProcess("", true, Pos, SituationProcess);  
        }  
        public void CreateReverseProcess(String ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            string Alias;
			System.String NomeProcesso;
			System.Object Valor;
			System.Object ValorAnterior;

            this.ReverseProcess = new Dictionary<String, Process>();
            this.ReverseProcess.Clear();
			
			
			GeneralDataProviderItem DataProviderItem;
						
			Dictionary<String, bool> NullableFields = new Dictionary<String, bool>();
			
        }
        
//CreateEntries
        // Define entries da transação
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            string Alias;

            // Entries are rebuilt on every call; no command adds any entry yet.
            Entries = new Dictionary<String, Entry>();
            Entries.Clear();

            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        // Método para preenchimento dos itens de entrada da transação
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {                     
			Entry.EntryItems.Clear();
			string Alias;
			
			string Coluna;
			string Variavel;
			
			
            switch(Entry.Title)
            {
            }
        }
//CreateEntries
    } //End of class

}//End of namespace
