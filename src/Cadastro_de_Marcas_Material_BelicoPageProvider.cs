/*
 * Wires the page for the weapon-material brand table to a main data provider on its primary key
 * index, and to a grid provider for the same table. Each time the grid raises SetRelationFields,
 * the current record's ID_MARCA_MB and DESCRICAO values are copied into the grid's alias
 * variables. The process, reverse-process and entry hooks reset their collections and add nothing
 * to them, so ExecuteSingleProcess finds nothing to run. Validation passes only when the
 * DESCRICAOField alias is non-empty and the item carries no errors.
 */
using System;
using System.Collections.Generic;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.Reports;

namespace zentatro.DataProviders
{
	#region Cadastro_de_Marcas_Material_BelicoPageProvider Class
	/// <summary>
	/// Page provider for Cadastro_de_Marcas_Material_BelicoPage page.
	/// </summary>
	public class Cadastro_de_Marcas_Material_BelicoPageProvider : GeneralProvider
	{
		public Cadastro_de_Marcas_Material_Belico_Grid1GridDataProvider Cadastro_de_Marcas_Material_Belico_Grid1Provider;
		public Cadastro_de_Marcas_Material_BelicoPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// The table and database names come from the page passed in. The index name is the one
			// GetTableIdentity later searches by.
			MainProvider.DataProvider = new torridor_tb_marcas_mat_belicoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_MARCAS_MAT_BELICO", "Cadastro_de_Marcas_Material_Belico");
			MainProvider.DataProvider.PageProvider = this;
			Cadastro_de_Marcas_Material_Belico_Grid1Provider = new Cadastro_de_Marcas_Material_Belico_Grid1GridDataProvider(this);
			// The handler runs on every SetRelationFields event, so the grid's aliases follow the
			// page's current record.
			Cadastro_de_Marcas_Material_Belico_Grid1Provider.SetRelationFields += Cadastro_de_Marcas_Material_Belico_Grid1Provider_SetRelationFields;

		}

		/// <summary>
		/// If no item is loaded yet, one is built from the page controls before reading it. Any
		/// exception is caught and ignored, which leaves whatever aliases the grid already had.
		/// </summary>
		private void Cadastro_de_Marcas_Material_Belico_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// A new dictionary is created on every call, so keys from an earlier record never
				// linger.
				Cadastro_de_Marcas_Material_Belico_Grid1Provider.AliasVariables = new Dictionary<string, object>();
				Cadastro_de_Marcas_Material_Belico_Grid1Provider.AliasVariables.Add("ID_MARCA_MBField", MainProvider.DataProvider.Item["ID_MARCA_MB"].Value);
				Cadastro_de_Marcas_Material_Belico_Grid1Provider.AliasVariables.Add("DESCRICAOField", MainProvider.DataProvider.Item["DESCRICAO"].Value);
			}
			catch (Exception ex)
			{
			}
		}
		#region Methods
		


		
		/// <summary>
		/// Matches by reference against the main data provider only. Any other provider gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_marcas_mat_belicoItem(MainProvider.DatabaseName);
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
   			// Asks the Dao for the identity value of ID_MARCA_MB in the main table and passes it
   			// to FindRecord on the primary key index.
   			MainProvider.DataProvider.FindRecord("PK_TB_MARCAS_MAT_BELICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_MARCA_MB"));
		}
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		public override void CreateProcess(int Pos)
		{
			// The single-argument override always builds every process, with an empty name.
			CreateProcess("", true, Pos);
		}
		/// <summary>
		/// Builds the processes for one name, copies them to a list and runs them on the main Dao
		/// only when the list is not empty. CreateProcess below leaves Process empty, so nothing
		/// runs.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// -1 is passed as the position when the caller gives none.
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string STR = "";

			object IdCliente = "";

			object Parc_1 = "";


			#region Lançamentos de Processo
			// A fresh dictionary is created and nothing is added, so Process is empty after every
			// call.
			Process = new Dictionary<string, Process>();
			Process.Clear();
			#endregion
		}
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string STR = "";

			object IdCliente = "";

			object Parc_1 = "";

			// Same for ReverseProcess: it is rebuilt empty on each call.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			Dictionary<string, bool> ProcessDeltaSIT = new Dictionary<string, bool>();
			#region Lançamentos de Processo

			#endregion
		}
		
		/// <summary>
		/// Both command branches are empty, so Entries ends up empty for Insert, Update, Delete and
		/// any other command.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
			{}
			else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
			{}
			

		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// The item list is cleared and nothing is added back.
			Entry.EntryItems.Clear();
			string Desc;
			#region Lançamentos de Entry

			Desc = Entry.Title;
				
			#endregion
		}	
		
		
		/// <summary>
		/// Reads this provider's own DESCRICAOField alias. A missing key throws, and that is caught
		/// and treated as an empty value. The result is true only when the item has no errors at
		/// all, including errors added before this call.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
            bool PodeSalvar = false;
            try
            {
                PodeSalvar = ServerValidation.CheckNotEmpty(AliasVariables["DESCRICAOField"]);
            }
            catch (Exception)
            {
                PodeSalvar = false;
            }

            if (!PodeSalvar)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }
            return ProviderItem.Errors.Count == 0;
            
		}

		

	
		#endregion
	}

	#endregion
}
