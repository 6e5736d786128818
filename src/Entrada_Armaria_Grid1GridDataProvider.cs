/*
 * Serves the first detail grid of the entry page, reading and writing tb_item_ent_mat_bel in the
 * torridor database. The constructor creates a data provider named Entrada_Armaria_Grid1, makes
 * the grid its own MainProvider and shares that provider's Dao with the parent page's main data
 * provider. InitializeAlias copies the current row into typed fields and AliasVariables, which
 * Validate checks for ITEM_ENTRADA and ITEM_QTDE. PositionParentsProvider hands the Dao back to
 * the parent and reselects the parent's current record.
 */
namespace zentatro.DataProviders
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics;
	using System.Web;
	using COMPONENTS;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using Telerik.Web.UI;
	using System.Globalization;
	using Microsoft.Reporting.WebForms;
	using COMPONENTS.Configuration;

	public class Entrada_Armaria_Grid1GridDataProvider : GeneralGridProvider 
	{
		/// <summary>
		/// System.Int64
		/// </summary>
		public System.Int64 ITEM_ENTRADAField;
		/// <summary>
		/// System.Int64
		/// </summary>
		public System.Int64 ITEM_QTDEField;
		/// <summary>
		/// System.Int64
		/// </summary>
		public System.Int64 ID_ITEM_ARMARIAField;
		/// <summary>
		/// System.Int64
		/// </summary>
		public System.Int64 ID_MAT_BELField;
		/// <summary>
		/// System.String
		/// </summary>
		public System.String ITEM_REFField;
		private torridor_tb_item_ent_mat_belDataProvider _DataProvider;
		/// <summary>
		/// Set by the constructor and replaced by RefreshParentProvider.
		/// </summary>
		public Entrada_ArmariaPageProvider ParentPageProvider;
		public override int GetMaxProcessLanc()
{
			return 1;
		}

		/// <summary>
		/// Propriedade de acesso ao DataProvider.
		/// </summary>
		public override GeneralDataProvider DataProvider {
			get {
				return _DataProvider;
			}
			set {
				// The 'as' cast stores null for a provider of any other type instead of throwing.
				_DataProvider = value as torridor_tb_item_ent_mat_belDataProvider;
			}
		}

		/// <summary>
		/// Pega o nome da tabela que fornece os dados para o formulário.
		/// </summary>
		public override string TableName {
			get {
				return "tb_item_ent_mat_bel";
			}
		}

		/// <summary>
		/// Nome do banco de dados
		/// </summary>
		public override string DatabaseName {
			get {
				return "torridor";
			}
		}

		/// <summary>
		/// Identificador do formulário
		/// </summary>
		public override string FormID {
			get {
				return "28554";
			}
		}

		public override void SetOldParameters(GeneralDataProviderItem Item) {
			// Records no old parameter values and returns at once.
			return;
		}		
		
		/// <summary>
		/// Checks the ITEM_ENTRADA and ITEM_QTDE aliases. A missing key or a null dictionary is
		/// caught and counts as empty. Each failed check adds one error, and errors already on
		/// ProviderItem also make the result false.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem) 
		{

			bool vSuccess = false;
			try
			{
				vSuccess = ServerValidation.CheckNotEmpty(AliasVariables["ITEM_ENTRADAField"]);
			}
			catch (Exception ex) 
			{
				vSuccess = false;
			}
			if (!vSuccess ) {
				ProviderItem.Errors.Add("ServerValidationError", "ITEM_ENTRADA não pode ser vazio!");
			}
			
			try
			{
				vSuccess = ServerValidation.CheckNotEmpty(AliasVariables["ITEM_QTDEField"]);
			}
			catch (Exception ex) 
			{
				vSuccess = false;
			}
			if (!vSuccess ) {
				ProviderItem.Errors.Add("ServerValidationError", "ITEM_QTDE não pode ser vazio!");
			}
			return ProviderItem.Errors.Count == 0;
		}

		public Entrada_Armaria_Grid1GridDataProvider(Entrada_ArmariaPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			//Dados do Grid
			DataProvider = new torridor_tb_item_ent_mat_belDataProvider(this ,TableName, DatabaseName, "","Entrada_Armaria_Grid1");
			// The grid is its own MainProvider, so MainProvider.DataProvider is the provider
			// created just above.
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
			// Gives the parent's main data provider this grid's Dao, so it must already exist when
			// this constructor runs.
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
		}

		
		/// <summary>
		/// Método para fornecer um GeneralDataProviderItem, específico do grid.
		/// </summary>
		/// <returns></returns>
		public torridor_tb_item_ent_mat_belItem GetDataProviderItem() 
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_item_ent_mat_belItem;
		}

		//Função para fornecer um DataProviderItem
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Matches by name, and that name must equal the one passed in the constructor
			// ("Entrada_Armaria_Grid1"), or no item is created.
			if (Provider.Name == "Entrada_Armaria_Grid1") 
			{
				return new torridor_tb_item_ent_mat_belItem(DatabaseName);
			}
			else {return null;}
		}

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// Throws InvalidCastException for any provider that is not an
			// Entrada_ArmariaPageProvider.
			ParentPageProvider = (Entrada_ArmariaPageProvider)ParentProvider;
		}
		
		public override void InitializeAlias(GeneralDataProviderItem Item) 
		{
			if (AliasVariables == null)
				AliasVariables = new Dictionary<string, object>();
			// Converts with the current culture: a null value becomes 0, a string such as "7"
			// becomes 7, and DBNull throws.
			ITEM_ENTRADAField = Convert.ToInt64(Item["ITEM_ENTRADA"].GetValue(), CultureInfo.CurrentCulture);
			// Each alias is updated in place when present and added otherwise, so repeated calls
			// never hit a duplicate key.
			if (AliasVariables.ContainsKey("ITEM_ENTRADAField"))
				AliasVariables["ITEM_ENTRADAField"] = ITEM_ENTRADAField;
			else
				AliasVariables.Add("ITEM_ENTRADAField", ITEM_ENTRADAField);
			ITEM_QTDEField = Convert.ToInt64(Item["ITEM_QTDE"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ITEM_QTDEField"))
				AliasVariables["ITEM_QTDEField"] = ITEM_QTDEField;
			else
				AliasVariables.Add("ITEM_QTDEField", ITEM_QTDEField);
			ID_ITEM_ARMARIAField = Convert.ToInt64(Item["ID_ITEM_ARMARIA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ID_ITEM_ARMARIAField"))
				AliasVariables["ID_ITEM_ARMARIAField"] = ID_ITEM_ARMARIAField;
			else
				AliasVariables.Add("ID_ITEM_ARMARIAField", ID_ITEM_ARMARIAField);
			ID_MAT_BELField = Convert.ToInt64(Item["ID_MAT_BEL"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ID_MAT_BELField"))
				AliasVariables["ID_MAT_BELField"] = ID_MAT_BELField;
			else
				AliasVariables.Add("ID_MAT_BELField", ID_MAT_BELField);
			// A null value becomes an empty string here.
			ITEM_REFField = Convert.ToString(Item["ITEM_REF"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ITEM_REFField"))
				AliasVariables["ITEM_REFField"] = ITEM_REFField;
			else
				AliasVariables.Add("ITEM_REFField", ITEM_REFField);
			FillAuxiliarTables();
		}


		public override void GetTableIdentity()
		{
			// Positions on the row just inserted: it takes the last identity for ID_ITEM_ARMARIA
			// and finds it through PK_TB_ITEM_ENT_MAT_BEL.
			MainProvider.DataProvider.FindRecord("PK_TB_ITEM_ENT_MAT_BEL", false, new object[]{MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID_ITEM_ARMARIA")});
		}


		public override void PositionParentsProvider()
		{
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
			// Reselects the parent's record on its current page through the shared Dao.
			ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
		}

		
		public override string CreateProcessBeforeInsert(string FieldName)
{
			return "";
		}
		public override void CreateProcess(int Pos)
{
			CreateProcess("", true, Pos);
		}

		public void CreateProcess(string ProcessName, bool AllProcess) {
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
			string vCommandText = "";
			object vValue1 = "";
			object vValue2 = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();

			// Refreshes the aliases from the current row, so MainProvider.DataProvider.Item must
			// be set before this call.
			InitializeAlias(MainProvider.DataProvider.Item);

			GeneralDataProviderItem vItem = null;
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
{
			CreateReverseProcess( "", true, Pos, SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess) {
			string vCommandText = "";
			object vValue1 = "";
			object vValue2 = "";
			// ReverseProcess is replaced with an empty dictionary on every call.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

			GeneralDataProviderItem vItem = null;

			Dictionary<string, bool> vChangedFields = new Dictionary<string,bool>();

		}
		public override void CreateEntries(EntryCommand EntryCommand) {
			// Entries is reset on every call, whatever the command.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			//Entrada de Insert e Update
			if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update)) {
			} else if (EntryCommand == EntryCommand.Delete) {
			}
		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc) {
			Entry.EntryItems.Clear();
			string vCommandText = "";
			string vTitle = Entry.Title;
		}
	}

}
