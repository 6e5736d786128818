using System;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualBasic;
using COMPONENTS;
using COMPONENTS.Data;
using Telerik.Web.UI;
using COMPONENTS.Configuration;
using System.Linq;
using System.Data.Linq;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for APOIO_boPageProvider
	/// </summary>
	public class APOIO_boPageProvider : GeneralProvider
	{
        public APOIO_boPageProvider(IGeneralDataProvider Provider)
        {
            this.MainProvider = Provider;
			// Cria o Provider do ItemDataProvider (Template).
            this.MainProvider.DataProvider = new torridor_tb_apoioDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_APOIO", "APOIO_bo");
            this.MainProvider.DataProvider.PageProvider = this;
		}
         // Retorna item de ligação do provider atual cast no objeto com itens e campos tipados.
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Compares by reference, so only the exact instance created in the constructor gets a
            // typed item.
            if (Provider == this.MainProvider.DataProvider)
            {
                return new torridor_tb_apoioItem(this.MainProvider.DatabaseName);
            }
            else
                return null;
        }

        public override void FillAuxiliarTables()
        {
        }


        public override int GetMaxProcessLanc()
        {
            return 1;
        }

		// Usado no pós inserção para obter o identity do registro inserido e posicionar no mesmo
        public override void GetTableIdentity()
        {
			// Repositions on the inserted support row through its "id" identity column.
			MainProvider.DataProvider.FindRecord("PK_TB_APOIO", false, new string[]{MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "id")});
        }

        // Campo chave obrigatório em relacionamentos para não dar erro de not null no insert, e indicar o campo de ligação com o modelo de dados, no primeiro registro quando o relacionamento estiver em branco
        public override String CreateProcessBeforeInsert(String FieldName)
        {
            String Retorno = "";
            return Retorno;
        }

        //********  Criar processos usado na fase 1 e 2
        //********  Criar processos usado na fase 1 e 2
        // Criar processo
        public override void CreateProcess(int Pos)
        {
            this.CreateProcess("", true, Pos);
        }
        
        // Usado para criar e executar somente um processo (ProcessName)
        public void ExecuteSingleProcess(String ProcessName)
        {          
            this.CreateProcess(ProcessName, false);
            List<Process> ProcessList = new List<Process>(this.Process.Values);
            // Nothing runs when no process was built, so the Dao is not touched.
            if(ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, this.MainProvider.DataProvider.Dao);
        }

        //********  Criar processos usado na fase 1 e 2
        // Hardcoded Overload
        public void CreateProcess(String ProcessName, bool AllProcess)
        {
            this.CreateProcess(ProcessName, AllProcess, -1);
        }

        // Método para criar processos
        // AllProcess = false, criar somente Process=ProcessName, util na chamada ser de fazer uma ação separada dos processos
        // AllProcess = true, criar somente processos de ReplaceCondition=true
        // AllProcess = true e Pos != -1 para criar processos com valores de Itens do Provider e não da ItemGridTemplate
        public void CreateProcess(String ProcessName, bool AllProcess, int Pos)
        {
            string Alias;
			System.String NomeProcesso;
			System.Object Valor;
			System.Object ValorAnterior;

			this.Process = new Dictionary<String, Process>();
            this.Process.Clear();

			
			
			GeneralDataProviderItem DataProviderItem;
	
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {  
            String ProcessName = "", Alias;
		    Boolean AllProcess = true;
			System.String NomeProcesso;
			System.Object Valor;
			System.Object ValorAnterior;

            this.ReverseProcess = new Dictionary<String, Process>();
            this.ReverseProcess.Clear();
			
			
			
			GeneralDataProviderItem DataProviderItem;
			
			Dictionary<String, bool> NullableFields = new Dictionary<String, bool>();
			
        }
        
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            string Alias;

            Entries = new Dictionary<String, Entry>();
            Entries.Clear();

            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }
		
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {                     
			Entry.EntryItems.Clear();
			object Alias;
			
			string Coluna;
			string Variavel;
			
            switch(Entry.Title)
            {
            }
        } 

        // Escapa o valor para uso dentro de literal SQL
        private static string EscapeSqlValue(String Value)
        {
            if (Value == null) return null;
            // Backslashes are doubled first; done after the quotes, the backslashes added for
            // quotes would be doubled again. Example: O'Brien\x becomes O''Brien\\x.
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }
        
        // Preenche informações de combo na Coluna de ComboBox, se Value = NullConstant.NULL então é inserção, somente preenche item para exibição, não preenche dataset
        public DataRow ComboBox1_GetComboItem(String Value)
        {
            DataAccessObject Dao = null;
            try
            {
                // Acessa a base de dados
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                
                // Rows[0] throws when no vehicle has that id; the catch turns that into a null
                // return.
                DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + Dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1",EscapeSqlValue(Value))).Tables[0].Rows[0];
      
                // Skipped when the query throws; the catch then closes the Dao.
                Dao.CloseConnection();
                Dao.Dispose();
                
                return Retorno;
            }
            catch
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
                return null;
            }
        }
        public Boolean FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
        {
            // Acessa a base de dados
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Displayed text has the form " vehicle/plate", with a leading space.
            string ColunaDescricao = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + Dao.PoeColAspas("VIA_PLACA") + ")";
            // 15 and Contains are passed to the shared combo helper along with tb_viaturas, the
            // display expression and VIA_ID as the value column.
            return Utility.FillComboBox( ComboBox,  NumberOfItems,  TextFilter,  AllowFilter,  15,  "tb_viaturas",  ColunaDescricao,  "VIA_ID",  Dao,  false,  "",  GComboBoxOnDemandStyle.Contains , "");
        }
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // No field checks, so only errors already on the item can fail validation.
            return (ProviderItem.Errors.Count == 0);
        }

    } //End of class

}//End of namespace
