/*
 * Drives a page that records rows in tb_liberar_manutencao and, through processes, changes
 * VIA_STATUS in tb_viaturas for the row held by an auxiliary provider. The main provider holds the
 * release record; FillAuxiliarTables loads the auxiliary tb_viaturas provider and gives it the
 * main Dao, and CreateProcess reads STATUSField to queue a status update from that provider's row
 * and filter, which ExecuteSingleProcess runs. Two combo boxes are also served: one lists vehicles
 * from the "torridor" database, the other a fixed two-item list taken from the page's local
 * resources.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using COMPONENTS;
using COMPONENTS.Configuration;
using System.Web;
using COMPONENTS.Data;
using zentatro.DataProviders;
using Telerik.Web.UI;
namespace zentatro.DataProviders
{
    public class Liberar_ViaturaPageProvider : GeneralProvider
    {
        /// <summary>
        /// CreateProcess only builds updates while this provider's PageNumber is above zero, and
        /// takes the VIA_STATUS item and the filter from it.
        /// </summary>
        public torridor_tb_viaturasDataProvider AUX_tb_liberar_manutencao_tb_viaturasProvider;
        /// <summary>
        /// Built anew on every read: two items with values "1" and "2" whose texts come from the
        /// GComboBoxItem1 and GComboBoxItem2 local resources of the page; MainProvider must be a
        /// System.Web.UI.Page or the cast throws.
        /// </summary>
        public List<RadComboBoxDataItem> ComboBox2Items
        {
            get { return new List<RadComboBoxDataItem>() { new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"), new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2") }; }
        }
        public Liberar_ViaturaPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            MainProvider.DataProvider = new torridor_tb_liberar_manutencaoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_LIBERAR_MANUTENCAO", "Liberar_Viatura");
            MainProvider.DataProvider.PageProvider = this;
            // This is a second provider on the vehicle table in the "torridor" database. Its Name must
            // match the one tested in GetDataProviderItem.
            AUX_tb_liberar_manutencao_tb_viaturasProvider = new torridor_tb_viaturasDataProvider(MainProvider, "tb_viaturas", "torridor", "PK_TB_VIATURAS", "AUX_tb_liberar_manutencao_tb_viaturas");
        }


        /// <summary>
        /// Returns a main-table item for the main provider, matched by reference, a tb_viaturas
        /// item for the auxiliary provider, matched by its Name, and null for anything else.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_liberar_manutencaoItem(MainProvider.DatabaseName);
            }
            else
                if (Provider.Name== "AUX_tb_liberar_manutencao_tb_viaturas")
            {
                return new torridor_tb_viaturasItem("torridor");
            }
            return null;
        }

        /// <summary>
        /// Loads the auxiliary vehicle provider: MainProvider copies its parameter values into it,
        /// it receives the main provider's Dao so its work runs through the same access object, and
        /// then its first record is selected.
        /// </summary>
        public override void FillAuxiliarTables()
        {
            MainProvider.SetParametersValues(AUX_tb_liberar_manutencao_tb_viaturasProvider);
            AUX_tb_liberar_manutencao_tb_viaturasProvider.Dao = MainProvider.DataProvider.Dao;
            AUX_tb_liberar_manutencao_tb_viaturasProvider.SelectItem(1, FormPositioningEnum.First, true);
        }

        public override int GetMaxProcessLanc()
        {
            return 2;
        }

        /// <summary>
        /// Positions the main provider with FindRecord on PK_TB_LIBERAR_MANUTENCAO, using the
        /// identity value of column ID read through the main Dao.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_LIBERAR_MANUTENCAO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID") });
        }

            public override string CreateProcessBeforeInsert(string FieldName)
            {
                return "";
            }
        public override void CreateProcess(int Pos)
        {
                CreateProcess("", true, Pos);
        }

        /// <summary>
        /// Builds the processes for one name, LIBERA_VIATURA or DEIXAR_MANUTENCAO, and executes
        /// them on the main provider's Dao; when STATUSField does not match that name's status,
        /// nothing is queued and the call is skipped.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> Processes = new List<Process>(Process.Values);
            if (Processes.Count > 0) DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
        }

        public void CreateProcess(string ProcessName, Boolean AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        /// <summary>
        /// Rebuilds the Process dictionary from scratch on each call. A block runs only if the
        /// auxiliary provider's PageNumber is above zero and either ProcessName names it or
        /// AllProcess is true with Pos 1; with any other Pos, such as the -1 the two-argument
        /// overload passes, AllProcess alone queues nothing.
        /// </summary>
        public void CreateProcess(string ProcessName, Boolean AllProcess, int Pos)
        {
            string Filter = "";
            string Value;
            string AddValue;
            Process = new Dictionary<string, Process>();
            Process.Clear();

            if (AUX_tb_liberar_manutencao_tb_viaturasProvider.PageNumber > 0 && (ProcessName == "LIBERA_VIATURA" || (AllProcess && Pos == 1)))
            if (Convert.ToDouble(AliasVariables["STATUSField"]) == 1)
            {
                AddValue = "2";
                // The new status is written into the auxiliary item first so GetFormattedValue
                // returns it in the column's format, which ToSql renders as an integer; AddValue
                // "2" thus becomes the Value passed to the Process for column VIA_STATUS. The
                // in-memory item keeps the new status afterwards.
                AUX_tb_liberar_manutencao_tb_viaturasProvider.Item["VIA_STATUS"].SetValue(AddValue);
                Value = AUX_tb_liberar_manutencao_tb_viaturasProvider.Dao.ToSql(AUX_tb_liberar_manutencao_tb_viaturasProvider.Item["VIA_STATUS"].GetFormattedValue(), FieldType.Integer);
                // The auxiliary provider's filter expression is passed with table tb_viaturas and
                // column VIA_STATUS, so the update is bound to the row that provider holds.
                Filter = AUX_tb_liberar_manutencao_tb_viaturasProvider.ProviderFilterExpression();
                Process ProcessAux = new Process(AUX_tb_liberar_manutencao_tb_viaturasProvider.Dao.PoeColAspas("tb_viaturas"), AUX_tb_liberar_manutencao_tb_viaturasProvider.Dao.PoeColAspas("VIA_STATUS"), Value, Filter, 1, false);
                // Dictionary.Add throws on a repeated key; the dictionary was just recreated and
                // the two blocks use different keys, so each Add here succeeds.
                Process.Add("LIBERA_VIATURA316022", ProcessAux);
            }
            if (AUX_tb_liberar_manutencao_tb_viaturasProvider.PageNumber > 0 && (ProcessName == "DEIXAR_MANUTENCAO" || (AllProcess && Pos == 1)))
            if (Convert.ToDouble(AliasVariables["STATUSField"]) == 2)
            {
                AddValue = "4";
                AUX_tb_liberar_manutencao_tb_viaturasProvider.Item["VIA_STATUS"].SetValue(AddValue);
                Value = AUX_tb_liberar_manutencao_tb_viaturasProvider.Dao.ToSql(AUX_tb_liberar_manutencao_tb_viaturasProvider.Item["VIA_STATUS"].GetFormattedValue(), FieldType.Integer);
                Filter = AUX_tb_liberar_manutencao_tb_viaturasProvider.ProviderFilterExpression();
                Process ProcessAux = new Process(AUX_tb_liberar_manutencao_tb_viaturasProvider.Dao.PoeColAspas("tb_viaturas"), AUX_tb_liberar_manutencao_tb_viaturasProvider.Dao.PoeColAspas("VIA_STATUS"), Value, Filter, 1, false);
                Process.Add("DEIXAR_MANUTENCAO316022", ProcessAux);
            }
        }

        /// <summary>
        /// ReverseProcess is recreated empty, so no reverse process is defined for any position or
        /// situation.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string Filter = "";
            string Value;
            string AddValue;
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            Dictionary<string, bool> ProcessCache = new Dictionary<string, bool>();
        }




        /// <summary>
        /// Entries is recreated empty for each command, and no branch adds to it.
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

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string Comma = "";
            string Title = Entry.Title;
        }


        /// <summary>
        /// Looks up one vehicle by VIA_ID in tb_viaturas; DISPLAY_FIELD joins VIA_VIATURA and
        /// VIA_PLACA with a slash after a leading space, so "A" and "B" give " A/B". The finally
        /// block closes and disposes the Dao whether the row is returned or an exception, such as
        /// an empty result at Rows[0], leads to null.
        /// </summary>
        public DataRow ComboBox1_GetComboItem(string Value)
        {
            DataAccessObject Dao = null;
            try
            {
                Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
                DataRow dr = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + Dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas") + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.Text))).Tables[0].Rows[0];
                return dr;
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
        /// Fills the vehicle combo with the same VIATURA/PLACA text and VIA_ID values; no condition
        /// on VIA_STATUS is passed, so the list does not depend on a vehicle's status.
        /// </summary>
        public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
        {
            DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            string TextExpression = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + Dao.PoeColAspas("VIA_PLACA") + ")";



            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", TextExpression, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
        }
        /// <summary>
        /// Finds the fixed item whose Value equals the given string, "1" or "2"; any exception from
        /// the lookup or the row conversion returns null.
        /// </summary>
        public DataRow ComboBox2_GetComboItem(string Value)
        {
            try
            {
                return ComboBox2Items.Find(i => i.Value == Value).ToDataRow();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// With AllowFilter on and a non-empty TextFilter, keeps the items whose text contains the
        /// filter, ignoring case by lowering both sides, so "ab" matches a text "AB-x"; otherwise
        /// both items are offered.
        /// </summary>
        public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter)) return Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            else return Utility.FillComboBoxItems(ComboBox, 15, ComboBox2Items);
        }


        /// <summary>
        /// Makes no field checks; it returns false only when errors were already added to
        /// ProviderItem before this call.
        /// </summary>
        public override Boolean Validate(GeneralDataProviderItem ProviderItem)
        {
            return ProviderItem.Errors.Count == 0;
        }
    }
}
