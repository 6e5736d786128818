/*
 * Drives an edit page for one tb_info_crime record in the "torridor" database and the lists that
 * hang off it. The constructor installs the main data provider and then wires two grid providers
 * and a photo repeater as children of that record. When a child grid needs its query parameter or
 * a new row, the handlers copy the main item's ID into the child's ID_INFO_CRIME. If the main item
 * is not loaded yet, they first build it from the page controls and store it on the main data
 * provider for later handlers to reuse. Combo boxes come in pairs: a Fill method loads the
 * drop-down, and a GetComboItem method turns one stored value back into a DataRow with
 * DISPLAY_FIELD and the key column. Address combos read the separate "banco_cep" database and
 * cascade UF → city → neighbourhood → street through the client-side field values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using System.Globalization;
using COMPONENTS.Data;
using Telerik.Web.UI;


namespace zentatro.DataProviders
{
    /// <summary>
    /// Page-level provider; its MainProvider is the page itself, which the ComboBox2Items getter
    /// casts to System.Web.UI.Page.
    /// </summary>
    public class TB_INFO_CRIMEPageProvider : GeneralProvider
    {
        
        /// <summary>
        /// Both grid providers are created in the constructor and tied to the main record only
        /// through the SetRelation* and Creating* handlers below, so they are null until the
        /// constructor has run.
        /// </summary>
        public TB_INFO_CRIME_Grid1GridDataProvider TB_INFO_CRIME_Grid1Provider;
        public TB_INFO_CRIME_Grid2GridDataProvider TB_INFO_CRIME_Grid2Provider;
        /// <summary>
        /// Unlike the grids, the photo repeater is not wired through events; the nested class sets
        /// its own ID_INFO_CRIME parameter in SetParametersValues by reading this provider's main
        /// item.
        /// </summary>
        public TB_INFO_CRIMEPageProvider.TB_FOTO_INFOCRIMERepeaterDataProvider Repeater1RepeaterProvider;

        /// <summary>
        /// Rebuilt on every get, with the texts read from the page's local resources under keys
        /// GComboBoxItem1 and GComboBoxItem2 and paired with the values "M" and "F". MainProvider
        /// must be a System.Web.UI.Page, or the cast throws InvalidCastException.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox2Items
        {
            get
            {
                return new List<RadComboBoxDataItem>
                {
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "M"),
                    new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "F")

                };
            }
        }

        /// <summary>
        /// Order matters here: MainProvider must be set before the main data provider is built from
        /// its TableName and DatabaseName, and each grid's Creating* handlers are attached before
        /// its PrepareSelectCountCommands call, so any parameter creation during that preparation
        /// reaches them.
        /// </summary>
        public TB_INFO_CRIMEPageProvider(IGeneralDataProvider Provider)
        {
            
            // Definicao de variaveis para C#
            MainProvider = Provider;
            

            // Inicializa o provedor de dados
            MainProvider.DataProvider = new torridor_tb_info_crimeDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_INFO_CRIME", "TB_INFO_CRIME");
            // Links the main data provider back to this page provider; the repeater constructor
            // below does the same for its own data provider.
            MainProvider.DataProvider.PageProvider = this;
            TB_INFO_CRIME_Grid1Provider = new TB_INFO_CRIME_Grid1GridDataProvider(this);
            TB_INFO_CRIME_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_INFO_CRIME_Grid1Provider_SetRelationFields);
            TB_INFO_CRIME_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(TB_INFO_CRIME_Grid1Provider_SetRelationParameters);
            TB_INFO_CRIME_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(TB_INFO_CRIME_Grid1Provider_CreatingParameters);
            TB_INFO_CRIME_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(TB_INFO_CRIME_Grid1Provider_CreatingUniqueParameters);
            // Called only after both parameter handlers are attached; Grid2 repeats the same
            // four-handler sequence.
            TB_INFO_CRIME_Grid1Provider.DataProvider.PrepareSelectCountCommands();
            TB_INFO_CRIME_Grid2Provider = new TB_INFO_CRIME_Grid2GridDataProvider(this);
            TB_INFO_CRIME_Grid2Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_INFO_CRIME_Grid2Provider_SetRelationFields);
            TB_INFO_CRIME_Grid2Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(TB_INFO_CRIME_Grid2Provider_SetRelationParameters);
            TB_INFO_CRIME_Grid2Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(TB_INFO_CRIME_Grid2Provider_CreatingParameters);
            TB_INFO_CRIME_Grid2Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(TB_INFO_CRIME_Grid2Provider_CreatingUniqueParameters);
            TB_INFO_CRIME_Grid2Provider.DataProvider.PrepareSelectCountCommands();
            Repeater1RepeaterProvider = new TB_INFO_CRIMEPageProvider.TB_FOTO_INFOCRIMERepeaterDataProvider(this);

        }
        
        /// <summary>
        /// Fills Grid1's ID_INFO_CRIME query parameter with the main item's ID, so the grid is read
        /// for the current record only. For example, with the main record ID 42 the parameter
        /// becomes 42. Any exception, such as a missing field or parameter, is swallowed, and the
        /// parameter keeps whatever value it had.
        /// </summary>
        void TB_INFO_CRIME_Grid1Provider_SetRelationParameters(object sender)
        {
            try 
            {
        		// Reloading from the controls with LoadItemFromControl(false) and storing the
        		// result means later handlers in the same request reuse this item instead of
        		// rebuilding it.
        		if (MainProvider.DataProvider.Item == null)
        		{
        			MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        		}
                TB_INFO_CRIME_Grid1Provider.DataProvider.Parameters["ID_INFO_CRIME"].Parameter.SetValue(MainProvider.DataProvider.Item["ID"].Value);
            } 
            catch (Exception) 
            {
            }
        }
        
        /// <summary>
        /// Runs for a child row of Grid1. It stamps the row's ID_INFO_CRIME with the main item's
        /// ID. It then republishes every main field into the grid's AliasVariables under the column
        /// name plus "Field", for example ID 42 becoming AliasVariables["IDField"] = 42. Because
        /// exceptions are swallowed, a failing field lookup leaves the dictionary holding only the
        /// entries added before it.
        /// </summary>
        void TB_INFO_CRIME_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            
            try 
            {
        		if (MainProvider.DataProvider.Item == null)
        		{
        			MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        		}
                Item.SetFieldValue(Item["ID_INFO_CRIME"],MainProvider.DataProvider.Item["ID"].Value);
                // A fresh dictionary is assigned on each call because Dictionary.Add throws
                // ArgumentException for a key that already exists; reusing the old one would fail
                // on the second call.
                TB_INFO_CRIME_Grid1Provider.AliasVariables = new Dictionary<string, object>();
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("CICATRIZESField",MainProvider.DataProvider.Item["CICATRIZES"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("OLHOSField",MainProvider.DataProvider.Item["OLHOS"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("COMPLEICAO_FISICAField",MainProvider.DataProvider.Item["COMPLEICAO_FISICA"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("CUTISField",MainProvider.DataProvider.Item["CUTIS"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("ALTURAField",MainProvider.DataProvider.Item["ALTURA"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("CABELOField",MainProvider.DataProvider.Item["CABELO"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("BARBAField",MainProvider.DataProvider.Item["BARBA"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("GUARNICAOField",MainProvider.DataProvider.Item["GUARNICAO"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("EQUIPEField",MainProvider.DataProvider.Item["EQUIPE"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("IDField",MainProvider.DataProvider.Item["ID"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("NOMEField",MainProvider.DataProvider.Item["NOME"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("CPFField",MainProvider.DataProvider.Item["CPF"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("RGField",MainProvider.DataProvider.Item["RG"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("MAEField",MainProvider.DataProvider.Item["MAE"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("PAIField",MainProvider.DataProvider.Item["PAI"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("NATURALIDADEField",MainProvider.DataProvider.Item["NATURALIDADE"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("NACIONALIDADEField",MainProvider.DataProvider.Item["NACIONALIDADE"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("CEPField",MainProvider.DataProvider.Item["CEP"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("TELEFONEField",MainProvider.DataProvider.Item["TELEFONE"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("TATUAGEMField",MainProvider.DataProvider.Item["TATUAGEM"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("VULGOField",MainProvider.DataProvider.Item["VULGO"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("SEXOField",MainProvider.DataProvider.Item["SEXO"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("VIATURAField",MainProvider.DataProvider.Item["VIATURA"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("TIPO_OCORRENCIAField",MainProvider.DataProvider.Item["TIPO_OCORRENCIA"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("BAIRROField",MainProvider.DataProvider.Item["BAIRRO"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("UFField",MainProvider.DataProvider.Item["UF"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("TIPO_LOGRADOUROField",MainProvider.DataProvider.Item["TIPO_LOGRADOURO"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("LOGRADOUROField",MainProvider.DataProvider.Item["LOGRADOURO"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("CIDADEField",MainProvider.DataProvider.Item["CIDADE"].Value);
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("DATAField",MainProvider.DataProvider.Item["DATA"].Value);
                // The key list must match the columns of the main item; a name that item lacks
                // throws and ends the copying at that point.
                TB_INFO_CRIME_Grid1Provider.AliasVariables.Add("DATA_NASCField",MainProvider.DataProvider.Item["DATA_NASC"].Value);
            } 
            catch (Exception) 
            {
            }
        }
        
        /// <summary>
        /// Grid2 counterpart of the Grid1 handler: it writes the main item's ID, loaded from the
        /// controls if needed, into Grid2's ID_INFO_CRIME parameter and swallows any exception.
        /// </summary>
        void TB_INFO_CRIME_Grid2Provider_SetRelationParameters(object sender)
        {
            try 
            {
        		if (MainProvider.DataProvider.Item == null)
        		{
        			MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        		}
                TB_INFO_CRIME_Grid2Provider.DataProvider.Parameters["ID_INFO_CRIME"].Parameter.SetValue(MainProvider.DataProvider.Item["ID"].Value);
            } 
            catch (Exception) 
            {
            }
        }
        
        /// <summary>
        /// Mirrors the Grid1 SetRelationFields handler field for field, so a column added to one
        /// alias list usually needs adding to the other. It also sets the child row's ID_INFO_CRIME
        /// and builds a fresh AliasVariables dictionary.
        /// </summary>
        void TB_INFO_CRIME_Grid2Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            
            try 
            {
        		if (MainProvider.DataProvider.Item == null)
        		{
        			MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
        		}
                Item.SetFieldValue(Item["ID_INFO_CRIME"],MainProvider.DataProvider.Item["ID"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables = new Dictionary<string, object>();
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("CICATRIZESField",MainProvider.DataProvider.Item["CICATRIZES"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("OLHOSField",MainProvider.DataProvider.Item["OLHOS"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("COMPLEICAO_FISICAField",MainProvider.DataProvider.Item["COMPLEICAO_FISICA"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("CUTISField",MainProvider.DataProvider.Item["CUTIS"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("ALTURAField",MainProvider.DataProvider.Item["ALTURA"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("CABELOField",MainProvider.DataProvider.Item["CABELO"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("BARBAField",MainProvider.DataProvider.Item["BARBA"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("GUARNICAOField",MainProvider.DataProvider.Item["GUARNICAO"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("EQUIPEField",MainProvider.DataProvider.Item["EQUIPE"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("IDField",MainProvider.DataProvider.Item["ID"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("NOMEField",MainProvider.DataProvider.Item["NOME"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("CPFField",MainProvider.DataProvider.Item["CPF"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("RGField",MainProvider.DataProvider.Item["RG"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("MAEField",MainProvider.DataProvider.Item["MAE"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("PAIField",MainProvider.DataProvider.Item["PAI"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("NATURALIDADEField",MainProvider.DataProvider.Item["NATURALIDADE"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("NACIONALIDADEField",MainProvider.DataProvider.Item["NACIONALIDADE"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("CEPField",MainProvider.DataProvider.Item["CEP"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("TELEFONEField",MainProvider.DataProvider.Item["TELEFONE"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("TATUAGEMField",MainProvider.DataProvider.Item["TATUAGEM"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("VULGOField",MainProvider.DataProvider.Item["VULGO"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("SEXOField",MainProvider.DataProvider.Item["SEXO"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("VIATURAField",MainProvider.DataProvider.Item["VIATURA"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("TIPO_OCORRENCIAField",MainProvider.DataProvider.Item["TIPO_OCORRENCIA"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("BAIRROField",MainProvider.DataProvider.Item["BAIRRO"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("UFField",MainProvider.DataProvider.Item["UF"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("TIPO_LOGRADOUROField",MainProvider.DataProvider.Item["TIPO_LOGRADOURO"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("LOGRADOUROField",MainProvider.DataProvider.Item["LOGRADOURO"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("CIDADEField",MainProvider.DataProvider.Item["CIDADE"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("DATAField",MainProvider.DataProvider.Item["DATA"].Value);
                TB_INFO_CRIME_Grid2Provider.AliasVariables.Add("DATA_NASCField",MainProvider.DataProvider.Item["DATA_NASC"].Value);
            } 
            catch (Exception) 
            {
            }
        }
        
        /// <summary>
        /// Declares the ID_INFO_CRIME parameter by the exact name that
        /// TB_INFO_CRIME_Grid1Provider_SetRelationParameters later fills.
        /// </summary>
        void TB_INFO_CRIME_Grid1Provider_CreatingParameters(object sender)
        {
            TB_INFO_CRIME_Grid1Provider.DataProvider.CreateParameter("ID_INFO_CRIME");
        }
        
        /// <summary>
        /// Same parameter for Grid2; the name must stay in step with its SetRelationParameters
        /// handler.
        /// </summary>
        void TB_INFO_CRIME_Grid2Provider_CreatingParameters(object sender)
        {
            TB_INFO_CRIME_Grid2Provider.DataProvider.CreateParameter("ID_INFO_CRIME");
        }
        
        /// <summary>
        /// Unique parameters are left to the grid data provider's own CreateUniqueParameter, with
        /// nothing added here.
        /// </summary>
        void TB_INFO_CRIME_Grid1Provider_CreatingUniqueParameters(object sender)
        {
            TB_INFO_CRIME_Grid1Provider.DataProvider.CreateUniqueParameter();
        }
        
        /// <summary>
        /// Grid2 counterpart, also deferring entirely to the data provider's default.
        /// </summary>
        void TB_INFO_CRIME_Grid2Provider_CreatingUniqueParameters(object sender)
        {
            TB_INFO_CRIME_Grid2Provider.DataProvider.CreateUniqueParameter();
        }
        

        /// <summary>
        /// Reference comparison: only the main data provider gets a new torridor_tb_info_crimeItem,
        /// built with the page's database name, and any other provider passed here gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_info_crimeItem(MainProvider.DatabaseName);
            }
            return null;
        }

        /// <summary>
        /// Empty override; no auxiliary tables are filled.
        /// </summary>
        public override void FillAuxiliarTables()
        {
            // Metodo usado para Lancamentos e Contabilização. Se nenhum processo de contabilização for usado, remova-o.
        }

        /// <summary>
        /// Always returns the fixed value 1.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            // Metodo usado para Lancamentos e Contabilização. Se nenhum processo de contabilização for usado, remova-o.
            return 1;
        }

        /// <summary>
        /// After an insert, asks the Dao for the identity value of column ID in the main table and
        /// looks the record up again through the primary key PK_TB_INFO_CRIME. This way the
        /// provider holds the row just created.
        /// </summary>
        public override void GetTableIdentity()
        {
            // Metodo usado para retornar o ID da ultima entidade inserida
            MainProvider.DataProvider.FindRecord("PK_TB_INFO_CRIME", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID"));
        }

        /// <summary>
        /// FieldName is not read; every field gets the same empty result.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            // Metodo utilizado para execução dos numeradores automaticos.
            // An empty string means no automatic numbering runs before insert.
            return "";
        }        
        
        /// <summary>
        /// Runs the full process build (empty name, AllProcess true) for the given position.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the Process dictionary for the named process, copies its values into a list and
        /// calls DataProcessEntry.ExecuteProcess with the main Dao only when the list has entries.
        /// With CreateProcess as written, the dictionary ends up empty, so the count check skips
        /// execution.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            // The list is a snapshot of Process.Values at this point, taken before the call to
            // ExecuteProcess.
            var Processes = new List<Process>(Process.Values);
            if (Processes.Count > 0) DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Convenience overload that passes -1 as the position.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess,-1);
        }

        /// <summary>
        /// Replaces the shared Process dictionary, which ExecuteSingleProcess reads, with an empty
        /// one. It adds no entries, and ProcessName, AllProcess and Pos are not read.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess,int Pos)
        {
            // Metodo usado para Lancamentos e Contabilização. Se nenhum processo de contabilização for usado, remova-o.
            string Title = "";
            object Item = "";
            object UI = "";
            Process = new Dictionary<string, Process>();
            Process.Clear();
            GeneralDataProviderItem MainProviderItem;
            
        }

        /// <summary>
        /// Resets ReverseProcess to an empty dictionary; Pos and SituationProcess are not read, so
        /// no reversal entries are produced.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // Metodo usado para Lancamentos e Contabilização. Se nenhum processo de estorno for usado, remova-o.
            string Title = "";
            object Item = "";
            object UI = "";
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem MainProviderItem;
            Dictionary<string, bool> DependencyValidation = new Dictionary<string, bool>();
        }

        /// <summary>
        /// Entries is replaced with an empty dictionary for every command. The Insert/Update and
        /// Delete branches add nothing, so no entries are ever produced.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Metodo usado para Lancamentos e Contabilização. Se nenhum processo de contabilização for usado, remova-o.
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
                
            }                            
            else if (EntryCommand == EntryCommand.Delete)
            {                
                
            }

        }
        /// <summary>
        /// Clears the entry's existing items and adds none; vgNparc is not read.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Metodo usado para Lancamentos e Contabilização. Se nenhum processo de contabilização for usado, remova-o.
            Entry.EntryItems.Clear();
            object Item = "";
            object Title = Entry.Title;
            
        }

        /// <summary>
        /// Resolves a stored value to a DataRow by searching the two items of ComboBox2Items with
        /// an exact, case-sensitive match on Value. Find yields null when nothing matches. Any
        /// exception in the lookup or the conversion is caught, and null is returned.
        /// </summary>
        public DataRow ComboBox2_GetComboItem(string Value)
        {
            try
            {
                RadComboBoxDataItem ComboBoxDataItem = ComboBox2Items.Find(i => i.Value == Value);
                return ComboBoxDataItem.ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// With filtering on and a non-empty TextFilter, keeps the items whose text contains the
        /// filter, comparing both sides lower-cased with the current culture; otherwise it passes
        /// both items. NumberOfItems is not used, and 15 is always passed to
        /// Utility.FillComboBoxItems.
        /// </summary>
        public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items);
            }
        }

        /// <summary>
        /// Resolves one VIA_VIATURA value from tb_viaturas into a row with DISPLAY_FIELD and the
        /// key column. Identifiers go through PoeColAspas and the value through ToSql as Char. When
        /// no row matches, Rows[0] throws, and the catch closes and disposes the dao and returns
        /// null. The success path closes and disposes it too.
        /// </summary>
        public DataRow ComboBox3_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                // Vehicle data is read from the database registered under "torridor" in the
                // application-level database list.
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                // DISPLAY_FIELD is the key prefixed with a space, for example value "A1" giving "
                // A1"; LIMIT 1 keeps at most one row even if the key repeats.
                DataRow row = dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_VIATURA") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_VIATURA") + " = " + dao.ToSql(Value, FieldType.Char) + " LIMIT 1").Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Loads tb_viaturas into the drop-down with a Contains-style on-demand match, showing the
        /// space-prefixed VIA_VIATURA. The dao is handed to Utility.FillComboBox, and this method
        /// neither closes nor disposes it.
        /// </summary>
        public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string strDisplayField = "Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", strDisplayField, "VIA_VIATURA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Same lookup pattern against tb_cod_ocorrencia keyed by OCO_CODIGO. The display joins
        /// code and description with a slash, for example code "12" and description "X" giving "
        /// 12/X". Null is returned when nothing matches or the query fails.
        /// </summary>
        public DataRow ComboBox1_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow row = dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("OCO_CODIGO") + " FROM " + dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + dao.PoeColAspas("OCO_CODIGO") + " = " + dao.ToSql(Value, FieldType.Char) + " LIMIT 1").Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// The display expression must match the one used in ComboBox1_GetComboItem, so that a
        /// value resolved later shows the same text as when it was picked.
        /// </summary>
        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string strDisplayField = "Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", strDisplayField, "OCO_CODIGO", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Resolves a neighbourhood by bai_nu_sequencial from log_bairro in "banco_cep" and returns
        /// DISPLAY_FIELD (the space-prefixed bai_no) plus the key. The query filters on the key
        /// alone, and null is returned when nothing matches or anything fails.
        /// </summary>
        public DataRow TxtBairro_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                // Address lookups use the separate "banco_cep" database, not "torridor".
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string where = "";
                try {where = " AND " + dao.PoeColAspas("loc_nu_sequencial") + " = " + dao.ToSql(AliasVariables["CIDADEField"].ToString(), FieldType.Integer);} catch {}
                DataRow row = dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("bai_nu_sequencial") + " FROM " + dao.PoeColAspas("log_bairro") + " WHERE " + dao.PoeColAspas("bai_nu_sequencial") + " = " + dao.ToSql(Value, FieldType.Char) + " LIMIT 1").Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Lists neighbourhoods of the city picked on the client: ClientFields["TxtCidade"] is
        /// converted as an Integer and compared with loc_nu_sequencial, for example "7" giving
        /// loc_nu_sequencial = 7. If that entry is missing or null, the exception is swallowed, the
        /// filter stays empty, and every neighbourhood is offered.
        /// </summary>
        public bool FillTxtBairro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string where = "";
            try { where = dao.PoeColAspas("loc_nu_sequencial") + " = " + dao.ToSql(ClientFields["TxtCidade"].ToString(), FieldType.Integer); } catch { }
            string strDisplayField = "Concat( ' ' , " + dao.PoeColAspas("bai_no") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_bairro", strDisplayField, "bai_nu_sequencial", dao, false, where, GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Resolves a state code from log_faixa_uf, where ufe_sg serves as both the stored value
        /// and the displayed text (with the leading space). Null is returned on no match.
        /// </summary>
        public DataRow TxtUF_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow row = dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("ufe_sg") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ufe_sg") + " FROM " + dao.PoeColAspas("log_faixa_uf") + " WHERE " + dao.PoeColAspas("ufe_sg") + " = " + dao.ToSql(Value, FieldType.Char) + " LIMIT 1").Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Unfiltered list of state codes; TxtCidade's filter reads the value picked here through
        /// ClientFields["TxtUF"].
        /// </summary>
        public bool FillTxtUF(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string strDisplayField = "Concat( ' ' , " + dao.PoeColAspas("ufe_sg") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_faixa_uf", strDisplayField, "ufe_sg", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Resolves a street type from log_tipo_logr, keyed and displayed by tipologradouro, and
        /// returns null when nothing matches or the query fails.
        /// </summary>
        public DataRow TxtTipoLogradouro_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                DataRow row = dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("tipologradouro") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("tipologradouro") + " FROM " + dao.PoeColAspas("log_tipo_logr") + " WHERE " + dao.PoeColAspas("tipologradouro") + " = " + dao.ToSql(Value, FieldType.Char) + " LIMIT 1").Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Unfiltered street-type list with the same Contains-style matching and the fixed 15
        /// passed to Utility.FillComboBox.
        /// </summary>
        public bool FillTxtTipoLogradouro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string strDisplayField = "Concat( ' ' , " + dao.PoeColAspas("tipologradouro") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_tipo_logr", strDisplayField, "tipologradouro", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Resolves a street by its name log_no in log_logradouro; the stored value is the name
        /// itself, not a numeric key. The query matches on that name only and returns the first row
        /// found, or null.
        /// </summary>
        public DataRow TxtLogradouro_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string where = "";
                try {where = " AND " + dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + dao.ToSql(AliasVariables["BAIRROField"].ToString(), FieldType.Integer);} catch {}
                DataRow row = dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("log_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("log_no") + " FROM " + dao.PoeColAspas("log_logradouro") + " WHERE " + dao.PoeColAspas("log_no") + " = " + dao.ToSql(Value, FieldType.Char) + " LIMIT 1").Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Lists the streets whose bai_nu_sequencial_ini equals the neighbourhood picked on the
        /// client (ClientFields["TxtBairro"] as an Integer). A missing or null entry leaves the
        /// filter empty, so all streets are listed. The selected value is log_no.
        /// </summary>
        public bool FillTxtLogradouro(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string where = "";
            try { where = dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + dao.ToSql(ClientFields["TxtBairro"].ToString(), FieldType.Integer); } catch { }
            string strDisplayField = "Concat( ' ' , " + dao.PoeColAspas("log_no") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_logradouro", strDisplayField, "log_no", dao, false, where, GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Resolves a city by loc_nu_sequencial in log_localidade, showing the space-prefixed
        /// loc_no. The lookup runs on the key alone, and failures or no match give null.
        /// </summary>
        public DataRow TxtCidade_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try
            {
                dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
                string where = "";
                try {where = " AND " + dao.PoeColAspas("ufe_sg") + " = " + dao.ToSql(AliasVariables["UFField"].ToString(), FieldType.Char);} catch {}
                DataRow row = dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("loc_nu_sequencial") + " FROM " + dao.PoeColAspas("log_localidade") + " WHERE " + dao.PoeColAspas("loc_nu_sequencial") + " = " + dao.ToSql(Value, FieldType.Char) + " LIMIT 1").Tables[0].Rows[0];
                dao.CloseConnection();
                dao.Dispose();
                return row;
            }
            catch
            {
                if (dao != null)
                {
                    dao.CloseConnection();
                    dao.Dispose();
                }
                return null;
            }
        }

        /// <summary>
        /// Middle step of the address cascade: it restricts cities to the state code in
        /// ClientFields["TxtUF"], passed as Char. The chosen loc_nu_sequencial is in turn what
        /// FillTxtBairro filters on. If no state is sent, all cities are listed.
        /// </summary>
        public bool FillTxtCidade(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            string where = "";
            try { where = dao.PoeColAspas("ufe_sg") + " = " + dao.ToSql(ClientFields["TxtUF"].ToString(), FieldType.Char); } catch { }
            string strDisplayField = "Concat( ' ' , " + dao.PoeColAspas("loc_no") + ")";
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", strDisplayField, "loc_nu_sequencial", dao, false, where, GComboBoxOnDemandStyle.Contains, "");
        }

        /// <summary>
        /// Requires a non-empty DATA value, read from this provider's AliasVariables["DATAField"]
        /// rather than from ProviderItem. A missing key or missing dictionary is caught and counts
        /// as empty. The result is true only when ProviderItem carries no errors at all, so errors
        /// added before this call also make it fail.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool ValidEntity = false;
            try
            {
                ValidEntity = ServerValidation.CheckNotEmpty(AliasVariables["DATAField"]);
            }
            catch (Exception)
            {
                ValidEntity = false;
            }
            if (!ValidEntity)
            {
                // The message is stored under the key "ServerValidationError" in the item's
                // Errors.
                ProviderItem.Errors.Add("ServerValidationError", "DATA não pode ser vazio!");
            }

            // No "Nº" check: tb_info_crime has no such column, so it could never be filled.

            return ProviderItem.Errors.Count == 0; 
        }
        /// <summary>
        /// Provider for the repeater of tb_foto_infocrime rows; it acts as its own MainProvider and
        /// keeps ParentPageProvider only to read the main record's ID.
        /// </summary>
        public class TB_FOTO_INFOCRIMERepeaterDataProvider : GeneralListControlProvider
        {
            /// <summary>
            /// These three fields hold the values of the row last passed to InitializeAlias and are
            /// overwritten for each row.
            /// </summary>
            public long IDField;
            public long ID_INFO_CRIMEField;
            public string URLField;
            private torridor_tb_foto_infocrimeDataProvider _DataProvider;
            public TB_INFO_CRIMEPageProvider ParentPageProvider;

            /// <summary>
            /// The setter uses an "as" cast, so assigning a provider of any other type stores null.
            /// </summary>
            public override GeneralDataProvider DataProvider
            {
                get
                {
                    return _DataProvider;
                }
                set
                {
                    _DataProvider = value as torridor_tb_foto_infocrimeDataProvider;
                }
            }
            public override string TableName
            {
                get
                {
                    return "tb_foto_infocrime";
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
            /// Fixed form identifier returned as a string constant.
            /// </summary>
            public override string FormID
            {
                get
                {
                    return "28567";
                }
            }

            /// <summary>
            /// No checks of its own: a photo row is valid unless errors were already added to it.
            /// </summary>
            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                return ProviderItem.Errors.Count == 0;
            }

            /// <summary>
            /// Order matters: ParentPageProvider is set first, the data provider is built from the
            /// TableName and DatabaseName overrides, and MainProvider is set to this before the
            /// PageProvider back-link, which is reached through MainProvider.DataProvider.
            /// </summary>
            public TB_FOTO_INFOCRIMERepeaterDataProvider(TB_INFO_CRIMEPageProvider ParentProvider)
            {
                ParentPageProvider = ParentProvider;
                DataProvider = new torridor_tb_foto_infocrimeDataProvider(this, TableName, DatabaseName, "PK_TB_FOTO_INFOCRIME", "TB_FOTO_INFOCRIME");
                MainProvider = this;
                MainProvider.DataProvider.PageProvider = this;
            }
            /// <summary>
            /// Typed shortcut; it returns null whenever the base lookup yields no item or an item
            /// of another type.
            /// </summary>
            public torridor_tb_foto_infocrimeItem GetDataProviderItem()
            {
                return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_foto_infocrimeItem;
            }

            /// <summary>
            /// Matches by Provider.Name against "TB_FOTO_INFOCRIME", the same literal passed as the
            /// last constructor argument above; any other name gets null.
            /// </summary>
            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                if (Provider.Name == "TB_FOTO_INFOCRIME")
                {
                    return new torridor_tb_foto_infocrimeItem(DatabaseName);
                }
                return null;
            }

            /// <summary>
            /// Lists only the photos of the record shown (none while a new one is typed).
            /// </summary>
            public override void SetParametersValues(GeneralDataProvider Provider)
            {
                // With no main item loaded the parameter is 0L, so the photo query is filtered on
                // ID_INFO_CRIME = 0. For example, a shown record with ID 42 gives 42. Any
                // exception, such as a missing ID field, is swallowed, and the parameter may stay
                // unset.
                try 
		        {
                    GeneralDataProviderItem Parent = ParentPageProvider.MainProvider.DataProvider.Item;
                    Provider.CreateParameter("ID_INFO_CRIME");
                    Provider.Parameters["ID_INFO_CRIME"].Parameter.SetValue(Parent == null ? 0L : Parent["ID"].Value);
                } 
                catch 
                {
                }
            }
            
            /// <summary>
            /// Copies the current row's ID, ID_INFO_CRIME and URL into both the typed fields and
            /// AliasVariables, creating the dictionary on first use. Convert.ToInt64 turns null
            /// into 0 and throws on a value it cannot convert, and nothing here catches that.
            /// Convert.ToString turns null into an empty string. Each key is updated if present and
            /// added otherwise, so repeated calls never hit a duplicate-key error.
            /// </summary>
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                if (AliasVariables == null)
                {
                    AliasVariables = new Dictionary<string, object>();
                }
                IDField = Convert.ToInt64(Item["ID"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("IDField"))
                {
                    AliasVariables["IDField"] = IDField;
                }
                else
                {
                    AliasVariables.Add("IDField", IDField);
                }
                ID_INFO_CRIMEField = Convert.ToInt64(Item["ID_INFO_CRIME"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("ID_INFO_CRIMEField"))
                {
                    AliasVariables["ID_INFO_CRIMEField"] = ID_INFO_CRIMEField;
                }
                else
                {
                    AliasVariables.Add("ID_INFO_CRIMEField", ID_INFO_CRIMEField);
                }
                URLField = Convert.ToString(Item["URL"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("URLField"))
                {
                    AliasVariables["URLField"] = URLField;
                }
                else
                {
                    AliasVariables.Add("URLField", URLField);
                }
            }

            /// <summary>
            /// Empty override: nothing is reloaded after a photo row is inserted.
            /// </summary>
            public override void GetTableIdentity()
            {
                // Metodo usado para retornar o ID da ultima entidade inserida                
            }
        }
    }
}
