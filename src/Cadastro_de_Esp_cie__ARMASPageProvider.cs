/*
 * Supplies the page-level behaviour for maintaining ARMAS especie records on top of
 * GeneralProvider. The constructor binds MainProvider to a torridor_tb_armas_especieDataProvider
 * keyed on PK_TB_ARMAS_ESPECIE. It also creates the Grid1 provider, and answers that provider's
 * SetRelationFields event by copying the current record's ESP_ID and ESP_DESCRICAO into the grid's
 * alias variables. The process, reverse-process and entry hooks only reset their collections to
 * empty, so ExecuteSingleProcess finds nothing to run. Validate rejects a record whose
 * ESP_DESCRICAO alias value is empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using System.Collections.Generic;
using COMPONENTS.Data;

using zentatro;
using zentatro.DataProviders;

using System.Web.Services;

namespace zentatro.DataProviders
{
    public class Cadastro_de_Esp_cie__ARMASPageProvider : GeneralProvider
    {
        public Cadastro_de_Esp_cie__ARMAS_Grid1GridDataProvider Cadastro_de_Esp_cie__ARMAS_Grid1Provider;

        public Cadastro_de_Esp_cie__ARMASPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // The index name passed here is the same one GetTableIdentity searches with.
            MainProvider.DataProvider = new torridor_tb_armas_especieDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_ARMAS_ESPECIE", "Cadastro_de_Esp_cie__ARMAS");
            MainProvider.DataProvider.PageProvider = this;
            // The handler is attached right after the grid provider exists, so every later
            // SetRelationFields finds MainProvider.DataProvider already set by the lines above.
            Cadastro_de_Esp_cie__ARMAS_Grid1Provider = new Cadastro_de_Esp_cie__ARMAS_Grid1GridDataProvider(this);
            Cadastro_de_Esp_cie__ARMAS_Grid1Provider.SetRelationFields += Cadastro_de_Esp_cie__ARMAS_Grid1Provider_SetRelationFields;

        }

        void Cadastro_de_Esp_cie__ARMAS_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
        {
            try
            {
                // When no record is loaded yet, the item is built from the page controls, so the
                // grid still receives values from what is on the page.
                if (MainProvider.DataProvider.Item == null)
                {
                    MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
                }
                // A fresh dictionary is made on each event. If reading either field throws, the
                // empty catch leaves the grid with an empty or half-filled dictionary instead of
                // raising the error.
                Cadastro_de_Esp_cie__ARMAS_Grid1Provider.AliasVariables = new Dictionary<string, object>();
                Cadastro_de_Esp_cie__ARMAS_Grid1Provider.AliasVariables.Add("ESP_IDField", MainProvider.DataProvider.Item["ESP_ID"].Value);
                Cadastro_de_Esp_cie__ARMAS_Grid1Provider.AliasVariables.Add("ESP_DESCRICAOField", MainProvider.DataProvider.Item["ESP_DESCRICAO"].Value);
            }
            catch (Exception)
            {
            }
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Only the main data provider gets an item, and any other provider receives null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_armas_especieItem(MainProvider.DatabaseName);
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
            // Asks the Dao for the identity value of ESP_ID in the main table, then moves the data
            // provider to that row through the primary key index.
            MainProvider.DataProvider.FindRecord("PK_TB_ARMAS_ESPECIE", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESP_ID"));
        }

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }

        public override void CreateProcess(int Pos)
        {
            // Pos is forwarded, but the three-argument overload uses neither it nor ProcessName
            // and only resets Process.
            CreateProcess("", true, Pos);
        }

        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            // CreateProcess has just replaced Process with an empty dictionary, so this list is
            // empty and ExecuteProcess is not called.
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
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // IsValid starts false, so a failing lookup, such as a missing ESP_DESCRICAOField key
            // in AliasVariables, counts as empty.
            bool IsValid = false;
            // Start field ESP_DESCRICAO validation 
            try { IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESP_DESCRICAOField"]); }
            catch (Exception) { IsValid = false; }
            // The method's result is true only when Errors is empty, so errors already on the item
            // also make it fail.
            if (!IsValid)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DEPARTAMENTO não pode ser vazio!");
            }
            // Finish field ESP_DESCRICAO validation 

            return ProviderItem.Errors.Count == 0;
        }

    }
}
