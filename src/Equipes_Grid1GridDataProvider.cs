/*
 * Serves one grid of tb_equipes rows in "torridor", keeps a reference to its EquipesPageProvider
 * parent and acts as its own MainProvider. The constructor creates a
 * torridor_tb_equipesDataProvider named "Equipes_Grid1", and GetDataProviderItem recognises that
 * name to create torridor_tb_equipesItem objects. InitializeAlias copies an item's seven columns
 * into typed public fields and into AliasVariables, then calls FillAuxiliarTables. CreateProcess
 * resets Process and then runs InitializeAlias on the data provider's current item. Validate reads
 * AliasVariables, so it sees the values from the last InitializeAlias.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
    public class Equipes_Grid1GridDataProvider : GeneralGridProvider
    {        
        /// <summary>
        /// The Int64 fields start at 0 and EQUIPEField at null until InitializeAlias overwrites
        /// them from an item.
        /// </summary>
        public Int64 IDField = 0;
        public String EQUIPEField;
        public Int64 SUPERVISORField = 0;
        public Int64 MOTORISTAField = 0;
        public Int64 AUXILIARField = 0;
        public Int64 AUXILIAR2Field = 0;
        public Int64 AUXILIAR3Field = 0;
        
        /// <summary>
        /// Typed backing store for DataProvider; the setter keeps only a
        /// torridor_tb_equipesDataProvider.
        /// </summary>
        private torridor_tb_equipesDataProvider _DataProvider;
        public EquipesPageProvider ParentPageProvider;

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
                // The as cast turns any other provider type into null rather than throwing.
                _DataProvider = value as torridor_tb_equipesDataProvider;
            }
        }

        public override String TableName
        {
            get
            {
                return "tb_equipes";
            }
        }

        public override String DatabaseName
        {
            get
            {
                return "torridor";
            }
        }

        public override String FormID
        {
            get
            {
                return "28621";
            }

        }

        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
            
        }

        /// <summary>
        /// Requires AUXILIAR3Field in AliasVariables to pass CheckNotEmpty, and a missing key is
        /// caught and reported as empty. Returns true only if ProviderItem.Errors is empty
        /// afterwards, including errors added before this call.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool validRecord = false;
            try
            {
                validRecord = ServerValidation.CheckNotEmpty(AliasVariables["AUXILIAR3Field"]);
            }
            catch (Exception)
            {
                validRecord = false;
            }
            if (!validRecord) ProviderItem.Errors.Add("ServerValidationError", "AUXILIAR 3 não pode ser vazio!");
            return (ProviderItem.Errors.Count == 0);
        }

        /// <summary>
        /// DataProvider is set first, using the TableName and DatabaseName overrides. MainProvider
        /// is then set to this object, and the PageProvider back-reference is assigned through it.
        /// </summary>
        public Equipes_Grid1GridDataProvider(EquipesPageProvider ParentProvider)
        {            
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_equipesDataProvider(this, TableName, DatabaseName, "PK_TB_EQUIPES", "Equipes_Grid1");
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;            
        }

        public torridor_tb_equipesItem GetDataProviderItem()
        {
            // Typed shortcut; the as cast yields null when the main provider's name is not
            // "Equipes_Grid1".
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_equipesItem;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider.Name == "Equipes_Grid1")
            {
                return new torridor_tb_equipesItem(DatabaseName);             
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if ParentProvider is not an EquipesPageProvider.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {            
            ParentPageProvider = (EquipesPageProvider)ParentProvider;
        }

        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // Created on first use so the first call can fill it.
            if (AliasVariables == null) AliasVariables = new Dictionary<string, Object>();

            // Each column is converted with the current culture, stored in its field and then
            // added to or overwritten in AliasVariables. The ContainsKey check keeps Add from
            // failing on a key already present when this runs again. A value Convert cannot handle
            // throws and skips the remaining columns and FillAuxiliarTables.
            IDField = Convert.ToInt64(Item["ID"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("IDField")) {
                AliasVariables["IDField"] = IDField;
            }
            else {
                AliasVariables.Add("IDField", IDField);
            }            
            EQUIPEField = Convert.ToString(Item["EQUIPE"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("EQUIPEField")) {
                AliasVariables["EQUIPEField"] = EQUIPEField;
            }
            else {
                AliasVariables.Add("EQUIPEField", EQUIPEField);
            }            
            SUPERVISORField = Convert.ToInt64(Item["SUPERVISOR"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("SUPERVISORField")) {
                AliasVariables["SUPERVISORField"] = SUPERVISORField;
            }
            else {
                AliasVariables.Add("SUPERVISORField", SUPERVISORField);
            }            
            MOTORISTAField = Convert.ToInt64(Item["MOTORISTA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("MOTORISTAField")) {
                AliasVariables["MOTORISTAField"] = MOTORISTAField;
            }
            else {
                AliasVariables.Add("MOTORISTAField", MOTORISTAField);
            }            
            AUXILIARField = Convert.ToInt64(Item["AUXILIAR"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("AUXILIARField")) {
                AliasVariables["AUXILIARField"] = AUXILIARField;
            }
            else {
                AliasVariables.Add("AUXILIARField", AUXILIARField);
            }            
            AUXILIAR2Field = Convert.ToInt64(Item["AUXILIAR2"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("AUXILIAR2Field")) {
                AliasVariables["AUXILIAR2Field"] = AUXILIAR2Field;
            }
            else {
                AliasVariables.Add("AUXILIAR2Field", AUXILIAR2Field);
            }            
            AUXILIAR3Field = Convert.ToInt64(Item["AUXILIAR3"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
            if (AliasVariables.ContainsKey("AUXILIAR3Field")) {
                AliasVariables["AUXILIAR3Field"] = AUXILIAR3Field;
            }
            else {
                AliasVariables.Add("AUXILIAR3Field", AUXILIAR3Field);
            }
            
            // Called last, once all seven aliases hold the new item's values.
            FillAuxiliarTables();
        }

        public override void GetTableIdentity()
        {
            // Positions on the row whose primary key matches the identity the DAO reports for
            // column ID of tb_equipes.
            MainProvider.DataProvider.FindRecord("PK_TB_EQUIPES", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID"));
        }

        public override String CreateProcessBeforeInsert(String FieldName)
        {
            return "";
        }

        override public void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }

        public void CreateProcess(String ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Process is reset to empty, then InitializeAlias reloads fields and aliases from
        /// MainProvider.DataProvider.Item, so every CreateProcess overload refreshes them.
        /// </summary>
        public void CreateProcess(String ProcessName, bool AllProcess, int Pos)
        {
            Process = new Dictionary<String, Process>();
            Process.Clear();

            InitializeAlias(MainProvider.DataProvider.Item);
        }

        override public void CreateReverseProcess(int Pos, String SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        /// <summary>
        /// Resets ReverseProcess to an empty dictionary; unlike CreateProcess it does not reload
        /// the aliases.
        /// </summary>
        public void CreateReverseProcess(String ProcessName, bool AllProcess, int Pos, String SituationProcess)
        {
            ReverseProcess = new Dictionary<String, Process>();
            ReverseProcess.Clear();
        }

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<String, Entry>();
            Entries.Clear();
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
        }
    }
}
