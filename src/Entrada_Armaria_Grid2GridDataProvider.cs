/*
 * Serves the Entrada_Armaria_Grid2 grid, which edits tb_item_ent_arma rows under an
 * Entrada_ArmariaPageProvider parent. The constructor builds the grid's own data provider and
 * hands its Dao to the parent. PositionParentsProvider does so again before reloading the parent's
 * current page, so parent and grid work through one Dao. InitializeAlias copies four long columns
 * of the current item into public fields and into AliasVariables. Validate reads ITEM_ENTRADAField
 * from that dictionary, so the aliases must be initialized first, which CreateProcess does. After
 * an insert, GetTableIdentity moves onto the generated ID_ITEM_ARMARIA.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using COMPONENTS.Data;
using COMPONENTS;
using COMPONENTS.Configuration;
using zentatro.DataProviders;

/// <summary>
/// Summary description for Entrada_Armaria_Grid2GridDataProvider
/// </summary>
/// 
namespace zentatro.DataProviders
{
    public class Entrada_Armaria_Grid2GridDataProvider : GeneralGridProvider
    {
        #region Parameters declarations
        /// <summary>
        /// Last values read by InitializeAlias; each mirrors the AliasVariables entry with the same
        /// name.
        /// </summary>
        public long ITEM_ENTRADAField;
        public long ID_ITEM_ARMARIAField;
        public long ID_ARMAField;
        public long ITEM_QTDEField;
        #endregion

        /// <summary>
        /// Typed backing store behind the DataProvider property.
        /// </summary>
        private torridor_tb_item_ent_armaDataProvider _DataProvider;
        public Entrada_ArmariaPageProvider ParentPageProvider;

        #region Methods

#region Transaction Methods

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

#endregion

        

        #endregion

        #region Properties

        public override GeneralDataProvider DataProvider
        {
            // The as cast stores null when the value is any other provider type, and the getter
            // then returns null.
            set { _DataProvider = value as torridor_tb_item_ent_armaDataProvider; }
            get { return _DataProvider; }
        }

        public override string TableName { get { return "tb_item_ent_arma"; } }

        public override string DatabaseName { get { return "torridor"; } }

        public override string FormID { get { return "28554"; } }

        #endregion

        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        #region Validations

        /// <summary>
        /// ITEM_ENTRADAField is read from AliasVariables, not from the item. If InitializeAlias has
        /// not run, the null dictionary or the missing key throws; the catch turns that into a
        /// failed check, and an error is added under the "ServerValidationError" key. The result is
        /// true only when the item has no errors at all, including ones recorded before this call.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool vServerValidationField = false;
            #region 1. Server validations for field: ARMA

            try
            {	
                vServerValidationField =
                    ServerValidation.CheckNotEmpty(
                        AliasVariables["ITEM_ENTRADAField"]);
            }
            catch (Exception)
            {	
                vServerValidationField = false;
            }	
            if (!vServerValidationField)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ARMA não pode ser vazio!");
            }

            #endregion
	
            return ProviderItem.Errors.Count == 0;
        }

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Order matters here. DataProvider is built with the name "Entrada_Armaria_Grid2", which
        /// GetDataProviderItem matches on. MainProvider must point at this object before
        /// MainProvider.DataProvider is used. The last step makes the parent's main provider use
        /// this grid's Dao.
        /// </summary>
        public Entrada_Armaria_Grid2GridDataProvider(Entrada_ArmariaPageProvider ParentProvider) : base()
        {
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_item_ent_armaDataProvider(this, TableName, DatabaseName, "", "Entrada_Armaria_Grid2");

            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;

            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
        }

        #endregion

        #region Table fields management

        /// <summary>
        /// Typed shortcut over the override below; it returns null when the main provider's name
        /// does not match.
        /// </summary>
        public torridor_tb_item_ent_armaItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_item_ent_armaItem;
        }

        /// <summary>
        /// Matches on the provider's Name string rather than on the instance, so any provider named
        /// "Entrada_Armaria_Grid2" gets a new item.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider.Name == "Entrada_Armaria_Grid2")
            {
                return new torridor_tb_item_ent_armaItem(DatabaseName);
            }
            return null;
        }

        /// <summary>
        /// Uses a direct cast, so passing a provider that is not an Entrada_ArmariaPageProvider
        /// throws InvalidCastException.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            ParentPageProvider = (Entrada_ArmariaPageProvider)ParentProvider;
        }

        #endregion

        #region Alias management

        /// <summary>
        /// Each column value goes through Convert.ToInt64 under the current culture. The result is
        /// written both to its public field and to AliasVariables under the column name plus
        /// "Field", overwriting an existing key or adding a new one. Example: ITEM_QTDE holding
        /// "12" sets ITEM_QTDEField to 12 and AliasVariables["ITEM_QTDEField"] to 12L. A null value
        /// converts to 0, text that is not a number throws FormatException, and Item must not be
        /// null.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // Created only on the first call; later calls overwrite the same four keys.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }

            ITEM_ENTRADAField = Convert.ToInt64(Item["ITEM_ENTRADA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("ITEM_ENTRADAField"))
            {
                AliasVariables["ITEM_ENTRADAField"] = ITEM_ENTRADAField;
            }
            else
            {
                AliasVariables.Add("ITEM_ENTRADAField", ITEM_ENTRADAField);
            }

            ID_ITEM_ARMARIAField = Convert.ToInt64(Item["ID_ITEM_ARMARIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("ID_ITEM_ARMARIAField"))
            {
                AliasVariables["ID_ITEM_ARMARIAField"] = ID_ITEM_ARMARIAField;
            }
            else
            {
                AliasVariables.Add("ID_ITEM_ARMARIAField", ID_ITEM_ARMARIAField);
            }

            ID_ARMAField = Convert.ToInt64(Item["ID_ARMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("ID_ARMAField"))
            {
                AliasVariables["ID_ARMAField"] = ID_ARMAField;
            }
            else
            {
                AliasVariables.Add("ID_ARMAField", ID_ARMAField);
            }

            ITEM_QTDEField = Convert.ToInt64(Item["ITEM_QTDE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);

            if (AliasVariables.ContainsKey("ITEM_QTDEField"))
            {
                AliasVariables["ITEM_QTDEField"] = ITEM_QTDEField;
            }
            else
            {
                AliasVariables.Add("ITEM_QTDEField", ITEM_QTDEField);
            }

            // Runs only after all four aliases are set, so it sees the current values.
            FillAuxiliarTables();
        }

#endregion
	
        #region Execute after commands

        /// <summary>
        /// Gets the identity the Dao reports for ID_ITEM_ARMARIA in this table and finds that row
        /// through PK_TB_ITEM_ENT_ARMA, leaving the grid on the row just inserted.
        /// </summary>
        public override void GetTableIdentity()
        {	
            MainProvider.DataProvider.FindRecord("PK_TB_ITEM_ENT_ARMA", false,
                MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_ITEM_ARMARIA")
                );
        }

        /// <summary>
        /// The Dao is reassigned before SelectItem so the parent reloads through the grid's Dao.
        /// The parent stays on its current page number at the current position.
        /// </summary>
        public override void PositionParentsProvider()
        {	
            ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
            ParentPageProvider.MainProvider.DataProvider.SelectItem(
                ParentPageProvider.MainProvider.DataProvider.PageNumber
                , FormPositioningEnum.Current);
        }

#endregion
	
#region Process
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        #region Process Methods MainProvider

        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string vConcatStrings = "";
            object[] vOutValues = {};
            object[] vInValues = {};

            Process = new Dictionary<string, Process>();
            Process.Clear();
            
            // Refreshes the aliases from the current item on every call, so
            // MainProvider.DataProvider.Item must be loaded before this runs.
            InitializeAlias(MainProvider.DataProvider.Item);

        }

        #endregion

        #region Reverse Process Methods MainProvider

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            // Delegates with an empty name, all processes and the given position and situation.
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            string vConcatStrings = "";
            object[] vOutValues = {};
            object[] vInValues = {};

            // ReverseProcess is rebuilt on each call, so nothing from an earlier call remains.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();

            Dictionary<string, bool> vAffectedProviders = new Dictionary<string, bool>();
        }

        #endregion

        #region Entry Methods
        public override void CreateEntries(EntryCommand EntryCommand)
        {
                // A fresh Entries dictionary per call, so entries never carry over between
                // commands.
                Entries = new Dictionary<string, Entry>();
                Entries.Clear();

                if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update))
                {
                }
                else if (EntryCommand == EntryCommand.Delete)
                {
                }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            // Clears the given entry's items; a null Entry throws here.
            Entry.EntryItems.Clear();
            
            string vConcatStrings = "";
            string vTitle = Entry.Title;
        }

        #endregion

#endregion
    }
}
