/*
 * Binds a list page to the tb_manutencao_frota table. The constructor sets MainProvider's data
 * provider on key PK_TB_MANUTENCAO_FROTA and links it back to this page. It then builds a repeater
 * provider whose own data provider uses that same key name and the name "TB_MANUTENCAO_FROTA". The
 * page hands out items only for its installed provider, and the repeater only for a provider of
 * that name. ExecuteSingleProcess rebuilds Process through the CreateProcess chain and runs it
 * against the main DAO only when it holds entries. InitializeAlias maps one row into typed fields,
 * four dates and a double among them, and mirrors those fields into AliasVariables.
 */
namespace zentatro.DataProviders
{
	public class MANUTENCAO_FROTA_ListagemPageProvider : GeneralProvider 
	{
		/// <summary>
		/// Built last in the constructor; it keeps its own data provider, separate from
		/// MainProvider's.
		/// </summary>
		public TB_MANUTENCAO_FROTARepeaterDataProvider Repeater1RepeaterProvider;
	
	
		public MANUTENCAO_FROTA_ListagemPageProvider(IGeneralDataProvider Provider)
		{
			// Must come first, since the next line reads MainProvider's TableName and DatabaseName
			// to build the data provider.
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_manutencao_frotaDataProvider(MainProvider, MainProvider.TableName , MainProvider.DatabaseName, "PK_TB_MANUTENCAO_FROTA", "MANUTENCAO_FROTA_Listagem");
			MainProvider.DataProvider.PageProvider = this;
	
			Repeater1RepeaterProvider = new TB_MANUTENCAO_FROTARepeaterDataProvider(this);
		}
	
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Reference comparison: the installed provider gets a new item, and every other
			// provider gets null.
			if (Provider == MainProvider.DataProvider) 
			{
				return new torridor_tb_manutencao_frotaItem(MainProvider.DatabaseName);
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
			// Gets an identity value for MANUT_ID from the DAO for MainProvider's table and
			// locates that record through PK_TB_MANUTENCAO_FROTA.
			MainProvider.DataProvider.FindRecord("PK_TB_MANUTENCAO_FROTA", false , MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "MANUT_ID" ));
		}
	
		public override string CreateProcessBeforeInsert( string FieldName )
		{
			return "";
		}
		
		public override void CreateProcess( int Pos )
		{
			// Runs the all-process form with an empty name and the given position.
			this.CreateProcess("",true,Pos);
		}
	
		public void ExecuteSingleProcess( string ProcessName )
		{
			// Builds with AllProcess false for the named process only.
			this.CreateProcess(ProcessName, false);
	
			var process = new System.Collections.Generic.List<Process>(this.Process.Values);
			// Skips the DAO call when Process ended up empty.
			if (process.Count > 0)
				DataProcessEntry.ExecuteProcess(process, MainProvider.DataProvider.Dao);
		}
	
		public void CreateProcess( string ProcessName , bool AllProcess)
		{
			// -1 stands in for Pos when the caller gives none.
			this.CreateProcess(ProcessName, AllProcess, -1);
		}
	
		public void CreateProcess( string ProcessName , bool AllProcess, int Pos)
		{
			// A fresh dictionary on each call, so earlier process entries never linger.
			this.Process = new System.Collections.Generic.Dictionary<string, Process>(); 
			this.Process.Clear();
			string LookupField = "";
			object value  = "";
			object valueId  = "";
				GeneralDataProviderItem Item;
		}
	
		public override void CreateReverseProcess( int Pos , string SituationProcess)
		{
			// ReverseProcess is rebuilt from scratch on each call as well.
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
			// Replaced on each call, whichever command is passed.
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
			// Empties the caller's Entry items in place.
			Entry.EntryItems.Clear();
			string key ="";
			string Title = Entry.Title;
		}
	
		public override bool Validate( GeneralDataProviderItem ProviderItem )
		{
			// Zero errors passes; any error fails.
			bool Result = ProviderItem.Errors.Count == 0;
	
			return Result;
		}
	
		
		
		/// <summary>
		/// Row provider for the repeater over tb_manutencao_frota in torridor; it serves as its own
		/// MainProvider.
		/// </summary>
		public class TB_MANUTENCAO_FROTARepeaterDataProvider : GeneralListControlProvider
		{
			public long MANUT_IDField;
			public long MANUT_OFICINAField;
			public long MANUT_TIPO_SERVICOField;
			public string MANUT_DESCRICAOField;
			public string MANUT_PLACAField;
			public string MANUT_VIATURAField;
			public System.DateTime MANUT_DATAField;
			public System.DateTime MANUT_DATA_INICIOField;
			public System.DateTime MANUT_DATA_PREVISTA_TERMINOField;
			public System.DateTime MANUT_DATA_PREVISTAField;
			public string MANUT_RESPONSAVELField;
			public string MANUT_TIPOField;
			public double MANUT_VALORField;
			public long MANUT_KMField;
			public string MANUT_OBSERVACAOField;
			public string MANUT_PREFIXOField;
		
			public MANUTENCAO_FROTA_ListagemPageProvider ParentPageProvider;
			
			private torridor_tb_manutencao_frotaDataProvider _DataProvider;
			public override GeneralDataProvider DataProvider 
			{
				get { return _DataProvider; }
				// A provider of another type is stored as null by the as cast.
				set { _DataProvider = value as torridor_tb_manutencao_frotaDataProvider; }
			}
			
			public override string TableName{
				get{ return "tb_manutencao_frota"; }
			}
	
			public override string DatabaseName{
				get{ return "torridor"; }
			}
			
			public override string FormID {
				// Fixed form identifier, returned as a string.
				get{ return "28558"; }
			}
			
			public override bool Validate( GeneralDataProviderItem ProviderItem )
			{
				bool Result = ProviderItem.Errors.Count == 0;
	
				return Result;
			}
	
			public TB_MANUTENCAO_FROTARepeaterDataProvider(MANUTENCAO_FROTA_ListagemPageProvider ParentProvider)
			{
				ParentPageProvider = ParentProvider;
				// Passes the key name PK_TB_MANUTENCAO_FROTA, whereas the fornecedor repeater
				// passes an empty one. "TB_MANUTENCAO_FROTA" is the name GetDataProviderItem
				// matches.
				DataProvider = new torridor_tb_manutencao_frotaDataProvider(this, TableName , DatabaseName, "PK_TB_MANUTENCAO_FROTA", "TB_MANUTENCAO_FROTA");
				// MainProvider must point here before the next line reads
				// MainProvider.DataProvider.
				MainProvider = this;
	
				MainProvider.DataProvider.PageProvider = this; 
	
			}
			
			public torridor_tb_manutencao_frotaItem GetDataProviderItem(){
				// Typed shortcut; it yields null if the name check fails.
				return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_manutencao_frotaItem;
			}
	
			public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
			{
				// Name-based match, so a null Provider throws NullReferenceException, and any
				// provider carrying this name gets an item.
				if (Provider.Name == "TB_MANUTENCAO_FROTA") 
				{
					return new torridor_tb_manutencao_frotaItem(DatabaseName);
				} 
				return null;
			}
			
			public override void SetParametersValues(GeneralDataProvider Provider)
			{
				try {
				} catch {}
			}
				
			/// <summary>
			/// Converts each column of the row into its field and upserts it into AliasVariables
			/// under the column name plus "Field". Repeated calls overwrite the same keys. A
			/// conversion that throws leaves the fields after it holding the previous row's values.
			/// </summary>
			public override void InitializeAlias(GeneralDataProviderItem Item)
			{
				// Created on the first call only and kept afterwards.
				if (AliasVariables == null)
				{
					AliasVariables = new System.Collections.Generic.Dictionary<string, object>();
				}
	
				// Null becomes 0; a string must be a whole number, for example "7" gives 7.
				MANUT_IDField =  System.Convert.ToInt64(Item["MANUT_ID"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_IDField"))
				{
					AliasVariables["MANUT_IDField"] = MANUT_IDField;
				}
				else
				{
					AliasVariables.Add("MANUT_IDField" , MANUT_IDField);
				}
	
				// MANUT_OFICINA and MANUT_TIPO_SERVICO are held as long, so their values must
				// convert to whole numbers.
				MANUT_OFICINAField =  System.Convert.ToInt64(Item["MANUT_OFICINA"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_OFICINAField"))
				{
					AliasVariables["MANUT_OFICINAField"] = MANUT_OFICINAField;
				}
				else
				{
					AliasVariables.Add("MANUT_OFICINAField" , MANUT_OFICINAField);
				}
	
				MANUT_TIPO_SERVICOField =  System.Convert.ToInt64(Item["MANUT_TIPO_SERVICO"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_TIPO_SERVICOField"))
				{
					AliasVariables["MANUT_TIPO_SERVICOField"] = MANUT_TIPO_SERVICOField;
				}
				else
				{
					AliasVariables.Add("MANUT_TIPO_SERVICOField" , MANUT_TIPO_SERVICOField);
				}
	
				MANUT_DESCRICAOField =  System.Convert.ToString(Item["MANUT_DESCRICAO"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_DESCRICAOField"))
				{
					AliasVariables["MANUT_DESCRICAOField"] = MANUT_DESCRICAOField;
				}
				else
				{
					AliasVariables.Add("MANUT_DESCRICAOField" , MANUT_DESCRICAOField);
				}
	
				MANUT_PLACAField =  System.Convert.ToString(Item["MANUT_PLACA"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_PLACAField"))
				{
					AliasVariables["MANUT_PLACAField"] = MANUT_PLACAField;
				}
				else
				{
					AliasVariables.Add("MANUT_PLACAField" , MANUT_PLACAField);
				}
	
				MANUT_VIATURAField =  System.Convert.ToString(Item["MANUT_VIATURA"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_VIATURAField"))
				{
					AliasVariables["MANUT_VIATURAField"] = MANUT_VIATURAField;
				}
				else
				{
					AliasVariables.Add("MANUT_VIATURAField" , MANUT_VIATURAField);
				}
	
				// Convert.ToDateTime returns DateTime.MinValue for null and parses a string with
				// the current culture. The same text can therefore give a different date under
				// another locale. The three date columns below follow the same rule.
				MANUT_DATAField =  System.Convert.ToDateTime(Item["MANUT_DATA"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_DATAField"))
				{
					AliasVariables["MANUT_DATAField"] = MANUT_DATAField;
				}
				else
				{
					AliasVariables.Add("MANUT_DATAField" , MANUT_DATAField);
				}
	
				MANUT_DATA_INICIOField =  System.Convert.ToDateTime(Item["MANUT_DATA_INICIO"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_DATA_INICIOField"))
				{
					AliasVariables["MANUT_DATA_INICIOField"] = MANUT_DATA_INICIOField;
				}
				else
				{
					AliasVariables.Add("MANUT_DATA_INICIOField" , MANUT_DATA_INICIOField);
				}
	
				MANUT_DATA_PREVISTA_TERMINOField =  System.Convert.ToDateTime(Item["MANUT_DATA_PREVISTA_TERMINO"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_DATA_PREVISTA_TERMINOField"))
				{
					AliasVariables["MANUT_DATA_PREVISTA_TERMINOField"] = MANUT_DATA_PREVISTA_TERMINOField;
				}
				else
				{
					AliasVariables.Add("MANUT_DATA_PREVISTA_TERMINOField" , MANUT_DATA_PREVISTA_TERMINOField);
				}
	
				MANUT_DATA_PREVISTAField =  System.Convert.ToDateTime(Item["MANUT_DATA_PREVISTA"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_DATA_PREVISTAField"))
				{
					AliasVariables["MANUT_DATA_PREVISTAField"] = MANUT_DATA_PREVISTAField;
				}
				else
				{
					AliasVariables.Add("MANUT_DATA_PREVISTAField" , MANUT_DATA_PREVISTAField);
				}
	
				MANUT_RESPONSAVELField =  System.Convert.ToString(Item["MANUT_RESPONSAVEL"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_RESPONSAVELField"))
				{
					AliasVariables["MANUT_RESPONSAVELField"] = MANUT_RESPONSAVELField;
				}
				else
				{
					AliasVariables.Add("MANUT_RESPONSAVELField" , MANUT_RESPONSAVELField);
				}
	
				MANUT_TIPOField =  System.Convert.ToString(Item["MANUT_TIPO"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_TIPOField"))
				{
					AliasVariables["MANUT_TIPOField"] = MANUT_TIPOField;
				}
				else
				{
					AliasVariables.Add("MANUT_TIPOField" , MANUT_TIPOField);
				}
	
				// Null becomes 0.0. A string is parsed with the current culture, so "12,5" reads
				// as 12.5 where the comma is the decimal mark.
				MANUT_VALORField =  System.Convert.ToDouble(Item["MANUT_VALOR"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_VALORField"))
				{
					AliasVariables["MANUT_VALORField"] = MANUT_VALORField;
				}
				else
				{
					AliasVariables.Add("MANUT_VALORField" , MANUT_VALORField);
				}
	
				// Held as a long; a value with a fractional part in text form does not parse.
				MANUT_KMField =  System.Convert.ToInt64(Item["MANUT_KM"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_KMField"))
				{
					AliasVariables["MANUT_KMField"] = MANUT_KMField;
				}
				else
				{
					AliasVariables.Add("MANUT_KMField" , MANUT_KMField);
				}
	
				MANUT_OBSERVACAOField =  System.Convert.ToString(Item["MANUT_OBSERVACAO"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_OBSERVACAOField"))
				{
					AliasVariables["MANUT_OBSERVACAOField"] = MANUT_OBSERVACAOField;
				}
				else
				{
					AliasVariables.Add("MANUT_OBSERVACAOField" , MANUT_OBSERVACAOField);
				}
	
				MANUT_PREFIXOField =  System.Convert.ToString(Item["MANUT_PREFIXO"].GetValue());
				if (AliasVariables.ContainsKey("MANUT_PREFIXOField"))
				{
					AliasVariables["MANUT_PREFIXOField"] = MANUT_PREFIXOField;
				}
				else
				{
					AliasVariables.Add("MANUT_PREFIXOField" , MANUT_PREFIXOField);
				}
		
			}
		
			/// <summary>
			/// No identity lookup is done for the repeater.
			/// </summary>
			public override void GetTableIdentity()
			{}
			}
	}
	
}
