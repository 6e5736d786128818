/*
 * Binds a list page to the tb_fornecedor table. The constructor gives the shared MainProvider a
 * torridor_tb_fornecedorDataProvider keyed on PK_TB_FORNECEDOR and links it back to this page. It
 * then builds a nested repeater provider that owns a second data provider over the same table. The
 * page hands out record items only for the data provider it installed, and the repeater hands them
 * out only for a provider named "TB_FORNECEDOR". The CreateProcess overloads all funnel into the
 * three-argument form, which ExecuteSingleProcess calls before passing the resulting Process
 * values to DataProcessEntry with the main DAO. The repeater's InitializeAlias copies one row's
 * columns into typed fields and into AliasVariables.
 */
namespace zentatro.DataProviders
{
	public class Listagem_de_FornecedoresPageProvider : GeneralProvider 
	{
		/// <summary>
		/// Created in the constructor after MainProvider's data provider is set; it does not share
		/// that data provider but builds its own.
		/// </summary>
		public TB_FORNECEDORRepeaterDataProvider Repeater1RepeaterProvider;
	
	
		public Listagem_de_FornecedoresPageProvider(IGeneralDataProvider Provider)
		{
			// MainProvider must be assigned first, because its TableName and DatabaseName feed the
			// data provider built on the next line.
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_fornecedorDataProvider(MainProvider, MainProvider.TableName , MainProvider.DatabaseName, "PK_TB_FORNECEDOR", "Listagem_de_Fornecedores");
			// Links the new data provider back to this page object.
			MainProvider.DataProvider.PageProvider = this;
	
			Repeater1RepeaterProvider = new TB_FORNECEDORRepeaterDataProvider(this);
		}
	
		/// <summary>
		/// Compares by reference, so only the data provider installed in the constructor gets a new
		/// item; any other provider, the repeater's included, gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider) 
			{
				return new torridor_tb_fornecedorItem(MainProvider.DatabaseName);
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
			// Asks the DAO for an identity value of column FOR_ID in MainProvider's table, then
			// has the data provider find that record through the PK_TB_FORNECEDOR key.
			MainProvider.DataProvider.FindRecord("PK_TB_FORNECEDOR", false , MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FOR_ID" ));
		}
	
		public override string CreateProcessBeforeInsert( string FieldName )
		{
			return "";
		}
		
		public override void CreateProcess( int Pos )
		{
			// Runs the all-process form: an empty name, AllProcess true and the caller's position.
			this.CreateProcess("",true,Pos);
		}
	
		/// <summary>
		/// Builds with AllProcess false for the named process only. ExecuteProcess is called only
		/// when the list copied from Process has at least one item, so an empty dictionary sends
		/// nothing to the DAO.
		/// </summary>
		public void ExecuteSingleProcess( string ProcessName )
		{
			this.CreateProcess(ProcessName, false);
	
			var process = new System.Collections.Generic.List<Process>(this.Process.Values);
			if (process.Count > 0)
				DataProcessEntry.ExecuteProcess(process, MainProvider.DataProvider.Dao);
		}
	
		public void CreateProcess( string ProcessName , bool AllProcess)
		{
			// With no position given, -1 is passed on as Pos.
			this.CreateProcess(ProcessName, AllProcess, -1);
		}
	
		public void CreateProcess( string ProcessName , bool AllProcess, int Pos)
		{
			// A new dictionary replaces Process on each call, so nothing from an earlier build
			// carries into ExecuteSingleProcess.
			this.Process = new System.Collections.Generic.Dictionary<string, Process>(); 
			this.Process.Clear();
			string LookupField = "";
			object value  = "";
			object valueId  = "";
				GeneralDataProviderItem Item;
		}
	
		public override void CreateReverseProcess( int Pos , string SituationProcess)
		{
			// ReverseProcess is likewise replaced on each call, dropping earlier entries.
			ReverseProcess = new System.Collections.Generic.Dictionary<string, Process>();
			ReverseProcess.Clear();
			string LookupField = "";
			object value  = "";
			object valueId  = "";
				GeneralDataProviderItem Item;
			System.Collections.Generic.Dictionary<string,bool> processedTables = new System.Collections.Generic.Dictionary<string, bool>();
		}
	
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries becomes a new dictionary on each call, whatever the command.
			Entries = new System.Collections.Generic.Dictionary<string, Entry>();
			Entries.Clear();
	
			if ( EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand ==  zentatro.DataProviders.EntryCommand.Update)
			{
			}
			else if (EntryCommand ==  zentatro.DataProviders.EntryCommand.Delete)
			{
	
			} 
			else 
			{ 
			}
		}
	
		public override void CreateEntriesItems( Entry Entry ,int vgNparc)
		{
			// Clears the items of the Entry passed in, so the caller's object is changed in place.
			Entry.EntryItems.Clear();
			string key ="";
			string Title = Entry.Title;
		}
	
		public override bool Validate( GeneralDataProviderItem ProviderItem )
		{
			// An item passes when its Errors collection is empty; one error or more fails it.
			bool Result = ProviderItem.Errors.Count == 0;
	
			return Result;
		}
	
		
		
		/// <summary>
		/// Row provider for the repeater: it acts as its own MainProvider and reads tb_fornecedor
		/// in torridor through its own data provider.
		/// </summary>
		public class TB_FORNECEDORRepeaterDataProvider : GeneralListControlProvider
		{
			public long FOR_IDField;
			public string FOR_RAZAO_SOCIALField;
			public string FOR_FANTASIAField;
			public string FOR_CNPJField;
			public string FOR_INS_ESTADUALField;
			public long FOR_INS_MUNICIPALField;
			public string FOR_ENDERECOField;
			public string FOR_BAIRROField;
			public string FOR_CIDADEField;
			public string FOR_UFField;
			public string FOR_CEPField;
			public long FOR_TELEFONEField;
			public string FOR_CONTATOField;
			public string FOR_EMAILField;
			public string FOR_SITEField;
			public string FOR_TIPO_LOGRADOUROField;
			public string FOR_OBSERVACAOField;
		
			/// <summary>
			/// Back reference to the owning page, set in the constructor.
			/// </summary>
			public Listagem_de_FornecedoresPageProvider ParentPageProvider;
			
			private torridor_tb_fornecedorDataProvider _DataProvider;
			public override GeneralDataProvider DataProvider 
			{
				get { return _DataProvider; }
				// The as cast stores null, instead of throwing, when the value is not a
				// torridor_tb_fornecedorDataProvider.
				set { _DataProvider = value as torridor_tb_fornecedorDataProvider; }
			}
			
			public override string TableName{
				get{ return "tb_fornecedor"; }
			}
	
			public override string DatabaseName{
				get{ return "torridor"; }
			}
			
			/// <summary>
			/// Fixed form identifier, returned as a string.
			/// </summary>
			public override string FormID {
				get{ return "28557"; }
			}
			
			public override bool Validate( GeneralDataProviderItem ProviderItem )
			{
				bool Result = ProviderItem.Errors.Count == 0;
	
				return Result;
			}
	
			public TB_FORNECEDORRepeaterDataProvider(Listagem_de_FornecedoresPageProvider ParentProvider)
			{
				ParentPageProvider = ParentProvider;
				// Built with an empty key name and the name "TB_FORNECEDOR", which is the name
				// GetDataProviderItem checks. It must exist before the following lines read
				// MainProvider.DataProvider.
				DataProvider = new torridor_tb_fornecedorDataProvider(this, TableName , DatabaseName, "", "TB_FORNECEDOR");
				// Setting MainProvider to this makes MainProvider.DataProvider resolve to
				// _DataProvider on the next line.
				MainProvider = this;
	
				MainProvider.DataProvider.PageProvider = this; 
	
			}
			
			public torridor_tb_fornecedorItem GetDataProviderItem(){
				// Returns an item for its own data provider, cast to the concrete type; it is null
				// when the name check fails.
				return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_fornecedorItem;
			}
	
			public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
			{
				// Matches on Provider.Name rather than by reference as the page does, so any
				// provider named "TB_FORNECEDOR" gets an item. A null Provider throws
				// NullReferenceException here.
				if (Provider.Name == "TB_FORNECEDOR") 
				{
					return new torridor_tb_fornecedorItem(DatabaseName);
				} 
				return null;
			}
			
			public override void SetParametersValues(GeneralDataProvider Provider)
			{
				try {
				} catch {}
			}
				
			/// <summary>
			/// Copies one row. Each column value is converted, kept in its field, and stored in
			/// AliasVariables under the column name plus "Field". An existing key is updated and a
			/// missing one is added, so a call for another row overwrites the same keys. If a
			/// conversion throws, the fields after it keep the previous row's values.
			/// </summary>
			public override void InitializeAlias(GeneralDataProviderItem Item)
			{
				// Created once and then reused across rows.
				if (AliasVariables == null)
				{
					AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
				}
	
				// Convert.ToInt64 turns null into 0 and a numeric string such as "42" into 42; a
				// non-numeric string throws FormatException.
				FOR_IDField =  System.Convert.ToInt64(Item["FOR_ID"].GetValue());
				if (AliasVariables.ContainsKey("FOR_IDField"))
				{
					AliasVariables["FOR_IDField"] = FOR_IDField;
				}
				else
				{
					AliasVariables.Add("FOR_IDField" , FOR_IDField);
				}
	
				FOR_RAZAO_SOCIALField =  System.Convert.ToString(Item["FOR_RAZAO_SOCIAL"].GetValue());
				if (AliasVariables.ContainsKey("FOR_RAZAO_SOCIALField"))
				{
					AliasVariables["FOR_RAZAO_SOCIALField"] = FOR_RAZAO_SOCIALField;
				}
				else
				{
					AliasVariables.Add("FOR_RAZAO_SOCIALField" , FOR_RAZAO_SOCIALField);
				}
	
				FOR_FANTASIAField =  System.Convert.ToString(Item["FOR_FANTASIA"].GetValue());
				if (AliasVariables.ContainsKey("FOR_FANTASIAField"))
				{
					AliasVariables["FOR_FANTASIAField"] = FOR_FANTASIAField;
				}
				else
				{
					AliasVariables.Add("FOR_FANTASIAField" , FOR_FANTASIAField);
				}
	
				FOR_CNPJField =  System.Convert.ToString(Item["FOR_CNPJ"].GetValue());
				if (AliasVariables.ContainsKey("FOR_CNPJField"))
				{
					AliasVariables["FOR_CNPJField"] = FOR_CNPJField;
				}
				else
				{
					AliasVariables.Add("FOR_CNPJField" , FOR_CNPJField);
				}
	
				FOR_INS_ESTADUALField =  System.Convert.ToString(Item["FOR_INS_ESTADUAL"].GetValue());
				if (AliasVariables.ContainsKey("FOR_INS_ESTADUALField"))
				{
					AliasVariables["FOR_INS_ESTADUALField"] = FOR_INS_ESTADUALField;
				}
				else
				{
					AliasVariables.Add("FOR_INS_ESTADUALField" , FOR_INS_ESTADUALField);
				}
	
				// Held as a long, so a string value here must parse as a whole number; for
				// example, "1234" gives 1234.
				FOR_INS_MUNICIPALField =  System.Convert.ToInt64(Item["FOR_INS_MUNICIPAL"].GetValue());
				if (AliasVariables.ContainsKey("FOR_INS_MUNICIPALField"))
				{
					AliasVariables["FOR_INS_MUNICIPALField"] = FOR_INS_MUNICIPALField;
				}
				else
				{
					AliasVariables.Add("FOR_INS_MUNICIPALField" , FOR_INS_MUNICIPALField);
				}
	
				FOR_ENDERECOField =  System.Convert.ToString(Item["FOR_ENDERECO"].GetValue());
				if (AliasVariables.ContainsKey("FOR_ENDERECOField"))
				{
					AliasVariables["FOR_ENDERECOField"] = FOR_ENDERECOField;
				}
				else
				{
					AliasVariables.Add("FOR_ENDERECOField" , FOR_ENDERECOField);
				}
	
				FOR_BAIRROField =  System.Convert.ToString(Item["FOR_BAIRRO"].GetValue());
				if (AliasVariables.ContainsKey("FOR_BAIRROField"))
				{
					AliasVariables["FOR_BAIRROField"] = FOR_BAIRROField;
				}
				else
				{
					AliasVariables.Add("FOR_BAIRROField" , FOR_BAIRROField);
				}
	
				FOR_CIDADEField =  System.Convert.ToString(Item["FOR_CIDADE"].GetValue());
				if (AliasVariables.ContainsKey("FOR_CIDADEField"))
				{
					AliasVariables["FOR_CIDADEField"] = FOR_CIDADEField;
				}
				else
				{
					AliasVariables.Add("FOR_CIDADEField" , FOR_CIDADEField);
				}
	
				FOR_UFField =  System.Convert.ToString(Item["FOR_UF"].GetValue());
				if (AliasVariables.ContainsKey("FOR_UFField"))
				{
					AliasVariables["FOR_UFField"] = FOR_UFField;
				}
				else
				{
					AliasVariables.Add("FOR_UFField" , FOR_UFField);
				}
	
				FOR_CEPField =  System.Convert.ToString(Item["FOR_CEP"].GetValue());
				if (AliasVariables.ContainsKey("FOR_CEPField"))
				{
					AliasVariables["FOR_CEPField"] = FOR_CEPField;
				}
				else
				{
					AliasVariables.Add("FOR_CEPField" , FOR_CEPField);
				}
	
				// Converted to long like FOR_INS_MUNICIPAL, under the same parsing rule.
				FOR_TELEFONEField =  System.Convert.ToInt64(Item["FOR_TELEFONE"].GetValue());
				if (AliasVariables.ContainsKey("FOR_TELEFONEField"))
				{
					AliasVariables["FOR_TELEFONEField"] = FOR_TELEFONEField;
				}
				else
				{
					AliasVariables.Add("FOR_TELEFONEField" , FOR_TELEFONEField);
				}
	
				FOR_CONTATOField =  System.Convert.ToString(Item["FOR_CONTATO"].GetValue());
				if (AliasVariables.ContainsKey("FOR_CONTATOField"))
				{
					AliasVariables["FOR_CONTATOField"] = FOR_CONTATOField;
				}
				else
				{
					AliasVariables.Add("FOR_CONTATOField" , FOR_CONTATOField);
				}
	
				FOR_EMAILField =  System.Convert.ToString(Item["FOR_EMAIL"].GetValue());
				if (AliasVariables.ContainsKey("FOR_EMAILField"))
				{
					AliasVariables["FOR_EMAILField"] = FOR_EMAILField;
				}
				else
				{
					AliasVariables.Add("FOR_EMAILField" , FOR_EMAILField);
				}
	
				FOR_SITEField =  System.Convert.ToString(Item["FOR_SITE"].GetValue());
				if (AliasVariables.ContainsKey("FOR_SITEField"))
				{
					AliasVariables["FOR_SITEField"] = FOR_SITEField;
				}
				else
				{
					AliasVariables.Add("FOR_SITEField" , FOR_SITEField);
				}
	
				FOR_TIPO_LOGRADOUROField =  System.Convert.ToString(Item["FOR_TIPO_LOGRADOURO"].GetValue());
				if (AliasVariables.ContainsKey("FOR_TIPO_LOGRADOUROField"))
				{
					AliasVariables["FOR_TIPO_LOGRADOUROField"] = FOR_TIPO_LOGRADOUROField;
				}
				else
				{
					AliasVariables.Add("FOR_TIPO_LOGRADOUROField" , FOR_TIPO_LOGRADOUROField);
				}
	
				FOR_OBSERVACAOField =  System.Convert.ToString(Item["FOR_OBSERVACAO"].GetValue());
				if (AliasVariables.ContainsKey("FOR_OBSERVACAOField"))
				{
					AliasVariables["FOR_OBSERVACAOField"] = FOR_OBSERVACAOField;
				}
				else
				{
					AliasVariables.Add("FOR_OBSERVACAOField" , FOR_OBSERVACAOField);
				}
		
			}
		
			/// <summary>
			/// Does nothing for the repeater; only the page's override looks up an identity.
			/// </summary>
			public override void GetTableIdentity()
			{}
			}
	}
}
