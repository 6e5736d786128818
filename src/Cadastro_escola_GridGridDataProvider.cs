/*
 * Connects the tb_escolaridade table of the torridor database to a grid on the Cadastro_TORRIDOR
 * page. Construction creates the table's data provider, makes this object its own main provider,
 * and hands the parent page provider the same Dao. Calling CreateProcess refreshes the aliases:
 * InitializeAlias copies each column of the current row into a typed field and into
 * AliasVariables, then calls FillAuxiliarTables. GetTableIdentity moves to a newly inserted row by
 * its identity, and PositionParentsProvider re-selects the parent's current page. Validation adds
 * no checks of its own, and the process, reverse-process and entry builders leave their
 * collections empty.
 */
using System;
using System.Data;
using System.Drawing.Imaging;

using System.Collections.Generic;

using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Security;

using Telerik.Web.UI;


namespace zentatro.DataProviders
{
    /// <summary>
    /// Grid provider for the tb_escolaridade rows shown on the Cadastro_TORRIDOR page. It binds one
    /// table to the parent page provider, copies the current row into alias fields, and shares a
    /// single database session with the parent.
    /// </summary>
    public class Cadastro_escola_GridGridDataProvider : GeneralGridProvider
    {
        
        #region Alias
        
        /// <summary>
        /// Each public field below mirrors one column of the current row. InitializeAlias is the
        /// only writer, and it stores the same value in AliasVariables under the field's own name.
        /// </summary>
        public string ESCOLA_CURSOField;
        
        public string ESCOLA_INSTITUICAOField;
        
        /// <summary>
        /// When GetValue returns null, Convert.ToDateTime gives DateTime.MinValue, so a missing
        /// date appears here as that value.
        /// </summary>
        public System.DateTime ESCOLA_ANO_INICIOField;
        
        public System.DateTime ESCOLA_ANO_CONCLUSAOField;
        
        /// <summary>
        /// When GetValue returns null, Convert.ToInt64 gives 0.
        /// </summary>
        public Int64 ESCOLA_CARGA_HORField;
        
        public string ESCOLA_NIVELField;
        
        public string ESCOLA_CIDADEField;
        
        public string ESCOLA_UFField;
        
        /// <summary>
        /// The identity column that GetTableIdentity reads back from the Dao after an insert.
        /// </summary>
        public Int64 ESCOLA_IDField;
        
        public Int64 ESCOLA_ID_TORRIDORField;
        #endregion
        
        
        #region Management
        /// <summary>
        /// Typed backing store behind the DataProvider property.
        /// </summary>
        private torridor_tb_escolaridadeDataProvider _DataProvider;


        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider. The constructor and
        /// PositionParentsProvider dereference it, so it must be set before they run.
        /// </summary>
        public Cadastro_TORRIDORPageProvider ParentPageProvider;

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
                // A value that is not a torridor_tb_escolaridadeDataProvider becomes null instead of
                // throwing. Later calls through DataProvider would then fail with a null
                // reference.
                _DataProvider = value as torridor_tb_escolaridadeDataProvider;
            }
        }
        
        public override string TableName
        {
            get
            {
                return "tb_escolaridade";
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
                return "23142";
            }
        }
        
        /// <summary>
        /// Records no old parameters for this table.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
            
        }
        
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // Adds no checks of its own. The result is true exactly when the item arrived with no
            // errors, so empty columns do not stop a save here.
            return ProviderItem.Errors.Count == 0;
        }
        
        
        public Cadastro_escola_GridGridDataProvider(Cadastro_TORRIDORPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            // Created before the next lines because they reach it through MainProvider.
            // "Cadastro_escola_Grid" becomes the provider Name that GetDataProviderItem compares
            // against, and PK_TB_ESCOLARIDADE is the key GetTableIdentity searches by.
            this.DataProvider = new torridor_tb_escolaridadeDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_ESCOLARIDADE","Cadastro_escola_Grid");
            this.MainProvider = this;
            // Points the data provider back at this grid provider as its page provider.
            this.MainProvider.DataProvider.PageProvider = this;
            
            // After this assignment the parent and this grid use one Dao object. A null parent, or
            // a parent without a data provider, fails here with a null reference.
            this.ParentPageProvider.MainProvider.DataProvider.Dao =
            this.MainProvider.DataProvider.Dao;
            
            
        }
        
        public torridor_tb_escolaridadeItem GetDataProviderItem()
        {
            // Passes this grid's own provider, so the name test succeeds and the call returns a
            // new, empty torridor_tb_escolaridadeItem. It does not return the current row.
            return this.GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_escolaridadeItem;
        }
        
        
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // The name must match exactly. Any other provider gets null, and so does the
            // parameterless overload.
            if (Provider.Name == "Cadastro_escola_Grid")
            {
                return new torridor_tb_escolaridadeItem(this.DatabaseName);
            }
            else
                return null;
        }
        
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // Throws InvalidCastException if the argument is not a Cadastro_TORRIDORPageProvider.
            ParentPageProvider = (Cadastro_TORRIDORPageProvider)ParentProvider;
            
        }
        
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // Created on the first call only. Keys from an earlier row remain until the blocks
            // below overwrite them.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }
            
            // Each block overwrites an existing key or adds a new one, so calling this again for
            // the next row never hits a duplicate-key Add. A null value becomes an empty string.
            this.ESCOLA_CURSOField = System.Convert.ToString(Item["ESCOLA_CURSO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESCOLA_CURSOField"))
            {
                AliasVariables["ESCOLA_CURSOField"] = this.ESCOLA_CURSOField;
            }
            else
            {
                AliasVariables.Add("ESCOLA_CURSOField", this.ESCOLA_CURSOField);
            }
            
            this.ESCOLA_INSTITUICAOField = System.Convert.ToString(Item["ESCOLA_INSTITUICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESCOLA_INSTITUICAOField"))
            {
                AliasVariables["ESCOLA_INSTITUICAOField"] = this.ESCOLA_INSTITUICAOField;
            }
            else
            {
                AliasVariables.Add("ESCOLA_INSTITUICAOField", this.ESCOLA_INSTITUICAOField);
            }
            
            // Conversion uses the server's current culture, so a date stored as a string is parsed
            // by that culture's format.
            this.ESCOLA_ANO_INICIOField = System.Convert.ToDateTime(Item["ESCOLA_ANO_INICIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESCOLA_ANO_INICIOField"))
            {
                AliasVariables["ESCOLA_ANO_INICIOField"] = this.ESCOLA_ANO_INICIOField;
            }
            else
            {
                AliasVariables.Add("ESCOLA_ANO_INICIOField", this.ESCOLA_ANO_INICIOField);
            }
            
            this.ESCOLA_ANO_CONCLUSAOField = System.Convert.ToDateTime(Item["ESCOLA_ANO_CONCLUSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESCOLA_ANO_CONCLUSAOField"))
            {
                AliasVariables["ESCOLA_ANO_CONCLUSAOField"] = this.ESCOLA_ANO_CONCLUSAOField;
            }
            else
            {
                AliasVariables.Add("ESCOLA_ANO_CONCLUSAOField", this.ESCOLA_ANO_CONCLUSAOField);
            }
            
            this.ESCOLA_CARGA_HORField = System.Convert.ToInt64(Item["ESCOLA_CARGA_HOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESCOLA_CARGA_HORField"))
            {
                AliasVariables["ESCOLA_CARGA_HORField"] = this.ESCOLA_CARGA_HORField;
            }
            else
            {
                AliasVariables.Add("ESCOLA_CARGA_HORField", this.ESCOLA_CARGA_HORField);
            }
            
            this.ESCOLA_NIVELField = System.Convert.ToString(Item["ESCOLA_NIVEL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESCOLA_NIVELField"))
            {
                AliasVariables["ESCOLA_NIVELField"] = this.ESCOLA_NIVELField;
            }
            else
            {
                AliasVariables.Add("ESCOLA_NIVELField", this.ESCOLA_NIVELField);
            }
            
            this.ESCOLA_CIDADEField = System.Convert.ToString(Item["ESCOLA_CIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESCOLA_CIDADEField"))
            {
                AliasVariables["ESCOLA_CIDADEField"] = this.ESCOLA_CIDADEField;
            }
            else
            {
                AliasVariables.Add("ESCOLA_CIDADEField", this.ESCOLA_CIDADEField);
            }
            
            this.ESCOLA_UFField = System.Convert.ToString(Item["ESCOLA_UF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESCOLA_UFField"))
            {
                AliasVariables["ESCOLA_UFField"] = this.ESCOLA_UFField;
            }
            else
            {
                AliasVariables.Add("ESCOLA_UFField", this.ESCOLA_UFField);
            }
            
            this.ESCOLA_IDField = System.Convert.ToInt64(Item["ESCOLA_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESCOLA_IDField"))
            {
                AliasVariables["ESCOLA_IDField"] = this.ESCOLA_IDField;
            }
            else
            {
                AliasVariables.Add("ESCOLA_IDField", this.ESCOLA_IDField);
            }
            
            this.ESCOLA_ID_TORRIDORField = System.Convert.ToInt64(Item["ESCOLA_ID_TORRIDOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("ESCOLA_ID_TORRIDORField"))
            {
                AliasVariables["ESCOLA_ID_TORRIDORField"] = this.ESCOLA_ID_TORRIDORField;
            }
            else
            {
                AliasVariables.Add("ESCOLA_ID_TORRIDORField", this.ESCOLA_ID_TORRIDORField);
            }
            
            
            // Runs after all aliases are set, so it works from the complete row.
            this.FillAuxiliarTables();
        }
        
        public override void GetTableIdentity()
        {
            // Reads the last identity generated for ESCOLA_ID in tb_escolaridade, then finds that
            // value through PK_TB_ESCOLARIDADE to move to the row just inserted.
            this.MainProvider.DataProvider.FindRecord("PK_TB_ESCOLARIDADE", false, new string[] { this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ESCOLA_ID") });
        }
        
        public override void PositionParentsProvider()
        {
            // The Dao is handed to the parent again before re-selecting, so the reload goes
            // through the same Dao this grid used.
            this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
            // Reloads the parent's current page, keeping its current position.
            this.ParentPageProvider.MainProvider.DataProvider.SelectItem(this.ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
        }
        
        public override string CreateProcessBeforeInsert(string FieldName) 
        {
            // Returns an empty string for any FieldName.
            string ProcessElement = "";
            
            return ProcessElement;
        }
        #endregion
        #region Process
        
        public override void CreateProcess(int Pos)
        {
            // Fills in an empty process name and AllProcess = true, and passes Pos through.
            CreateProcess("", true, Pos);            
        }
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Uses -1 as the position when the caller gives none.
            CreateProcess(ProcessName, AllProcess, -1);
        }
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            
            string CurrentVersion = "";
            object initExpirationTime = "";
            object endExpirationTime = "";
            
            
            
            // Process is a new, empty dictionary on each call, and nothing later in the method
            // fills it.
            this.Process = new Dictionary<string,Process>();
            
            this.Process.Clear();
            
            // The lasting effect of the call is this alias refresh from the current Item, which
            // must be set.
            this.InitializeAlias(this.MainProvider.DataProvider.Item);
            
            GeneralDataProviderItem item;
        }
        
        
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);            
        }
        
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            string CurrentVersion = "";
            object initExpirationTime = "";
            object endExpirationTime = "";
            
            
            // ReverseProcess is left empty, and no alias refresh happens here.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            
            GeneralDataProviderItem item ;
            Dictionary<string, bool> processDone = new Dictionary<string, bool>();
        }
        #endregion
        #region Entries
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is replaced by an empty dictionary and stays empty for every EntryCommand,
            // because both branches are empty.
            Entries = new Dictionary<string,Entry>();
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
            // Clears the entry's items and adds none. A null Entry fails here with a null
            // reference.
            Entry.EntryItems.Clear();
            string imgDisabled = "";
            string imgImpactTitle = Entry.Title;
        }
        
        #endregion
        
    }
}
