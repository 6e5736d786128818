/*
 * Serves the server side of a record page bound to the tb_armas table. The constructor wires a
 * torridor_tb_armasDataProvider into the page's MainProvider and links it back to this object, and
 * the GeneralProvider overrides here create items, fetch the new identity and validate. Four
 * database-backed combo boxes read tb_armas_especie, tb_armas_modelo, tb_armas_calibre and
 * tb_marcas_mat_belico, each opening its own DataAccessObject on the "torridor" database.
 * ComboBox2 and ComboBox3 narrow their lists by the value chosen in the previous combo. ComboBox5
 * is served from a fixed in-memory list of localized labels instead of a table, and Validate
 * records an error for each required field read as empty.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Collections.Generic;
using System.Linq;
using Telerik.Web.UI;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
    public class Cadastro_de_ArmasPageProvider : GeneralProvider
    {
        /// <summary>
        /// Builds a new list on every read, so the labels follow the current request's UI culture.
        /// Text comes from the page's local resources, keyed by its AppRelativeVirtualPath, and is
        /// paired with the fixed values "1" through "11". MainProvider must be a System.Web.UI.Page
        /// here or the cast throws.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox5Items
        {
            get
            {
                return new List<RadComboBoxDataItem>
            {
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "CbReserva").ToString() , "1"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbDisponivel").ToString() , "2"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbManutencao").ToString() , "3"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbFurto").ToString() , "4"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbRoubo").ToString() , "5"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbCautelado").ToString() , "6"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbApreendido").ToString() , "7"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbExtraviado").ToString() , "8"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "cbCofre").ToString() , "9"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString() , "10"),
                new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString() , "11")
        };
            }
        }

        /// <summary>
        /// MainProvider is assigned first because the new data provider receives it as an argument.
        /// "PK_TB_ARMAS" is the same key that GetTableIdentity later searches by.
        /// </summary>
        public Cadastro_de_ArmasPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;

            MainProvider.DataProvider = new torridor_tb_armasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ARMAS", "Cadastro_de_Armas");

            MainProvider.DataProvider.PageProvider = this;
        }

        /// <summary>
        /// Compares by reference. Only the main data provider receives a fresh
        /// torridor_tb_armasItem for its database; any other provider gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == this.MainProvider.DataProvider)
            {
                return new torridor_tb_armasItem(MainProvider.DatabaseName);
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

       
        /// <summary>
        /// Reads the identity value for ARM_ID from the main DAO and passes it as the single key
        /// value to FindRecord on "PK_TB_ARMAS". This positions the data provider on the row whose
        /// key equals that identity.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_ARMAS", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ARM_ID") });
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

       
        /// <summary>
        /// Delegates to the three-argument overload with an empty process name, AllProcess true and
        /// the given Pos.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds processes for ProcessName alone, with AllProcess false and Pos -1 supplied by the
        /// two-argument overload. It then copies the Process dictionary's values into a list and
        /// hands them to DataProcessEntry with the main provider's DAO. The Count check skips that
        /// call when the dictionary is empty.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> Processes = new List<Process>(Process.Values);

            if (Processes.Count > 0)
                DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Replaces the inherited Process dictionary with a new empty one, so processes from an
        /// earlier call never carry over into ExecuteSingleProcess.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string ColName = "";
            object ColFormated;
            object ColSql;

            Process = new Dictionary<string, Process>();
            Process.Clear();

            

        }

        /// <summary>
        /// ReverseProcess is likewise replaced by a new empty dictionary on every call.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string ColName = "";
            object ColFormated;
            object ColSql;

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

           

            var TmpProcess = new Dictionary<string, bool>();

          
        }

        /// <summary>
        /// Entries is rebuilt from scratch for each command, so entries from an earlier New, Update
        /// or Delete do not remain.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if (EntryCommand == EntryCommand.New || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        /// <summary>
        /// Clears the entry's existing items first, so calling this twice for the same Entry starts
        /// from an empty item list each time. The entry title is then read into vlHistorico.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();

            string vlHistorico;
            vlHistorico = Entry.Title;



        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each backslash
        /// and each single quote, so a'b\c becomes a''b\\c. Null is returned unchanged, and
        /// string.Format then puts an empty string into the '{0}' slot.
        /// </summary>
        private static string ToSqlLiteral(string Value)
        {
            if (Value == null)
                return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region "ComboBox1"
        /// <summary>
        /// Fetches the display row for one species id; ToSqlLiteral escapes Value before it is
        /// placed between the quotes. When no row matches, Rows[0] throws and the catch returns
        /// null, as it also does for any connection or query error.
        /// </summary>
        public DataRow ComboBox1_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                // Each call opens its own DAO from the "torridor" entry of the Databases object
                // kept in application state.
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                return Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("ESP_ID") + " as char)  , '/' , " + Dao.PoeColAspas("ESP_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ESP_ID") + " FROM " + Dao.PoeColAspas("tb_armas_especie") + " WHERE " + Dao.PoeColAspas("ESP_ID") + " = '{0}' LIMIT 1", ToSqlLiteral(Value))).Tables[0].Rows[0];
            }
            catch
            {
                return null;
            }
            finally
            {
                // Connection is closed whether the query succeeds or throws.
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
        }

        /// <summary>
        /// Supplies the species list. It builds the display expression from ESP_ID and
        /// ESP_DESCRICAO and leaves loading and Contains-style text matching to
        /// Utility.FillComboBox over tb_armas_especie, keyed by ESP_ID, with an empty extra filter.
        /// </summary>
        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayFields = "Concat( + ' ' + cast(" + Dao.PoeColAspas("ESP_ID") + " as char)  , '/' , " + Dao.PoeColAspas("ESP_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas_especie", DisplayFields, "ESP_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion
        #region "ComboBox2"
        /// <summary>
        /// Looks up one model row by MOD_ID. It returns null when nothing matches or the query
        /// fails, and the DAO is closed and disposed in finally.
        /// </summary>
        public DataRow ComboBox2_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                string StrFilter = "";
                // The nested try absorbs a missing or null ARM_ESPECIEField alias, leaving
                // StrFilter empty instead of failing the lookup.
                try
                {
                    StrFilter = " AND " + Dao.PoeColAspas("MOD_ID_ESPECIE") + " = " + Dao.ToSql(AliasVariables["ARM_ESPECIEField"].ToString(), FieldType.Numeric);
                }
                catch
                {                }
                return Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("MOD_ID") + " as char)  , '/' , " + Dao.PoeColAspas("MOD_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("MOD_ID") + " FROM " + Dao.PoeColAspas("tb_armas_modelo") + " WHERE " + Dao.PoeColAspas("MOD_ID") + " = '{0}' LIMIT 1", ToSqlLiteral(Value))).Tables[0].Rows[0];
            }
            catch
            {
                return null;
            }
            finally
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
        }

        /// <summary>
        /// Cascades from ComboBox1: the species id sent by the client as ClientFields["ComboBox1"]
        /// limits models to rows whose MOD_ID_ESPECIE equals it, converted by Dao.ToSql as numeric.
        /// For example, ComboBox1 = "4" gives the filter MOD_ID_ESPECIE = 4 in whatever form ToSql
        /// renders it. If that key is absent or its value is null, the catch leaves StrFilter empty
        /// and no species restriction is passed.
        /// </summary>
        public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string StrFilter = "";
            try
            {
                StrFilter = Dao.PoeColAspas("MOD_ID_ESPECIE") + " = " + Dao.ToSql(ClientFields["ComboBox1"].ToString(), FieldType.Numeric);
            }
            catch
            {            }
            string DisplayFields = "Concat( + ' ' + cast(" + Dao.PoeColAspas("MOD_ID") + " as char)  , '/' , " + Dao.PoeColAspas("MOD_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas_modelo", DisplayFields, "MOD_ID", Dao, false, StrFilter, GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion
        #region "ComboBox3"
        /// <summary>
        /// Follows the same lookup pattern for a calibre row by CAL_ID. Here the inner try reads
        /// the ARM_MODELO_MField alias and tolerates its absence.
        /// </summary>
        public DataRow ComboBox3_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                string StrFilter = "";
                try
                {
                    StrFilter = " AND " + Dao.PoeColAspas("CAL_ID_MODELO") + " = " + Dao.ToSql(AliasVariables["ARM_MODELO_MField"].ToString(), FieldType.Numeric);
                }
                catch
                {                }
                return Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("CAL_ID") + " as char)  , '/' , " + Dao.PoeColAspas("CAL_DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("CAL_ID") + " FROM " + Dao.PoeColAspas("tb_armas_calibre") + " WHERE " + Dao.PoeColAspas("CAL_ID") + " = '{0}' LIMIT 1", ToSqlLiteral(Value))).Tables[0].Rows[0];
            }
            catch
            {
                return null;
            }
            finally
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
        }

        /// <summary>
        /// Second step of the cascade: calibres are limited to rows whose CAL_ID_MODELO equals the
        /// model in ClientFields["ComboBox2"]. If no model is present or its value cannot be read,
        /// the filter stays empty and no model restriction is passed. The chain therefore runs from
        /// species to model to calibre.
        /// </summary>
        public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string StrFilter = "";
            try
            {
                StrFilter = Dao.PoeColAspas("CAL_ID_MODELO") + " = " + Dao.ToSql(ClientFields["ComboBox2"].ToString(), FieldType.Numeric);
            }
            catch
            {            }
            string DisplayFields = "Concat( + ' ' + cast(" + Dao.PoeColAspas("CAL_ID") + " as char)  , '/' , " + Dao.PoeColAspas("CAL_DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_armas_calibre", DisplayFields, "CAL_ID", Dao, false, StrFilter, GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion
        #region "ComboBox4"
        /// <summary>
        /// Looks up one brand row from tb_marcas_mat_belico by ID_MARCA_MB. It returns null when
        /// none matches or the query fails.
        /// </summary>
        public DataRow ComboBox4_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                return Dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("ID_MARCA_MB") + " as char)  , '/' , " + Dao.PoeColAspas("DESCRICAO") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ID_MARCA_MB") + " FROM " + Dao.PoeColAspas("tb_marcas_mat_belico") + " WHERE " + Dao.PoeColAspas("ID_MARCA_MB") + " = '{0}' LIMIT 1", ToSqlLiteral(Value))).Tables[0].Rows[0];
            }
            catch
            {
                return null;
            }
            finally
            {
                if (Dao != null)
                {
                    Dao.CloseConnection();
                    Dao.Dispose();
                }
            }
        }

        /// <summary>
        /// The brand list depends on no other combo, so an empty string is passed as the extra
        /// filter.
        /// </summary>
        public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string DisplayFields = "Concat( + ' ' + cast(" + Dao.PoeColAspas("ID_MARCA_MB") + " as char)  , '/' , " + Dao.PoeColAspas("DESCRICAO") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_marcas_mat_belico", DisplayFields, "ID_MARCA_MB", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        #endregion
        #region "ComboBox5"
        /// <summary>
        /// Searches the in-memory list instead of the database and compares Value to item values
        /// exactly: "3" matches, " 3" does not. Any exception while finding or converting the item
        /// is caught and gives null.
        /// </summary>
        public DataRow ComboBox5_GetComboItem(string Value)
        {
            try
            {
                return ComboBox5Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// When AllowFilter is true and TextFilter is non-empty, keeps only items whose text
        /// contains the filter, ignoring case by lowering both sides; for example, text "aBc"
        /// matches filter "B". In every other case all eleven items go to
        /// Utility.FillComboBoxItems.
        /// </summary>
        public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox5Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox5Items);
            }
        }
        #endregion
        /// <summary>
        /// Checks 14 fields from AliasVariables with ServerValidation.CheckNotEmpty, and a missing
        /// alias key throws and is treated as empty. Valid is overwritten for each field, so one
        /// failure does not mark later fields invalid. Each failing field adds its own message
        /// under the "ServerValidationError" key. Errors is not cleared here, so errors added
        /// before the call also make the result false.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool Valid = false;
            #region "NUM_DO_REGISTRO"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_NUM_DO_REGISTROField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "NUM_DO_REGISTRO não pode ser vazio!");
            }
            #endregion
            #region "ARM_STATUS"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_STATUSField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ARM_STATUS não pode ser vazio!");
            }
            #endregion
            #region "RAZAO_SOCIAL"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_RAZAO_SOCIALField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "RAZAO_SOCIAL não pode ser vazio!");
            }
            #endregion
            #region "NUM_SINARM"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_NUM_SINARMField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "NUM_SINARM não pode ser vazio!");
            }
            #endregion
            #region "NUM_DA_ARMA"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_NUM_DA_ARMAField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "NUM_DA_ARMA não pode ser vazio!");
            }
            #endregion
            #region "CAPACIDADE_DE_TIRO"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_CAPACIDADE_DE_TIROField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "CAPACIDADE_DE_TIRO não pode ser vazio!");
            }
            #endregion
            #region "FUNCIONAMENTO"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_FUNCIONAMENTOField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "FUNCIONAMENTO não pode ser vazio!");
            }
            #endregion
            #region "ACABAMENTO"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_ACABAMENTOField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ACABAMENTO não pode ser vazio!");
            }
            #endregion
            #region "QUANTIDADE_CANO"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_QUANTIDADE_CANOField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "QUANTIDADE_CANO não pode ser vazio!");
            }
            #endregion
            #region "COMPRIMENTO_CANO"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_COMPRIMENTO_CANOField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "COMPRIMENTO_CANO não pode ser vazio!");
            }
            #endregion
            #region "TP_DE_ALMA"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_TP_DE_ALMAField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "TP_DE_ALMA não pode ser vazio!");
            }
            #endregion
            #region "QT_DE_RAIAS"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_QT_DE_RAIASField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "QT_DE_RAIAS não pode ser vazio!");
            }
            #endregion
            #region "SENTIDO_RAIAS"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_SENTIDO_RAIASField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "SENTIDO_RAIAS não pode ser vazio!");
            }
            #endregion
            #region "PAIS_DE_FABRICACAO"
            try
            {
                Valid = ServerValidation.CheckNotEmpty(AliasVariables["ARM_PAIS_DE_FABRICACAOField"]);
            }
            catch (Exception e)
            {
                Valid = false;
            }
            if (!Valid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PAIS_DE_FABRICACAO não pode ser vazio!");
            }
            #endregion

            // Retorna True caso a lista Error esteja vazia.
            return ProviderItem.Errors.Count == 0;
        }
    }
}
