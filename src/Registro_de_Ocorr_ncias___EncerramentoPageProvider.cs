/*
 * Backs the occurrence-closing form: it attaches a torridor_tb_registro_ocorrencias data provider
 * to the page's main provider, supplies items for it, looks up occurrence codes and vehicles for
 * three combo boxes, and checks fourteen required fields. The process, reverse-process and entry
 * hooks all leave their dictionaries empty, so ExecuteSingleProcess never executes anything. Each
 * combo lookup opens its own data access object from the application's "torridor" database entry
 * and queries it directly. Validation reads the form's values from AliasVariables under
 * "<COLUMN>Field" keys, and a missing key counts as an empty field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using COMPONENTS;
using COMPONENTS.Data;
namespace zentatro.DataProviders
{
    public class Registro_de_Ocorr_ncias___EncerramentoPageProvider : GeneralProvider
    {
        
        /// <summary>
        /// Wires the main provider to a new occurrence data provider opened on the
        /// PK_TB_REGISTRO_OCORRENCIAS index and named after this page, then points that provider
        /// back at this page provider. MainProvider must already expose TableName and DatabaseName,
        /// since both are read here.
        /// </summary>
        public Registro_de_Ocorr_ncias___EncerramentoPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_registro_ocorrenciasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_REGISTRO_OCORRENCIAS", "Registro_de_Ocorr_ncias___Encerramento");
            MainProvider.DataProvider.PageProvider = this;
        }
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
           // Only the main data provider gets an item; any other provider gets null.
           if (Provider == MainProvider.DataProvider)
           {
                return new torridor_tb_registro_ocorrenciasItem(MainProvider.DatabaseName);
           }
            return null;
        }
             


        public override void FillAuxiliarTables()
        {
        }
        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        
        
        

        public override void GetTableIdentity()
        {
            // Asks the Dao for the identity value of ID_REG_OCOR in the main table and repositions
            // the main provider on that row through the primary-key index, so the provider's
            // current record becomes the one with that key.
            MainProvider.DataProvider.FindRecord("PK_TB_REGISTRO_OCORRENCIAS", false, new object[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_REG_OCOR") });
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
        return "";
        }
        
        /// <summary>
        /// Takes the full-set path: the empty name and true are passed on with the given position.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the process set for one name and runs it against the main provider's Dao. The
        /// three-argument CreateProcess resets Process to an empty dictionary and adds nothing, so
        /// the count check fails and nothing runs.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> ProcessList = new List<Process>(this.Process.Values);
            if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);      
        }

        /// <summary>
        /// Uses -1 as the position when none is given; the three-argument overload ignores all
        /// three arguments.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);            
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            // Replaces Process with a fresh empty dictionary on every call, discarding whatever an
            // earlier call left in it.
            Process = new Dictionary<string, Process>();
            Process.Clear();
        }
        
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // ReverseProcess is likewise replaced by an empty dictionary, whatever the position or
            // situation.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }
        
        
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is replaced by a new empty dictionary; neither branch adds to it, so it
            // stays empty for Insert, Update, Delete and any other command.
            Entries = new Dictionary<string, Entry>();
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
            // Clears the entry's items and adds none back, so the entry ends with no items.
            Entry.EntryItems.Clear();
            string StrTitle = Entry.Title;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each backslash and each
        /// single quote; null passes through as null. Example: a'b\c becomes a''b\\c.
        /// </summary>
        private static string SqlLiteral(string Value)
        {
            return Value == null ? null : Value.Replace("\\", "\\\\").Replace("'", "''");
        }
        
        /// <summary>
        /// Looks up the combo row for one occurrence code by selecting the display text and
        /// OCO_CODIGO from tb_cod_ocorrencia where the code equals Value. The dao is closed and
        /// disposed on both the success and the failure path.
        /// </summary>
        public DataRow ComboBox1_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                
                // The display column is a space, the code, a slash and the description, so code 12
                // with description X reads " 12/X". Rows[0] throws when no row matches, and the
                // catch turns that, like any query error, into a null return.
                DataRow dr = dao.RunSql(String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("OCO_CODIGO") + " FROM " + dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + dao.PoeColAspas("OCO_CODIGO") + " = '{0}' LIMIT 1", SqlLiteral(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return dr;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }            
        }
        
        /// <summary>
        /// Fills the first combo on demand from tb_cod_ocorrencia with the same display expression
        /// as ComboBox1_GetComboItem and OCO_CODIGO as the value, matching TextFilter with
        /// Contains. The dao opened here is handed to Utility.FillComboBox and is not closed in
        /// this method.
        /// </summary>
        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ")";

             return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", DisplayField, "OCO_CODIGO" , dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
          
        /// <summary>
        /// Same lookup as ComboBox1_GetComboItem; both combos list occurrence codes from the same
        /// table.
        /// </summary>
        public DataRow ComboBox2_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                
                DataRow dr = dao.RunSql(String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("OCO_CODIGO") + " FROM " + dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + dao.PoeColAspas("OCO_CODIGO") + " = '{0}' LIMIT 1", SqlLiteral(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return dr;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }            
        }
        
        /// <summary>
        /// Same setup as FillComboBox1: same table, display expression, value column and Contains
        /// matching.
        /// </summary>
        public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ")";

             return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", DisplayField, "OCO_CODIGO" , dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
          
        /// <summary>
        /// Looks up a vehicle by VIA_ID in tb_viaturas; the display text is a space, VIA_VIATURA, a
        /// slash and VIA_PLACA. No match or any error returns null, with the dao closed on both
        /// paths.
        /// </summary>
        public DataRow ComboBox3_GetComboItem(string Value)
        {
            COMPONENTS.Data.DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                
                DataRow dr = dao.RunSql(String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '{0}' LIMIT 1", SqlLiteral(Value))).Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return dr;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }            
        }
        
        /// <summary>
        /// Vehicle combo on demand: tb_viaturas with VIA_ID as the value, matched with Contains on
        /// the vehicle/plate display text.
        /// </summary>
        public bool FillComboBox3(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            COMPONENTS.Data.DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ")";

             return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_ID" , dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        

        /// <summary>
        /// Runs all fourteen checks in sequence instead of stopping at the first failure, so the
        /// item collects one message per empty field.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
           
             bool Validate = false;
             // Each block catches any exception from the lookup or the check, such as a missing
             // alias key, and treats it as an empty field.
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_ATENDENTEField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_ATENDENTE não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_PRIORIDADEField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_PRIORIDADE não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_STATUSField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_STATUS não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_SOLICITANTEField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_SOLICITANTE não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_TELEFONEField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_TELEFONE não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_TIPO_LOGRADOUROField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_TIPO_LOGRADOURO não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_LOGRADOUROField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_LOGRADOURO não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_BAIRROField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_BAIRRO não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_CIDADEField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_CIDADE não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_UFField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_UF não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_CEPField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_CEP não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_NATUREZAField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_NATUREZA não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_NUM_TALAOField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_NUM_TALAO não pode ser vazio!");
             }
             
             try
             {
                Validate = ServerValidation.CheckNotEmpty(AliasVariables["REG_VIATURAField"]);
             }
             catch (Exception E)
             {
                Validate = false;
             }
             if (!Validate)
             {
                    ProviderItem.Errors.Add("ServerValidationError", "REG_VIATURA não pode ser vazio!");
             }
             
             // The result counts every error on ProviderItem, including any added before this
             // call, so an earlier error also makes validation fail.
             return ProviderItem.Errors.Count == 0;
            
         }
          
    }
   
}
