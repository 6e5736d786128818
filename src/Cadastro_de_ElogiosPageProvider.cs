/*
 * Backs the Cadastro_de_Elogios page, whose main record is a tb_elogios row and whose child grid
 * lists tb_torridor_elogios rows. The constructor binds MainProvider to a data provider on index
 * PK_TB_ELOGIOS. It then builds the grid provider and subscribes to four of its events, so the
 * grid's key parameter and each new grid row take ID_ELOGIO from the current parent item. That
 * parent item is loaded from the form controls when none is loaded yet. The combo methods for
 * Grid1_GridColumn3 read tb_torridor in the torridor database by TORRIDOR_ID. Validate requires
 * five alias values to be non-empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;
namespace zentatro.DataProviders
{
    /// <summary>
    /// Page-level provider that owns the main data provider and the single child grid provider.
    /// </summary>
    public class Cadastro_de_ElogiosPageProvider : GeneralProvider
    {
        /// <summary>
        /// Child grid provider, created in the constructor with this page provider as its parent.
        /// </summary>
        public Cadastro_de_Elogios_Grid1GridDataProvider Cadastro_de_Elogios_Grid1Provider;

        public Cadastro_de_ElogiosPageProvider(IGeneralDataProvider Provider)
        {
            this.MainProvider = Provider;
            // The data provider gets MainProvider as its base page and "Cadastro_de_Elogios" as
            // its name, keyed on PK_TB_ELOGIOS.
            this.MainProvider.DataProvider = new torridor_tb_elogiosDataProvider(MainProvider, MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_ELOGIOS", "Cadastro_de_Elogios");
            // Links the data provider back to this page provider.
            this.MainProvider.DataProvider.PageProvider = this;
            // The grid constructor replaces this page's data provider Dao with the grid's own, so
            // from this line on both work on one Dao.
            Cadastro_de_Elogios_Grid1Provider = new Cadastro_de_Elogios_Grid1GridDataProvider(this);
            // All four handlers are attached before PrepareSelectCountCommands runs, so any of
            // these events it raises already reaches this class.
            this.Cadastro_de_Elogios_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Cadastro_de_Elogios_Grid1Provider_SetRelationFields);
            this.Cadastro_de_Elogios_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(Cadastro_de_Elogios_Grid1Provider_SetRelationParameters);
            this.Cadastro_de_Elogios_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(Cadastro_de_Elogios_Grid1Provider_CreatingParameters);
            this.Cadastro_de_Elogios_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(Cadastro_de_Elogios_Grid1Provider_CreatingUniqueParameters);

            Cadastro_de_Elogios_Grid1Provider.DataProvider.PrepareSelectCountCommands();
        }

        /// <summary>
        /// Copies the parent's ID_ELOGIO into the grid's ID_ELOGIO parameter, which limits the grid
        /// to rows of the current commendation. Any exception is swallowed, and the parameter then
        /// keeps whatever value it had before.
        /// </summary>
        void Cadastro_de_Elogios_Grid1Provider_SetRelationParameters(object sender)
        {
            try
            {
                // When no parent item is loaded yet, it is built from the page controls and
                // stored, so later handlers reuse it.
                if (this.MainProvider.DataProvider.Item == null)
                {
                    this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                }

                // The "ID_ELOGIO" parameter exists because the CreatingParameters handler below
                // creates it.
                Cadastro_de_Elogios_Grid1Provider.DataProvider.Parameters["ID_ELOGIO"].Parameter.SetValue(this.MainProvider.DataProvider.Item["ID_ELOGIO"].Value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stamps a new or edited grid row with the parent's ID_ELOGIO. It also gives the grid six
        /// parent values as alias variables. As in the parameter handler, an exception stops the
        /// remaining steps silently.
        /// </summary>
        void Cadastro_de_Elogios_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                if (this.MainProvider.DataProvider.Item == null)
                {
                    this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
                }

                Item.SetFieldValue(Item["ID_ELOGIO"], this.MainProvider.DataProvider.Item["ID_ELOGIO"].Value);
                // A fresh dictionary on every call keeps the Add calls below from throwing on keys
                // left over from an earlier call.
                Cadastro_de_Elogios_Grid1Provider.AliasVariables = new Dictionary<string, object>();
                Cadastro_de_Elogios_Grid1Provider.AliasVariables.Add("ID_ELOGIOField", this.MainProvider.DataProvider.Item["ID_ELOGIO"].Value);
                Cadastro_de_Elogios_Grid1Provider.AliasVariables.Add("ELO_PORTARIAField", this.MainProvider.DataProvider.Item["ELO_PORTARIA"].Value);
                Cadastro_de_Elogios_Grid1Provider.AliasVariables.Add("ELO_NATUREZAField", this.MainProvider.DataProvider.Item["ELO_NATUREZA"].Value);
                Cadastro_de_Elogios_Grid1Provider.AliasVariables.Add("ELO_RESUMOField", this.MainProvider.DataProvider.Item["ELO_RESUMO"].Value);
                Cadastro_de_Elogios_Grid1Provider.AliasVariables.Add("ELO_DATAField", this.MainProvider.DataProvider.Item["ELO_DATA"].Value);
                Cadastro_de_Elogios_Grid1Provider.AliasVariables.Add("ELO_DATA_FATOField", this.MainProvider.DataProvider.Item["ELO_DATA_FATO"].Value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The grid's parameter list is exactly one parameter, ID_ELOGIO, which
        /// SetRelationParameters fills.
        /// </summary>
        void Cadastro_de_Elogios_Grid1Provider_CreatingParameters(object sender)
        {
            Cadastro_de_Elogios_Grid1Provider.DataProvider.CreateParameter("ID_ELOGIO");
        }

        void Cadastro_de_Elogios_Grid1Provider_CreatingUniqueParameters(object sender)
        {
            //cria parametros
            Cadastro_de_Elogios_Grid1Provider.DataProvider.CreateUniqueParameter();
        }

        /// <summary>
        /// Builds an empty tb_elogios item only for this page's own data provider; any other
        /// provider gets null, and the grid provider builds its items in its own class.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == this.MainProvider.DataProvider)
            {
                return new torridor_tb_elogiosItem(this.MainProvider.DatabaseName);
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

        /// <summary>
        /// Asks the Dao for the identity value of ID_ELOGIO in the main table, then positions the
        /// main data provider on that record through PK_TB_ELOGIOS.
        /// </summary>
        public override void GetTableIdentity()
        {
            this.MainProvider.DataProvider.FindRecord("PK_TB_ELOGIOS", false, MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID_ELOGIO"));
        }

        /// <summary>
        /// Returns an empty expression whatever field name is passed.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string NextValueExpression = "";

            return NextValueExpression;
        }

        /// <summary>
        /// Builds every process (empty name, AllProcess true) for position Pos.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            this.CreateProcess("", true, Pos);
        }

        /// <summary>
        /// DataProcessEntry runs only when CreateProcess leaves at least one entry in Process. The
        /// entries run against the main data provider's Dao.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> ListProcess = new List<Process>(this.Process.Values);

            if (ListProcess.Count > 0)
                DataProcessEntry.ExecuteProcess(ListProcess, this.MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Pos -1 is passed when no row position applies.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            this.CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Process is replaced with a new dictionary each call, so nothing from an earlier call
        /// carries over.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string Description = "";
            object DateValue = "";
            object IdValue = "";
            
            Process = new Dictionary<string, Process>();
            Process.Clear();

            GeneralDataProviderItem Aux;            
        }

        /// <summary>
        /// ReverseProcess is likewise replaced with a new dictionary on every call.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string Description = "";
            object DateValue = "";
            object IdValue = "";
            
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem Aux;

            Dictionary<string, bool> DBChanged = new Dictionary<string, bool>();
           
        }

        /// <summary>
        /// Entries starts as an empty dictionary for every command. Neither branch adds an entry.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            this.Entries = new Dictionary<string, Entry>();
            this.Entries.Clear();

            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        /// <summary>
        /// Empties the given entry's item list.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            object Historico = "";
            string Title = Entry.Title;
        }

        /// <summary>
        /// Doubles each backslash and each single quote, so the value can sit inside the '{0}'
        /// quotes of the lookups below. Example: a'b\c becomes a''b\\c. A null value is returned as
        /// null.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            if (Value == null)
                return null;
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Retorna Item para o ComboBox Grid1_GridColumn3_ComboBox, da tabela tb_torridor
        /// </summary>
        /// <param name="Value">Valor para filtro</param>
        /// <returns>Linha no DataSet</returns>
        public DataRow Grid1_GridColumn3_ComboBox_GetComboItem(string Value)
        {
            // _Dao starts as null so the catch can tell whether GetDataAccessObject itself failed.
            DataAccessObject _Dao = null;
            try
            {
                // The connection settings come from the application-wide Databases collection,
                // entry "torridor".
                _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // The display text has the form " matricula/guerra/nome". Rows[0] throws when
                // nothing matches, and the catch turns that into a null return. In that case the
                // catch closes the connection.
                DataRow Row = _Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + _Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + _Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + _Dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + _Dao.PoeColAspas("TORRIDOR_ID") + " FROM " + _Dao.PoeColAspas("tb_torridor") + " WHERE " + _Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];

                // The row belongs to an in-memory DataSet, so it stays readable after the
                // connection is closed and disposed here.
                _Dao.CloseConnection();
                _Dao.Dispose();

                return Row;
            }
            catch
            {
                // _Dao is still null when obtaining it threw, and then there is nothing to close.
                if (_Dao != null)
                {
                    _Dao.CloseConnection();
                    _Dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Preenche ComboBox Grid1_GridColumn3_ComboBox, da tabela tb_torridor
        /// </summary>
        /// <param name="ComboBox">ComboBox a ser preenchido</param>
        /// <param name="NumberOfItems">Número de itens retornados na pesquisa</param>
        /// <param name="TextFilter">Expressão de filtro (Descrição)</param>
        /// <param name="AllowFilter">Indica que será filtrado (contains)</param>
        /// <returns>False se não houve nenhum ítem no combo</returns>
        public bool FillGrid1_GridColumn3_ComboBox(RadComboBox ComboBox, int NumberOfItems, String TextFilter, bool AllowFilter)
        {
            // The lookup reads the "torridor" database.
            DataAccessObject _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Builds the same matricula/guerra/nome display expression as the single-row lookup
            // above, with each column name passed through PoeColAspas.
            String Descricao = "Concat( + ' ' + cast(" + _Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + _Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + _Dao.PoeColAspas("TORRIDOR_NOME") + ")";

            // Filling the combo is delegated to Utility.FillComboBox on tb_torridor. It shows
            // Descricao, uses TORRIDOR_ID as the value and matches TextFilter in Contains mode.
            // The method returns whatever that call returns.
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", Descricao, "TORRIDOR_ID", _Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }        

        /// <summary>
        /// Only Grid1_GridColumn3 is resolved. Any other column id, or an id with no tb_torridor
        /// row, gives "".
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            switch (GridColumnId)
            {
                case "Grid1_GridColumn3":
                    // The finally below closes and disposes this Dao on every path, including the
                    // early return inside the try.
                    DataAccessObject _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                    try
                    {
                        DataTable DataTable = _Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + _Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + _Dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + _Dao.PoeColAspas("TORRIDOR_NOME") + ") FROM " + _Dao.PoeColAspas("tb_torridor") + " WHERE " + _Dao.PoeColAspas("TORRIDOR_ID") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
                        // The query selects only the display expression, so column 0 of the first
                        // row is the text.
                        if (DataTable.Rows.Count > 0)
                            return DataTable.Rows[0][0].ToString();
                    }
                    finally
                    {
                        _Dao.CloseConnection();
                        _Dao.Dispose();
                    }
                    break;
            }

            return "";
        }

        /// <summary>
        /// Runs five independent checks in turn: PORTARIA, DATA, NATUREZA, DATA_FATO and RESUMO.
        /// Each failure adds its own message, so one call can report several fields. A missing
        /// alias key throws, and the catch counts it as empty. The result is true only when Errors
        /// is empty, so errors already on the item before the call also make it false.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            Boolean ValidatedResult = false;
            try
            {
                // Reads this page provider's own AliasVariables, not the grid's.
                ValidatedResult = ServerValidation.CheckNotEmpty(AliasVariables["ELO_PORTARIAField"]);
            }
            catch (Exception e)
            {
                ValidatedResult = false;
            }
            if (!ValidatedResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PORTARIA não pode ser vazio!");
            }
            try
            {
                ValidatedResult = ServerValidation.CheckNotEmpty(AliasVariables["ELO_DATAField"]);
            }
            catch (Exception e)
            {
                ValidatedResult = false;
            }
            if (!ValidatedResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DATA EXP não pode ser vazio!");
            }
            try
            {
                ValidatedResult = ServerValidation.CheckNotEmpty(AliasVariables["ELO_NATUREZAField"]);
            }
            catch (Exception e)
            {
                ValidatedResult = false;
            }
            if (!ValidatedResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "NATUREZA não pode ser vazio!");
            }
            try
            {
                ValidatedResult = ServerValidation.CheckNotEmpty(AliasVariables["ELO_DATA_FATOField"]);
            }
            catch (Exception e)
            {
                ValidatedResult = false;
            }
            if (!ValidatedResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DATA DO FATO não pode ser vazio!");
            }
            try
            {
                ValidatedResult = ServerValidation.CheckNotEmpty(AliasVariables["ELO_RESUMOField"]);
            }
            catch (Exception e)
            {
                ValidatedResult = false;
            }
            if (!ValidatedResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "RESUMO não pode ser vazio!");
            }

            // Example: with only ELO_DATA empty, one message is added and the method returns
            // false.
            return (ProviderItem.Errors.Count == 0);
        }
    }
}
