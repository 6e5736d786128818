/*
 * Serves the course rows of the employee page, holding the current row as typed public fields and
 * in an alias dictionary keyed by field name. Construction creates the course table's data
 * provider, registers this object as main and page provider, and shares the grid's Dao with the
 * parent page provider. CreateProcess reloads the aliases from the current item before any
 * processing. GetTableIdentity repositions on a key supplied by the Dao, while
 * PositionParentsProvider returns the Dao to the parent and reselects its current record. No
 * validation rules, processes or entries are defined beyond empty collections.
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
    /// Grid provider for the course rows of the employee screen, bound to table
    /// tb_cursos_colaborador in database torridor.
    /// </summary>
    public class TB_COLABORADOR_Grid2GridDataProvider : GeneralGridProvider
    {
        /// <summary>
        /// Typed mirror of the current course row. The fields are set only by InitializeAlias and
        /// hold null, 0 or DateTime.MinValue before it first runs.
        /// </summary>
        public string        CUR_CURSOField;
        public string        CUR_INSTITUICAOField;
        public DateTime      CUR_ANO_INICIOField;
        public DateTime      CUR_ANO_CONCLUSAOField;
        public Int64         CUR_CARGA_HORARIAField;
        public string        CUR_UFField;
        public string        CUR_CIDADEField;
        public Int64         CUR_IDField;
        public Int64         CUR_ID_COLABORADORField;
        /// <summary>
        /// Concrete course-table provider. Because the setter converts with as, a provider of
        /// another type is stored as null.
        /// </summary>
        private torridor_TBCURSOS_COLABORADORDataProvider _DataProvider;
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
                 _DataProvider = value as torridor_TBCURSOS_COLABORADORDataProvider;
             }
            
        }
        public override string TableName
        {
            get
                {
                    return "tb_cursos_colaborador";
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
                    // Same form identifier as the other grid providers of the employee page.
                    return "28595";
        	    }
        }
        /// <summary>
        /// Parent page provider that shares this grid's Dao. It is reassigned by
        /// RefreshParentProvider.
        /// </summary>
        public TB_COLABORADORPageProvider ParentPageProvider;
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }
        /// <summary>
        /// No field rules here; the result is true only when no earlier step added errors to the
        /// item.
        /// </summary>
        public override Boolean  Validate(GeneralDataProviderItem ProviderItem)
        {
             return (ProviderItem.Errors.Count == 0);
        }
        /// <summary>
        /// Needs a non-null parent whose MainProvider and DataProvider already exist; otherwise the
        /// final assignment throws NullReferenceException.
        /// </summary>
        public TB_COLABORADOR_Grid2GridDataProvider(TB_COLABORADORPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            // PK_TB_CURSOS_COLABORADOR is the key GetTableIdentity later searches by.
            // TB_COLABORADOR_Grid2 becomes the provider Name checked in GetDataProviderItem.
            DataProvider = new torridor_TBCURSOS_COLABORADORDataProvider(this, TableName, DatabaseName, "PK_TB_CURSOS_COLABORADOR","TB_COLABORADOR_Grid2");


            // The assignment must come first because the following lines reach the data provider
            // through MainProvider. Since each grid constructor overwrites the parent's Dao, the
            // grid constructed last decides which Dao the parent uses.
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
            //Shares the grid provider's Dao with the parent provider
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;

        }

        /// <summary>
        /// Returns null when the main data provider's Name differs from TB_COLABORADOR_Grid2, since
        /// the cast uses as.
        /// </summary>
        public zentatro.DataProviders.torridor_TBCURSOS_COLABORADORItem GetDataProviderItem()
        {
            return GetDataProviderItem( MainProvider.DataProvider ) as torridor_TBCURSOS_COLABORADORItem;
        }
        /// <summary>
        /// A new empty course item is created only for the provider named in the constructor; any
        /// other name yields null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem( GeneralDataProvider Provider )
        {
            if (Provider.Name == "TB_COLABORADOR_Grid2")
            {
                return new torridor_TBCURSOS_COLABORADORItem(DatabaseName);
            }
            else
                return null;
        }
        /// <summary>
        /// Throws InvalidCastException when the argument is not a TB_COLABORADORPageProvider, and
        /// the previous parent stays assigned.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
          ParentPageProvider  = (zentatro.DataProviders.TB_COLABORADORPageProvider)ParentProvider;
        }
        /// <summary>
        /// Converts each of the nine columns with the current culture, then stores the value in its
        /// field and under the column name plus Field in AliasVariables. Existing keys are
        /// overwritten, so calling again for another row replaces the values. Example: a null
        /// CUR_CARGA_HORARIA becomes 0 and a null CUR_ANO_INICIO becomes DateTime.MinValue. A start
        /// date given as text in a format the current culture does not read throws FormatException.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            //InitializeAlias main Grid Master entity
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, Object>();
            }
            CUR_CURSOField = Convert.ToString(Item["CUR_CURSO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CUR_CURSOField")) 
                    {
                        AliasVariables["CUR_CURSOField"] = CUR_CURSOField;
                    }
                else
                    {
                        AliasVariables.Add("CUR_CURSOField", CUR_CURSOField);
                    }
            CUR_INSTITUICAOField = Convert.ToString(Item["CUR_INSTITUICAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CUR_INSTITUICAOField")) 
                    {
                        AliasVariables["CUR_INSTITUICAOField"] = CUR_INSTITUICAOField;
                    }
                else
                    {
                        AliasVariables.Add("CUR_INSTITUICAOField", CUR_INSTITUICAOField);
                    }
            CUR_ANO_INICIOField = Convert.ToDateTime(Item["CUR_ANO_INICIO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CUR_ANO_INICIOField")) 
                    {
                        AliasVariables["CUR_ANO_INICIOField"] = CUR_ANO_INICIOField;
                    }
                else
                    {
                        AliasVariables.Add("CUR_ANO_INICIOField", CUR_ANO_INICIOField);
                    }
            CUR_ANO_CONCLUSAOField = Convert.ToDateTime(Item["CUR_ANO_CONCLUSAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CUR_ANO_CONCLUSAOField")) 
                    {
                        AliasVariables["CUR_ANO_CONCLUSAOField"] = CUR_ANO_CONCLUSAOField;
                    }
                else
                    {
                        AliasVariables.Add("CUR_ANO_CONCLUSAOField", CUR_ANO_CONCLUSAOField);
                    }
            CUR_CARGA_HORARIAField = Convert.ToInt64(Item["CUR_CARGA_HORARIA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CUR_CARGA_HORARIAField")) 
                    {
                        AliasVariables["CUR_CARGA_HORARIAField"] = CUR_CARGA_HORARIAField;
                    }
                else
                    {
                        AliasVariables.Add("CUR_CARGA_HORARIAField", CUR_CARGA_HORARIAField);
                    }
            CUR_UFField = Convert.ToString(Item["CUR_UF"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CUR_UFField")) 
                    {
                        AliasVariables["CUR_UFField"] = CUR_UFField;
                    }
                else
                    {
                        AliasVariables.Add("CUR_UFField", CUR_UFField);
                    }
            CUR_CIDADEField = Convert.ToString(Item["CUR_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CUR_CIDADEField")) 
                    {
                        AliasVariables["CUR_CIDADEField"] = CUR_CIDADEField;
                    }
                else
                    {
                        AliasVariables.Add("CUR_CIDADEField", CUR_CIDADEField);
                    }
            CUR_IDField = Convert.ToInt64(Item["CUR_ID"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CUR_IDField")) 
                    {
                        AliasVariables["CUR_IDField"] = CUR_IDField;
                    }
                else
                    {
                        AliasVariables.Add("CUR_IDField", CUR_IDField);
                    }
            CUR_ID_COLABORADORField = Convert.ToInt64(Item["CUR_ID_COLABORADOR"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("CUR_ID_COLABORADORField")) 
                    {
                        AliasVariables["CUR_ID_COLABORADORField"] = CUR_ID_COLABORADORField;
                    }
                else
                    {
                        AliasVariables.Add("CUR_ID_COLABORADORField", CUR_ID_COLABORADORField);
                    }
          // Called only once every field and alias reflects Item.
          FillAuxiliarTables();
        }
        /// <summary>
        /// Reads from the Dao the identity value for CUR_ID in tb_cursos_colaborador. It then finds
        /// the record with that primary key so the data provider is positioned on it.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_CURSOS_COLABORADOR", false, new String[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "CUR_ID") });
        }

        /// <summary>
        /// Gives the parent this grid's Dao and then reselects the parent's item at its current
        /// page number. The Dao must be set before SelectItem so the parent reads through it.
        /// </summary>
        public override void PositionParentsProvider()
        {
            //Transfers the Dao pointer from the last grid dataprovider to parent provider
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
            ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
        }

/// <summary>
/// Yields empty text for any field name.
/// </summary>
public override string CreateProcessBeforeInsert(string FieldName)
{
return "";
}public override void CreateProcess(Int32 Pos)
{
// Uses an empty process name and AllProcess true.
CreateProcess("", true, Pos);
}public  void CreateProcess(string ProcessName, Boolean AllProcess)
{
// Passes -1 as the position when none is supplied.
CreateProcess(ProcessName, AllProcess, -1);
}
         /// <summary>
         /// Discards any previous Process entries by creating an empty dictionary. It then reloads
         /// the fields and aliases from the data provider's current item, so later steps read
         /// current values.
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
// Uses an empty process name and AllProcess true.
CreateReverseProcess("", true, Pos, SituationProcess);
}public  void CreateReverseProcess(string ProcessName, Boolean AllProcess, Int32 Pos, string SituationProcess)
{
// ReverseProcess is always left as a fresh empty dictionary.
ReverseProcess = new Dictionary<string, Process>();
ReverseProcess.Clear();
 }
          public override void CreateEntries(EntryCommand EntryCommand)
  {
    // Each call leaves Entries as a fresh empty dictionary.
    Entries = new Dictionary<string, Entry>();
    Entries.Clear();
  }

         public override void CreateEntriesItems(Entry Entry, Int32 vgNparc)
{
// Clears the passed entry's items; a null Entry throws NullReferenceException.
Entry.EntryItems.Clear();
}


    }
}
