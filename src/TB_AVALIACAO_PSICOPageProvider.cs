/*
 * Page provider for the TB_AVALIACAO_PSICO table. The constructor replaces the main provider's
 * data provider with one bound to the PK_TB_AVALIACAO_PSICO index and links it back to this
 * object. The process, reverse-process and entry hooks each reset their collections to empty, so
 * nothing runs. ComboBox1 lists and resolves rows of tb_torridor in the "torridor" database,
 * showing three concatenated columns. ComboBox2 uses a fixed two-item list whose texts come from
 * the page's local resources. Validate checks four required alias variables and reports each empty
 * one as an error.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;


using Telerik.Web.UI;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
public class TB_AVALIACAO_PSICOPageProvider : GeneralProvider
{
    #region TB_AVALIACAO_PSICOPageProvider Constructor

    /// <summary>
    /// Constructor for the TB_AVALIACAO_PSICOPageProvider class.
    /// </summary>
    public TB_AVALIACAO_PSICOPageProvider(IGeneralDataProvider Provider)
    {
        this.MainProvider = Provider;
        // The index name given here is the one GetTableIdentity later uses to find the record.
        this.MainProvider.DataProvider = new torridor_tb_avaliacao_psicoDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_AVALIACAO_PSICO", "TB_AVALIACAO_PSICO");
        this.MainProvider.DataProvider.PageProvider = this;
    }
    #endregion

    public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
    {
        // This is a reference comparison: only the data provider created in the constructor gets
        // an item, and any other provider gets null.
        if (Provider == this.MainProvider.DataProvider)
        {
            return new torridor_tb_avaliacao_psicoItem(this.MainProvider.DatabaseName);
        }
        return null;
    }

    #region FillAuxiliarTables
    public override void FillAuxiliarTables()
    {
    }
    #endregion
    #region GetMaxProcessLanc

    public override int GetMaxProcessLanc()
    {
        return 1;
    }
    #endregion
    #region GetTableIdentity
    /// - Retorna a chave do Registro
    public override void GetTableIdentity()
    {
        // Reads the identity value of the table's "ID" column through the Dao, then positions the
        // data provider on the record with that key through the primary key index.
        this.MainProvider.DataProvider.FindRecord("PK_TB_AVALIACAO_PSICO", false, new object[] { this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID") });
    }
    #endregion
    #region CreateProcessBeforeInsert

    public override string CreateProcessBeforeInsert(string FieldName)
    {
        return "";
    }
    #endregion
    #region CreateProcess
    public override void CreateProcess(int Pos)
    {
        // Runs the full build with an empty process name and AllProcess set to true.
        CreateProcess("", true, Pos);
    }


    public void ExecuteSingleProcess(string ProcessName)
    {
        CreateProcess(ProcessName, false);

        // Copies the current values. Because CreateProcess leaves the dictionary empty, the count
        // check below skips ExecuteProcess.
        List<Process> ProcessList = new List<Process>(this.Process.Values);

        if(ProcessList.Count > 0)
            DataProcessEntry.ExecuteProcess(ProcessList, this.MainProvider.DataProvider.Dao);
    }

    public void CreateProcess(string ProcessName, bool AllProcess)
    {
        // -1 stands in as Pos when the caller gives none.
        this.CreateProcess(ProcessName, AllProcess, -1);        
    }
    public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
    {
        // Every call replaces the dictionary with a new empty one whatever the arguments are, so
        // the Clear that follows has nothing to remove.
        this.Process = new Dictionary<string, Process>();
        this.Process.Clear();
    }
    #endregion
    #region CreateReverseProcess
    public override void CreateReverseProcess(int Pos, string SituationProcess)
    {
        // Same reset as CreateProcess: ReverseProcess is always left empty, whatever Pos and
        // SituationProcess are.
        this.ReverseProcess = new Dictionary<string, Process>();
        this.ReverseProcess.Clear();
    }
    #endregion

    #region CreateEntries
    public override void CreateEntries(EntryCommand EntryCommand)
    {
        // Entries is always left empty; EntryCommand is not read.
        this.Entries = new Dictionary<string, Entry>();
        this.Entries.Clear();
    }
    #endregion
    #region CreateEntriesItems

    public override void CreateEntriesItems(Entry Entry, int vgNparc)
    {
        // Empties the given entry's items and ignores vgNparc. A null Entry throws here.
        Entry.EntryItems.Clear();
    }
    #endregion
    #region ComboBox1_GetComboItem

    public System.Data.DataRow ComboBox1_GetComboItem(string Value)
    {
        // Declared outside the try so that the catch can close and dispose it.
        DataAccessObject DaoTORRIDOR = null;
        try
        {
             // Looks up the "torridor" entry in the Databases collection held in application
             // state.
             DaoTORRIDOR = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
             // Doubles backslashes and single quotes before the value goes inside quotes in the
             // SQL, so O'Neil becomes O''Neil. A null Value throws here, and the catch returns
             // null.
             string SafeValue = Value.Replace("\\", "\\\\").Replace("'", "''");
             // The display text is a space followed by GUERRA/RE_MATRICULA/NOME, for example "
             // X/123/Y". If no row matches, Rows[0] throws and the catch returns null.
             DataRow r = DaoTORRIDOR.RunSql(string.Format("SELECT Concat( ' ' , " + DaoTORRIDOR.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + DaoTORRIDOR.PoeColAspas("TORRIDOR_RE_MATRICULA") + " , '/' , " + DaoTORRIDOR.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + DaoTORRIDOR.PoeColAspas("TORRIDOR_ID") + " FROM " + DaoTORRIDOR.PoeColAspas("tb_torridor") + " WHERE " + DaoTORRIDOR.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", SafeValue)).Tables[0].Rows[0];
             DaoTORRIDOR.CloseConnection();
             DaoTORRIDOR.Dispose();
             return r;
        }
        catch  
        {
            // The DAO is still null when the failure came from GetDataAccessObject itself.
            if (DaoTORRIDOR != null)
            {
                DaoTORRIDOR.CloseConnection();
                DaoTORRIDOR.Dispose();
            }
            // Any failure, including an unknown database, no matching row or an SQL error, yields
            // null instead of an exception.
            return null;
        }
    }
    #endregion
    #region FillComboBox1
    public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
          // The DAO is handed to Utility.FillComboBox and is not closed in this method.
          DataAccessObject DaoTORRIDOR = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
          // Uses the same display expression as ComboBox1_GetComboItem, so listed items and items
          // resolved by value show the same text.
          string Text =  "Concat( ' ' , " + DaoTORRIDOR.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + DaoTORRIDOR.PoeColAspas("TORRIDOR_RE_MATRICULA") + " , '/' , " + DaoTORRIDOR.PoeColAspas("TORRIDOR_NOME") + ")";
          // TORRIDOR_ID supplies the item value, and the Contains style applies TextFilter as a
          // substring match.
          return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", Text, "TORRIDOR_ID", DaoTORRIDOR, false, "", GComboBoxOnDemandStyle.Contains,"");
    }
    #endregion
    #region ComboBox2_GetComboItem

    public DataRow ComboBox2_GetComboItem(string Value)
    {
        try
        {
            // The match is an exact, case-sensitive comparison on Value. If nothing matches, Find
            // returns null and calling ToDataRow on it throws, so the catch returns null.
            return this.ComboBox2Items.Find(i => i.Value == Value).ToDataRow();
        }
        catch 
        {
            return null;
        }
    }
    #endregion
    #region FillComboBox2
    public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
    {
        // The filter applies only when AllowFilter is set and TextFilter is non-empty. It matches
        // resource texts rather than values, ignoring case: "inap" matches any text that contains
        // "INAP".
        if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
        {
            return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox2Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
        }
        else
        {
            // With no filter, the whole two-item list is passed on.
            return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox2Items);
        }
    }
    #endregion
    #region Items Combo

    ///Propriedade que cria uma lista generica de items "ComboBoxDataItem".
    ///Esta lista deve ser perenchida de acordo com o problema em questão..
    public List<RadComboBoxDataItem> ComboBox2Items
    {
        get
        {
            // The list is rebuilt on every read, so each access reads the resources again and gets
            // a new list.
            List<RadComboBoxDataItem> items = new List<RadComboBoxDataItem>();
            // Casting MainProvider to Page throws if it is not a Page. The text comes from the
            // resource key for the page's app-relative path, and the value is fixed.
            items.Add(new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "APTO"));
            items.Add(new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "INAPTO"));
        
            return items;
        }
    }
    #endregion
   
    #region Validate
    ///<summary>
    ///Método Validate do PageProvider
    ///Este método é o responsável em garantir a consistência dos dados antes da submissão dos mesmos ao banco de dados, 
    ///o argumento "ProviderItem" será do tipo torridor_tb_avaliacao_psicoItem e este item possuí os dados dos campos da tabela em questão. 
    ///São exemplos de validação a obrigatoriedade de preenchimento dos campos ou o formato dos dados, entre outros. Este método 
    ///retorna um boleano que deve ser (TRUE) se todos os itens ("ProviderItem") forem válidos e (FALSE) caso haja alguma inconsistência. 
    ///Os itens que estiverem inconsistentes devem serem adicionados a propriedade "ProviderItem.Errors.Add(ErrorCode, ErrorMessage)" 
    ///para que sejam notificados ao usuário no ato da submissão das informações.
    ///</summary>

    public override bool Validate(GeneralDataProviderItem ProviderItem)
    {
        // A single flag is reused across all four checks, and each check overwrites it.
        bool IsValid = false;
        try
        {
            // Any exception, whether from the alias lookup or from the check, counts as invalid.
            IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ID_TORRIDORField"]);
        }
        catch (Exception E)
        {
           IsValid = false;
        }
        if (!IsValid)
        {
            ProviderItem.Errors.Add("ServerValidationError", "ID_TORRIDOR não pode ser vazio!");
        }
        try
        {
            IsValid = ServerValidation.CheckNotEmpty(AliasVariables["DATA_AVALIACAOField"]);
        }
        catch (Exception E)
        {
           IsValid = false;
        }
        if (!IsValid)
        {
            ProviderItem.Errors.Add("ServerValidationError", "DATA DA AVALIAÇÃO não pode ser vazio!");
        }
        try
        {
            IsValid = ServerValidation.CheckNotEmpty(AliasVariables["DATA_PROX_AVALIACAOField"]);
        }
        catch (Exception E)
        {
           IsValid = false;
        }
        if (!IsValid)
        {
            ProviderItem.Errors.Add("ServerValidationError", "PRÓXIMA AVALIAÇÃO não pode ser vazio!");
        }
        try
        {
            IsValid = ServerValidation.CheckNotEmpty(AliasVariables["APTIDAOField"]);
        }
        catch (Exception E)
        {
            IsValid = false;
        }
        if (!IsValid)
        {
            ProviderItem.Errors.Add("ServerValidationError", "APTIDÃO não pode ser vazio!");
        }
        // The result comes from the error count rather than from IsValid, which only reflects the
        // last check.
        return ProviderItem.Errors.Count == 0;
    }
    #endregion
}
}
