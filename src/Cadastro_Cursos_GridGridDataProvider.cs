/*
 * Connects the tb_cursos table of the torridor database to a grid on the Cadastro_TORRIDOR page.
 * The constructor builds the table's data provider, makes this object its own main provider, and
 * gives the parent page provider the same Dao. CreateProcess refreshes the alias fields from the
 * current row through InitializeAlias. InitializeAlias copies each column into a typed field and
 * into AliasVariables, then calls FillAuxiliarTables. After an insert, GetTableIdentity moves to
 * the new row by its identity, and PositionParentsProvider re-selects the parent's current page.
 * Validation passes only when the item already has no errors, and the process, reverse-process and
 * entry builders leave their collections empty.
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
    /// Grid provider for the tb_cursos rows shown on the Cadastro_TORRIDOR page. It works the same way
    /// as the schooling grid: one shared session, aliases copied from the row, and the parent
    /// re-selected after changes.
    /// </summary>
    public class Cadastro_Cursos_GridGridDataProvider : GeneralGridProvider
    {
        
        #region Alias
        
        /// <summary>
        /// Each public field below holds one column of the current row. Only InitializeAlias writes
        /// them, and it also stores the same value in AliasVariables under the field's own name.
        /// Setting a field directly does not update the dictionary.
        /// </summary>
        public string CUR_CURSOField;
        
        public string CUR_INSTITUICAOField;
        
        /// <summary>
        /// When GetValue returns null, Convert.ToDateTime gives DateTime.MinValue, so a missing
        /// date shows up here as that value and not as null.
        /// </summary>
        public System.DateTime CUR_ANO_INICIOField;
        
        public System.DateTime CUR_ANO_CONCLUSAOField;
        
        /// <summary>
        /// When GetValue returns null, Convert.ToInt64 gives 0.
        /// </summary>
        public Int64 CUR_CARGA_HORARIAField;
        
        public string CUR_CIDADEField;
        
        public string CUR_UFField;
        
        /// <summary>
        /// The CUR_ID column is the one GetTableIdentity reads back from the Dao after an insert.
        /// </summary>
        public Int64 CUR_IDField;
        
        public Int64 CUR_ID_TORRIDORField;
        #endregion
        
        
        #region Management
        /// <summary>
        /// Typed backing store for the DataProvider property, which exposes it as a
        /// GeneralDataProvider.
        /// </summary>
        private torridor_tb_cursosDataProvider _DataProvider;


        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider. The constructor and
        /// PositionParentsProvider both go through it to reach the parent's data provider, so it
        /// must not be null when they run.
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
                // The "as" cast stores null, and does not throw, when the value is any other
                // provider type.
                _DataProvider = value as torridor_tb_cursosDataProvider;
            }
        }
        
        public override string TableName
        {
            get
            {
                return "tb_cursos";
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
            // Adds no checks of its own. The result is true exactly when nothing earlier has put
            // an error on the item, so a row with empty columns still passes.
            return ProviderItem.Errors.Count == 0;
        }
        
        
        public Cadastro_Cursos_GridGridDataProvider(Cadastro_TORRIDORPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            // The data provider is created first because the next lines reach it through
            // MainProvider. "Cadastro_Cursos_Grid" becomes the provider's Name, which
            // GetDataProviderItem compares against.
            this.DataProvider = new torridor_tb_cursosDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_CURSOS","Cadastro_Cursos_Grid");
            this.MainProvider = this;
            // Points the data provider back at this grid provider as its page provider.
            this.MainProvider.DataProvider.PageProvider = this;
            
            // Replaces the parent's Dao with this provider's, so both work through the same Dao
            // object from here on. A null ParentProvider, or a parent without a data provider,
            // fails here with a null reference.
            this.ParentPageProvider.MainProvider.DataProvider.Dao =
            this.MainProvider.DataProvider.Dao;
            
            
        }
        
        public torridor_tb_cursosItem GetDataProviderItem()
        {
            // Passes this grid's own data provider, whose Name is "Cadastro_Cursos_Grid", so the
            // call returns a new, empty torridor_tb_cursosItem. It does not return the current
            // row.
            return this.GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_cursosItem;
        }
        
        
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // The match is exact and ordinal. Any other name gives null, and the parameterless
            // overload then also returns null.
            if (Provider.Name == "Cadastro_Cursos_Grid")
            {
                return new torridor_tb_cursosItem(this.DatabaseName);
            }
            else
                return null;
        }
        
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // Throws InvalidCastException unless the argument is a Cadastro_TORRIDORPageProvider.
            ParentPageProvider = (Cadastro_TORRIDORPageProvider)ParentProvider;
            
        }
        
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // The dictionary is created lazily on the first call and kept on later calls, so
            // aliases from an earlier row stay until they are overwritten below.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }
            
            // Each block updates the key if it exists and adds it otherwise, so calling this
            // method again for another row never hits a duplicate-key Add. Convert.ToString turns
            // a null value into an empty string.
            this.CUR_CURSOField = System.Convert.ToString(Item["CUR_CURSO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CUR_CURSOField"))
            {
                AliasVariables["CUR_CURSOField"] = this.CUR_CURSOField;
            }
            else
            {
                AliasVariables.Add("CUR_CURSOField", this.CUR_CURSOField);
            }
            
            this.CUR_INSTITUICAOField = System.Convert.ToString(Item["CUR_INSTITUICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CUR_INSTITUICAOField"))
            {
                AliasVariables["CUR_INSTITUICAOField"] = this.CUR_INSTITUICAOField;
            }
            else
            {
                AliasVariables.Add("CUR_INSTITUICAOField", this.CUR_INSTITUICAOField);
            }
            
            // Convert uses the server's current culture, so a date that arrives as a string is
            // parsed by that culture's date format.
            this.CUR_ANO_INICIOField = System.Convert.ToDateTime(Item["CUR_ANO_INICIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CUR_ANO_INICIOField"))
            {
                AliasVariables["CUR_ANO_INICIOField"] = this.CUR_ANO_INICIOField;
            }
            else
            {
                AliasVariables.Add("CUR_ANO_INICIOField", this.CUR_ANO_INICIOField);
            }
            
            this.CUR_ANO_CONCLUSAOField = System.Convert.ToDateTime(Item["CUR_ANO_CONCLUSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CUR_ANO_CONCLUSAOField"))
            {
                AliasVariables["CUR_ANO_CONCLUSAOField"] = this.CUR_ANO_CONCLUSAOField;
            }
            else
            {
                AliasVariables.Add("CUR_ANO_CONCLUSAOField", this.CUR_ANO_CONCLUSAOField);
            }
            
            this.CUR_CARGA_HORARIAField = System.Convert.ToInt64(Item["CUR_CARGA_HORARIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CUR_CARGA_HORARIAField"))
            {
                AliasVariables["CUR_CARGA_HORARIAField"] = this.CUR_CARGA_HORARIAField;
            }
            else
            {
                AliasVariables.Add("CUR_CARGA_HORARIAField", this.CUR_CARGA_HORARIAField);
            }
            
            this.CUR_CIDADEField = System.Convert.ToString(Item["CUR_CIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CUR_CIDADEField"))
            {
                AliasVariables["CUR_CIDADEField"] = this.CUR_CIDADEField;
            }
            else
            {
                AliasVariables.Add("CUR_CIDADEField", this.CUR_CIDADEField);
            }
            
            this.CUR_UFField = System.Convert.ToString(Item["CUR_UF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CUR_UFField"))
            {
                AliasVariables["CUR_UFField"] = this.CUR_UFField;
            }
            else
            {
                AliasVariables.Add("CUR_UFField", this.CUR_UFField);
            }
            
            this.CUR_IDField = System.Convert.ToInt64(Item["CUR_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CUR_IDField"))
            {
                AliasVariables["CUR_IDField"] = this.CUR_IDField;
            }
            else
            {
                AliasVariables.Add("CUR_IDField", this.CUR_IDField);
            }
            
            this.CUR_ID_TORRIDORField = System.Convert.ToInt64(Item["CUR_ID_TORRIDOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("CUR_ID_TORRIDORField"))
            {
                AliasVariables["CUR_ID_TORRIDORField"] = this.CUR_ID_TORRIDORField;
            }
            else
            {
                AliasVariables.Add("CUR_ID_TORRIDORField", this.CUR_ID_TORRIDORField);
            }
            
            
            // Runs after every alias is set, so it sees all columns of this row.
            this.FillAuxiliarTables();
        }
        
        public override void GetTableIdentity()
        {
            // Asks the Dao for the last identity generated for CUR_ID in tb_cursos, then looks
            // that value up through the PK_TB_CURSOS key to move to the row just inserted.
            this.MainProvider.DataProvider.FindRecord("PK_TB_CURSOS", false, new string[] { this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "CUR_ID") });
        }
        
        public override void PositionParentsProvider()
        {
            // Hands the Dao to the parent again before re-selecting, so the parent reads through
            // the same Dao this grid has used.
            this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
            // Re-selects the parent's current page with FormPositioningEnum.Current, so the parent
            // reloads the record it was already showing.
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
            
            
            
            // Each call starts with a new, empty Process dictionary. Nothing is added to it later
            // in the method, so it is still empty when the call returns.
            this.Process = new Dictionary<string,Process>();
            
            this.Process.Clear();
            
            // The lasting effect of CreateProcess is this alias refresh from the data provider's
            // current Item. It needs that Item to be set.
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
            
            
            // Leaves ReverseProcess empty. Unlike CreateProcess, it does not refresh the aliases.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            
            GeneralDataProviderItem item ;
            Dictionary<string, bool> processDone = new Dictionary<string, bool>();
        }
        #endregion
        #region Entries
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is replaced by an empty dictionary. Both command branches are empty, so it
            // stays empty for Insert, Update, Delete and any other command.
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
            // Only clears the entry's items and adds none. A null Entry fails here with a null
            // reference.
            Entry.EntryItems.Clear();
            string imgDisabled = "";
            string imgImpactTitle = Entry.Title;
        }
        
        #endregion
        
    }
}
