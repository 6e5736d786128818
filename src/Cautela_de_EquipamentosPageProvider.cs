/*
 * Backs one data-entry page whose main record is handled by a
 * torridor_tb_saida_armariaDataProvider, with four auxiliary providers: two over tb_armas and two
 * over tb_mat_belico. The constructor wires the main provider and creates the auxiliaries, and
 * FillAuxiliarTables positions each auxiliary on its first record using the main provider's
 * parameters and Dao. CreateProcess then queues column updates on those auxiliary records in the
 * shared Process dictionary, and ExecuteSingleProcess runs them through DataProcessEntry. The
 * STATUSField alias picks one side of each pair of updates: 1 sets weapon status to "6" and
 * subtracts ammunition, while any other value sets "2" and adds it back. The combo-box methods
 * fill lists either from fixed resource-backed items or from database views, and the entry and
 * reverse-process methods only reset their collections.
 */
namespace zentatro.DataProviders
{
	public class Cautela_de_EquipamentosPageProvider : GeneralProvider
	{
		/// <summary>
		/// Auxiliary providers for the records this page updates. The two tb_armas providers and
		/// the two tb_mat_belico providers differ only by the Name given in the constructor, and
		/// GetDataProviderItem tells them apart by that Name.
		/// </summary>
		public torridor_tb_armasDataProvider AUX_Cautela_de_Equipamentos_tb_armasProvider;
		public torridor_tb_mat_belicoDataProvider AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider;
		public torridor_tb_mat_belicoDataProvider AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider;
		public torridor_tb_armasDataProvider AUX_Cautela_de_segunda_ArmaProvider;
		
		/// <summary>
		/// A new list is built on every get, with the texts read from the page's local resources.
		/// MainProvider must therefore be a System.Web.UI.Page, or the cast throws. The item values
		/// are the fixed strings "1" and "2".
		/// </summary>
		public System.Collections.Generic.List<RadComboBoxDataItem> ComboBox1Items
		{
			get
			{
				return new System.Collections.Generic.List<RadComboBoxDataItem>(){new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "1"), new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "2")};
			}
		}
		
		/// <summary>
		/// Five items with values "1" to "5", taking their texts from resource keys GComboBoxItem3
		/// to GComboBoxItem7 in that order.
		/// </summary>
		public System.Collections.Generic.List<RadComboBoxDataItem> ComboBox4Items
		{
			get
			{
				return new System.Collections.Generic.List<RadComboBoxDataItem>(){new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "1"), new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "2"), new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "3"), new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem6").ToString(), "4"), new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem7").ToString(), "5")};
			}
		}
		
		/// <summary>
		/// Same pattern as ComboBox1Items, over its own pair of resource keys with values "1" and
		/// "2".
		/// </summary>
		public System.Collections.Generic.List<RadComboBoxDataItem> ComboBox9Items
		{
			get
			{
				return new System.Collections.Generic.List<RadComboBoxDataItem>(){new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem8").ToString(), "1"), new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem9").ToString(), "2")};
			}
		}
		
		public System.Collections.Generic.List<RadComboBoxDataItem> ComboBox10Items
		{
			get
			{
				return new System.Collections.Generic.List<RadComboBoxDataItem>(){new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem10").ToString(), "1"), new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem11").ToString(), "2")};
			}
		}
		
		public System.Collections.Generic.List<RadComboBoxDataItem> ComboBox11Items
		{
			get
			{
				return new System.Collections.Generic.List<RadComboBoxDataItem>(){new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem12").ToString(), "1"), new RadComboBoxDataItem(System.Web.HttpContext.GetLocalResourceObject(((System.Web.UI.Page)(MainProvider)).AppRelativeVirtualPath, "GComboBoxItem13").ToString(), "2")};
			}
		}

		#region Construtor
		/// <summary>
		/// MainProvider is assigned first because every following line reads it, including the
		/// table and database names passed to the main data provider.
		/// </summary>
		public Cautela_de_EquipamentosPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider         = Provider;
			MainProvider.DataProvider = new torridor_tb_saida_armariaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_SAIDA_ARMARIA", "Cautela_de_Equipamentos");
			// Links the main data provider back to this page provider after it is created, so it
			// is bound to this instance before the auxiliaries exist.
			MainProvider.DataProvider.PageProvider = this;
			// Unlike the main provider, the auxiliaries get a fixed table name and the fixed
			// database name "torridor", not MainProvider's names. The last argument becomes the
			// Name that GetDataProviderItem matches on.
			AUX_Cautela_de_Equipamentos_tb_armasProvider = new torridor_tb_armasDataProvider(MainProvider, "tb_armas", "torridor", "PK_TB_ARMAS", "AUX_Cautela_de_Equipamentos_tb_armas");
			AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider = new torridor_tb_mat_belicoDataProvider(MainProvider, "tb_mat_belico", "torridor", "PK_TB_MAT_BELICO", "AUX_Cautela_de_Equipamentos_tb_mat_belico");
			AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider = new torridor_tb_mat_belicoDataProvider(MainProvider, "tb_mat_belico", "torridor", "PK_TB_MAT_BELICO", "AUX_Cautela_de_tb_mat_belico_SEG_ARMA");
			AUX_Cautela_de_segunda_ArmaProvider = new torridor_tb_armasDataProvider(MainProvider, "tb_armas", "torridor", "PK_TB_ARMAS", "AUX_Cautela_de_segunda_Arma");
		}
		#endregion
		
		#region Métodos Get e Set
		/// <summary>
		/// The main provider is matched by reference and the auxiliaries by Name string, so any
		/// rename in the constructor must be repeated here. For example,
		/// "AUX_Cautela_de_segunda_Arma" yields a torridor_tb_armasItem. An unknown provider gets
		/// null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
				return new torridor_tb_saida_armariaItem(MainProvider.DatabaseName);
			else if(Provider.Name == "AUX_Cautela_de_Equipamentos_tb_armas")
				return new torridor_tb_armasItem("torridor");
			else if(Provider.Name == "AUX_Cautela_de_Equipamentos_tb_mat_belico")
				return new torridor_tb_mat_belicoItem("torridor");
			else if(Provider.Name == "AUX_Cautela_de_tb_mat_belico_SEG_ARMA")
				return new torridor_tb_mat_belicoItem("torridor");
			else if(Provider.Name == "AUX_Cautela_de_segunda_Arma")
				return new torridor_tb_armasItem("torridor");
			else
				return null;
		}
		#endregion
		#region FillAux
		/// <summary>
		/// Each auxiliary gets the main provider's parameter values, then the main provider's Dao,
		/// and only then selects its first record. This way the select runs with those parameters
		/// through the same data access object. Reordering a block would run SelectItem with the
		/// provider's previous Dao or parameters.
		/// </summary>
		public override void FillAuxiliarTables()
		{
			MainProvider.SetParametersValues(AUX_Cautela_de_Equipamentos_tb_armasProvider);
			AUX_Cautela_de_Equipamentos_tb_armasProvider.Dao = MainProvider.DataProvider.Dao;
			AUX_Cautela_de_Equipamentos_tb_armasProvider.SelectItem(1, FormPositioningEnum.First, true);
			MainProvider.SetParametersValues(AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider);
			AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Dao = MainProvider.DataProvider.Dao;
			AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.SelectItem(1, FormPositioningEnum.First, true);
			MainProvider.SetParametersValues(AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider);
			AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Dao = MainProvider.DataProvider.Dao;
			AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.SelectItem(1, FormPositioningEnum.First, true);
			MainProvider.SetParametersValues(AUX_Cautela_de_segunda_ArmaProvider);
			AUX_Cautela_de_segunda_ArmaProvider.Dao = MainProvider.DataProvider.Dao;
			AUX_Cautela_de_segunda_ArmaProvider.SelectItem(1, FormPositioningEnum.First, true);

		}
		#endregion

		#region Processos
		/// <summary>
		/// Fixed count handed to the base class. The CreateProcess branches below use positions 1
		/// to 4.
		/// </summary>
		public override int GetMaxProcessLanc()
		{
			return 5;
		}
		/// <summary>
		/// Asks the Dao for the identity value of ID_SAIDA_ARMARIA in the main table, then
		/// repositions the main provider on the row with that primary-key value.
		/// </summary>
		public override void GetTableIdentity()
		{
				MainProvider.DataProvider.FindRecord("PK_TB_SAIDA_ARMARIA", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_SAIDA_ARMARIA"));
		}
		/// <summary>
		/// Returns an empty string for every field name.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}		
		/// <summary>
		/// Passes an empty name with AllProcess true, so only Pos decides which branches can fire.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		/// <summary>
		/// Builds only the named process (AllProcess false, Pos -1), then runs the queued ones only
		/// if at least one was added. For example, "arma_cautelar" while STATUSField is 2 queues
		/// nothing, so ExecuteProcess is not called.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			System.Collections.Generic.List<Process> ProcessList = new System.Collections.Generic.List<Process>(Process.Values);
			if (ProcessList.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessList ,MainProvider.DataProvider.Dao);
		}
		/// <summary>
		/// Pos -1 never equals a branch position, so in this overload only a matching ProcessName
		/// selects a branch.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		/// <summary>
		/// Process is replaced by a fresh dictionary on each call, so each key is added at most
		/// once and earlier processes are dropped. Each position has a pair of branches whose
		/// STATUSField tests (== 1 versus != 1) exclude each other, so each pair adds at most one
		/// process.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string FilterExpr = "";
			object TempValue = "", vlAfterValue = "";

			Process = new System.Collections.Generic.Dictionary<string, Process>();
			Process.Clear();

			GeneralDataProviderItem AuxDataProviderItem;


			if (AUX_Cautela_de_Equipamentos_tb_armasProvider.PageNumber > 0 && (ProcessName == "arma_cautelar" || (AllProcess && Pos == 1)))
			{
				if (System.Convert.ToDouble(AliasVariables["STATUSField"]) == 1)
				{
					// The new status goes through the item's SetValue and GetFormattedValue before
					// ToSql quotes it as Char. The filter expression comes from the same provider,
					// and the Process pairs that value with the quoted table and column names.
					vlAfterValue = "6";
					AUX_Cautela_de_Equipamentos_tb_armasProvider.Item["ARM_STATUS"].SetValue(vlAfterValue);
					TempValue = AUX_Cautela_de_Equipamentos_tb_armasProvider.Dao.ToSql(AUX_Cautela_de_Equipamentos_tb_armasProvider.Item["ARM_STATUS"].GetFormattedValue(), COMPONENTS.Data.FieldType.Char);
					FilterExpr = AUX_Cautela_de_Equipamentos_tb_armasProvider.ProviderFilterExpression();
					Process TempProcess = new Process(AUX_Cautela_de_Equipamentos_tb_armasProvider.Dao.PoeColAspas("tb_armas"), AUX_Cautela_de_Equipamentos_tb_armasProvider.Dao.PoeColAspas("ARM_STATUS"), TempValue, FilterExpr, 1);
					Process.Add("arma_cautelar318595", TempProcess);
				}
			}
			// Counterpart of the branch above for any status other than 1: queues ARM_STATUS "2"
			// for the same tb_armas record at position 1.
			if (AUX_Cautela_de_Equipamentos_tb_armasProvider.PageNumber > 0 && (ProcessName == "arma_descautelar" || (AllProcess && Pos == 1)))
			{
				if (System.Convert.ToDouble(AliasVariables["STATUSField"]) != 1)
				{
					vlAfterValue = "2";
					AUX_Cautela_de_Equipamentos_tb_armasProvider.Item["ARM_STATUS"].SetValue(vlAfterValue);
					TempValue = AUX_Cautela_de_Equipamentos_tb_armasProvider.Dao.ToSql(AUX_Cautela_de_Equipamentos_tb_armasProvider.Item["ARM_STATUS"].GetFormattedValue(), COMPONENTS.Data.FieldType.Char);
					FilterExpr = AUX_Cautela_de_Equipamentos_tb_armasProvider.ProviderFilterExpression();
					Process TempProcess = new Process(AUX_Cautela_de_Equipamentos_tb_armasProvider.Dao.PoeColAspas("tb_armas"), AUX_Cautela_de_Equipamentos_tb_armasProvider.Dao.PoeColAspas("ARM_STATUS"), TempValue, FilterExpr, 1);
					Process.Add("arma_descautelar318595", TempProcess);
				}
			}
			// Stock is reduced by the quantity on the main record. For example, MATBEL_QTDE 100
			// with MUNICAO_QTDEField 30 queues 70. The new value is also written into the item
			// before it is formatted, so the item holds it afterwards.
			if (AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.PageNumber > 0 && (ProcessName == "aTUALIZA_qTDE" || (AllProcess && Pos == 2)))
			{
				if (System.Convert.ToDouble(AliasVariables["STATUSField"]) == 1)
				{
					vlAfterValue = Utility.FixValue<double>(AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetValue()) - System.Convert.ToDouble(AliasVariables["MUNICAO_QTDEField"]);
					AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Item["MATBEL_QTDE"].SetValue(vlAfterValue);
					TempValue = AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Dao.ToSql(AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetFormattedValue(), COMPONENTS.Data.FieldType.Char);
					FilterExpr = AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.ProviderFilterExpression();
					Process TempProcess = new Process(AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Dao.PoeColAspas("MATBEL_QTDE"), TempValue, FilterExpr, 2);
					Process.Add("aTUALIZA_qTDE316108", TempProcess);
				}
			}
			// Reverses the subtraction when STATUSField is not 1. With the same numbers, 70 plus
			// 30 queues 100 at position 2.
			if (AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.PageNumber > 0 && (ProcessName == "RETORNA_QTDE" || (AllProcess && Pos == 2)))
			{
				if (System.Convert.ToDouble(AliasVariables["STATUSField"]) != 1)
				{
					vlAfterValue = Utility.FixValue<double>(AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetValue()) + System.Convert.ToDouble(AliasVariables["MUNICAO_QTDEField"]);
					AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Item["MATBEL_QTDE"].SetValue(vlAfterValue);
					TempValue = AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Dao.ToSql(AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Item["MATBEL_QTDE"].GetFormattedValue(), COMPONENTS.Data.FieldType.Char);
					FilterExpr = AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.ProviderFilterExpression();
					Process TempProcess = new Process(AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Cautela_de_Equipamentos_tb_mat_belicoProvider.Dao.PoeColAspas("MATBEL_QTDE"), TempValue, FilterExpr, 2);
					Process.Add("RETORNA_QTDE316108", TempProcess);
				}
			}
			// Same arithmetic as position 2, on the second tb_mat_belico provider and using
			// MUNICAO_QTDE_SEGField. For example, 50 minus 10 queues 40.
			if (AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.PageNumber > 0 && (ProcessName == "ATUALIZA_QTDE_SEG" || (AllProcess && Pos == 3)))
			{
				if (System.Convert.ToDouble(AliasVariables["STATUSField"]) == 1)
				{
					vlAfterValue = Utility.FixValue<double>(AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Item["MATBEL_QTDE"].GetValue()) - System.Convert.ToDouble(AliasVariables["MUNICAO_QTDE_SEGField"]);
					AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Item["MATBEL_QTDE"].SetValue(vlAfterValue);
					TempValue = AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Dao.ToSql(AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Item["MATBEL_QTDE"].GetFormattedValue(), COMPONENTS.Data.FieldType.Char);
					FilterExpr = AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.ProviderFilterExpression();
					Process TempProcess = new Process(AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Dao.PoeColAspas("MATBEL_QTDE"), TempValue, FilterExpr, 3);
					Process.Add("ATUALIZA_QTDE_SEG316108", TempProcess);
				}
			}
			// Adds MUNICAO_QTDE_SEGField back onto the second provider's MATBEL_QTDE when
			// STATUSField is not 1. For example, 40 plus 10 queues 50.
			if (AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.PageNumber > 0 && (ProcessName == "RETORNA_QTDE_SEG" || (AllProcess && Pos == 3)))
			{
				if (System.Convert.ToDouble(AliasVariables["STATUSField"]) != 1)
				{
					vlAfterValue = Utility.FixValue<double>(AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Item["MATBEL_QTDE"].GetValue()) + System.Convert.ToDouble(AliasVariables["MUNICAO_QTDE_SEGField"]);
					AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Item["MATBEL_QTDE"].SetValue(vlAfterValue);
					TempValue = AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Dao.ToSql(AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Item["MATBEL_QTDE"].GetFormattedValue(), COMPONENTS.Data.FieldType.Char);
					FilterExpr = AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.ProviderFilterExpression();
					Process TempProcess = new Process(AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Dao.PoeColAspas("tb_mat_belico"), AUX_Cautela_de_tb_mat_belico_SEG_ARMAProvider.Dao.PoeColAspas("MATBEL_QTDE"), TempValue, FilterExpr, 3);
					Process.Add("RETORNA_QTDE_SEG316108", TempProcess);
				}
			}
			// Same status change as position 1, on the second tb_armas provider at position 4. Its
			// keys carry the same suffix as position 1's keys but are distinct names.
			if (AUX_Cautela_de_segunda_ArmaProvider.PageNumber > 0 && (ProcessName == "Cautelar_Seg_Arma" || (AllProcess && Pos == 4)))
			{
				if (System.Convert.ToDouble(AliasVariables["STATUSField"]) == 1)
				{
					vlAfterValue = "6";
					AUX_Cautela_de_segunda_ArmaProvider.Item["ARM_STATUS"].SetValue(vlAfterValue);
					TempValue = AUX_Cautela_de_segunda_ArmaProvider.Dao.ToSql(AUX_Cautela_de_segunda_ArmaProvider.Item["ARM_STATUS"].GetFormattedValue(), COMPONENTS.Data.FieldType.Char);
					FilterExpr = AUX_Cautela_de_segunda_ArmaProvider.ProviderFilterExpression();
					Process TempProcess = new Process(AUX_Cautela_de_segunda_ArmaProvider.Dao.PoeColAspas("tb_armas"), AUX_Cautela_de_segunda_ArmaProvider.Dao.PoeColAspas("ARM_STATUS"), TempValue, FilterExpr, 4);
					Process.Add("Cautelar_Seg_Arma318595", TempProcess);
				}
			}
			// Queues ARM_STATUS "2" on the second weapon record when STATUSField is not 1.
			if (AUX_Cautela_de_segunda_ArmaProvider.PageNumber > 0 && (ProcessName == "Descautelar_Seg_Arma" || (AllProcess && Pos == 4)))
			{
				if (System.Convert.ToDouble(AliasVariables["STATUSField"]) != 1)
				{
					vlAfterValue = "2";
					AUX_Cautela_de_segunda_ArmaProvider.Item["ARM_STATUS"].SetValue(vlAfterValue);
					TempValue = AUX_Cautela_de_segunda_ArmaProvider.Dao.ToSql(AUX_Cautela_de_segunda_ArmaProvider.Item["ARM_STATUS"].GetFormattedValue(), COMPONENTS.Data.FieldType.Char);
					FilterExpr = AUX_Cautela_de_segunda_ArmaProvider.ProviderFilterExpression();
					Process TempProcess = new Process(AUX_Cautela_de_segunda_ArmaProvider.Dao.PoeColAspas("tb_armas"), AUX_Cautela_de_segunda_ArmaProvider.Dao.PoeColAspas("ARM_STATUS"), TempValue, FilterExpr, 4);
					Process.Add("Descautelar_Seg_Arma318595", TempProcess);
				}
			}
		}
		
		/// <summary>
		/// Resets ReverseProcess to an empty dictionary and adds nothing, whatever Pos or
		/// SituationProcess are.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			string FilterExpr = "";
			object TempValue = "", vlAfterValue = "";
			ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
			ReverseProcess.Clear();

			GeneralDataProviderItem AuxDataProviderItem;

			System.Collections.Generic.Dictionary<string, bool> AddedProcessFields = new System.Collections.Generic.Dictionary<string, bool>();
			
		}
		#endregion
		
		#region Lançamentos
		/// <summary>
		/// Entries is rebuilt empty on each call. None of the Insert, Update or Delete branches
		/// adds an entry.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}
		/// <summary>
		/// Clears the given entry's items and adds none back.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			object TempValue = "";
			string EntryTitle = Entry.Title;
		}
		#endregion

		#region ComboBoxes
		/// <summary>
		/// Doubles each backslash, then each single quote, so the value can sit inside the quoted
		/// '{0}' of the lookup queries. For example, O'Brien becomes O''Brien and a\b becomes a\\b.
		/// A null Value throws, and the callers' catch blocks turn that into null.
		/// </summary>
		private static string EscapeSqlValue(string Value)
		{
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}
		#region ComboBox1 - TIPO
		public System.Data.DataRow ComboBox1_GetComboItem(string Value)
		{
			try
			{
				// Matches Value exactly and case-sensitively against the item values "1" or "2".
				// Any exception during the lookup or the row conversion returns null.
				return ComboBox1Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
                return null;
			}
		}
		/// <summary>
		/// Filtering is a case-insensitive substring test done by lowering both sides, so "AB"
		/// matches an item text containing "ab". Both paths pass a fixed 15 to the helper.
		/// </summary>
		public bool FillComboBox1(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(i => i.Text.ToLower().Contains(TextFilter.ToLower())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);
		}
		#endregion
		#region ComboBox2 - RE do Policial
		public System.Data.DataRow ComboBox2_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao = null;
			try
			{
				// The Dao comes from the application-wide Databases collection under the key
				// "torridor". This method owns it, so the finally block closes and disposes it.
				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// Returns the display row for one TORRIDOR_ID from torridor_disponivel. When there is no
				// row, Rows[0] throws, and the catch turns that into null, the same as any
				// database failure.
				System.Data.DataRow result = Dao.RunSql(string.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + @" as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + @" , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_ID") + @" FROM " + Dao.PoeColAspas("torridor_disponivel") + @" WHERE " + Dao.PoeColAspas("TORRIDOR_ID") + @" = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				return result;
			}
			catch
			{
                return null;
			}
			finally
			{
				// Dao stays null when GetDataAccessObject itself threw, and then there is nothing
				// to close.
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
			}
		}
		/// <summary>
		/// The list comes from the torridor_disponivel view through the shared FillComboBox helper. The
		/// display text joins the registration number, the war name and the full name with "/".
		/// </summary>
		public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Unlike ComboBox2_GetComboItem, this method does not close the Dao it creates. It
			// hands the Dao to Utility.FillComboBox along with the view name, the key column
			// TORRIDOR_ID and the display expression.
			COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + @" as char)  , '/' , " + Dao.PoeColAspas("TORRIDOR_GUERRA") + @" , '/' , " + Dao.PoeColAspas("TORRIDOR_NOME") + @")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayField, "TORRIDOR_ID", Dao);
		}
		#endregion
		#region ComboBox4 - STATUS FÍSICO
		/// <summary>
		/// Same resource-backed lookup as ComboBox1, over the five status items with values "1" to
		/// "5".
		/// </summary>
		public System.Data.DataRow ComboBox4_GetComboItem(string Value)
		{
			try
			{
				return ComboBox4Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
                return null;
			}
		}
		/// <summary>
		/// Same case-insensitive substring filter as FillComboBox1, over the five ComboBox4 items.
		/// </summary>
		public bool FillComboBox4(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox4Items.FindAll(i => i.Text.ToLower().Contains(TextFilter.ToLower())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox4Items);
		}
		#endregion
		#region ComboBox5 - TIPO MATERIAL BÉLICO
		/// <summary>
		/// Looks up one MATBEL_ID in radio_comunicador and returns its display row: a leading
		/// space, then description and model joined by "/". A missing row makes Rows[0] throw, and
		/// the catch returns null.
		/// </summary>
		public System.Data.DataRow ComboBox5_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao = null;
			try
			{
				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				// The escaped Value is placed inside quotes, so the key is compared as a string
				// literal, and LIMIT 1 keeps at most one row.
				System.Data.DataRow result = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("MATBEL_DESCRICAO") + @" , '/' , " + Dao.PoeColAspas("MATBEL_MODELO") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("MATBEL_ID") + @" FROM " + Dao.PoeColAspas("radio_comunicador") + @" WHERE " + Dao.PoeColAspas("MATBEL_ID") + @" = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				return result;
			}
			catch
			{
                return null;
			}
			finally
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
			}
		}
		/// <summary>
		/// The display expression must stay the same as the one in ComboBox5_GetComboItem, so that
		/// a row read back shows the same text as the list entry.
		/// </summary>
		public bool FillComboBox5(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("MATBEL_DESCRICAO") + @" , '/' , " + Dao.PoeColAspas("MATBEL_MODELO") + @")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "radio_comunicador", DisplayField, "MATBEL_ID", Dao);
		}
		#endregion
		#region ComboBox9 - STATUS FÍSICO SEG
		/// <summary>
		/// Same resource-backed lookup pattern, over ComboBox9Items.
		/// </summary>
		public System.Data.DataRow ComboBox9_GetComboItem(string Value)
		{
			try
			{
				return ComboBox9Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
                return null;
			}
		}
		/// <summary>
		/// Same case-insensitive substring filter, over the two ComboBox9 items.
		/// </summary>
		public bool FillComboBox9(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox9Items.FindAll(i => i.Text.ToLower().Contains(TextFilter.ToLower())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox9Items);
		}
		#endregion
		#region ComboBox10 - TIPO MATERIAL BÉLICO SEG ARMA
		/// <summary>
		/// Same resource-backed lookup pattern, over ComboBox10Items.
		/// </summary>
		public System.Data.DataRow ComboBox10_GetComboItem(string Value)
		{
			try
			{
				return ComboBox10Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
                return null;
			}
		}
		/// <summary>
		/// Same case-insensitive substring filter, over the two ComboBox10 items.
		/// </summary>
		public bool FillComboBox10(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox10Items.FindAll(i => i.Text.ToLower().Contains(TextFilter.ToLower())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox10Items);
		}
		#endregion
		#region ComboBox11 - STATUS FÍSICO SEGARMA
		/// <summary>
		/// Same resource-backed lookup pattern, over ComboBox11Items.
		/// </summary>
		public System.Data.DataRow ComboBox11_GetComboItem(string Value)
		{
			try
			{
				return ComboBox11Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
                return null;
			}
		}
		/// <summary>
		/// Same case-insensitive substring filter, over the two ComboBox11 items.
		/// </summary>
		public bool FillComboBox11(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if (AllowFilter && !string.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox11Items.FindAll(i => i.Text.ToLower().Contains(TextFilter.ToLower())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox11Items);
		}
		#endregion
		#region ComboBox12 - ARMA
		/// <summary>
		/// Reads arma_espingarda by ARM_ID. The display text is the registration number cast to
		/// char, then a space, then DESCRICAO. This method owns and releases its Dao like the other
		/// lookups.
		/// </summary>
		public System.Data.DataRow ComboBox12_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao = null;
			try
			{
				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				System.Data.DataRow result = Dao.RunSql(string.Format(@"SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + @" as char)  , ' ' , " + Dao.PoeColAspas("DESCRICAO") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("ARM_ID") + @" FROM " + Dao.PoeColAspas("arma_espingarda") + @" WHERE " + Dao.PoeColAspas("ARM_ID") + @" = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				return result;
			}
			catch
			{
                return null;
			}
			finally
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
			}
		}
		/// <summary>
		/// Passes arma_espingarda with the same display expression as ComboBox12_GetComboItem, so a
		/// row read back matches the list text. The Dao goes to the helper unclosed.
		/// </summary>
		public bool FillComboBox12(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + @" as char)  , ' ' , " + Dao.PoeColAspas("DESCRICAO") + @")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "arma_espingarda", DisplayField, "ARM_ID", Dao);
		}
		#endregion
		#region ComboBox13 - ARMA NUMERO DE SERIE
		/// <summary>
		/// Reads armas_disponivel by ARM_ID, joining weapon number, registration number and species
		/// with "/" after a leading space. A missing row or a query error returns null.
		/// </summary>
		public System.Data.DataRow ComboBox13_GetComboItem(string Value)
		{
			COMPONENTS.Data.DataAccessObject Dao = null;
			try
			{
				Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
				System.Data.DataRow result = Dao.RunSql(string.Format(@"SELECT Concat( ' ' , " + Dao.PoeColAspas("ARM_NUM_DA_ARMA") + @" , '/' , " + Dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + @" , '/' , " + Dao.PoeColAspas("ARM_ESPECIE") + @") as DISPLAY_FIELD, " + Dao.PoeColAspas("ARM_ID") + @" FROM " + Dao.PoeColAspas("armas_disponivel") + @" WHERE " + Dao.PoeColAspas("ARM_ID") + @" = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				return result;
			}
			catch
			{
                return null;
			}
			finally
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
			}
		}
		/// <summary>
		/// List counterpart of ComboBox13_GetComboItem, with the same view, key column and display
		/// expression.
		/// </summary>
		public bool FillComboBox13(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			COMPONENTS.Data.DataAccessObject Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("ARM_NUM_DA_ARMA") + @" , '/' , " + Dao.PoeColAspas("ARM_NUM_DO_REGISTRO") + @" , '/' , " + Dao.PoeColAspas("ARM_ESPECIE") + @")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "armas_disponivel", DisplayField, "ARM_ID", Dao);
		}
		#endregion
		#endregion
		/// <summary>
		/// Adds no checks of its own: the item is valid only when its Errors collection is empty.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
