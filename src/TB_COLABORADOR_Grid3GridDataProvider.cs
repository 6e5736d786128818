/*
 * Binds the education grid of the employee page to its table, exposing the current row as typed
 * public fields and as entries in an alias dictionary. The constructor creates the table's data
 * provider, makes this object its main and page provider, and passes the grid's Dao to the parent
 * page provider. Unlike the other grid providers here, Validate enforces two required values, and
 * it reads them from the aliases. That means CreateProcess, or another call to InitializeAlias,
 * must load the current item before validation. After saving, GetTableIdentity and
 * PositionParentsProvider reposition this grid and the parent through the shared Dao.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

#endregion

namespace zentatro.DataProviders
{
    /// <summary>
    /// Grid provider for the education rows of the employee screen, bound to table
    /// tb_escolaridade_colaborador in database torridor, and nested under a TB_COLABORADORPageProvider.
    /// </summary>
    public class TB_COLABORADOR_Grid3GridDataProvider : GeneralGridProvider
    {
        /// <summary>
        /// Typed copies of the current education row, set only by InitializeAlias; before that they
        /// hold null, 0 or DateTime.MinValue.
        /// </summary>
        public string        ESCOLA_CURSOField;
        public string        ESCOLA_INSTITUICAOField;
        public DateTime      ESCOLA_ANO_INICIOField;
        public DateTime      ESCOLA_ANO_CONCLUSAOField;
        public Int64         ESCOLA_CARGA_HORField;
        public string        ESCOLA_NIVELField;
        public string        ESCOLA_CIDADEField;
        public string        ESCOLA_UFField;
        public Int64         ESCOLA_IDField;
        public Int64         ESCOLA_ID_COLABORADORField;
        /// <summary>
        /// Kept as the concrete education-table type. The setter's as conversion turns a provider
        /// of any other type into null.
        /// </summary>
        private torridor_tb_escolaridade_colaboradorDataProvider _DataProvider;
        public override Int32 GetMaxProcessLanc()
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
                 _DataProvider = value as torridor_tb_escolaridade_colaboradorDataProvider;
             }
            
        }
        public override string TableName
        {
            get
                {
                    return "tb_escolaridade_colaborador";
        	    }
        }
        public override string DatabaseName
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
                    // Same form identifier as the two other grid providers of the employee page.
                    return "28595";
        	    }
        }
        /// <summary>
        /// Parent page provider sharing this grid's Dao; RefreshParentProvider can replace it.
        /// </summary>
        public TB_COLABORADORPageProvider ParentPageProvider;
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }
        /// <summary>
        /// Validates the alias values rather than ProviderItem, so they reflect whatever item
        /// InitializeAlias last loaded.
        /// </summary>
        public override Boolean  Validate(GeneralDataProviderItem ProviderItem)
        {
            Boolean Check = false;

            // A null AliasVariables or an absent key throws inside the try and is treated as
            // empty, so the error message is still added.
            try
            {
                Check = ServerValidation.CheckNotEmpty(AliasVariables["ESCOLA_ANO_CONCLUSAOField"]);
            }
            catch (Exception)
            {
                Check = false;
            }

            // A failure records a message and continues, so both checks always run and both
            // messages can be reported together.
            if (!Check)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ANO_CONCLUSAO não pode ser vazio!");
            }
            // Check is overwritten here, so the second message depends only on the CARGA_HOR
            // alias.
            try
            {
                Check = ServerValidation.CheckNotEmpty(AliasVariables["ESCOLA_CARGA_HORField"]);
            }
            catch (Exception)
            {
                Check = false;
            }

            if (!Check)
            {
                ProviderItem.Errors.Add("ServerValidationError", "CARGA_HOR não pode ser vazio!");
            }

             // False if either check failed or if errors were already on the item. For example,
             // two non-empty aliases and no earlier errors give true. If InitializeAlias never
             // ran, both lookups throw, both messages are added, and the result is false.
             return (ProviderItem.Errors.Count == 0);
        }
        /// <summary>
        /// The parent must be non-null with its MainProvider and DataProvider already set, since
        /// the constructor's last step writes the Dao into them.
        /// </summary>
        public TB_COLABORADOR_Grid3GridDataProvider(TB_COLABORADORPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            // The key name is used later by GetTableIdentity. TB_COLABORADOR_Grid3 is the Name
            // that GetDataProviderItem compares against.
            DataProvider = new torridor_tb_escolaridade_colaboradorDataProvider(this, TableName, DatabaseName, "PK_TB_ESCOLARIDADE_COLABORADOR","TB_COLABORADOR_Grid3");


            // This must precede the next lines, which reach the data provider through
            // MainProvider. Each grid constructor replaces the parent's Dao, so the last grid
            // built wins.
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
            //Shares the grid provider's Dao with the parent provider
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;

        }

        /// <summary>
        /// The as cast returns null when the main data provider is not named TB_COLABORADOR_Grid3.
        /// </summary>
        public zentatro.DataProviders.torridor_tb_escolaridade_colaboradorItem GetDataProviderItem()
        {
            return GetDataProviderItem( MainProvider.DataProvider ) as torridor_tb_escolaridade_colaboradorItem;
        }
        /// <summary>
        /// Creates a new empty education item for the provider named in the constructor; every
        /// other name returns null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem( GeneralDataProvider Provider )
        {
            if (Provider.Name == "TB_COLABORADOR_Grid3")
            {
                return new torridor_tb_escolaridade_colaboradorItem(DatabaseName);
            }
            else
                return null;
        }
        /// <summary>
        /// Throws InvalidCastException for any other provider type, leaving the old parent
        /// assigned.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
          ParentPageProvider  = (zentatro.DataProviders.TB_COLABORADORPageProvider)ParentProvider;
        }
        /// <summary>
        /// Loads ten columns with current-culture conversion into their fields and into
        /// AliasVariables under the column name plus Field. Keys are updated in place, so Validate
        /// always sees the most recently loaded item. Example: a null ESCOLA_CARGA_HOR is stored as
        /// 0 and a null ESCOLA_ANO_CONCLUSAO as DateTime.MinValue. Text dates are parsed with the
        /// current culture's format.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            //InitializeAlias main Grid Master entity
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, Object>();
            }
            ESCOLA_CURSOField = Convert.ToString(Item["ESCOLA_CURSO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ESCOLA_CURSOField")) 
                    {
                        AliasVariables["ESCOLA_CURSOField"] = ESCOLA_CURSOField;
                    }
                else
                    {
                        AliasVariables.Add("ESCOLA_CURSOField", ESCOLA_CURSOField);
                    }
            ESCOLA_INSTITUICAOField = Convert.ToString(Item["ESCOLA_INSTITUICAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ESCOLA_INSTITUICAOField")) 
                    {
                        AliasVariables["ESCOLA_INSTITUICAOField"] = ESCOLA_INSTITUICAOField;
                    }
                else
                    {
                        AliasVariables.Add("ESCOLA_INSTITUICAOField", ESCOLA_INSTITUICAOField);
                    }
            ESCOLA_ANO_INICIOField = Convert.ToDateTime(Item["ESCOLA_ANO_INICIO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ESCOLA_ANO_INICIOField")) 
                    {
                        AliasVariables["ESCOLA_ANO_INICIOField"] = ESCOLA_ANO_INICIOField;
                    }
                else
                    {
                        AliasVariables.Add("ESCOLA_ANO_INICIOField", ESCOLA_ANO_INICIOField);
                    }
            ESCOLA_ANO_CONCLUSAOField = Convert.ToDateTime(Item["ESCOLA_ANO_CONCLUSAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ESCOLA_ANO_CONCLUSAOField")) 
                    {
                        AliasVariables["ESCOLA_ANO_CONCLUSAOField"] = ESCOLA_ANO_CONCLUSAOField;
                    }
                else
                    {
                        AliasVariables.Add("ESCOLA_ANO_CONCLUSAOField", ESCOLA_ANO_CONCLUSAOField);
                    }
            ESCOLA_CARGA_HORField = Convert.ToInt64(Item["ESCOLA_CARGA_HOR"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ESCOLA_CARGA_HORField")) 
                    {
                        AliasVariables["ESCOLA_CARGA_HORField"] = ESCOLA_CARGA_HORField;
                    }
                else
                    {
                        AliasVariables.Add("ESCOLA_CARGA_HORField", ESCOLA_CARGA_HORField);
                    }
            ESCOLA_NIVELField = Convert.ToString(Item["ESCOLA_NIVEL"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ESCOLA_NIVELField")) 
                    {
                        AliasVariables["ESCOLA_NIVELField"] = ESCOLA_NIVELField;
                    }
                else
                    {
                        AliasVariables.Add("ESCOLA_NIVELField", ESCOLA_NIVELField);
                    }
            ESCOLA_CIDADEField = Convert.ToString(Item["ESCOLA_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ESCOLA_CIDADEField")) 
                    {
                        AliasVariables["ESCOLA_CIDADEField"] = ESCOLA_CIDADEField;
                    }
                else
                    {
                        AliasVariables.Add("ESCOLA_CIDADEField", ESCOLA_CIDADEField);
                    }
            ESCOLA_UFField = Convert.ToString(Item["ESCOLA_UF"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ESCOLA_UFField")) 
                    {
                        AliasVariables["ESCOLA_UFField"] = ESCOLA_UFField;
                    }
                else
                    {
                        AliasVariables.Add("ESCOLA_UFField", ESCOLA_UFField);
                    }
            ESCOLA_IDField = Convert.ToInt64(Item["ESCOLA_ID"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ESCOLA_IDField")) 
                    {
                        AliasVariables["ESCOLA_IDField"] = ESCOLA_IDField;
                    }
                else
                    {
                        AliasVariables.Add("ESCOLA_IDField", ESCOLA_IDField);
                    }
            ESCOLA_ID_COLABORADORField = Convert.ToInt64(Item["ESCOLA_ID_COLABORADOR"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ESCOLA_ID_COLABORADORField")) 
                    {
                        AliasVariables["ESCOLA_ID_COLABORADORField"] = ESCOLA_ID_COLABORADORField;
                    }
                else
                    {
                        AliasVariables.Add("ESCOLA_ID_COLABORADORField", ESCOLA_ID_COLABORADORField);
                    }
          // Runs only after all ten fields and aliases have been refreshed.
          FillAuxiliarTables();
        }
        /// <summary>
        /// Looks up the identity value the Dao reports for ESCOLA_ID in
        /// tb_escolaridade_colaborador, then positions the data provider on the record with that
        /// primary key.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_ESCOLARIDADE_COLABORADOR", false, new String[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESCOLA_ID") });
        }

        /// <summary>
        /// Points the parent at this grid's Dao, then reselects the parent's item on its current
        /// page. The Dao is assigned first so the selection uses it.
        /// </summary>
        public override void PositionParentsProvider()
        {
            //Transfers the Dao pointer from the last grid dataprovider to parent provider
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
            ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
        }

/// <summary>
/// Returns empty text for every field name.
/// </summary>
public override string CreateProcessBeforeInsert(string FieldName)
{
return "";
}public override void CreateProcess(Int32 Pos)
{
// Delegates with an empty process name and AllProcess true.
CreateProcess("", true, Pos);
}public  void CreateProcess(string ProcessName, Boolean AllProcess)
{
// Supplies -1 when no position is given.
CreateProcess(ProcessName, AllProcess, -1);
}
         /// <summary>
         /// Starts from an empty Process dictionary, then loads the current item into the aliases.
         /// This is the step that makes Validate see current values.
         /// </summary>
         public  void CreateProcess(string ProcessName, Boolean AllProcess, Int32 Pos)
{
  Process =  new Dictionary<string, Process>();
  Process.Clear();
  //Initializes alias with current values
     InitializeAlias(MainProvider.DataProvider.Item);
}
   
   public override void CreateReverseProcess(Int32 Pos, string SituationProcess)
{
// Delegates with an empty process name and AllProcess true.
CreateReverseProcess("", true, Pos, SituationProcess);
}public  void CreateReverseProcess(string ProcessName, Boolean AllProcess, Int32 Pos, string SituationProcess)
{
// Always leaves ReverseProcess as a new empty dictionary.
ReverseProcess = new Dictionary<string, Process>();
ReverseProcess.Clear();
 }
          public override void CreateEntries(EntryCommand EntryCommand)
  {
    // Always leaves Entries as a new empty dictionary.
    Entries = new Dictionary<string, Entry>();
    Entries.Clear();
  }

         public override void CreateEntriesItems(Entry Entry, Int32 vgNparc)
{
// Empties the item collection of the given entry; a null Entry raises NullReferenceException.
Entry.EntryItems.Clear();
}


    }
}
