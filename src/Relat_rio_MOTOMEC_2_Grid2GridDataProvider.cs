using System;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Collections.Generic;
using System.Security.Cryptography;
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
	/// Summary description for Relat_rio_MOTOMEC_2_Grid2GridDataProvider
	/// </summary>
	public class Relat_rio_MOTOMEC_2_Grid2GridDataProvider : GeneralGridProvider
	{

		private torridor_tb_rel_motomec_fotoDataProvider _DataProvider;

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
				_DataProvider = value as torridor_tb_rel_motomec_fotoDataProvider;
			}
		}
        public override String TableName
        {
            get
            {
                return "tb_rel_motomec_foto";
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
            // No field checks here, so only errors already added to the item can make it fail.
            return (ProviderItem.Errors.Count == 0);
        }
        
        public Relat_rio_MOTOMEC_2_Grid2GridDataProvider(Relatorio_MOTOMEC_CadastroPageProvider ParentProvider)
        {
            this.ParentPageProvider = ParentProvider;

			// Cria o Provider do ItemDataProvider (Template).
            this.DataProvider = new torridor_tb_rel_motomec_fotoDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_REL_MOTOMEC_FOTO", "Relat_rio_MOTOMEC_2_Grid2");
            this.MainProvider = this;
            // Define a referencia da pagina provider atual no ItemDataProvider.
            this.MainProvider.DataProvider.PageProvider = this;
			// Usado quando uma pagina pai é usada para tratamento de disparo de processos. No Replace do processo não se deve usar DAO ocupado.
            ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
        }

		// retorna item de ligação cast no item atual
 		public torridor_tb_rel_motomec_fotoItem GetDataProviderItem()
        {
            // Returns null when the main data provider's name is not "Relat_rio_MOTOMEC_2_Grid2".
            return this.GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_rel_motomec_fotoItem;
        }
        // Retorna item de ligação do provider atual cast no objeto com itens e campos tipados.
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider.Name == "Relat_rio_MOTOMEC_2_Grid2")
            {
                return new torridor_tb_rel_motomec_fotoItem(DatabaseName);
            }
            else
                return null;
        }


		// Usado no pós inserção para obter o identity do registro inserido e posicionar no mesmo
        public override void GetTableIdentity()
        {
			// Repositions on the inserted photo row using the MOTOMECFOTO_ID identity just
			// generated.
			MainProvider.DataProvider.FindRecord("PK_TB_REL_MOTOMEC_FOTO", false, new string[]{MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "MOTOMECFOTO_ID")});
        }

        // Reposiciona Dao no provider pai
        public override void PositionParentsProvider()
        {
            ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
            // Reselects the parent's current page so it shows the state after this grid's change.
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
		    this.CreateProcess("", true, Pos);
        }
                

        //********  Criar processos usado na fase 1 e 2
        public void CreateProcess(String ProcessName, bool AllProcess)
        {
            this.CreateProcess(ProcessName, AllProcess, -1);
        }

        //********  Criar processos usado na fase 1 e 2
        public void CreateProcess(String ProcessName, bool AllProcess, int Pos)
        {
            string Alias;
			System.String NomeProcesso;
			System.Object Valor;
			System.Object ValorAnterior;

			// The dictionary is recreated on each call, so no process remains from an earlier
			// call.
			this.Process = new Dictionary<String, Process>();
            this.Process.Clear();
            // Alias values are refreshed from the current item before processes are built.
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

            // Entries are rebuilt empty on every call.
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
