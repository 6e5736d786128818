/*
 * Drives the vehicle maintenance page, whose main record lives in tb_manutencao_frota. The
 * constructor builds the main data provider, an auxiliary tb_viaturas provider and the child item
 * grid, and wires four handlers. Through those handlers, grid rows and grid queries take their
 * ID_MAN_FROTA from the parent's MANUT_ID. CreateProcess can queue one update that moves the
 * selected vehicle's VIA_STATUS from 2 to 4. It does so when a record is inserted, or when the
 * update is requested by name. The combo members either list three resource texts or look rows up
 * in tb_oficina, tb_servicos and tb_viaturas, opening a fresh Dao for each call.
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
	using COMPONENTS;
	using COMPONENTS.Configuration;
	using COMPONENTS.Data;
	using Telerik.Web.UI;
	using zentatro.DataPages;

	#region Manutencao_de_ViaturaPageProvider
	public class Manutencao_de_ViaturaPageProvider : GeneralProvider
	{
		/// <summary>
		/// Child grid for the maintenance items, linked to this page by the handlers attached in
		/// the constructor.
		/// </summary>
		public Manuten_de_Frota_GridGridDataProvider Manuten_de_Frota_GridProvider;
		public torridor_tb_viaturasDataProvider  AUX_Manuten__o_de_Viatura_TB_VIATURASProvider;	// torridor_tb_viaturasDataProvider

		/// <summary>
		/// Builds a new list on every access, with texts read from the page's local resources under
		/// values "1", "2" and "3". The cast throws if MainProvider is not a Page.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox1Items
		{
			get
			{
				return new List<RadComboBoxDataItem>
				{
					new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"),
					new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2"),
					new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((Page)this.MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "3")
				};
			}
		}

		// Methods

		#region Manutencao_de_ViaturaPageProvider_Constructor
		public Manutencao_de_ViaturaPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// The main DataProvider has to exist before the grid is built, because the grid's
			// constructor overwrites its Dao.
			MainProvider.DataProvider = new torridor_tb_manutencao_frotaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_MANUTENCAO_FROTA", "Manutencao_de_Viatura");
			MainProvider.DataProvider.PageProvider = this;
			// This name is what GetDataProviderItem matches to create tb_viaturas items.
			AUX_Manuten__o_de_Viatura_TB_VIATURASProvider = new torridor_tb_viaturasDataProvider(MainProvider, "tb_viaturas", "torridor", "PK_TB_VIATURAS", "AUX_Manuten__o_de_Viatura_TB_VIATURAS");
			// Sub-DataProviders Instances

			Manuten_de_Frota_GridProvider = new Manuten_de_Frota_GridGridDataProvider(this);
			// Handlers are attached before PrepareSelectCountCommands runs below, so they are in
			// place from the grid's first command preparation.
			Manuten_de_Frota_GridProvider.SetRelationFields += this.Manuten_de_Frota_GridProvider_SetRelationFields;
			Manuten_de_Frota_GridProvider.SetRelationParameters += this.Manuten_de_Frota_GridProvider_SetRelationParameters;
			Manuten_de_Frota_GridProvider.DataProvider.CreatingParameters += this.Manuten_de_Frota_GridProvider_CreatingParameters;
			Manuten_de_Frota_GridProvider.DataProvider.CreatingUniqueParameters += this.Manuten_de_Frota_GridProvider_CreatingUniqueParameters;
			Manuten_de_Frota_GridProvider.DataProvider.PrepareSelectCountCommands();


		}
		#endregion

		#region Manuten_de_Frota_GridProvider_SetRelationParameters
		/// <summary>
		/// Puts the parent's MANUT_ID into the grid's ID_MAN_FROTA parameter, loading the parent
		/// item from the controls if none is held yet. Any exception, such as a missing parameter
		/// or field, is swallowed and leaves the parameter as it was.
		/// </summary>
		private void Manuten_de_Frota_GridProvider_SetRelationParameters(object sender)
		{
			try
			{
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
			Manuten_de_Frota_GridProvider.DataProvider.Parameters["ID_MAN_FROTA"].Parameter.SetValue(MainProvider.DataProvider.Item["MANUT_ID"].Value);
			}
			catch (Exception)
			{
			}
		}

		#endregion

		#region Manuten_de_Frota_GridProvider_SetRelationFields
		/// <summary>
		/// Stamps a grid item with the parent's MANUT_ID and replaces the grid's AliasVariables
		/// with the parent's MANUT_ values. The grid's InitializeAlias only adds or overwrites
		/// keys, so these entries remain after it runs. If a field is missing partway through, the
		/// exception is swallowed and the dictionary keeps only the keys added before it.
		/// </summary>
		private void Manuten_de_Frota_GridProvider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
			Item.SetFieldValue(Item["ID_MAN_FROTA"], MainProvider.DataProvider.Item["MANUT_ID"].Value);
			// A new dictionary is used each time, so the Add calls below cannot hit a duplicate
			// key.
			Manuten_de_Frota_GridProvider.AliasVariables = new Dictionary<string, object>();
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_IDField", MainProvider.DataProvider.Item["MANUT_ID"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_DESCRICAOField", MainProvider.DataProvider.Item["MANUT_DESCRICAO"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_KMField", MainProvider.DataProvider.Item["MANUT_KM"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_RESPONSAVELField", MainProvider.DataProvider.Item["MANUT_RESPONSAVEL"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_VALORField", MainProvider.DataProvider.Item["MANUT_VALOR"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_TIPOField", MainProvider.DataProvider.Item["MANUT_TIPO"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_OFICINAField", MainProvider.DataProvider.Item["MANUT_OFICINA"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_TIPO_SERVICOField", MainProvider.DataProvider.Item["MANUT_TIPO_SERVICO"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_PLACAField", MainProvider.DataProvider.Item["MANUT_PLACA"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_VIATURAField", MainProvider.DataProvider.Item["MANUT_VIATURA"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_PREFIXOField", MainProvider.DataProvider.Item["MANUT_PREFIXO"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_DATAField", MainProvider.DataProvider.Item["MANUT_DATA"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_DATA_INICIOField", MainProvider.DataProvider.Item["MANUT_DATA_INICIO"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_DATA_PREVISTA_TERMINOField", MainProvider.DataProvider.Item["MANUT_DATA_PREVISTA_TERMINO"].Value);
			Manuten_de_Frota_GridProvider.AliasVariables.Add("MANUT_DATA_PREVISTAField", MainProvider.DataProvider.Item["MANUT_DATA_PREVISTA"].Value);
			}
			catch (Exception)
			{
			}
		}

		#endregion

		#region Manuten_de_Frota_GridProvider_CreatingParameters
		private void Manuten_de_Frota_GridProvider_CreatingParameters(object sender)
		{
			// The one filter parameter created here is the one SetRelationParameters fills with
			// the parent's MANUT_ID.
			Manuten_de_Frota_GridProvider.DataProvider.CreateParameter(new string[] {"ID_MAN_FROTA"});
		}

		#endregion

		#region Manuten_de_Frota_GridProvider_CreatingUniqueParameters
		private void Manuten_de_Frota_GridProvider_CreatingUniqueParameters(object sender)
		{
			Manuten_de_Frota_GridProvider.DataProvider.CreateUniqueParameter();
		}

		#endregion


		#region GetDataProviderItem
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Reference comparison: only the very instance held as the main DataProvider gets a
			// tb_manutencao_frota item.
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_manutencao_frotaItem(MainProvider.DatabaseName);
			}
			else if (Provider.Name == "AUX_Manuten__o_de_Viatura_TB_VIATURAS")
			{
				return new torridor_tb_viaturasItem("torridor");
			}
            return null;
		}

		#endregion

		#region FillAuxiliarTables
		public override void FillAuxiliarTables()
		{
			MainProvider.SetParametersValues(AUX_Manuten__o_de_Viatura_TB_VIATURASProvider);
			// The Dao is assigned before the select, so the auxiliary read runs on the Dao the
			// main provider shares with the grid.
			AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.Dao = MainProvider.DataProvider.Dao;
			AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.SelectItem(1, FormPositioningEnum.First, true);
		}
		#endregion

		#region GetMaxProcessLanc
		public override int GetMaxProcessLanc()
		{
			return 2;
		}
		#endregion

		#region GetTableIdentity
		public override void GetTableIdentity()
		{
			// Finds the identity value generated for MANUT_ID and repositions the main provider on
			// that record.
			MainProvider.DataProvider.FindRecord("PK_TB_MANUTENCAO_FROTA", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "MANUT_ID") });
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
		#endregion
		#region ExecuteSingleProcess

		/// <summary>
		/// With AllProcess false, only an exact, case-sensitive name match can queue a process.
		/// Example: "aTUALIZA_vIATURA", with the auxiliary provider on page 1 and VIA_STATUS 2,
		/// runs one update; any other name runs nothing.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}

		#endregion
		#region CreateProcess
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		#endregion
		#region CreateProcess

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string UpValue;
			string UpCondition;

			// The vehicle branch below needs the auxiliary provider positioned (PageNumber above
			// 0). It also needs either the exact process name, or AllProcess with Pos 1 while the
			// page is in Insert state. The cast to GeneralDataPage throws if MainProvider is not
			// one.
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();

			//aTUALIZA_vIATURA
			if (AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.PageNumber > 0 &&  (ProcessName == "aTUALIZA_vIATURA" || (AllProcess && Pos == 1 && ((GeneralDataPage)this.MainProvider).PageState == FormStateEnum.Insert)))
			{
				// Only a vehicle whose status is 2 is moved to 4. Any other status, or none, leaves
				// the process list empty.
				if (Convert.ToDouble(AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.Item["VIA_STATUS"].GetValue(), CultureInfo.CurrentCulture) == 2)
				{
					UpValue = "4";
					// The item is set first so the formatted value read back becomes the numeric
					// SQL literal for the update.
					AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.Item["VIA_STATUS"].SetValue(UpValue);
					UpValue = AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.Dao.ToSql(AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.Item["VIA_STATUS"].GetFormattedValue(), FieldType.Numeric);
					// The auxiliary provider's filter expression becomes the update condition,
					// which ties the update to that provider's current selection.
					UpCondition = AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.ProviderFilterExpression();
					// Table and column names go through PoeColAspas, the same quoting helper used
					// for the lookup queries below.
					Process UpdateProcessaTUALIZA_vIATURA316022 = new Process(AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.Dao.PoeColAspas("tb_viaturas"),AUX_Manuten__o_de_Viatura_TB_VIATURASProvider.Dao.PoeColAspas("VIA_STATUS"), UpValue , UpCondition, 1, false);
					this.Process.Add("aTUALIZA_vIATURA316022", UpdateProcessaTUALIZA_vIATURA316022);
				}
			}
		}
		#endregion

		#region CreateReverseProcess
		override public void CreateReverseProcess(int Pos, string SituationProcess)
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

		#region EscapeSqlValue
		private static string EscapeSqlValue(string Value)
		{
			// Backslashes are doubled, then single quotes. For example, O'Ne\il becomes O''Ne\\il.
			// A null value stays null, which string.Format then inserts as an empty string.
			return Value == null ? null : Value.Replace("\\", "\\\\").Replace("'", "''");
		}
		#endregion

		#region ComboBox1_GetComboItem
		public DataRow ComboBox1_GetComboItem(string Value)
		{
			try
			{
				// When no item has the value, Find returns null and ToDataRow throws, so the catch
				// returns null.
				return ComboBox1Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
				return null;
			}
		}

		#endregion

		#region FillComboBox1

		public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Matching is a case-insensitive substring test on the item text: filter "ab" keeps a
			// text such as "Tabela". Both branches pass the constant 15 to
			// Utility.FillComboBoxItems.
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
			{
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			}
			return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
		}

		#endregion

		#region ComboBox2_GetComboItem
		public DataRow ComboBox2_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				// A new Dao is built from the application-wide Databases entry for torridor and is
				// closed on both the success and failure paths.
				Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// The lookup returns one row with DISPLAY_FIELD shaped as id/fantasy name/CNPJ. If
				// there is no row, Rows[0] throws and null is returned. On that path the Dao is
				// closed and disposed in the catch.
				DataRow _Item = Dao.RunSql(string.Format("SELECT "+
		"Concat( "+
				"+ ' ' "+
				"+ cast("+
				Dao.PoeColAspas("OFIC_ID")+
					" as char) " +
				"" +
				" " +
				", '/' "+
				", "+
				Dao.PoeColAspas("OFIC_FANTASIA")+
				" , '/' "+
				", "+
				Dao.PoeColAspas("OFIC_CNPJ")+
			") as DISPLAY_FIELD, "+
				Dao.PoeColAspas("OFIC_ID")+
			" " +
			"FROM "+
			Dao.PoeColAspas("tb_oficina") +
			" WHERE "+
				Dao.PoeColAspas("OFIC_ID")+
			" = '{0}' LIMIT 1",
		EscapeSqlValue(Value))).Tables[0].Rows[0];
				// The returned DataRow stays readable after the connection closes, because it
				// belongs to an in-memory DataTable.
				Dao.CloseConnection();Dao.Dispose();
				return _Item;
			}
			catch
			{
				if (Dao != null) { Dao.CloseConnection();Dao.Dispose(); }
				return null;
			}
		}

		#endregion

		#region FillComboBox2

		public bool FillComboBox2(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// The Dao opened here is handed to Utility.FillComboBox, and this method does not
			// close it.
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			// This is the same display expression as in ComboBox2_GetComboItem, so a looked-up row
			// and the listed rows show matching text.
			string DisplayMember = "Concat( "+
				"+ ' ' "+
				"+ cast("+
				Dao.PoeColAspas("OFIC_ID")+
					" as char) " +
				"" +
				" " +
				", '/' "+
				", "+
				Dao.PoeColAspas("OFIC_FANTASIA")+
				" , '/' "+
				", "+
				Dao.PoeColAspas("OFIC_CNPJ")+
")";
			// Filters tb_oficina with the Contains style, uses OFIC_ID as the item value and
			// passes the constant 15.
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_oficina", DisplayMember, "OFIC_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		#endregion


		#region ComboBox3_GetComboItem
		public DataRow ComboBox3_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Same pattern as ComboBox2_GetComboItem, reading tb_servicos by SER_ID and
				// showing a space followed by SER_DESCRICAO. A missing row returns null after the
				// Dao is closed.
				DataRow _Item = Dao.RunSql(string.Format("SELECT "+
		"Concat( "+
				"' ' "+
				", "+
				Dao.PoeColAspas("SER_DESCRICAO")+
			") as DISPLAY_FIELD, "+
				Dao.PoeColAspas("SER_ID")+
			" " +
			"FROM "+
			Dao.PoeColAspas("tb_servicos") +
			" WHERE "+
				Dao.PoeColAspas("SER_ID")+
			" = '{0}' LIMIT 1",
		EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();Dao.Dispose();
				return _Item;
			}
			catch
			{
				if (Dao != null) { Dao.CloseConnection();Dao.Dispose(); }
				return null;
			}
		}

		#endregion

		#region FillComboBox3

		public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			// Mirrors the display expression of ComboBox3_GetComboItem so list and lookup texts
			// match.
			string DisplayMember = "Concat( "+
				"' ' "+
				", "+
				Dao.PoeColAspas("SER_DESCRICAO")+
")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_servicos", DisplayMember, "SER_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		#endregion


		#region ComboPLACA_GetComboItem
		public DataRow ComboPLACA_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Looks up tb_viaturas by VIA_ID and displays VIA_PLACA. ComboVIATURA and
				// ComboPREFIXO key on the same VIA_ID, so one id selects the same vehicle in all
				// three combos.
				DataRow _Item = Dao.RunSql(string.Format("SELECT "+
		"Concat( "+
				"' ' "+
				", "+
				Dao.PoeColAspas("VIA_PLACA")+
			") as DISPLAY_FIELD, "+
				Dao.PoeColAspas("VIA_ID")+
			" " +
			"FROM "+
			Dao.PoeColAspas("tb_viaturas") +
			" WHERE "+
				Dao.PoeColAspas("VIA_ID")+
			" = '{0}' LIMIT 1",
		EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();Dao.Dispose();
				return _Item;
			}
			catch
			{
				if (Dao != null) { Dao.CloseConnection();Dao.Dispose(); }
				return null;
			}
		}

		#endregion

		#region FillComboBoxPLACA

		public bool FillComboPLACA(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Lists tb_viaturas with VIA_ID as the value. The opened Dao is handed to
			// Utility.FillComboBox and not closed here.
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayMember = "Concat( "+
				"' ' "+
				", "+
				Dao.PoeColAspas("VIA_PLACA")+
")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayMember, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		#endregion


		#region ComboVIATURA_GetComboItem
		public DataRow ComboVIATURA_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Same lookup as ComboPLACA_GetComboItem but displays VIA_VIATURA.
				DataRow _Item = Dao.RunSql(string.Format("SELECT "+
		"Concat( "+
				"' ' "+
				", "+
				Dao.PoeColAspas("VIA_VIATURA")+
			") as DISPLAY_FIELD, "+
				Dao.PoeColAspas("VIA_ID")+
			" " +
			"FROM "+
			Dao.PoeColAspas("tb_viaturas") +
			" WHERE "+
				Dao.PoeColAspas("VIA_ID")+
			" = '{0}' LIMIT 1",
		EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();Dao.Dispose();
				return _Item;
			}
			catch
			{
				if (Dao != null) { Dao.CloseConnection();Dao.Dispose(); }
				return null;
			}
		}

		#endregion

		#region FillComboBoxVIATURA

		public bool FillComboVIATURA(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Same list as FillComboPLACA with VIA_VIATURA as the display column.
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayMember = "Concat( "+
				"' ' "+
				", "+
				Dao.PoeColAspas("VIA_VIATURA")+
")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayMember, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		#endregion


		#region ComboPREFIXO_GetComboItem
		public DataRow ComboPREFIXO_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Same lookup as ComboPLACA_GetComboItem but displays VIA_PREFIXO.
				DataRow _Item = Dao.RunSql(string.Format("SELECT "+
		"Concat( "+
				"' ' "+
				", "+
				Dao.PoeColAspas("VIA_PREFIXO")+
			") as DISPLAY_FIELD, "+
				Dao.PoeColAspas("VIA_ID")+
			" " +
			"FROM "+
			Dao.PoeColAspas("tb_viaturas") +
			" WHERE "+
				Dao.PoeColAspas("VIA_ID")+
			" = '{0}' LIMIT 1",
		EscapeSqlValue(Value))).Tables[0].Rows[0];
				Dao.CloseConnection();Dao.Dispose();
				return _Item;
			}
			catch
			{
				if (Dao != null) { Dao.CloseConnection();Dao.Dispose(); }
				return null;
			}
		}

		#endregion

		#region FillComboBoxPREFIXO

		public bool FillComboPREFIXO(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Same list as FillComboPLACA with VIA_PREFIXO as the display column.
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayMember = "Concat( "+
				"' ' "+
				", "+
				Dao.PoeColAspas("VIA_PREFIXO")+
")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayMember, "VIA_ID", Dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		#endregion

		#region Validate
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// No field checks run at page level, so the result reflects only errors already
			// recorded on the item.
			return ProviderItem.Errors.Count == 0;
		}
		#endregion
	}
	#endregion

}
