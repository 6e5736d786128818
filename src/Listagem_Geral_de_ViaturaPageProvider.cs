/*
 * Rows of the tb_viaturas table in the torridor database are listed in a grid, with one provider
 * for the page and one for the grid. The page provider installs a torridor_tb_viaturasDataProvider
 * on the page's MainProvider and creates the grid provider. It also handles the grid's
 * SetRelationFields event, so the page's current item is loaded from the controls before the grid
 * works with a row. The grid provider has its own data provider, copies each row's columns into
 * typed fields and into AliasVariables in InitializeAlias, and checks three of those aliases in
 * Validate. Two combo-box columns map fixed codes to localized text, which is used to fill the
 * combos, look up items and show text in the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web;
using COMPONENTS.Data;
using Telerik.Web.UI;

using zentatro;
namespace zentatro.DataProviders
{
	/// <summary>
	/// Page-level provider: it owns the page's data provider, the grid provider and the fixed item
	/// lists behind the grid's two combo columns.
	/// </summary>
	public class Listagem_Geral_de_ViaturaPageProvider : GeneralProvider
	{
			/// <summary>
			/// Created in the constructor, which also subscribes to its SetRelationFields event.
			/// </summary>
			public Listagem_Geral_de_Ve_culos_GridGridDataProvider Listagem_Geral_de_Ve_culos_GridProvider;
			/// <summary>
			/// Rebuilt on every access from the page's local resources (keys GComboBoxItem2 to
			/// GComboBoxItem6), with codes "1" to "5". The cast requires MainProvider to be a
			/// System.Web.UI.Page, otherwise an InvalidCastException is thrown.
			/// </summary>
			public List<RadComboBoxDataItem> Grid1_GridColumn8Items =>
				new List<RadComboBoxDataItem>(){
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "2"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "3"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "4"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "5")
				};
			/// <summary>
			/// Nine entries with codes "1" to "9". The first five use the same resource keys as the
			/// column 8 list, so both columns show the same text for codes 1 to 5.
			/// </summary>
			public List<RadComboBoxDataItem> Grid1_GridColumn13Items =>
				new List<RadComboBoxDataItem>(){
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "2"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "3"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "4"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "5"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "6"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem8").ToString(), "7"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem9").ToString(), "8"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem10").ToString(), "9")
				};
		/// <summary>
		/// Order matters: the data provider must exist before its PageProvider is set. The grid
		/// provider is created after that and receives this instance as its parent, and the event
		/// is hooked last.
		/// </summary>
		public Listagem_Geral_de_ViaturaPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			// The key name "PK_TB_VIATURAS" given here is the same one GetTableIdentity uses to
			// locate a record.
			MainProvider.DataProvider = new torridor_tb_viaturasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VIATURAS", "Listagem_Geral_de_Viatura");
			MainProvider.DataProvider.PageProvider = this;
			 		Listagem_Geral_de_Ve_culos_GridProvider = new Listagem_Geral_de_Ve_culos_GridGridDataProvider(this);
			Listagem_Geral_de_Ve_culos_GridProvider.SetRelationFields += Listagem_Geral_de_Ve_culos_GridProvider_SetRelationFields;
		}
		/// <summary>
		/// Runs when the grid raises SetRelationFields. If the page's data provider has no current
		/// item, one is read from the page controls. The grid's AliasVariables is then reset to an
		/// empty dictionary. Any exception from these steps is caught here and not passed on.
		/// </summary>
		private void Listagem_Geral_de_Ve_culos_GridProvider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if (MainProvider.DataProvider.Item == null) 
				{ 
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				Listagem_Geral_de_Ve_culos_GridProvider.AliasVariables = new Dictionary<string, object>();
			} catch(Exception ex)
			{
			}
		}
				/// <summary>
				/// Builds a fresh item only for the page's own data provider. Any other provider,
				/// including the grid's, gets null from this method.
				/// </summary>
				public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_viaturasItem(MainProvider.DatabaseName);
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
			// Reads the identity value generated for VIA_ID in the main table through the Dao,
			// then positions the data provider on that record by the PK_TB_VIATURAS key.
			MainProvider.DataProvider.FindRecord("PK_TB_VIATURAS", false, new string[]{MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "VIA_ID")});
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
		/// CreateProcess fills the Process dictionary by name. Its values are copied into a list,
		/// and execution through the main provider's Dao happens only when that list has at least
		/// one entry.
		/// </summary>
		public void ExecuteSingleProcess(String ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> Processes = new List<Process>(Process.Values);
			if (Processes.Count > 0)
			DataProcessEntry.ExecuteProcess(Processes,MainProvider.DataProvider.Dao);
		}
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
		/// Each call replaces Process with a new empty dictionary, so nothing from an earlier call
		/// carries over. The two-argument overload passes -1 for Pos.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string AliasName = "";
			object OldFieldValue = "";
			object NewFieldValue = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();
			GeneralDataProviderItem Item = null;
		}

		/// <summary>
		/// ReverseProcess is replaced with a new empty dictionary on every call.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string AliasName = "";
			object OldFieldValue = "";
			object NewFieldValue = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem Item = null;
			Dictionary<string,bool> Situations = new Dictionary<string, bool>();
		}
		/// <summary>
		/// Entries is replaced with a new empty dictionary. None of the three commands adds entries
		/// here.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{ }
			else
				if (EntryCommand == EntryCommand.Delete)
			{ }
			}
		/// <summary>
		/// The entry's existing items are cleared before anything else happens.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			object vDNumDocumento = "";
			if (Entry.Title != "")
			{
			}
		}
			/// <summary>
			/// Find returns null for a code not in the list. ToDataRow on that null throws, and the
			/// catch turns this into a null result. For example, "9" returns null here because this
			/// list only goes up to "5".
			/// </summary>
			public DataRow Grid1_GridColumn8_ComboBox_GetComboItem(String Value)
			{
				try
				{
					return Grid1_GridColumn8Items.Find(i => i.Value == Value).ToDataRow();
				}
				catch
				{
					return null;
				}
			}

			/// <summary>
			/// The filter is a case-insensitive substring match, done by lower-casing both sides,
			/// so "ab" matches a text containing "xAby". If AllowFilter is false or the filter is
			/// empty, the whole list is passed on.
			/// </summary>
			public bool FillGrid1_GridColumn8_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
			{
				if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				{
					return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn8Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
				}
				else
					return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn8Items);
			}

			/// <summary>
			/// Same lookup as column 8 but over the nine-entry list, so codes "1" to "9" resolve
			/// and anything else gives null.
			/// </summary>
			public DataRow Grid1_GridColumn13_ComboBox_GetComboItem(String Value)
			{
				try
				{
					return Grid1_GridColumn13Items.Find(i => i.Value == Value).ToDataRow();
				}
				catch
				{
					return null;
				}
			}

			/// <summary>
			/// Same filtering rules as the column 8 fill, applied to the nine-entry list.
			/// </summary>
			public bool FillGrid1_GridColumn13_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
			{
				if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				{
					return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn13Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
				}
				else
					return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn13Items);
			}

		/// <summary>
		/// Chooses the item list by grid column id and returns the text of the item that
		/// Utility.FindComboBoxItem finds for FieldId. An unknown column id, or no matching item,
		/// falls through to "". For example, "Grid1_GridColumn8" searches the five-entry list.
		/// </summary>
		public override string GetGridComboText(string GridColumnId, string FieldId)
		{
			DataTable Dados;
			string CampoPK = "";
			DataAccessObject Dao;
			string TextField = "";
				switch (GridColumnId)
				{
					case "Grid1_GridColumn8": { RadComboBoxDataItem Item = Utility.FindComboBoxItem(Grid1_GridColumn8Items, FieldId); if (Item != null) return Item.Text; break; };
					case "Grid1_GridColumn13": { RadComboBoxDataItem Item = Utility.FindComboBoxItem(Grid1_GridColumn13Items, FieldId); if (Item != null) return Item.Text; break; };
				}
			return "";
		}
		/// <summary>
		/// The page counts as valid only when no errors have been added to the item, whatever their
		/// source.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}
	}
	/// <summary>
	/// Grid-level provider: it acts as its own MainProvider, holds one typed field per column of
	/// the current row and validates rows through AliasVariables.
	/// </summary>
	public class Listagem_Geral_de_Ve_culos_GridGridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// These typed fields are overwritten by InitializeAlias and mirrored in AliasVariables
		/// under the same names, for example "VIA_IDField".
		/// </summary>
		public long VIA_IDField;
		public long VIA_N_PATRIMONIOField;
		public string VIA_VIATURAField;
		public string VIA_MARCAField;
		public string VIA_MODELOField;
		public string VIA_VERSAOField;
		public string VIA_PLACAField;
		public string VIA_PREFIXOField;
		public string VIA_COMBUSTIVELField;
		public string VIA_RENAVANField;
		public string VIA_CHASSIField;
		public long VIA_KMField;
		public string VIA_CORField;
		public string VIA_TIPOField;
		public long VIA_ANOField;
		public long VIA_ANO_MODELOField;
		public DateTime VIA_DATA_AQUISICAOField;
		public double VIA_VALORField;
		public long VIA_STATUSField;
		private torridor_tb_viaturasDataProvider _DataProvider;
		public Listagem_Geral_de_ViaturaPageProvider ParentPageProvider;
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
				// The as cast means a provider of any other type stores null instead of throwing.
				_DataProvider = value as torridor_tb_viaturasDataProvider;
			}
		}
		public override string TableName
		{
			get
			{
				return "tb_viaturas";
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
				return "23137";
			}
		}
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		/// <summary>
		/// Each of the three checks runs on its own, so every empty field is reported in one pass.
		/// A missing key or a null dictionary throws, and the catch counts that as a failure. For
		/// example, right after SetRelationFields resets AliasVariables to an empty dictionary, all
		/// three errors are added.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// ok is reassigned by each try block, so one check's result never leaks into the next.
			bool ok=false;
			try
			{ 
				ok = ServerValidation.CheckNotEmpty(AliasVariables["VIA_VIATURAField"]);
			} catch(Exception E)
			{
				ok = false;
			}
			if (!ok)
			{
				ProviderItem.Errors.Add("ServerValidationError", "VEICULO não pode ser vazio!");			}			try
			{ 
				ok = ServerValidation.CheckNotEmpty(AliasVariables["VIA_DATA_AQUISICAOField"]);
			} catch(Exception E)
			{
				ok = false;
			}
			if (!ok)
			{
				ProviderItem.Errors.Add("ServerValidationError", "DATA_AQUISICAO não pode ser vazio!");			}			try
			{ 
				ok = ServerValidation.CheckNotEmpty(AliasVariables["VIA_VALORField"]);
			} catch(Exception E)
			{
				ok = false;
			}
			if (!ok)
			{
				ProviderItem.Errors.Add("ServerValidationError", "VALOR não pode ser vazio!");			}
			// Errors added to the item before this call also make the result false.
			return ProviderItem.Errors.Count == 0;
		}
		/// <summary>
		/// The grid is set up as its own MainProvider, so MainProvider.DataProvider refers to the
		/// provider created here. That provider is named "Listagem_Geral_de_Ve_culos_Grid", which
		/// is the name GetDataProviderItem matches on.
		/// </summary>
		public Listagem_Geral_de_Ve_culos_GridGridDataProvider(Listagem_Geral_de_ViaturaPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			DataProvider = new torridor_tb_viaturasDataProvider(this, TableName, DatabaseName, "", "Listagem_Geral_de_Ve_culos_Grid");
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}
		/// <summary>
		/// Returns null when the main data provider's name differs from the grid's, because the
		/// overload below returns null in that case.
		/// </summary>
		public torridor_tb_viaturasItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_viaturasItem;
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// The provider is matched by its Name string, not by reference as in the page
			// provider.
			if (Provider.Name == "Listagem_Geral_de_Ve_culos_Grid")
			{
				return new torridor_tb_viaturasItem(this.DatabaseName);
			}
			return null;
		}
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// The cast throws InvalidCastException when the provider is not a
			// Listagem_Geral_de_ViaturaPageProvider.
			ParentPageProvider = (Listagem_Geral_de_ViaturaPageProvider)ParentProvider;
		}


		/// <summary>
		/// Copies every column of Item into its typed field and inserts or updates the same value
		/// in AliasVariables, creating the dictionary if it is null. The conversions run in column
		/// order, so a value Convert cannot handle throws and leaves every later field holding its
		/// previous value. A null Item throws on the first lookup.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			// Integer columns go through Convert.ToInt64 with the current culture. A null value
			// from GetValue gives 0.
			VIA_IDField = Convert.ToInt64(Item["VIA_ID"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_IDField"))
			{
				AliasVariables["VIA_IDField"] = VIA_IDField;
			}
			else
			{
				AliasVariables.Add("VIA_IDField", VIA_IDField);
			}
			VIA_N_PATRIMONIOField = Convert.ToInt64(Item["VIA_N_PATRIMONIO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_N_PATRIMONIOField"))
			{
				AliasVariables["VIA_N_PATRIMONIOField"] = VIA_N_PATRIMONIOField;
			}
			else
			{
				AliasVariables.Add("VIA_N_PATRIMONIOField", VIA_N_PATRIMONIOField);
			}
			VIA_VIATURAField = Convert.ToString(Item["VIA_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_VIATURAField"))
			{
				AliasVariables["VIA_VIATURAField"] = VIA_VIATURAField;
			}
			else
			{
				AliasVariables.Add("VIA_VIATURAField", VIA_VIATURAField);
			}
			VIA_MARCAField = Convert.ToString(Item["VIA_MARCA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_MARCAField"))
			{
				AliasVariables["VIA_MARCAField"] = VIA_MARCAField;
			}
			else
			{
				AliasVariables.Add("VIA_MARCAField", VIA_MARCAField);
			}
			VIA_MODELOField = Convert.ToString(Item["VIA_MODELO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_MODELOField"))
			{
				AliasVariables["VIA_MODELOField"] = VIA_MODELOField;
			}
			else
			{
				AliasVariables.Add("VIA_MODELOField", VIA_MODELOField);
			}
			VIA_VERSAOField = Convert.ToString(Item["VIA_VERSAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_VERSAOField"))
			{
				AliasVariables["VIA_VERSAOField"] = VIA_VERSAOField;
			}
			else
			{
				AliasVariables.Add("VIA_VERSAOField", VIA_VERSAOField);
			}
			VIA_PLACAField = Convert.ToString(Item["VIA_PLACA"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_PLACAField"))
			{
				AliasVariables["VIA_PLACAField"] = VIA_PLACAField;
			}
			else
			{
				AliasVariables.Add("VIA_PLACAField", VIA_PLACAField);
			}
			VIA_PREFIXOField = Convert.ToString(Item["VIA_PREFIXO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_PREFIXOField"))
			{
				AliasVariables["VIA_PREFIXOField"] = VIA_PREFIXOField;
			}
			else
			{
				AliasVariables.Add("VIA_PREFIXOField", VIA_PREFIXOField);
			}
			VIA_COMBUSTIVELField = Convert.ToString(Item["VIA_COMBUSTIVEL"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_COMBUSTIVELField"))
			{
				AliasVariables["VIA_COMBUSTIVELField"] = VIA_COMBUSTIVELField;
			}
			else
			{
				AliasVariables.Add("VIA_COMBUSTIVELField", VIA_COMBUSTIVELField);
			}
			VIA_RENAVANField = Convert.ToString(Item["VIA_RENAVAN"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_RENAVANField"))
			{
				AliasVariables["VIA_RENAVANField"] = VIA_RENAVANField;
			}
			else
			{
				AliasVariables.Add("VIA_RENAVANField", VIA_RENAVANField);
			}
			VIA_CHASSIField = Convert.ToString(Item["VIA_CHASSI"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_CHASSIField"))
			{
				AliasVariables["VIA_CHASSIField"] = VIA_CHASSIField;
			}
			else
			{
				AliasVariables.Add("VIA_CHASSIField", VIA_CHASSIField);
			}
			VIA_KMField = Convert.ToInt64(Item["VIA_KM"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_KMField"))
			{
				AliasVariables["VIA_KMField"] = VIA_KMField;
			}
			else
			{
				AliasVariables.Add("VIA_KMField", VIA_KMField);
			}
			VIA_CORField = Convert.ToString(Item["VIA_COR"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_CORField"))
			{
				AliasVariables["VIA_CORField"] = VIA_CORField;
			}
			else
			{
				AliasVariables.Add("VIA_CORField", VIA_CORField);
			}
			VIA_TIPOField = Convert.ToString(Item["VIA_TIPO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_TIPOField"))
			{
				AliasVariables["VIA_TIPOField"] = VIA_TIPOField;
			}
			else
			{
				AliasVariables.Add("VIA_TIPOField", VIA_TIPOField);
			}
			VIA_ANOField = Convert.ToInt64(Item["VIA_ANO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_ANOField"))
			{
				AliasVariables["VIA_ANOField"] = VIA_ANOField;
			}
			else
			{
				AliasVariables.Add("VIA_ANOField", VIA_ANOField);
			}
			VIA_ANO_MODELOField = Convert.ToInt64(Item["VIA_ANO_MODELO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_ANO_MODELOField"))
			{
				AliasVariables["VIA_ANO_MODELOField"] = VIA_ANO_MODELOField;
			}
			else
			{
				AliasVariables.Add("VIA_ANO_MODELOField", VIA_ANO_MODELOField);
			}
			// The date is parsed with the current culture, so the same text can give different
			// dates under different cultures.
			VIA_DATA_AQUISICAOField = Convert.ToDateTime(Item["VIA_DATA_AQUISICAO"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_DATA_AQUISICAOField"))
			{
				AliasVariables["VIA_DATA_AQUISICAOField"] = VIA_DATA_AQUISICAOField;
			}
			else
			{
				AliasVariables.Add("VIA_DATA_AQUISICAOField", VIA_DATA_AQUISICAOField);
			}
			try
			{
				// The decimal comma is turned into a dot before parsing with the invariant culture.
				// For example "1500,50" becomes "1500.50", which reads as 1500.5 whatever the
				// current culture. A parse failure, or an empty value, gives 0.
				VIA_VALORField = Convert.ToDouble(Item["VIA_VALOR"].GetValue().ToString().Replace(",", "."), CultureInfo.InvariantCulture);
			}
			catch(Exception e)
			{
				VIA_VALORField = 0;
			}
			// The value is inserted or updated instead of always added, because Add would throw on
			// a key already set by a previous row.
			if (AliasVariables.ContainsKey("VIA_VALORField"))
			{
				AliasVariables["VIA_VALORField"] = VIA_VALORField;
			}
			else
			{
				AliasVariables.Add("VIA_VALORField", VIA_VALORField);
			}
			VIA_STATUSField = Convert.ToInt64(Item["VIA_STATUS"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VIA_STATUSField"))
			{
				AliasVariables["VIA_STATUSField"] = VIA_STATUSField;
			}
			else
			{
				AliasVariables.Add("VIA_STATUSField", VIA_STATUSField);
			}
			// Runs only after every alias has been set, so it can read the whole row.
			FillAuxiliarTables();
		}
		
		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_VIATURAS", false, new string[]{MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "VIA_ID")});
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

		/// <summary>
		/// InitializeAlias runs on the data provider's current item right after Process is reset,
		/// so the aliases match the current row. If that item is null, this throws.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string AliasName = "";
			object OldFieldValue = "";
			object NewFieldValue = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();
			InitializeAlias(MainProvider.DataProvider.Item);
			GeneralDataProviderItem Item = null;
		}

		/// <summary>
		/// Forwards with an empty process name and all processes selected.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string AliasName = "";
			object OldFieldValue = "";
			object NewFieldValue = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem Item = null;
			Dictionary<string,bool> Situations = new Dictionary<string, bool>();
		}
		/// <summary>
		/// As in the page provider, Entries starts empty on each call and no command adds any
		/// entries.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{ }
			else
				if (EntryCommand == EntryCommand.Delete)
			{ }
			}
		/// <summary>
		/// The entry's items are cleared before the title is tested.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			string vDNumDocumento = "";
			if (Entry.Title != "")
			{
			}
		}
	}
}
