/*
 * Backs the editable grid of item rows in table itens_da_manutencao of database torridor, shown
 * under a vehicle maintenance page. The constructor builds the grid's data provider, makes this
 * object its own MainProvider, and adds an auxiliary tb_viaturas provider. The same Dao is shared
 * by that data provider, the auxiliary provider and the parent page's data provider.
 * InitializeAlias copies the current item's fields into typed fields and into AliasVariables, then
 * reloads the auxiliary provider. Validate reads only AliasVariables, so it depends on those
 * entries being filled first. CreateProcess rebuilds no processes here; its effect is to refresh
 * the aliases from the current item.
 */
namespace zentatro.DataProviders
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using COMPONENTS.Data;
	using zentatro.DataPages;

	#region Manuten_de_Frota_GridGridDataProvider
	public class Manuten_de_Frota_GridGridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// Typed copies of the current row, written only by InitializeAlias, with the same values
		/// mirrored under the same names in AliasVariables.
		/// </summary>
		public long IT_IDField;
		public string IT_ITEMField;
		public long IT_QTDEField;
		public double IT_VALORField;
		public string IT_MOTIVO_TROCAField;
		public long ID_MAN_FROTAField;
		/// <summary>
		/// Set only through the DataProvider property, so it holds either a
		/// torridor_itens_da_manutencaoDataProvider or null.
		/// </summary>
		torridor_itens_da_manutencaoDataProvider _DataProvider;
		public Manutencao_de_ViaturaPageProvider ParentPageProvider;
		public torridor_tb_viaturasDataProvider  AUX_Manuten__o_de_Viatura_TB_VIATURASProvider;	// torridor_tb_viaturasDataProvider

		// Methods

		#region GetMaxProcessLanc
		public override int GetMaxProcessLanc()
		{
			return 2;
		}
		#endregion

		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			set
			{
				// The `as` cast means a provider of any other type is stored as null rather than
				// throwing.
				_DataProvider = value as torridor_itens_da_manutencaoDataProvider;
			}
		}
		public override string TableName
		{
			get
			{
				return "itens_da_manutencao";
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
				return "23713";
			}
		}

		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}

		/// <summary>
		/// Each of the four checks runs whatever the result of the one before it. A key missing
		/// from AliasVariables throws, and the catch counts that as empty. For example, an empty
		/// IT_ITEM and an empty IT_VALOR add two errors, and the method returns false.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool IsValid = false;
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["IT_ITEMField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", @"ITEM não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["IT_QTDEField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", @"QTDE não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["IT_VALORField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", @"VALOR não pode ser vazio!");
			}
			try
			{
				IsValid = ServerValidation.CheckNotEmpty(AliasVariables["IT_MOTIVO_TROCAField"]);
			}
			catch (Exception)
			{
				IsValid = false;
			}
			if (!IsValid)
			{
				ProviderItem.Errors.Add("ServerValidationError", @"MOTIVO_TROCA não pode ser vazio!");
			}

			// The result depends on the whole Errors collection, so errors already on the item
			// before this call also make it false.
			return ProviderItem.Errors.Count == 0;
		}



		// Methods

		#region Manuten_de_Frota_GridGridDataProvider_Constructor
		public Manuten_de_Frota_GridGridDataProvider(Manutencao_de_ViaturaPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			// The name "Manuten_de_Frota_Grid" is what GetDataProviderItem matches to create item
			// rows for this provider.
			DataProvider = new torridor_itens_da_manutencaoDataProvider(this, this.TableName, this.DatabaseName, "", "Manuten_de_Frota_Grid");
			// MainProvider must be set here, because every line after this reaches the data
			// provider through it.
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
			AUX_Manuten__o_de_Viatura_TB_VIATURASProvider = new torridor_tb_viaturasDataProvider(MainProvider, "tb_viaturas", "torridor", "PK_TB_VIATURAS", "tb_viaturas");
			// Sharing the Dao lets the auxiliary and parent reads run on the grid's data access
			// object. The parent's DataProvider must already exist, which the page provider's
			// constructor ensures before it creates this grid.
			AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.Dao = MainProvider.DataProvider.Dao;
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
		}
		#endregion
		public torridor_itens_da_manutencaoItem GetDataProviderItem()
		{
			// Returns null if the created item is not a torridor_itens_da_manutencaoItem.
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_itens_da_manutencaoItem;
		}

		#region GetDataProviderItem
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// The auxiliary provider is named "tb_viaturas", so it fails the name test and is
			// caught by the type test. Any other provider gets null.
			if (Provider.Name == "Manuten_de_Frota_Grid")
			{
				return new torridor_itens_da_manutencaoItem(DatabaseName);
			}
			else if (Provider is torridor_tb_viaturasDataProvider)
			{
				return new torridor_tb_viaturasItem("torridor");
			}
            return null;
		}
		#endregion
		#region FillAuxiliarTables
		public override void FillAuxiliarTables()
		{
			// Parameters are pushed into the auxiliary provider first, so the selection of its
			// first record uses the current values.
			MainProvider.SetParametersValues(AUX_Manuten__o_de_Viatura_TB_VIATURASProvider);
			AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.SelectItem(1, FormPositioningEnum.First);
		}
		#endregion

		#region RefreshParentProvider
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// Throws InvalidCastException if the provider is not a
			// Manutencao_de_ViaturaPageProvider.
			this.ParentPageProvider = (Manutencao_de_ViaturaPageProvider)ParentProvider;
		}
		#endregion

		#region InitializeAlias

		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// The dictionary is created only when absent. Entries already present, such as the
			// MANUT_ ones the parent adds, survive this method.
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			// Unlike IT_VALOR, this conversion and those for IT_QTDE and ID_MAN_FROTA are not
			// guarded, so a non-numeric value throws out of the method.
			IT_IDField = Convert.ToInt64(Item["IT_ID"].GetValue(), CultureInfo.CurrentCulture);
			// Updating an existing key keeps repeated calls from failing, since Add throws on a
			// duplicate key.
			if (AliasVariables.ContainsKey("IT_IDField"))
			{
				AliasVariables["IT_IDField"] = IT_IDField;
			}
			else
			{
				AliasVariables.Add("IT_IDField",IT_IDField);
			}
			IT_ITEMField = Convert.ToString(Item["IT_ITEM"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("IT_ITEMField"))
			{
				AliasVariables["IT_ITEMField"] = IT_ITEMField;
			}
			else
			{
				AliasVariables.Add("IT_ITEMField",IT_ITEMField);
			}
			IT_QTDEField = Convert.ToInt64(Item["IT_QTDE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("IT_QTDEField"))
			{
				AliasVariables["IT_QTDEField"] = IT_QTDEField;
			}
			else
			{
				AliasVariables.Add("IT_QTDEField",IT_QTDEField);
			}
			try
			{
				// The decimal comma is swapped for a dot before parsing with the invariant
				// culture, whatever the server culture. For example, "12,5" becomes "12.5". On
				// failure, or with an empty value, IT_VALORField is 0.
				IT_VALORField = Convert.ToDouble(Item["IT_VALOR"].GetValue().ToString().Replace(",", "."), CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				IT_VALORField = 0;
			}
			if (AliasVariables.ContainsKey("IT_VALORField"))
			{
				AliasVariables["IT_VALORField"] = IT_VALORField;
			}
			else
			{
				AliasVariables.Add("IT_VALORField",IT_VALORField);
			}
			IT_MOTIVO_TROCAField = Convert.ToString(Item["IT_MOTIVO_TROCA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("IT_MOTIVO_TROCAField"))
			{
				AliasVariables["IT_MOTIVO_TROCAField"] = IT_MOTIVO_TROCAField;
			}
			else
			{
				AliasVariables.Add("IT_MOTIVO_TROCAField",IT_MOTIVO_TROCAField);
			}
			ID_MAN_FROTAField = Convert.ToInt64(Item["ID_MAN_FROTA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ID_MAN_FROTAField"))
			{
				AliasVariables["ID_MAN_FROTAField"] = ID_MAN_FROTAField;
			}
			else
			{
				AliasVariables.Add("ID_MAN_FROTAField",ID_MAN_FROTAField);
			}
			// Runs on every alias refresh, so the auxiliary vehicle row is reloaded each time.
			FillAuxiliarTables();

		}

		#endregion

		#region GetTableIdentity
		public override void GetTableIdentity()
		{
			// Finds the identity value generated for IT_ID and positions the data provider on that
			// record through the primary key.
			MainProvider.DataProvider.FindRecord("PK_ITENS_DA_MANUTENCAO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "IT_ID") });
		}
		#endregion

		#region PositionParentsProvider
		public override void PositionParentsProvider()
		{
			// The Dao is reassigned before the parent reselects its current page, so that re-read
			// runs on the shared object.
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
			ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
		}
		#endregion

		#region CreateProcessBeforeInsert
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		#endregion
		#region CreateProcess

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
			// A fresh, empty Process dictionary is left in place here, whatever the arguments.
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
			// Reloads the typed fields and AliasVariables from the data provider's current item,
			// which also reloads the auxiliary table.
			InitializeAlias(MainProvider.DataProvider.Item);
		}
		#endregion

		#region CreateReverseProcess
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			// ReverseProcess is left empty for every position and situation.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}
		#endregion

		#region CreateEntries
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries stays empty for every command.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}
		#endregion
		#region CreateEntriesItem
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
		}
		#endregion
	}
	#endregion

}
