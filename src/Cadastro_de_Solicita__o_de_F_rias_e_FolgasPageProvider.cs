/*
 * Supplies the page-level behaviour for solicitation records on top of GeneralProvider, backed by
 * torridor_tb_solicitacao_feriasDataProvider on PK_TB_SOLICITACAO_FERIAS. Three combo boxes are
 * served in pairs: a Fill method loads the list, and a GetComboItem method returns the single row
 * for a stored value. ComboBox1 and ComboBox2 read tb_torridor and tb_tipo_folga through a Dao
 * opened on the torridor database. ComboBox3 is a fixed three-item list taken from the page's
 * local resources. The process and entry hooks only reset their collections, and Validate requires
 * five alias values to be non-empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Collections.Generic;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

using zentatro;
using zentatro.DataProviders;

using System.Web.Services;

namespace zentatro.DataProviders
{
    public class Cadastro_de_Solicita__o_de_F_rias_e_FolgasPageProvider : GeneralProvider
    {
        /// <summary>
        /// Built anew on each read. MainProvider must be a System.Web.UI.Page, since its
        /// AppRelativeVirtualPath selects the resource file and the cast throws otherwise. The
        /// stored values are 1, 2 and 3, with texts from the keys GComboBoxItem1 to GComboBoxItem3.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox3Items
        {
            get
            {
                return new List<RadComboBoxDataItem>() { 
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(),"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(),"2"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(),"3")
				};
            }

        }



        public Cadastro_de_Solicita__o_de_F_rias_e_FolgasPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // GetTableIdentity searches with the same index name given here.
            MainProvider.DataProvider = new torridor_tb_solicitacao_feriasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SOLICITACAO_FERIAS", "Cadastro_de_Solicita__o_de_F_rias_e_Folgas");
            MainProvider.DataProvider.PageProvider = this;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Only the main data provider gets an item, and any other provider receives null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_solicitacao_feriasItem(MainProvider.DatabaseName);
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
            // SOL_ID is the identity column, and its new value is looked up through the primary
            // key index so the provider is positioned on that row.
            MainProvider.DataProvider.FindRecord("PK_TB_SOLICITACAO_FERIAS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "SOL_ID"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        public void ExecuteSingleProcess(string ProcessName)
        {
            // CreateProcess leaves Process as an empty dictionary, so the count check below skips
            // ExecuteProcess.
            CreateProcess(ProcessName, false);
            List<Process> originalProcess = new List<Process>(this.Process.Values);
            if (originalProcess.Count > 0)
                DataProcessEntry.ExecuteProcess(originalProcess, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            this.Process = new Dictionary<string, Process>();
            Process.Clear();
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            this.ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling backslashes and then single
        /// quotes: the input a'b\c becomes a''b\\c. Null stays null, which String.Format then
        /// writes as nothing between the quotes.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            if (Value == null)
                return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        public DataRow ComboBox1_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                // Databases is read from application state and must hold an entry named torridor,
                // or the lookup throws and the method returns null.
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // The display text has a leading space, matching the fill query below. A missing
                // row throws inside the try and returns null, and in that case the catch closes
                // the connection.
                DataRow Row = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + Dao.PoeColAspas("tb_torridor") + " WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return Row;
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

        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // The Dao is handed to Utility.FillComboBox and is not closed here. DisplayFields uses
            // the same leading-space Concat as ComboBox1_GetComboItem, so list text and the text
            // shown for a stored value match.
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayFields = "Concat( ' ' , " + Dao.PoeColAspas("TORRIDOR_NOME") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayFields, "TORRIDOR_ID", Dao);
        }

        public DataRow ComboBox2_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // Same lookup as ComboBox1_GetComboItem, but on tb_tipo_folga keyed by TIPFOL_ID.
                // Value is escaped before it goes into the quoted WHERE literal, and an empty
                // result makes Rows[0] throw, which returns null.
                DataRow Row = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("TIPFOL_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TIPFOL_ID") + " FROM " + Dao.PoeColAspas("tb_tipo_folga") + " WHERE " + Dao.PoeColAspas("TIPFOL_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
                Dao.CloseConnection();
                Dao.Dispose();
                return Row;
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

        public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Lists tb_tipo_folga rows with TIPFOL_ID as the value and the same leading-space
            // display text as ComboBox2_GetComboItem.
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayFields = "Concat( ' ' , " + Dao.PoeColAspas("TIPFOL_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_tipo_folga", DisplayFields, "TIPFOL_ID", Dao);
        }

        public DataRow ComboBox3_GetComboItem(string Value)
        {
            try
            {
                // Find compares the stored value exactly, so "2" matches but " 2" does not. Any
                // exception raised here gives null.
                return ComboBox3Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Filtering is a case-insensitive substring match on the item text: with TextFilter
            // "Ab", a text "xaby" matches. With AllowFilter false or an empty filter, all three
            // items are passed on.
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items.FindAll(delegate (RadComboBoxDataItem c) { return c.Text.ToLower().Contains(TextFilter.ToLower()); }));
            }
            else
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items);
        }

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // IsValid is reassigned before each field, so one field's result never carries into
            // the next. A missing alias key is caught and treated as empty.
            bool IsValid = false;
            // Start field SOL_ID_TORRIDOR validation 
            try { IsValid = ServerValidation.CheckNotEmpty(AliasVariables["SOL_ID_TORRIDORField"]); }
            catch (Exception) { IsValid = false; }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ID_FUNCIONARIO não pode ser vazio!");
            }
            // Finish field SOL_ID_TORRIDOR validation 

            // Start field SOL_DESCRICAO validation 
            try { IsValid = ServerValidation.CheckNotEmpty(AliasVariables["SOL_DESCRICAOField"]); }
            catch (Exception) { IsValid = false; }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }
            // Finish field SOL_DESCRICAO validation 

            // Start field SOL_TIPO_FOLGA validation 
            try { IsValid = ServerValidation.CheckNotEmpty(AliasVariables["SOL_TIPO_FOLGAField"]); }
            catch (Exception) { IsValid = false; }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "TIPO_FOLGA não pode ser vazio!");
            }
            // Finish field SOL_TIPO_FOLGA validation 

            // Start field SOL_DATA_TERMINO validation 
            try { IsValid = ServerValidation.CheckNotEmpty(AliasVariables["SOL_DATA_TERMINOField"]); }
            catch (Exception) { IsValid = false; }
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DATA_TERMINO não pode ser vazio!");
            }
            // Finish field SOL_DATA_TERMINO validation 

            // Start field SOL_SITUACAO validation 
            try { IsValid = ServerValidation.CheckNotEmpty(AliasVariables["SOL_SITUACAOField"]); }
            catch (Exception) { IsValid = false; }
            // After all five checks, the method returns true only when Errors is empty.
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "SITUACAO não pode ser vazio!");
            }
            // Finish field SOL_SITUACAO validation 

            return ProviderItem.Errors.Count == 0;
        }

    }
}
