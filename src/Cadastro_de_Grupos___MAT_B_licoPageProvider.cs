/*
 * Backs the group registration page for table tb_grupo_mat_belico. The constructor builds the
 * page's main data provider on the PK_TB_GRUPO_MAT_BELICO index, creates a child grid provider and
 * subscribes to the grid's SetRelationFields event. When that event fires, the page's current
 * record is copied into the grid's alias dictionary under GRUBEL_IDField and
 * GRUBEL_DESCRICAOField; if no record is loaded, it is first read from the page controls. The
 * process, reverse-process and entry hooks only reset their collections to empty. Validate rejects
 * a record whose description alias fails the not-empty check.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
	public class Cadastro_de_Grupos___MAT_B_licoPageProvider : GeneralProvider
	{
public Cadastro_de_Grupos___MAT_B_lico_Grid1GridDataProvider Cadastro_de_Grupos___MAT_B_lico_Grid1Provider;

public Cadastro_de_Grupos___MAT_B_licoPageProvider(IGeneralDataProvider Provider)
{
MainProvider = Provider;


	MainProvider.DataProvider = new torridor_tb_grupo_mat_belicoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_GRUPO_MAT_BELICO", "Cadastro_de_Grupos___MAT_B_lico");

// Links the data provider back to this page provider; it must come after the data provider is
// assigned, because it writes through MainProvider.DataProvider.
MainProvider.DataProvider.PageProvider = this;

	Cadastro_de_Grupos___MAT_B_lico_Grid1Provider = new Cadastro_de_Grupos___MAT_B_lico_Grid1GridDataProvider(this);
	Cadastro_de_Grupos___MAT_B_lico_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Cadastro_de_Grupos___MAT_B_lico_Grid1Provider_SetRelationFields);
}

/// <summary>
/// Runs when the grid asks for relation values and fills the grid's aliases from the page's current
/// record.
/// </summary>
private void Cadastro_de_Grupos___MAT_B_lico_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
{
	// Any exception, such as a field missing from the item, is swallowed, so the grid's aliases
	// stay filled only as far as they got.
	try
	{
		if (MainProvider.DataProvider.Item == null)
		{
			// Falls back to the values typed into the page controls when no record is loaded, so
			// an unsaved record still supplies its id and description.
			MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
		}
		// A new dictionary is made on every call, so aliases from an earlier record do not linger.
		Cadastro_de_Grupos___MAT_B_lico_Grid1Provider.AliasVariables = new Dictionary<string, object>();
		Cadastro_de_Grupos___MAT_B_lico_Grid1Provider.AliasVariables.Add("GRUBEL_IDField", MainProvider.DataProvider.Item["GRUBEL_ID"].Value);
		Cadastro_de_Grupos___MAT_B_lico_Grid1Provider.AliasVariables.Add("GRUBEL_DESCRICAOField", MainProvider.DataProvider.Item["GRUBEL_DESCRICAO"].Value);
	}
	catch (Exception)
	{

	}
}

	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
	{
		// Compares by reference, so only the page's own data provider gets a new item and every
		// other provider, the grid's included, gets null.
		if (Provider == MainProvider.DataProvider)
		{
				return new torridor_tb_grupo_mat_belicoItem(MainProvider.DatabaseName);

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

		public override void GetTableIdentity()
		{
			// Asks the data access object for the identity value of GRUBEL_ID in the table and
			// passes it to FindRecord on the primary-key index.
			MainProvider.DataProvider.FindRecord("PK_TB_GRUPO_MAT_BELICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "GRUBEL_ID"));
		}

		public override String CreateProcessBeforeInsert(string FieldName)
		{
			string AProcessName = "";
			return AProcessName;
		}

		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			// With CreateProcess as written the dictionary is empty, so Items has no entries and
			// the execute call is skipped.
			List<Process> Items = new List<Process>(Process.Values);
			if (Items.Count > 0)
				DataProcessEntry.ExecuteProcess(Items, MainProvider.DataProvider.Dao);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			// ProcessName, AllProcess and Pos are not read; the method only replaces Process with
			// an empty dictionary.
			Process = new Dictionary<string, Process>();
			Process.Clear();
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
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
			string Title = Entry.Title;
		}
        
            public override Boolean Validate(GeneralDataProviderItem ProviderItem)
            {

                bool IsValid = false;

                try
                {
                    // Reads this provider's own AliasVariables; a missing key throws, and the
                    // catch turns that into a failed check.
                    IsValid = ServerValidation.CheckNotEmpty(AliasVariables["GRUBEL_DESCRICAOField"]);
                } catch (Exception) {
                    IsValid = false;
                }
                if (!IsValid)
                {
                    ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
                }



                // Returns true only when the item carries no errors at all, including errors added
                // before this call.
                return (ProviderItem.Errors.Count == 0);
            }
	}
}
