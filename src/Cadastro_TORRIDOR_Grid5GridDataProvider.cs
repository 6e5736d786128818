/*
 * Connects tb_proc_disc_prel in the torridor database to a grid on the Cadastro_TORRIDOR page. The
 * constructor creates the table's data provider, sets this object as its main provider, and gives
 * the parent page provider the same Dao. InitializeAlias, called from CreateProcess, copies each
 * column of the current row into a typed field and into AliasVariables, then fills the auxiliary
 * tables. Validate reads those AliasVariables entries, so it reflects the row as of the most
 * recent InitializeAlias call. After an insert, GetTableIdentity moves to the new row, and
 * PositionParentsProvider re-selects the parent's current page.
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
    /// Grid provider for tb_proc_disc_prel, the preliminary disciplinary proceedings shown on the
    /// Cadastro_TORRIDOR page. Unlike the other two grids, it requires eight fields before saving.
    /// </summary>
    public class Cadastro_TORRIDOR_Grid5GridDataProvider : GeneralGridProvider
    {
        
        #region Alias
        
        /// <summary>
        /// Each public field below holds one column of the current row. Only InitializeAlias writes
        /// them, and it also stores the value in AliasVariables under the field's own name.
        /// Validate reads the dictionary entry, not the field.
        /// </summary>
        public Int64 PROC_ID_TORRIDORField;
        
        /// <summary>
        /// When GetValue returns null, Convert.ToInt64 gives 0 here and in the other Int64 fields.
        /// </summary>
        public Int64 PROC_RE_MATRICULAField;
        
        public string PROC_PARTEField;
        
        public string PROC_MOTIVOField;
        
        public Int64 PROC_OSField;
        
        /// <summary>
        /// When GetValue returns null, Convert.ToDateTime gives DateTime.MinValue, and that value
        /// is what Validate then sees.
        /// </summary>
        public System.DateTime PROC_RECEBIMENTOField;
        
        public System.DateTime PROC_PRAZOField;
        
        public string PROC_CONCLUSAOField;
        
        /// <summary>
        /// Copied into AliasVariables like the rest, but not among the fields Validate requires.
        /// </summary>
        public string PROC_OBSERVACAOField;
        
        /// <summary>
        /// The identity column that GetTableIdentity reads back from the Dao after an insert.
        /// Validate does not check it.
        /// </summary>
        public Int64 PROC_IDField;
        #endregion
        
        
        #region Management
        /// <summary>
        /// Typed backing store for the DataProvider property.
        /// </summary>
        private torridor_tb_proc_disc_prelDataProvider _DataProvider;


        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider. The constructor and
        /// PositionParentsProvider dereference it.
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
                // The "as" cast stores null, and does not throw, when the value is another
                // provider type.
                _DataProvider = value as torridor_tb_proc_disc_prelDataProvider;
            }
        }
        
        public override string TableName
        {
            get
            {
                return "tb_proc_disc_prel";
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
            // check is reassigned by every try/catch below, so one field's result never carries
            // over to the next field.
            bool check = false;
            try 
            {
                // A missing key, or AliasVariables still null because InitializeAlias has not run,
                // throws. The catch turns that throw into a failed check, so every required field
                // fails before the first alias load.
                check = ServerValidation.CheckNotEmpty(AliasVariables["PROC_ID_TORRIDORField"]);
            }
            catch(Exception)
            {
                check = false;
            }
            if (!check)
            {
                // Each failing field adds its own message under the same "ServerValidationError"
                // key, in the order the fields are checked.
                ProviderItem.Errors.Add("ServerValidationError", "TORRIDOR não pode ser vazio!");
            }
            
            // The same pattern repeats for PROC_RE_MATRICULA, PROC_PARTE, PROC_MOTIVO, PROC_OS,
            // PROC_RECEBIMENTO, PROC_PRAZO and PROC_CONCLUSAO. Every check runs even after an
            // earlier one fails, so the caller gets all messages at once.
            try 
            {
                check = ServerValidation.CheckNotEmpty(AliasVariables["PROC_RE_MATRICULAField"]);
            }
            catch(Exception)
            {
                check = false;
            }
            if (!check)
            {
                ProviderItem.Errors.Add("ServerValidationError", "RE_MATRICULA não pode ser vazio!");
            }
            
            try 
            {
                check = ServerValidation.CheckNotEmpty(AliasVariables["PROC_PARTEField"]);
            }
            catch(Exception)
            {
                check = false;
            }
            if (!check)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PARTE não pode ser vazio!");
            }
            
            try 
            {
                check = ServerValidation.CheckNotEmpty(AliasVariables["PROC_MOTIVOField"]);
            }
            catch(Exception)
            {
                check = false;
            }
            if (!check)
            {
                ProviderItem.Errors.Add("ServerValidationError", "MOTIVO não pode ser vazio!");
            }
            
            try 
            {
                check = ServerValidation.CheckNotEmpty(AliasVariables["PROC_OSField"]);
            }
            catch(Exception)
            {
                check = false;
            }
            if (!check)
            {
                ProviderItem.Errors.Add("ServerValidationError", "OS não pode ser vazio!");
            }
            
            try 
            {
                // This check receives the boxed DateTime stored by InitializeAlias, not the raw
                // column value.
                check = ServerValidation.CheckNotEmpty(AliasVariables["PROC_RECEBIMENTOField"]);
            }
            catch(Exception)
            {
                check = false;
            }
            if (!check)
            {
                ProviderItem.Errors.Add("ServerValidationError", "RECEBIMENTO não pode ser vazio!");
            }
            
            try 
            {
                check = ServerValidation.CheckNotEmpty(AliasVariables["PROC_PRAZOField"]);
            }
            catch(Exception)
            {
                check = false;
            }
            if (!check)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PRAZO não pode ser vazio!");
            }
            
            try 
            {
                check = ServerValidation.CheckNotEmpty(AliasVariables["PROC_CONCLUSAOField"]);
            }
            catch(Exception)
            {
                check = false;
            }
            if (!check)
            {
                ProviderItem.Errors.Add("ServerValidationError", "CONCLUSAO não pode ser vazio!");
            }
            
            // Also fails on errors added before this call. For example, if only PARTE and MOTIVO
            // are empty and the item had no errors, two messages are added and the result is
            // false.
            return ProviderItem.Errors.Count == 0;
        }
        
        
        public Cadastro_TORRIDOR_Grid5GridDataProvider(Cadastro_TORRIDORPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            // "Cadastro_TORRIDOR_Grid5" must equal the name tested in GetDataProviderItem.
            this.DataProvider = new torridor_tb_proc_disc_prelDataProvider(this, this.TableName, this.DatabaseName, "PK_TB_PROC_DISC_PREL","Cadastro_TORRIDOR_Grid5");
            // The grid provider is its own main provider, so MainProvider.DataProvider below is
            // the provider created on the line above.
            this.MainProvider = this;
            this.MainProvider.DataProvider.PageProvider = this;
            
            // Gives the parent this provider's Dao, so both work through the same object. A null
            // parent, or a parent without a data provider, fails here with a null reference.
            this.ParentPageProvider.MainProvider.DataProvider.Dao =
            this.MainProvider.DataProvider.Dao;
            
            
        }
        
        public torridor_tb_proc_disc_prelItem GetDataProviderItem()
        {
            // Returns a new, empty torridor_tb_proc_disc_prelItem for this grid's own provider,
            // not the current row.
            return this.GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_proc_disc_prelItem;
        }
        
        
        /// <summary>
        /// Returns null for any provider whose name is not "Cadastro_TORRIDOR_Grid5".
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider.Name == "Cadastro_TORRIDOR_Grid5")
            {
                return new torridor_tb_proc_disc_prelItem(this.DatabaseName);
            }
            else
                return null;
        }
        
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // Throws InvalidCastException when the argument is any other GeneralProvider type.
            ParentPageProvider = (Cadastro_TORRIDORPageProvider)ParentProvider;
            
        }
        
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // Created on the first call and reused afterwards, so keys from an earlier row stay
            // until they are overwritten below.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }
            
            // Each block updates the key if it exists and adds it otherwise, so repeated calls
            // never hit a duplicate-key Add.
            this.PROC_ID_TORRIDORField = System.Convert.ToInt64(Item["PROC_ID_TORRIDOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PROC_ID_TORRIDORField"))
            {
                AliasVariables["PROC_ID_TORRIDORField"] = this.PROC_ID_TORRIDORField;
            }
            else
            {
                AliasVariables.Add("PROC_ID_TORRIDORField", this.PROC_ID_TORRIDORField);
            }
            
            this.PROC_RE_MATRICULAField = System.Convert.ToInt64(Item["PROC_RE_MATRICULA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PROC_RE_MATRICULAField"))
            {
                AliasVariables["PROC_RE_MATRICULAField"] = this.PROC_RE_MATRICULAField;
            }
            else
            {
                AliasVariables.Add("PROC_RE_MATRICULAField", this.PROC_RE_MATRICULAField);
            }
            
            // Convert.ToString turns a null value into an empty string, which is what Validate
            // then checks for PARTE.
            this.PROC_PARTEField = System.Convert.ToString(Item["PROC_PARTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PROC_PARTEField"))
            {
                AliasVariables["PROC_PARTEField"] = this.PROC_PARTEField;
            }
            else
            {
                AliasVariables.Add("PROC_PARTEField", this.PROC_PARTEField);
            }
            
            this.PROC_MOTIVOField = System.Convert.ToString(Item["PROC_MOTIVO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PROC_MOTIVOField"))
            {
                AliasVariables["PROC_MOTIVOField"] = this.PROC_MOTIVOField;
            }
            else
            {
                AliasVariables.Add("PROC_MOTIVOField", this.PROC_MOTIVOField);
            }
            
            this.PROC_OSField = System.Convert.ToInt64(Item["PROC_OS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PROC_OSField"))
            {
                AliasVariables["PROC_OSField"] = this.PROC_OSField;
            }
            else
            {
                AliasVariables.Add("PROC_OSField", this.PROC_OSField);
            }
            
            // Strings are parsed with the server's current culture, so the expected date format
            // follows that culture.
            this.PROC_RECEBIMENTOField = System.Convert.ToDateTime(Item["PROC_RECEBIMENTO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PROC_RECEBIMENTOField"))
            {
                AliasVariables["PROC_RECEBIMENTOField"] = this.PROC_RECEBIMENTOField;
            }
            else
            {
                AliasVariables.Add("PROC_RECEBIMENTOField", this.PROC_RECEBIMENTOField);
            }
            
            this.PROC_PRAZOField = System.Convert.ToDateTime(Item["PROC_PRAZO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PROC_PRAZOField"))
            {
                AliasVariables["PROC_PRAZOField"] = this.PROC_PRAZOField;
            }
            else
            {
                AliasVariables.Add("PROC_PRAZOField", this.PROC_PRAZOField);
            }
            
            this.PROC_CONCLUSAOField = System.Convert.ToString(Item["PROC_CONCLUSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PROC_CONCLUSAOField"))
            {
                AliasVariables["PROC_CONCLUSAOField"] = this.PROC_CONCLUSAOField;
            }
            else
            {
                AliasVariables.Add("PROC_CONCLUSAOField", this.PROC_CONCLUSAOField);
            }
            
            this.PROC_OBSERVACAOField = System.Convert.ToString(Item["PROC_OBSERVACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PROC_OBSERVACAOField"))
            {
                AliasVariables["PROC_OBSERVACAOField"] = this.PROC_OBSERVACAOField;
            }
            else
            {
                AliasVariables.Add("PROC_OBSERVACAOField", this.PROC_OBSERVACAOField);
            }
            
            this.PROC_IDField = System.Convert.ToInt64(Item["PROC_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("PROC_IDField"))
            {
                AliasVariables["PROC_IDField"] = this.PROC_IDField;
            }
            else
            {
                AliasVariables.Add("PROC_IDField", this.PROC_IDField);
            }
            
            
            // Called only after every alias is set, so it sees the whole row.
            this.FillAuxiliarTables();
        }
        
        public override void GetTableIdentity()
        {
            // Takes the last identity generated for PROC_ID in tb_proc_disc_prel and finds it
            // through PK_TB_PROC_DISC_PREL, which moves the provider to the row just inserted.
            this.MainProvider.DataProvider.FindRecord("PK_TB_PROC_DISC_PREL", false, new string[] { this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "PROC_ID") });
        }
        
        public override void PositionParentsProvider()
        {
            // The Dao is handed over again before the parent re-selects, so the parent reads
            // through the same Dao as this grid.
            this.ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
            // Reloads the parent's current page at its current position.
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
            // Fills in an empty process name and AllProcess = true.
            CreateProcess("", true, Pos);            
        }
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            // Uses -1 as the position when none is given.
            CreateProcess(ProcessName, AllProcess, -1);
        }
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            
            string CurrentVersion = "";
            object initExpirationTime = "";
            object endExpirationTime = "";
            
            
            
            // Process is replaced by an empty dictionary, and nothing later in the method adds to
            // it.
            this.Process = new Dictionary<string,Process>();
            
            this.Process.Clear();
            
            // Refreshes the aliases that Validate depends on. It needs the data provider's current
            // Item to be set.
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
            
            
            // Leaves ReverseProcess empty, and does not refresh the aliases.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            
            GeneralDataProviderItem item ;
            Dictionary<string, bool> processDone = new Dictionary<string, bool>();
        }
        #endregion
        #region Entries
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries stays empty for every EntryCommand, because neither branch adds anything.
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
            // Only clears the entry's items. A null Entry fails here with a null reference.
            Entry.EntryItems.Clear();
            string imgDisabled = "";
            string imgImpactTitle = Entry.Title;
        }
        
        #endregion
        
    }
}
