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
	/// Summary description for Folgas_FeriasPageProvider
	/// </summary>
	public class Folgas_FeriasPageProvider : GeneralProvider
	{
        public Folgas_FeriasPageProvider(IGeneralDataProvider Provider)
        {
            this.MainProvider = Provider;
			// Cria o Provider do ItemDataProvider (Template).
            this.MainProvider.DataProvider = new torridor_tb_folgas_feriasDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_FOLGAS_FERIAS", "Folgas_Ferias");
            this.MainProvider.DataProvider.PageProvider = this;
		}
         // Retorna item de ligação do provider atual cast no objeto com itens e campos tipados.
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == this.MainProvider.DataProvider)
            {
                return new torridor_tb_folgas_feriasItem(this.MainProvider.DatabaseName);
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
			// Finds the inserted leave row through the FERIAR_ID identity.
			MainProvider.DataProvider.FindRecord("PK_TB_FOLGAS_FERIAS", false, new string[]{MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "FERIAR_ID")});
        }

        // Campo chave obrigatório em relacionamentos para não dar erro de not null no insert, e indicar o campo de ligação com o modelo de dados, no primeiro registro quando o relacionamento estiver em branco
        public override String CreateProcessBeforeInsert(String FieldName)
        {
            return "";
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
            // Runs only when at least one process was built.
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
            // Backslashes are doubled before quotes are doubled, so no escape is applied twice.
            // Example: a'b becomes a''b.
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
                
                // The display has the form " registration|nickname|name"; the registration is cast
                // to char so Concat can join it.
                DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '|' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '|' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1",EscapeSqlValue(Value))).Tables[0].Rows[0];
      
                Dao.CloseConnection();
                Dao.Dispose();
                
                return Retorno;
            }
            catch
            {
                // A missing guard or any query error gives null, and the Dao is closed.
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
            // This must stay the same as the expression in ComboBox1_GetComboItem so search
            // results and the chosen item read alike.
            string ColunaDescricao = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '|' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '|' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
            return Utility.FillComboBox( ComboBox,  NumberOfItems,  TextFilter,  AllowFilter,  15,  "tb_torridor",  ColunaDescricao,  "TORRIDOR_ID",  Dao,  false,  "",  GComboBoxOnDemandStyle.Contains , "");
        }
        
        // Preenche informações de combo na Coluna de ComboBox, se Value = NullConstant.NULL então é inserção, somente preenche item para exibição, não preenche dataset
        public DataRow ComboBox2_GetComboItem(String Value)
        {
            DataAccessObject Dao = null;
            try
            {
                // Acessa a base de dados
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);              
                
                // Shows the leave type id next to its description, separated by a pipe.
                DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TIPFOL_ID") + " as char)  , '|' , " + Dao.PoeColAspas("TIPFOL_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TIPFOL_ID") + " FROM " + Dao.PoeColAspas("tb_tipo_folga") + " WHERE " + Dao.PoeColAspas("TIPFOL_ID") + " = '{0}' LIMIT 1",EscapeSqlValue(Value))).Tables[0].Rows[0];
      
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
        public Boolean FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
        {
            // Acessa a base de dados
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // This must stay the same as the expression in ComboBox2_GetComboItem.
            string ColunaDescricao = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TIPFOL_ID") + " as char)  , '|' , " + Dao.PoeColAspas("TIPFOL_DESCRICAO") + ")";
            return Utility.FillComboBox( ComboBox,  NumberOfItems,  TextFilter,  AllowFilter,  15,  "tb_tipo_folga",  ColunaDescricao,  "TIPFOL_ID",  Dao,  false,  "",  GComboBoxOnDemandStyle.Contains , "");
        }
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            
            // Each field is checked in turn and every empty one adds its own message, so the user
            // sees all missing fields at once.
            bool isValid = false;
            
            try
            {
                // A missing alias key throws and is reported as an empty field.
                isValid = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_ID_TORRIDORField"]);
            }
            catch (Exception)
            {                
                isValid = false;
            }        
            
            if (!isValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ID_TORRIDOR não pode ser vazio!");
            }
            
            try
            {
                isValid = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_DESCRICAOField"]);
            }
            catch (Exception)
            {                
                isValid = false;
            }        
            
            if (!isValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }
            
            try
            {
                isValid = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_TIPO_FOLGAField"]);
            }
            catch (Exception)
            {                
                isValid = false;
            }        
            
            if (!isValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "TIPO_FOLGA não pode ser vazio!");
            }
            
            try
            {
                // Only the end date is required here; a start date is not checked.
                isValid = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_DATA_TERMINOField"]);
            }
            catch (Exception)
            {                
                isValid = false;
            }        
            
            if (!isValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DATA_TERMINO não pode ser vazio!");
            }
            
            try
            {
                isValid = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_RESUMOField"]);
            }
            catch (Exception)
            {                
                isValid = false;
            }        
            
            if (!isValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "RESUMO não pode ser vazio!");
            }

            // Fails on any error, including ones added before this call.
            return (ProviderItem.Errors.Count == 0);
        }

    } //End of class

}//End of namespace
