/*
 * Backs a single-record vehicle page: the constructor wires the page's main data provider to a
 * table item type and creates a child grid provider. Before the grid works with relation data, the
 * grid's alias variables are refreshed from the main record. Five fixed option lists are built
 * from the page's local resources. They feed the form combo boxes, the two grid combo columns and
 * the code-to-text lookups, all of which use string values "1" upward. The process and entry
 * overrides only reset their collections before their branches, and Validate rejects a save when
 * any of fifteen required alias values is empty.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Page provider that owns the main record's data provider and the grid provider that hangs off
    /// it; MainProvider must be an ASP.NET Page, because every option list casts it to Page to find
    /// its resource file.
    /// </summary>
    public class Cadastro_de_ViaturasPageProvider : GeneralProvider
    {
        /// <summary>
        /// Child grid provider; it is created in the constructor after the main data provider, and
        /// its alias variables are rebuilt on each SetRelationFields event.
        /// </summary>
        public Cadastro_de_Viaturas_Grid1GridDataProvider Cadastro_de_Viaturas_Grid1Provider;

        /// <summary>
        /// Options for the first form combo box, with stored values "1" to "6"; a new list is built
        /// and all six resource strings are read again on every get, so callers that use it
        /// repeatedly should hold the returned list.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox1Items
        {
            get
            {
                // Each text comes from the local resource file of the page's app-relative path; a
                // resource key with no entry makes ToString throw, so renaming a key here needs
                // the matching resource entry.
                return new List<RadComboBoxDataItem>{
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "1"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "2"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem8").ToString(), "3"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem9").ToString(), "4"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem10").ToString(), "5"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem20").ToString(), "6")
				};
            }
        }

        /// <summary>
        /// Nine options, values "1" to "9"; the list uses the same resource keys and values as
        /// Grid1_GridColumn13Items, so the form combo and that grid column show the same text for
        /// the same stored code, and the two lists must be changed together.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox2Items
        {
            get
            {
                return new List<RadComboBoxDataItem>{
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem27").ToString(), "1"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem28").ToString(), "2"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem29").ToString(), "3"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem30").ToString(), "4"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem31").ToString(), "5"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem32").ToString(), "6"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem33").ToString(), "7"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem34").ToString(), "8"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem35").ToString(), "9")
				};
            }
        }

        /// <summary>
        /// Five options, values "1" to "5", whose resource keys are plain words rather than
        /// numbered item keys; Validate requires the field these values are stored in, VIA_STATUS,
        /// to be non-empty.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox3Items
        {
            get
            {
                return new List<RadComboBoxDataItem>{
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "RESERVA").ToString(), "1"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "DISPONIVEL").ToString(), "2"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "ATENDIMENTO").ToString(), "3"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "MANUTENCAO").ToString(), "4"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "OPERACAO").ToString(), "5")
				};
            }
        }

        /// <summary>
        /// Options for grid column 8, values "1" to "6"; GetGridComboText reads this list to turn a
        /// stored code into display text.
        /// </summary>
        public List<RadComboBoxDataItem> Grid1_GridColumn8Items
        {
            get
            {
                return new List<RadComboBoxDataItem>{
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboAlcool").ToString(), "1"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboGazolina").ToString(), "2"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboDiesel").ToString(), "3"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBiodisel").ToString(), "4"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboEletrico").ToString(), "5"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboGaz").ToString(), "6")
				};
            }
        }

        /// <summary>
        /// Options for grid column 13; it repeats ComboBox2Items item for item, so codes "1" to "9"
        /// map to the same resource keys in both places.
        /// </summary>
        public List<RadComboBoxDataItem> Grid1_GridColumn13Items
        {
            get
            {
                return new List<RadComboBoxDataItem>{
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem27").ToString(), "1"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem28").ToString(), "2"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem29").ToString(), "3"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem30").ToString(), "4"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem31").ToString(), "5"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem32").ToString(), "6"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem33").ToString(), "7"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem34").ToString(), "8"),
				new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem35").ToString(), "9")
				};
            }
        }


        /// <summary>
        /// The order matters: MainProvider is assigned first because every later line reads it, and
        /// the data provider must exist before its PageProvider back-reference is set.
        /// </summary>
        public Cadastro_de_ViaturasPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;

            // Binds the main data provider to the page's table and database names, the primary key
            // name "PK_TB_VIATURAS" and the page name; GetTableIdentity later searches by the same
            // key name.
            MainProvider.DataProvider = new torridor_tb_viaturasDataProvider(
                MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VIATURAS", "Cadastro_de_Viaturas");
            // Gives the data provider a back-reference to this page provider.
            MainProvider.DataProvider.PageProvider = this;

            // The grid provider is built with this page provider, and the handler is attached
            // right after it, so relation fields are filled from the main record whenever the grid
            // raises the event.
            Cadastro_de_Viaturas_Grid1Provider = new Cadastro_de_Viaturas_Grid1GridDataProvider(this);

            Cadastro_de_Viaturas_Grid1Provider.SetRelationFields += Cadastro_de_Viaturas_Grid1Provider_SetRelationFields;
        }

        /// <summary>
        /// Copies nineteen columns of the current main record into a fresh alias dictionary on the
        /// grid provider, each stored under its column name plus "Field", so VIA_PLACA becomes
        /// "VIA_PLACAField".
        /// </summary>
        void Cadastro_de_Viaturas_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                // When no record is loaded yet, the values are taken from the page controls
                // instead, so a record not yet saved still supplies relation values.
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }

                // A new dictionary replaces the old one on each call, so no value from a previous
                // record survives.
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables = new Dictionary<string, object>();
                // The empty catch below swallows any failure; if one column lookup throws, the
                // keys added before it stay and the later ones are missing, with no error
                // reported.
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_IDField", MainProvider.DataProvider.Item["VIA_ID"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_VIATURAField", MainProvider.DataProvider.Item["VIA_VIATURA"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_MARCAField", MainProvider.DataProvider.Item["VIA_MARCA"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_MODELOField", MainProvider.DataProvider.Item["VIA_MODELO"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_VERSAOField", MainProvider.DataProvider.Item["VIA_VERSAO"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_PLACAField", MainProvider.DataProvider.Item["VIA_PLACA"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_PREFIXOField", MainProvider.DataProvider.Item["VIA_PREFIXO"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_RENAVANField", MainProvider.DataProvider.Item["VIA_RENAVAN"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_CHASSIField", MainProvider.DataProvider.Item["VIA_CHASSI"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_KMField", MainProvider.DataProvider.Item["VIA_KM"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_CORField", MainProvider.DataProvider.Item["VIA_COR"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_ANOField", MainProvider.DataProvider.Item["VIA_ANO"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_ANO_MODELOField", MainProvider.DataProvider.Item["VIA_ANO_MODELO"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_VALORField", MainProvider.DataProvider.Item["VIA_VALOR"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_N_PATRIMONIOField", MainProvider.DataProvider.Item["VIA_N_PATRIMONIO"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_COMBUSTIVELField", MainProvider.DataProvider.Item["VIA_COMBUSTIVEL"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_TIPOField", MainProvider.DataProvider.Item["VIA_TIPO"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_STATUSField", MainProvider.DataProvider.Item["VIA_STATUS"].Value);
                Cadastro_de_Viaturas_Grid1Provider.AliasVariables.Add("VIA_DATA_AQUISICAOField", MainProvider.DataProvider.Item["VIA_DATA_AQUISICAO"].Value);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Provider is compared by reference: only the main data provider gets a new item bound to
        /// the database name, and any other provider, such as the grid's, gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_viaturasItem(MainProvider.DatabaseName);
            }

            return null;
        }


        public override void FillAuxiliarTables()
        {

        }

        /// <summary>
        /// Always reports 1.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        /// <summary>
        /// Asks the DAO for the identity value of VIA_ID in the main table and loads the record
        /// whose PK_TB_VIATURAS key equals that value into the main data provider.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_VIATURAS", false,
                new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "VIA_ID") });
        }

        /// <summary>
        /// Always returns an empty string, whatever field name is passed.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        /// <summary>
        /// Runs the full build with no process name, passing the position on.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds only the named process and runs the resulting list through the main DAO; when the
        /// build leaves the Process dictionary empty, nothing is executed.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);

            // Copies the dictionary values into a list, because ExecuteProcess takes a List of
            // Process.
            List<Process> ProcessList = new List<Process>(Process.Values);
            if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }

        /// <summary>
        /// Overload without a position; it passes -1 as the position.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Replaces the inherited Process dictionary with a new empty one, so processes built by an
        /// earlier call are dropped before this one runs.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string FieldName = "";
            object vgFiltFields = "";
            object vgFiltValues = "";

            Process = new Dictionary<string, Process>();
            Process.Clear();

            GeneralDataProviderItem Provider;


        }

        /// <summary>
        /// Resets ReverseProcess to a new empty dictionary in the same way CreateProcess resets
        /// Process.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string FieldName = "";
            object vgFiltFields = "";
            object vgFiltValues = "";

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            GeneralDataProviderItem Provider;
            Dictionary<string, bool> ProcessCreateOrder = new Dictionary<string, bool>();

        }

        /// <summary>
        /// Replaces Entries with a new empty dictionary, then branches on the command; Insert and
        /// Update share one branch, Delete has its own, and every other command falls through both.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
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
        /// Clears the entry's item list and reads its title; the parcel count vgNparc is passed in
        /// but not read here.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();

            object FieldName = "";
            string Title = Entry.Title;
        }




        /// <summary>
        /// Returns the first option whose value equals Value exactly, as a DataRow; the string
        /// match is case-sensitive, so " 1" or "01" finds nothing. A failed lookup or conversion is
        /// caught and returns null.
        /// </summary>
        public DataRow ComboBox1_GetComboItem(string Value)
        {
            try
            {
                return ComboBox1Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Fills the combo box with every option, or, when filtering is allowed and TextFilter is
        /// non-empty, only the options whose text contains it ignoring case; "DIS" and "dis" both
        /// match "Disponível" once both sides are lowercased. A fixed 15 is passed to
        /// Utility.FillComboBoxItems in both branches.
        /// </summary>
        public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }

            return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
        }

        /// <summary>
        /// Same exact, case-sensitive lookup as ComboBox1_GetComboItem, over the nine ComboBox2
        /// options; any failure returns null.
        /// </summary>
        public DataRow ComboBox2_GetComboItem(string Value)
        {
            try
            {
                return ComboBox2Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same filtering as FillComboBox1: it filters by a lowercased substring only when
        /// AllowFilter is true and TextFilter has text, otherwise it fills the full list.
        /// </summary>
        public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }

            return Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items);
        }

        /// <summary>
        /// Lookup over the five status options; a value outside "1" to "5" gives null through the
        /// catch.
        /// </summary>
        public DataRow ComboBox3_GetComboItem(string Value)
        {
            try
            {
                return ComboBox3Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same filter rule as the other fill methods, applied to the five status options.
        /// </summary>
        public bool FillComboBox3(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }

            return Utility.FillComboBoxItems(ComboBox, 15, ComboBox3Items);
        }

        /// <summary>
        /// Lookup over grid column 8's six options; a value outside "1" to "6" gives null.
        /// </summary>
        public DataRow Grid1_GridColumn8_ComboBox_GetComboItem(string Value)
        {
            try
            {
                return Grid1_GridColumn8Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Fills the editor combo of grid column 8 under the same filter rule as the form combo
        /// boxes.
        /// </summary>
        public bool FillGrid1_GridColumn8_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn8Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }

            return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn8Items);
        }

        /// <summary>
        /// Lookup over grid column 13's nine options, which are the same as ComboBox2's.
        /// </summary>
        public DataRow Grid1_GridColumn13_ComboBox_GetComboItem(string Value)
        {
            try
            {
                return Grid1_GridColumn13Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Fills the editor combo of grid column 13 under the same filter rule.
        /// </summary>
        public bool FillGrid1_GridColumn13_ComboBox(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
            {
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn13Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }

            return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn13Items);
        }

        /// <summary>
        /// Turns a stored code into display text for the two grid combo columns; for example,
        /// column "Grid1_GridColumn8" with FieldId "3" returns the text of resource GComboDiesel.
        /// </summary>
        public override string GetGridComboText(string GridColumnId, string FieldId)
        {
            DataTable Table;
            string DisplayField = "";
            DataAccessObject Dao;
            string DataParam = "";

            // A column id not listed here, or a code no option matches, falls out of the switch to
            // the empty string at the end.
            switch (GridColumnId)
            {
                case "Grid1_GridColumn8":
                    {
                        var ComboItem = Utility.FindComboBoxItem(Grid1_GridColumn8Items, FieldId);
                        if (ComboItem != null)
                            return ComboItem.Text;
                        break;
                    }
                case "Grid1_GridColumn13":
                    {
                        var ComboItem = Utility.FindComboBoxItem(Grid1_GridColumn13Items, FieldId);
                        if (ComboItem != null)
                            return ComboItem.Text;
                        break;
                    }
                default:
                    break;
            }

            return "";
        }



        /// <summary>
        /// Checks fifteen required alias values in turn and adds a "ServerValidationError" message
        /// for each one that is empty; it checks them all, so one call can report several missing
        /// fields.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {

            // ValidationResult is set again inside each try, so one field's result never carries
            // into the next check.
            bool ValidationResult = false;
            // Reads the inherited AliasVariables, not the grid provider's dictionary; any
            // exception thrown while reading or checking the value counts as an empty field.
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_STATUSField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_N_PATRIMONIOField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "N_PATRIMONIO não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_VIATURAField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "VEICULO não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_MARCAField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "MARCA não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_MODELOField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "MODELO não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_VERSAOField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "VERSAO não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_PLACAField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PLACA não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_PREFIXOField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "PREFIXO não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_RENAVANField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "RENAVAN não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_CHASSIField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "CHASSI não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_KMField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                // The message says KM_TOTAL although the value checked is VIA_KMField, so users
                // see that label for the kilometre field.
                ProviderItem.Errors.Add("ServerValidationError", "KM_TOTAL não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_CORField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "COR não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_ANOField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ANO não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_ANO_MODELOField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ANO_MODELO não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_DATA_AQUISICAOField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DATA_AQUISICAO não pode ser vazio!");
            }    
            
            try { ValidationResult = ServerValidation.CheckNotEmpty(AliasVariables["VIA_VALORField"]); }
            catch (Exception) { ValidationResult = false; }
            if (!ValidationResult)
            {
                ProviderItem.Errors.Add("ServerValidationError", "VALOR não pode ser vazio!");
            }


            // Success depends on the item's whole error collection, so errors already present on
            // ProviderItem before this call also make it return false.
            return ProviderItem.Errors.Count == 0;
        }
    }
}
