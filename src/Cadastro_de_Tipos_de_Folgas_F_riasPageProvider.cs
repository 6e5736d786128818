/*
 * Wires the time-off type page. The constructor points the shared main provider at a tb_tipo_folga
 * data provider, creates the grid provider and subscribes to the grid's SetRelationFields event.
 * When that event fires, the handler copies the main record's TIPFOL_ID and TIPFOL_DESCRICAO into
 * the grid's AliasVariables. The process and entry builders only reset their collections, and
 * Validate checks the description alias before reporting success.
 */
namespace zentatro.DataProviders
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.Common;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using COMPONENTS;
	using COMPONENTS.Data;
	using Telerik.Web.UI;
	
	using COMPONENTS.Configuration;

	public class Cadastro_de_Tipos_de_Folgas_F_riasPageProvider : GeneralProvider
	{

		public Cadastro_de_Tipos_de_Folgas_F_rias_Grid1GridDataProvider Cadastro_de_Tipos_de_Folgas_F_rias_Grid1Provider;

		public Cadastro_de_Tipos_de_Folgas_F_riasPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// The index PK_TB_TIPO_FOLGA is the one GetTableIdentity searches later. The next line
			// gives the new data provider a reference back to this page.
			MainProvider.DataProvider = new torridor_tb_tipo_folgaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_TIPO_FOLGA", "Cadastro_de_Tipos_de_Folgas_F_rias");
			MainProvider.DataProvider.PageProvider = this;

			Cadastro_de_Tipos_de_Folgas_F_rias_Grid1Provider = new Cadastro_de_Tipos_de_Folgas_F_rias_Grid1GridDataProvider(this);

			// Subscribed once per page provider. Each time the grid raises the event, the grid's
			// aliases are rebuilt from the main record.
			Cadastro_de_Tipos_de_Folgas_F_rias_Grid1Provider.SetRelationFields += Cadastro_de_Tipos_de_Folgas_F_rias_Grid1Provider_SetRelationFields;

		}

		private void Cadastro_de_Tipos_de_Folgas_F_rias_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			// Any exception, such as a missing field, is caught and discarded. The grid then keeps
			// whatever aliases were added before the failure.
			try
			{
				// A null Item is first loaded from the page controls, so the aliases reflect what
				// is on the page.
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// A fresh dictionary on each event keeps the Add calls below from hitting keys
				// left by an earlier event.
				Cadastro_de_Tipos_de_Folgas_F_rias_Grid1Provider.AliasVariables = new Dictionary<String, Object>();
				Cadastro_de_Tipos_de_Folgas_F_rias_Grid1Provider.AliasVariables.Add("TIPFOL_IDField", MainProvider.DataProvider.Item["TIPFOL_ID"].Value);
				Cadastro_de_Tipos_de_Folgas_F_rias_Grid1Provider.AliasVariables.Add("TIPFOL_DESCRICAOField", MainProvider.DataProvider.Item["TIPFOL_DESCRICAO"].Value);
			}
			catch (Exception e) { }
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Matches by reference, so only the exact main data provider gets a new
			// torridor_tb_tipo_folgaItem. Any other provider gets null.
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_tipo_folgaItem(MainProvider.DatabaseName);
			} return null;
        }

		public override void FillAuxiliarTables()
        { 
		

		}

		public override Int32 GetMaxProcessLanc()
		{
			return 1;
		}

		public override void GetTableIdentity()
		{
			// Asks the Dao for the identity value of TIPFOL_ID in the main table, then positions
			// the main provider on that row through the primary key index.
			MainProvider.DataProvider.FindRecord("PK_TB_TIPO_FOLGA", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "TIPFOL_ID") });
		}

        public override String CreateProcessBeforeInsert(String FieldName)
		{
			return "";
        }

		public override void CreateProcess(Int32 Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Executes single process
		/// </summary>
		public void ExecuteSingleProcess(String ProcessName)
		{
			// The CreateProcess chain here leaves Process empty. The list therefore has zero items
			// and ExecuteProcess is not called.
			CreateProcess(ProcessName, false);

			List<Process> processList = new List<Process>(Process.Values);

			if (processList.Count > 0)
				DataProcessEntry.ExecuteProcess(processList, MainProvider.DataProvider.Dao);

		}

		public void CreateProcess(String ProcessName, Boolean AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(String ProcessName, Boolean AllProcess, Int32 Pos)
		{
			String where = "";
			Object none = new object(),
				 other = new object();

            // Each call starts from a new empty dictionary and adds nothing, so callers see no
            // processes.
            this.Process = new Dictionary<String, Process>();
			Process.Clear();

		}

		public override void CreateReverseProcess(Int32 Pos, String SituationProcess)
		{
			String where = "";
			Object none = new object(),
				 other = new object();

            ReverseProcess = new Dictionary<String, Process>();
			ReverseProcess.Clear();

            Dictionary<String, Boolean> ProcessValid;

		}

        public override void CreateEntries(EntryCommand EntryCommand)
		{
            // Entries is replaced on every call, and neither branch adds to it. It stays empty for
            // insert, update and delete.
            Entries = new Dictionary<String, Entry>();
			Entries.Clear();

			if ((EntryCommand == EntryCommand.Insert) || 
				 (EntryCommand == EntryCommand.Update))
			{
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
            Entry.EntryItems.Clear();

            String Description;
			Int32 EntryBalance;
			EntryBalance = 0;

			switch(Entry.Title)
			{

            }
        }

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool OK = false;
				try
				{
					 // Reads this page's own AliasVariables, not the grid's. A missing key or a
					 // null dictionary throws, lands in the catch and counts as empty.
					 OK = ServerValidation.CheckNotEmpty(AliasVariables["TIPFOL_DESCRICAOField"]);
				}
				catch
				{
					OK = false;
				}
				if (!OK)
				{
					ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
				}
				// Returns false if Errors holds any entry, including entries added before this
				// call.
				return ProviderItem.Errors.Count == 0;
		}
    }
}
