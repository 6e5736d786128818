using System;
using System.Collections.Generic;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Page provider of the "lançar materiais" screen: it lists the materials of tb_mat_belico in a
	/// grid and posts the chosen ones through the pre-defined process "lancar_material".
	/// </summary>
	public class Lancar_MateriaisPageProvider : GeneralProvider
	{
		// Data Object for the GridControl Grid1
		public tb_mat_belico_Grid_Grid1GridDataProvider tb_mat_belico_Grid_Grid1Provider;

		public Lancar_MateriaisPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_mat_belicoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_MAT_BELICO", "Lancar_Materiais");
			MainProvider.DataProvider.PageProvider = this;
			// page controls providers 
			tb_mat_belico_Grid_Grid1Provider = new tb_mat_belico_Grid_Grid1GridDataProvider(this);
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_mat_belicoItem(MainProvider.DatabaseName);
			}
			return null;
		}

		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_MAT_BELICO", false, new object[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "MATBEL_ID") });
		}

		/// <summary>
		/// Runs "lancar_material" in one transaction: for each material whose MATBEL_ID is in
		/// MaterialIds (e.g. "(3,7)") one tb_item_saida_mat_bel line is inserted, with ID_MAT_BEL =
		/// Materiais, ITEM_SAIDA = the material and ITEM_QTDE = 1. On error nothing is saved and the
		/// exception is thrown on.
		/// </summary>
		public void ExecuteLancarMaterial(object Materiais, string MaterialIds)
		{
			Processo_pr__definidoProcessProvider PreDefinedProcess = new Processo_pr__definidoProcessProvider(MainProvider);
			PreDefinedProcess.AliasVariables = new Dictionary<string, object>();
			PreDefinedProcess.AliasVariables.Add("MATERIAIS", Materiais);
			PreDefinedProcess.AliasVariables.Add("PARAM_FILTRO", MaterialIds);
			PreDefinedProcess.ExecutePreDefinedProcess();
		}
	}
}
