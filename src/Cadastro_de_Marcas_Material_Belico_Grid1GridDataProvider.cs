/*
 * Grid-side provider for the same brand table, with its own data provider named for the grid. The
 * provider is its own main provider. The parent page provider is held so the page can reach it,
 * and it is replaced through RefreshParentProvider. CreateProcess refreshes the ID_MARCA_MB and
 * DESCRICAO aliases from the current item through InitializeAlias. Validate then requires the
 * DESCRICAOField alias to be non-empty. The process and entry hooks otherwise leave their
 * collections empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using zentatro.Reports;

namespace zentatro.DataProviders
{
	#region Cadastro_de_Marcas_Material_Belico_Grid1GridDataProvider Class
	/// <summary>
	/// Page grid data provider for Cadastro_de_Marcas_Material_Belico_Grid1 page.
	/// </summary>
	public class Cadastro_de_Marcas_Material_Belico_Grid1GridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// Typed copies of the alias values, written by InitializeAlias together with the matching
		/// AliasVariables entries.
		/// </summary>
		public long ID_MARCA_MBField;
		public string DESCRICAOField;
		/// <summary>
		/// Typed backing store for DataProvider.
		/// </summary>
		private torridor_tb_marcas_mat_belicoDataProvider _DataProvider;
		public Cadastro_de_Marcas_Material_BelicoPageProvider ParentPageProvider;
		#region Virtual Methods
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
				// The assignment uses "as", so a provider of any other type is stored as null.
				_DataProvider = value as torridor_tb_marcas_mat_belicoDataProvider;
			}
		}
		public override string TableName
		{
			get
			{

				// Read by the constructor when it builds the data provider.
				return "tb_marcas_mat_belico";
			}
		}
		public override string DatabaseName
		{
			get
			{
				return "torridor";
			}
		}
		public override string FormID
		{
			get
			{
				return "28549";
			}
		}
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		/// <summary>
		/// Same rule as the page provider, but it reads the grid's aliases. These are filled by
		/// InitializeAlias or by the page's SetRelationFields handler. A missing key counts as
		/// empty.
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
	
		/// <summary>
		/// Constructor method
		/// </summary>
		/// <param name="ParentProvider">Parent page provider</param>
		public Cadastro_de_Marcas_Material_Belico_Grid1GridDataProvider(Cadastro_de_Marcas_Material_BelicoPageProvider ParentProvider)
		{
			// The parent is stored before the data provider is built.
			ParentPageProvider = ParentProvider;
			// The name given here must match the string compared in GetDataProviderItem, or no
			// item is created.
			DataProvider = new torridor_tb_marcas_mat_belicoDataProvider(this, TableName, DatabaseName, "PK_TB_MARCAS_MAT_BELICO", "Cadastro_de_Marcas_Material_Belico_Grid1");
			// MainProvider is this grid, so the next line sets PageProvider on the data provider
			// just built.
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}
		/// <summary>
		/// Typed wrapper. It returns null when the base overload does not recognise the provider.
		/// </summary>
		public torridor_tb_marcas_mat_belicoItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_marcas_mat_belicoItem;
		}
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Matches by name rather than by reference, so any provider carrying the grid's name
			// gets a new item.
			if (Provider.Name == "Cadastro_de_Marcas_Material_Belico_Grid1")
			{
				return new torridor_tb_marcas_mat_belicoItem(DatabaseName);
			}
			return null;
		}
		public override void RefreshParentProvider(GeneralProvider ParentProvider) {
			// The cast throws InvalidCastException if the provider passed in is not this page
			// provider type.
			ParentPageProvider = (Cadastro_de_Marcas_Material_BelicoPageProvider)ParentProvider;
		}
		/// <summary>
		/// Updates the dictionary in place and creates it only when it is null, so other alias keys
		/// survive. A null field value becomes 0 for the ID and an empty string for the
		/// description. Example: a null DESCRICAO gives "", and Validate then adds its error.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item) {
			if (AliasVariables == null) {
				AliasVariables = new Dictionary<string, object>();
			}
			ID_MARCA_MBField = Convert.ToInt64(Item["ID_MARCA_MB"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ID_MARCA_MBField"))
			{
				AliasVariables["ID_MARCA_MBField"] = ID_MARCA_MBField;
			}
			else
			{
				AliasVariables.Add("ID_MARCA_MBField", ID_MARCA_MBField);
			}
			DESCRICAOField = Convert.ToString(Item["DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("DESCRICAOField"))
			{
				AliasVariables["DESCRICAOField"] = DESCRICAOField;
			}
			else
			{
				AliasVariables.Add("DESCRICAOField", DESCRICAOField);
			}
		// Called only after both aliases are stored.
		FillAuxiliarTables();
		}
		public override void GetTableIdentity()
		{
			// Same identity lookup as the page provider, made through this grid's own data
			// provider.
			MainProvider.DataProvider.FindRecord("PK_TB_MARCAS_MAT_BELICO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_MARCA_MB"));
		}
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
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
			string STR = "";

			object IdCliente = "";

			object Parc_1 = "";


			#region Lançamentos de Processo
			Process = new Dictionary<string, Process>();
			Process.Clear();
			// Refreshes the aliases from the current item. This requires the data provider to hold
			// an Item, or the field reads throw.
			InitializeAlias(MainProvider.DataProvider.Item);
			#endregion
		}
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			// Builds every reverse process, with an empty name and the given position.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string STR = "";

			object IdCliente = "";

			object Parc_1 = "";

			// Rebuilt empty, and nothing is added.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			Dictionary<string, bool> ProcessDeltaSIT = new Dictionary<string, bool>();
			#region Lançamentos de Processo

			#endregion
		}
		
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Both branches are empty, so Entries is always left empty.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
			{}
			else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
			{}
			

		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Items are cleared and none are added.
			Entry.EntryItems.Clear();
			string Desc;
			#region Lançamentos de Entry

			Desc = Entry.Title;
				
			#endregion
		}	
		
		
	}

	#endregion
}
