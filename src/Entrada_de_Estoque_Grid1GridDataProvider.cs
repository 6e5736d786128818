/*
 * Wraps grid rows of the tb_entrada_itens table in the torridor database and keeps the matching
 * tb_estoque row in step with each row's entry quantity. The constructor builds the item provider
 * and a tb_estoque provider. It then makes the stock provider and the parent page's main provider
 * use the same Dao as the item provider. InitializeAlias copies the current row's four columns
 * into the long fields and AliasVariables, then calls FillAuxiliarTables, which selects the stock
 * row whose ESTOQUE_ID equals FD_CODIGO_PRODUTO. CreateProcess builds an update that adds
 * FD_QTDE_ENTRADA to ESTOQUE_QTDE, and CreateReverseProcess builds the matching subtraction.
 */
namespace zentatro.DataProviders
{
	public class Entrada_de_Estoque_Grid1GridDataProvider: GeneralGridProvider	{
		public long FD_CODIGO_PRODUTOField;
		public long FD_QTDE_ENTRADAField;
		public long FD_NUMEROField;
		public long FD_ID_ITEM_ENTRADAField;
		private torridor_tb_entrada_itensDataProvider _DataProvider;
		public Entrada_EstoquePageProvider ParentPageProvider;
		 public torridor_tb_estoqueDataProvider Grid1_TB_ESTOQUEProvider;

		/// <summary>
		/// The same value 2 is passed as the fifth argument of each Process built in CreateProcess
		/// and CreateReverseProcess.
		/// </summary>
		public override int GetMaxProcessLanc()
		{
			return 2;
		}
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			set
			{
				// Because of the as cast, a provider of any other type leaves the field null.
				_DataProvider = value as torridor_tb_entrada_itensDataProvider;
			}
		}
		public override string TableName
		{
			get
			{
				return "tb_entrada_itens";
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
				return "28512";
			}
		}
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
		/// <summary>
		/// Reads both values from AliasVariables, so InitializeAlias must run first. Each failed
		/// check adds one message. The result is true only when the item's Errors collection is
		/// empty, so errors already present before the call also make it false.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool Result = false;
			try
			{
				// If the alias is missing or AliasVariables is null, the exception is caught below
				// and reported the same way as an empty value.
				Result = ServerValidation.CheckNotEmpty(AliasVariables["FD_CODIGO_PRODUTOField"]);
			}
			catch (System.Exception Exception)
			{
				Result = false;
			}
			if (!Result)
				ProviderItem.Errors.Add("ServerValidationError", "FD_CODIGO_PRODUTO não pode ser vazio!");
			try
			{
				Result = ServerValidation.CheckNotEmpty(AliasVariables["FD_QTDE_ENTRADAField"]);
			}
			catch (System.Exception Exception)
			{
				Result = false;
			}
			if (!Result)
				ProviderItem.Errors.Add("ServerValidationError", "FD_QTDE_ENTRADA não pode ser vazio!");
			return ProviderItem.Errors.Count == 0;		}
		public Entrada_de_Estoque_Grid1GridDataProvider(Entrada_EstoquePageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			
			// DataProvider must be assigned before MainProvider is used, because the next lines
			// read MainProvider.DataProvider.
			DataProvider = new torridor_tb_entrada_itensDataProvider(this, TableName, DatabaseName, "PK_TB_ENTRADA_ITENS", "Entrada_de_Estoque_Grid1");
			MainProvider = this ;
			MainProvider.DataProvider.PageProvider = this;
			
		 	// The stock provider gets this grid as its base page. GetDataProviderItem recognizes
		 	// it by its type, not by its name.
		 	Grid1_TB_ESTOQUEProvider = new torridor_tb_estoqueDataProvider(MainProvider, "tb_estoque", "torridor", "PK_TB_ESTOQUE", "tb_estoque");
    		// Giving the stock provider and the parent's provider this Dao lets the stock update
    		// and the parent page run through the same data access object as the item rows.
    		Grid1_TB_ESTOQUEProvider.Dao = MainProvider.DataProvider.Dao;
		ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
		
		}
		/// <summary>
		/// Hides the base method and asks for the item of the main provider. That provider is named
		/// "Entrada_de_Estoque_Grid1", so the result is a new torridor_tb_entrada_itensItem.
		/// </summary>
		public new torridor_tb_entrada_itensItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_entrada_itensItem;
		}
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// The name is checked first and the type second. Any other provider gets null.
			if (Provider.Name == "Entrada_de_Estoque_Grid1")
				return new torridor_tb_entrada_itensItem(DatabaseName);
			else if (Provider is torridor_tb_estoqueDataProvider)
				return new torridor_tb_estoqueItem("torridor");
			else
				return null;
		}
		
		/// <summary>
		/// Depends on FD_CODIGO_PRODUTOField already being set. For example, product code 42
		/// becomes ESTOQUE_ID 42, and page 1 of the stock provider is then selected at its first
		/// row.
		/// </summary>
		public override void FillAuxiliarTables()
		{
		 MainProvider.SetParametersValues(Grid1_TB_ESTOQUEProvider);
		 Grid1_TB_ESTOQUEProvider.SelectItem(1, FormPositioningEnum.First);
		}
		public override void SetParametersValues(GeneralDataProvider Provider)
		{
		 try
		 {
		 	// Only the stock provider opened on its primary key gets the parameter. Any exception
		 	// is swallowed, so this call then sets nothing.
		 	if ((Provider == Grid1_TB_ESTOQUEProvider) && (Provider.IndexName == "PK_TB_ESTOQUE"))
		 	{
		 		Provider.Parameters["ESTOQUE_ID"].Parameter.SetValue(FD_CODIGO_PRODUTOField);
		 	}
		 }
		 catch
		 {
		 }
		}
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			ParentPageProvider = (Entrada_EstoquePageProvider) ParentProvider;
		}
		/// <summary>
		/// Each column goes through Convert.ToInt64 with the current culture. A null value becomes
		/// 0, while a non-numeric string throws, and this method does not catch it.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
		   if (AliasVariables == null)
		      AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
			
			FD_CODIGO_PRODUTOField = System.Convert.ToInt64(Item["FD_CODIGO_PRODUTO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		    // Keeps a single entry per alias name across repeated calls, updating it when present
		    // and adding it otherwise.
		    if (AliasVariables.ContainsKey("FD_CODIGO_PRODUTOField"))
		 	   AliasVariables["FD_CODIGO_PRODUTOField"] = FD_CODIGO_PRODUTOField;
		    else
		       AliasVariables.Add("FD_CODIGO_PRODUTOField", FD_CODIGO_PRODUTOField);
			
			FD_QTDE_ENTRADAField = System.Convert.ToInt64(Item["FD_QTDE_ENTRADA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		    if (AliasVariables.ContainsKey("FD_QTDE_ENTRADAField"))
		 	   AliasVariables["FD_QTDE_ENTRADAField"] = FD_QTDE_ENTRADAField;
		    else
		       AliasVariables.Add("FD_QTDE_ENTRADAField", FD_QTDE_ENTRADAField);
			
			FD_NUMEROField = System.Convert.ToInt64(Item["FD_NUMERO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		    if (AliasVariables.ContainsKey("FD_NUMEROField"))
		 	   AliasVariables["FD_NUMEROField"] = FD_NUMEROField;
		    else
		       AliasVariables.Add("FD_NUMEROField", FD_NUMEROField);
			
			FD_ID_ITEM_ENTRADAField = System.Convert.ToInt64(Item["FD_ID_ITEM_ENTRADA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		    if (AliasVariables.ContainsKey("FD_ID_ITEM_ENTRADAField"))
		 	   AliasVariables["FD_ID_ITEM_ENTRADAField"] = FD_ID_ITEM_ENTRADAField;
		    else
		       AliasVariables.Add("FD_ID_ITEM_ENTRADAField", FD_ID_ITEM_ENTRADAField);
			
			// Runs last so the stock lookup uses the product code just loaded.
			FillAuxiliarTables();
		}
		public override void GetTableIdentity()
		{
			// Finds the saved line again by its new FD_ID_ITEM_ENTRADA so the provider is positioned
			// on it after insert.
			MainProvider.DataProvider.FindRecord("PK_TB_ENTRADA_ITENS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FD_ID_ITEM_ENTRADA"));
		}
		/// <summary>
		/// Shares the Dao again, then reloads the parent's current page at its current position so
		/// the parent shows the saved changes.
		/// </summary>
		public override void PositionParentsProvider()
		{
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
			ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
		}
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			
			
			return "";
		}
		/// <summary>
		/// Runs every process for the given position.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// A Pos of -1 means no position, so only a process requested by name is built.
			CreateProcess(ProcessName, AllProcess, -1);
		}
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string Where = "";
			object Field = "";
			object VarIncProcLanc = "";
			// Process is replaced on each call, so only the update built here remains.
			Process = new System.Collections.Generic.Dictionary<string, Process>();
			Process.Clear();
			// Reloads the aliases, which repositions the stock provider on the current row's
			// product before ESTOQUE_QTDE is read.
			InitializeAlias(MainProvider.DataProvider.Item);
			
			// Requires a loaded stock row (PageNumber > 0). Then either the named process is
			// requested, or all processes are requested at the PosCreateProcess position.
			if (((Grid1_TB_ESTOQUEProvider.PageNumber > 0) && ((ProcessName == "PROCESSO_ATUALIZA_QTDE") || (AllProcess && (Pos == (int) PositionInProcLanc.PosCreateProcess)))))
			{
				// For example, stock 10 plus entry 5 gives 15. That value is written into the
				// stock item and then into the update.
				VarIncProcLanc = Utility.FixValue<double>(Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].GetValue()) + Utility.FixValue<double>(MainProvider.DataProvider.Item["FD_QTDE_ENTRADA"].GetValue()) ;
				Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].SetValue(VarIncProcLanc);
				// The new quantity is sent as a Long SQL literal. The update is limited to the
				// rows that match the stock provider's filter expression.
				Field = Grid1_TB_ESTOQUEProvider.Dao.ToSql(Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].GetFormattedValue(), COMPONENTS.Data.FieldType.Long);
				Where = Grid1_TB_ESTOQUEProvider.ProviderFilterExpression();
				 Process P = new Process(Grid1_TB_ESTOQUEProvider.Dao.PoeColAspas("tb_estoque"), Grid1_TB_ESTOQUEProvider.Dao.PoeColAspas("ESTOQUE_QTDE")
				, Field
				, Where, 2, false);
			// CreateReverseProcess registers its subtraction under this same key.
			Process.Add("PROCESSO_ATUALIZA_QTDE315888", P);
			}
		}
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		/// <summary>
		/// Unlike CreateProcess, this method does not reload the aliases, so the stock provider
		/// must already be on the right row. An unknown SituationProcess would throw at the
		/// ProcType lookup, because the dictionary holds only Insert, Delete and Update.
		/// </summary>
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string Where = "";
			object Field = "";
			object VarIncProcLanc = "";
			ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem ItemInPosition;
		    System.Collections.Generic.Dictionary<string, bool> ProcType = new System.Collections.Generic.Dictionary<string, bool>();
		    ProcType["Insert"] = true;
		    ProcType["Delete"] = true;
		    ProcType["Update"] = true;
			
			ItemInPosition = MainProvider.GetCurrentItem(FormPositioningEnum.Current, false);
			
			if (ItemInPosition != null)
			{
				// The reverse update is built only at the PosCreateProcess position and only when
				// a current item exists.
				if (((Pos == (int) PositionInProcLanc.PosCreateProcess) && ProcType[SituationProcess]))
				{
					// For example, stock 15 minus entry 5 gives 10. The difference is wrapped in a
					// LongField so it is formatted as a long before it is stored.
					VarIncProcLanc = new COMPONENTS.Data.LongField("", Utility.FixValue<double>(Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].GetValue()) - Utility.FixValue<double>(MainProvider.DataProvider.Item["FD_QTDE_ENTRADA"].GetValue())).GetFormattedValue();
					Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].SetValue(VarIncProcLanc);
					Field = Grid1_TB_ESTOQUEProvider.Dao.ToSql(Grid1_TB_ESTOQUEProvider.Item["ESTOQUE_QTDE"].GetFormattedValue(), COMPONENTS.Data.FieldType.Long);
					Where = Grid1_TB_ESTOQUEProvider.ProviderFilterExpression();
					 Process P = new Process(Grid1_TB_ESTOQUEProvider.Dao.PoeColAspas("tb_estoque"), Grid1_TB_ESTOQUEProvider.Dao.PoeColAspas("ESTOQUE_QTDE")
					, Field
					, Where, 2, false);
				ReverseProcess.Add("PROCESSO_ATUALIZA_QTDE315888", P);
				}
			}
			ItemInPosition = MainProvider.GetCurrentItem(FormPositioningEnum.Current, true);
			
		}
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is replaced by a new dictionary on every call.
			Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			Entries.Clear();
			 
			if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update))
			 
			 
			{
			}
			 
			else if (EntryCommand == EntryCommand.Delete)
			 
			 
			{
			}
		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			string Aux;
			string Title;
			Title = Entry.Title;
			_ = Title;
		}
	}
}
