/*
 * Connects one child grid of the employee page to its table and keeps the current row available
 * both as typed public fields and as a name-keyed alias dictionary. The constructor builds the
 * table's data provider, makes this object its own MainProvider and page provider, and gives the
 * grid's Dao to the parent page provider so both use the same data access object. CreateProcess
 * refreshes the aliases from the current item. GetTableIdentity positions the grid on a key
 * obtained from the Dao, and PositionParentsProvider hands the Dao back and reselects the parent's
 * record. Validation, processes and entries add no rules of their own.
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
    /// Grid provider for leave and vacation periods of the employee screen, bound to table
    /// tb_folgas_ferias_colaborador in database torridor.
    /// </summary>
    public class TB_COLABORADOR_Grid1GridDataProvider : GeneralGridProvider
    {
        /// <summary>
        /// Typed copies of the current row's columns. Only InitializeAlias writes them, so until it
        /// runs they hold the type defaults: null, 0 or DateTime.MinValue.
        /// </summary>
        public string        FERIAS_DESCRICAOField;
        public Int64         FERIAS_TIPO_FOLGAField;
        public DateTime      FERIAS_DATA_INICIOField;
        public DateTime      FERIAS_DATA_TERMINOField;
        public string        FERIAS_RESUMOField;
        public Int64         FERIAS_IDField;
        public Int64         FERIAS_ID_COLABORADORField;
        public Int64         FERIAS_DIASField;
        /// <summary>
        /// Stored only as the concrete table provider type. The DataProvider setter below converts
        /// with as, so assigning any other provider type leaves null here.
        /// </summary>
        private torridor_tb_folgas_ferias_colaboradorDataProvider _DataProvider;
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
                 _DataProvider = value as torridor_tb_folgas_ferias_colaboradorDataProvider;
             }
            
        }
        public override string TableName
        {
            get
                {
                    return "tb_folgas_ferias_colaborador";
        	    }
        }
        public override string DatabaseName
        {
            get
                {
                    return "torridor";
        	    }
        }
        /// <summary>
        /// All three grid providers of the employee page in this document report the same form
        /// identifier.
        /// </summary>
        public override string FormID
        {
            get
                {
                    return "28595";
        	    }
        }
        /// <summary>
        /// Parent page provider whose MainProvider shares this grid's Dao. RefreshParentProvider
        /// replaces it.
        /// </summary>
        public TB_COLABORADORPageProvider ParentPageProvider;
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }
        /// <summary>
        /// Adds no checks. The item passes only if earlier steps left ProviderItem.Errors empty.
        /// </summary>
        public override Boolean  Validate(GeneralDataProviderItem ProviderItem)
        {
             return (ProviderItem.Errors.Count == 0);
        }
        /// <summary>
        /// ParentProvider must be non-null and already have its MainProvider and DataProvider set,
        /// because the constructor writes through them.
        /// </summary>
        public TB_COLABORADOR_Grid1GridDataProvider(TB_COLABORADORPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            // The primary key name is the one GetTableIdentity searches by. The last argument is
            // the provider name that GetDataProviderItem matches on.
            DataProvider = new torridor_tb_folgas_ferias_colaboradorDataProvider(this, TableName, DatabaseName, "PK_TB_FOLGAS_FERIAS_COLABORADOR","TB_COLABORADOR_Grid1");


            // MainProvider must point at this object before the next lines, which reach the new
            // data provider through it. Because every grid constructor overwrites the parent's
            // Dao, the parent keeps the Dao of whichever grid was built last.
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
            //Shares the grid provider's Dao with the parent provider
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;

        }

        /// <summary>
        /// Typed shortcut. The as cast yields null when the main data provider's Name is not
        /// TB_COLABORADOR_Grid1.
        /// </summary>
        public zentatro.DataProviders.torridor_tb_folgas_ferias_colaboradorItem GetDataProviderItem()
        {
            return GetDataProviderItem( MainProvider.DataProvider ) as torridor_tb_folgas_ferias_colaboradorItem;
        }
        /// <summary>
        /// Returns a fresh empty item only for the provider name given in the constructor, and null
        /// for any other name.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem( GeneralDataProvider Provider )
        {
            if (Provider.Name == "TB_COLABORADOR_Grid1")
            {
                return new torridor_tb_folgas_ferias_colaboradorItem(DatabaseName);
            }
            else
                return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException for any other provider type, and the old
        /// parent is kept in that case.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
          ParentPageProvider  = (zentatro.DataProviders.TB_COLABORADORPageProvider)ParentProvider;
        }
        /// <summary>
        /// Copies each column of Item into its typed field and into AliasVariables under the column
        /// name plus Field. Keys that already exist are updated, so repeated calls overwrite
        /// instead of failing on Add. Conversions use the current culture: a date arriving as the
        /// text 31/12/2020 converts under a day-first culture but throws under a month-first one. A
        /// null value becomes empty text, 0 or DateTime.MinValue.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            //InitializeAlias main Grid Master entity
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, Object>();
            }
            FERIAS_DESCRICAOField = Convert.ToString(Item["FERIAS_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("FERIAS_DESCRICAOField")) 
                    {
                        AliasVariables["FERIAS_DESCRICAOField"] = FERIAS_DESCRICAOField;
                    }
                else
                    {
                        AliasVariables.Add("FERIAS_DESCRICAOField", FERIAS_DESCRICAOField);
                    }
            FERIAS_TIPO_FOLGAField = Convert.ToInt64(Item["FERIAS_TIPO_FOLGA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("FERIAS_TIPO_FOLGAField")) 
                    {
                        AliasVariables["FERIAS_TIPO_FOLGAField"] = FERIAS_TIPO_FOLGAField;
                    }
                else
                    {
                        AliasVariables.Add("FERIAS_TIPO_FOLGAField", FERIAS_TIPO_FOLGAField);
                    }
            FERIAS_DATA_INICIOField = Convert.ToDateTime(Item["FERIAS_DATA_INICIO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("FERIAS_DATA_INICIOField")) 
                    {
                        AliasVariables["FERIAS_DATA_INICIOField"] = FERIAS_DATA_INICIOField;
                    }
                else
                    {
                        AliasVariables.Add("FERIAS_DATA_INICIOField", FERIAS_DATA_INICIOField);
                    }
            FERIAS_DATA_TERMINOField = Convert.ToDateTime(Item["FERIAS_DATA_TERMINO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("FERIAS_DATA_TERMINOField")) 
                    {
                        AliasVariables["FERIAS_DATA_TERMINOField"] = FERIAS_DATA_TERMINOField;
                    }
                else
                    {
                        AliasVariables.Add("FERIAS_DATA_TERMINOField", FERIAS_DATA_TERMINOField);
                    }
            FERIAS_RESUMOField = Convert.ToString(Item["FERIAS_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("FERIAS_RESUMOField")) 
                    {
                        AliasVariables["FERIAS_RESUMOField"] = FERIAS_RESUMOField;
                    }
                else
                    {
                        AliasVariables.Add("FERIAS_RESUMOField", FERIAS_RESUMOField);
                    }
            FERIAS_IDField = Convert.ToInt64(Item["FERIAS_ID"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("FERIAS_IDField")) 
                    {
                        AliasVariables["FERIAS_IDField"] = FERIAS_IDField;
                    }
                else
                    {
                        AliasVariables.Add("FERIAS_IDField", FERIAS_IDField);
                    }
            FERIAS_ID_COLABORADORField = Convert.ToInt64(Item["FERIAS_ID_COLABORADOR"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("FERIAS_ID_COLABORADORField")) 
                    {
                        AliasVariables["FERIAS_ID_COLABORADORField"] = FERIAS_ID_COLABORADORField;
                    }
                else
                    {
                        AliasVariables.Add("FERIAS_ID_COLABORADORField", FERIAS_ID_COLABORADORField);
                    }
            FERIAS_DIASField = Convert.ToInt64(Item["FERIAS_DIAS"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("FERIAS_DIASField")) 
                    {
                        AliasVariables["FERIAS_DIASField"] = FERIAS_DIASField;
                    }
                else
                    {
                        AliasVariables.Add("FERIAS_DIASField", FERIAS_DIASField);
                    }
          // Runs only after all eight fields and aliases have been refreshed.
          FillAuxiliarTables();
        }
        /// <summary>
        /// Positions the data provider, through the primary key, on the record whose key equals the
        /// identity value the Dao returns for column FERIAS_ID of this table.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_FOLGAS_FERIAS_COLABORADOR", false, new String[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FERIAS_ID") });
        }

        /// <summary>
        /// Undoes nothing of the grid's state; it only points the parent back at this grid's Dao
        /// and reselects the parent's current item on its current page. The Dao is assigned first
        /// so that the reselection runs through it.
        /// </summary>
        public override void PositionParentsProvider()
        {
            //Transfers the Dao pointer from the last grid dataprovider to parent provider
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
            ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
        }

/// <summary>
/// Returns empty text whatever field name is given.
/// </summary>
public override string CreateProcessBeforeInsert(string FieldName)
{
return "";
}public override void CreateProcess(Int32 Pos)
{
// Delegates with an empty process name and AllProcess set to true.
CreateProcess("", true, Pos);
}public  void CreateProcess(string ProcessName, Boolean AllProcess)
{
// Without a position, -1 is passed on.
CreateProcess(ProcessName, AllProcess, -1);
}
         /// <summary>
         /// Replaces Process with a new empty dictionary, so nothing from an earlier call survives.
         /// It then refreshes the fields and aliases from the data provider's current item.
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
// Delegates with an empty process name and AllProcess set to true.
CreateReverseProcess("", true, Pos, SituationProcess);
}public  void CreateReverseProcess(string ProcessName, Boolean AllProcess, Int32 Pos, string SituationProcess)
{
// ReverseProcess always ends up as a new empty dictionary, whatever the arguments.
ReverseProcess = new Dictionary<string, Process>();
ReverseProcess.Clear();
 }
          public override void CreateEntries(EntryCommand EntryCommand)
  {
    // Entries is reset to a new empty dictionary on every call.
    Entries = new Dictionary<string, Entry>();
    Entries.Clear();
  }

         public override void CreateEntriesItems(Entry Entry, Int32 vgNparc)
{
// Empties the given entry's item collection. A null Entry raises NullReferenceException.
Entry.EntryItems.Clear();
}


    }
}
