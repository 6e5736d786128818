/*
 * Backs a grid over the tb_mat_belico table in the torridor database, working for a
 * Lancar_MateriaisPageProvider on top of the GeneralGridProvider base. The constructor creates a
 * torridor_tb_mat_belicoDataProvider keyed on PK_TB_MAT_BELICO and makes this object its own
 * MainProvider, so later calls reach the table through MainProvider.DataProvider. InitializeAlias
 * copies each column of a row item into a typed public field and into the shared AliasVariables
 * dictionary under the field's name. Validate reads from that dictionary, not from the item it is
 * given, so aliases must be initialized first for the check to see the row. CreateProcess resets
 * the Process dictionary and then refreshes the aliases from the current item; the reverse-process
 * and entry methods only reset their collections.
 */
namespace zentatro.DataProviders
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Data;
    using System.Security.Cryptography;
    using zentatro;
        
    /// <summary>
    /// Grid provider for tb_mat_belico rows that serves as its own main provider and keeps one
    /// typed field per column, refreshed by InitializeAlias.
    /// </summary>
    public class tb_mat_belico_Grid_Grid1GridDataProvider : GeneralGridProvider {
#region Attributes
#region Fields
        /// <summary>
        /// Each field holds the converted value of the column with the same name minus the "Field"
        /// suffix, and the same value is stored in AliasVariables under the field's exact name.
        /// </summary>
        public System.Int64 MATBEL_IDField;
      public System.String MATBEL_DESCRICAOField;
      public System.String MATBEL_MODELOField;
      public System.String MATBEL_REFField;
      public System.Int64 MATBEL_FORNECEDORField;
      public System.Int64 MATBEL_GRUPOField;
      public System.Int64 MATBEL_SUBGRUPOField;
      public System.Int64 MATBEL_QTDEField;
      public System.String MATBEL_SERIEField;
      public System.String MATBEL_LOTEField;
      public System.String MATBEL_TAMANHOField;
      public System.Int64 MATBEL_EST_MINIMOField;
      public System.Int64 MATBEL_EST_MAXIMOField;
      public System.DateTime MATBEL_DATA_VENCIMENTOField;
      public System.DateTime MATBEL_DATA_FABRICACAOField;
      public System.Double MATBEL_VALORField;
      public System.String MATBEL_OBSERVACAOField;
      public System.Int64 MATBEL_STATUSField;


#endregion

		/// <summary>
		/// Typed backing store for DataProvider, created in the constructor and handed out through
		/// the base-typed property.
		/// </summary>
		private torridor_tb_mat_belicoDataProvider _DataProvider = null ;

        /// <summary>
		///  provedor de dados lançar_materiaisForm.
		/// </summary>
        public Lancar_MateriaisPageProvider ParentPageProvider;

#endregion
  /// <summary>
  /// Returns the constant 1 on every call, whatever state the provider is in.
  /// </summary>
  public override System.Int32 GetMaxProcessLanc(){
 return 1;
 }

#region Constructors

        /// <summary>
		/// Representa o provedor de dados tb_mat_belico_Grid_Grid1GridData
		/// </summary>
		public override GeneralDataProvider DataProvider
        {
          get
          {
           return _DataProvider;
          }
         set
         {
          // A provider that is not a torridor_tb_mat_belicoDataProvider is stored as null, because the
          // "as" cast does not throw.
          _DataProvider = value as torridor_tb_mat_belicoDataProvider;
         }
        }
		/// <summary>
		/// Nome da Tabela
		/// </summary>
		public override String TableName 
		{ 
			get
			{
			  // The constructor passes this name to the data provider, so the grid reads this
			  // table.
			  return @"tb_mat_belico";
			}
		}

        /// <summary>
		/// Nome do Banco de Dados
		/// </summary>
		public override String DatabaseName 
		{ 
			get
			{
			  // Used both when building the data provider and when GetDataProviderItem creates new
			  // items.
			  return "torridor";
			}
		}

		/// <summary>
		/// Identificador do Formulario
		/// </summary>
		public override String FormID
		{
			get
			{
				return "29311";
			}
		}
		/// <summary>
		/// Informe os parametros antigos como instância de item.
		/// </summary>
		public override void SetOldParameters(GeneralDataProviderItem Item)
        {
		}
		/// <summary>
		/// Valida <code>ProviderItem</code>.
		/// Verifica os campos Obrigatórios, além de checar os tamanhos.
		/// </summary>
		public override Boolean Validate(GeneralDataProviderItem ProviderItem)
		{
		  // Only the description is checked, and its value is read from AliasVariables rather than
		  // from ProviderItem.
		  Boolean isValid;

            // If AliasVariables is null or lacks the key, the indexer throws; the catch turns
            // that, or any exception from CheckNotEmpty, into a failed check, so the same error
            // message is added.
            try 
            {
                isValid = ServerValidation.CheckNotEmpty(AliasVariables["MATBEL_DESCRICAOField"]);
            }
            catch (System.Exception)
            {
                isValid = false;
            }
            if(!isValid)
            {
               ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }
		    // The result depends on the total error count, so errors already present on
		    // ProviderItem before this call also make it return false.
		    return (ProviderItem.Errors.Count == 0);
		}
		/// <summary>
		/// Classe de construção do provedor de dados tb_mat_belico_Grid_Grid1GridData.
		/// </summary>
		public tb_mat_belico_Grid_Grid1GridDataProvider(Lancar_MateriaisPageProvider ParentProvider)
        {
		  // The parent is stored before anything else, so it is already set while the data
		  // provider is being built.
		  ParentPageProvider = ParentProvider;
          // inicializa o objeto DataProvider para manipulacao da tabela tb_mat_belico da base de dados .

         DataProvider = new torridor_tb_mat_belicoDataProvider(this,TableName,DatabaseName,"PK_TB_MAT_BELICO", "tb_mat_belico_Grid_Grid1");  
             

            // a propriedade MainDataProvider é utilizada para que os provedores de dados filhos
            // possam acessar o dataprovider principal da pagina tb_mat_belico_Grid_Grid1GridData .

            MainProvider = this;
            // This goes through MainProvider, so it must follow the assignment above; it links the
            // data provider created here back to this grid provider.
            MainProvider.DataProvider.PageProvider = this;
          
		}
#endregion

#region Methods
		/// <summary>
		/// Retorna uma instância de item .
		/// </summary>
		public torridor_tb_mat_belicoItem GetDataProviderItem()
        {
		  // The as-cast yields null when the base method returns null or an item of another type.
		  return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_mat_belicoItem;
		}

        /// <summary>
		/// Recupera uma instância de item baseado no Provider
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
		  // The string comparison is ordinal and case-sensitive; it matches the last argument
		  // passed to the data provider in the constructor, and any other provider gets null.
		  if (Provider.Name == "tb_mat_belico_Grid_Grid1")
          {
		   return new torridor_tb_mat_belicoItem(DatabaseName);
		   }
		   return null;
		}
		/// <summary>
		/// Atualiza o provedor de dados pai.
		/// </summary>
		public override void RefreshParentProvider(GeneralProvider ParentProvider)    
        {
          // Unlike the DataProvider setter, this is a direct cast, so a parent of any other type
          // throws InvalidCastException instead of being stored as null.
          ParentPageProvider = (Lancar_MateriaisPageProvider)ParentProvider;
		}
		///<summary>
		/// Inicializa os valores contidos no alias de <code>Item</code> na variavel correspondente.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
        {
		
		// The dictionary is created once and then reused, so each call overwrites the previous
		// row's values key by key instead of starting empty.
		if (AliasVariables == null)
		{
		  AliasVariables = new System.Collections.Generic.Dictionary<System.String,System.Object> ();
		}
		
		 //MATBEL_ID
		 MATBEL_IDField = System.Convert.ToInt64(Item["MATBEL_ID"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 // The conversion just above has no try/catch: a value that cannot convert throws out of
		 // InitializeAlias and leaves every later field with its previous value. Checking the key
		 // before Add avoids the ArgumentException that Add throws for a key that is already
		 // there.
		 if (AliasVariables.ContainsKey("MATBEL_IDField"))
		 {
		    AliasVariables["MATBEL_IDField"] = MATBEL_IDField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_IDField", MATBEL_IDField);
		 }
		 //MATBEL_DESCRICAO
		 MATBEL_DESCRICAOField = System.Convert.ToString(Item["MATBEL_DESCRICAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 // A null value converts to an empty string here, so the description check in Validate
		 // fails for it.
		 if (AliasVariables.ContainsKey("MATBEL_DESCRICAOField"))
		 {
		    AliasVariables["MATBEL_DESCRICAOField"] = MATBEL_DESCRICAOField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_DESCRICAOField", MATBEL_DESCRICAOField);
		 }
		 //MATBEL_MODELO
		 MATBEL_MODELOField = System.Convert.ToString(Item["MATBEL_MODELO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_MODELOField"))
		 {
		    AliasVariables["MATBEL_MODELOField"] = MATBEL_MODELOField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_MODELOField", MATBEL_MODELOField);
		 }
		 //MATBEL_REF
		 MATBEL_REFField = System.Convert.ToString(Item["MATBEL_REF"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_REFField"))
		 {
		    AliasVariables["MATBEL_REFField"] = MATBEL_REFField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_REFField", MATBEL_REFField);
		 }
		 //MATBEL_FORNECEDOR
		 MATBEL_FORNECEDORField = System.Convert.ToInt64(Item["MATBEL_FORNECEDOR"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 // A null value converts to 0 for the Int64 columns, while text is parsed with the
		 // server's current culture.
		 if (AliasVariables.ContainsKey("MATBEL_FORNECEDORField"))
		 {
		    AliasVariables["MATBEL_FORNECEDORField"] = MATBEL_FORNECEDORField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_FORNECEDORField", MATBEL_FORNECEDORField);
		 }
		 //MATBEL_GRUPO
		 MATBEL_GRUPOField = System.Convert.ToInt64(Item["MATBEL_GRUPO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_GRUPOField"))
		 {
		    AliasVariables["MATBEL_GRUPOField"] = MATBEL_GRUPOField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_GRUPOField", MATBEL_GRUPOField);
		 }
		 //MATBEL_SUBGRUPO
		 MATBEL_SUBGRUPOField = System.Convert.ToInt64(Item["MATBEL_SUBGRUPO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_SUBGRUPOField"))
		 {
		    AliasVariables["MATBEL_SUBGRUPOField"] = MATBEL_SUBGRUPOField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_SUBGRUPOField", MATBEL_SUBGRUPOField);
		 }
		 //MATBEL_QTDE
		 MATBEL_QTDEField = System.Convert.ToInt64(Item["MATBEL_QTDE"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_QTDEField"))
		 {
		    AliasVariables["MATBEL_QTDEField"] = MATBEL_QTDEField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_QTDEField", MATBEL_QTDEField);
		 }
		 //MATBEL_SERIE
		 MATBEL_SERIEField = System.Convert.ToString(Item["MATBEL_SERIE"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_SERIEField"))
		 {
		    AliasVariables["MATBEL_SERIEField"] = MATBEL_SERIEField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_SERIEField", MATBEL_SERIEField);
		 }
		 //MATBEL_LOTE
		 MATBEL_LOTEField = System.Convert.ToString(Item["MATBEL_LOTE"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_LOTEField"))
		 {
		    AliasVariables["MATBEL_LOTEField"] = MATBEL_LOTEField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_LOTEField", MATBEL_LOTEField);
		 }
		 //MATBEL_TAMANHO
		 MATBEL_TAMANHOField = System.Convert.ToString(Item["MATBEL_TAMANHO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_TAMANHOField"))
		 {
		    AliasVariables["MATBEL_TAMANHOField"] = MATBEL_TAMANHOField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_TAMANHOField", MATBEL_TAMANHOField);
		 }
		 //MATBEL_EST_MINIMO
		 MATBEL_EST_MINIMOField = System.Convert.ToInt64(Item["MATBEL_EST_MINIMO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_EST_MINIMOField"))
		 {
		    AliasVariables["MATBEL_EST_MINIMOField"] = MATBEL_EST_MINIMOField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_EST_MINIMOField", MATBEL_EST_MINIMOField);
		 }
		 //MATBEL_EST_MAXIMO
		 MATBEL_EST_MAXIMOField = System.Convert.ToInt64(Item["MATBEL_EST_MAXIMO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_EST_MAXIMOField"))
		 {
		    AliasVariables["MATBEL_EST_MAXIMOField"] = MATBEL_EST_MAXIMOField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_EST_MAXIMOField", MATBEL_EST_MAXIMOField);
		 }
		 //MATBEL_DATA_VENCIMENTO
		 MATBEL_DATA_VENCIMENTOField = System.Convert.ToDateTime(Item["MATBEL_DATA_VENCIMENTO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 // A null value converts to DateTime.MinValue; text is parsed with the current culture, so
		 // the same date string can read differently on servers set to different cultures.
		 if (AliasVariables.ContainsKey("MATBEL_DATA_VENCIMENTOField"))
		 {
		    AliasVariables["MATBEL_DATA_VENCIMENTOField"] = MATBEL_DATA_VENCIMENTOField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_DATA_VENCIMENTOField", MATBEL_DATA_VENCIMENTOField);
		 }
		 //MATBEL_DATA_FABRICACAO
		 MATBEL_DATA_FABRICACAOField = System.Convert.ToDateTime(Item["MATBEL_DATA_FABRICACAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_DATA_FABRICACAOField"))
		 {
		    AliasVariables["MATBEL_DATA_FABRICACAOField"] = MATBEL_DATA_FABRICACAOField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_DATA_FABRICACAOField", MATBEL_DATA_FABRICACAOField);
		 }
		 //MATBEL_VALOR
		 try{
		 // The value is read as text and every "," is turned into "." before parsing with the
		 // invariant culture, so a value like "12,50" parses as 12.50 under any server culture.
		 // If parsing throws, or the value is empty, the field is 0.
		 MATBEL_VALORField = System.Convert.ToDouble((Item["MATBEL_VALOR"].GetValue()).ToString().Replace(",","."),System.Globalization.CultureInfo.InvariantCulture);
		 }catch (System.Exception) { MATBEL_VALORField = 0; }
		 // A value with both separators, such as "1.234,50", becomes "1.234.50", which fails to
		 // parse, so the field ends up 0.
		 if (AliasVariables.ContainsKey("MATBEL_VALORField"))
		 {
		    AliasVariables["MATBEL_VALORField"] = MATBEL_VALORField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_VALORField", MATBEL_VALORField);
		 }
		 //MATBEL_OBSERVACAO
		 MATBEL_OBSERVACAOField = System.Convert.ToString(Item["MATBEL_OBSERVACAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_OBSERVACAOField"))
		 {
		    AliasVariables["MATBEL_OBSERVACAOField"] = MATBEL_OBSERVACAOField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_OBSERVACAOField", MATBEL_OBSERVACAOField);
		 }
		 //MATBEL_STATUS
		 MATBEL_STATUSField = System.Convert.ToInt64(Item["MATBEL_STATUS"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
		 if (AliasVariables.ContainsKey("MATBEL_STATUSField"))
		 {
		    AliasVariables["MATBEL_STATUSField"] = MATBEL_STATUSField;
		 }
		 else
		 {
		    AliasVariables.Add("MATBEL_STATUSField", MATBEL_STATUSField);
		 }
		 // Reached only after every field and alias has been set from Item; if any unguarded
		 // conversion above throws, this call does not run.
		 FillAuxiliarTables();
		}

        public override void GetTableIdentity()
        {
            {
              // Asks the DAO's GetIdentity for the table and the MATBEL_ID column, then calls
              // FindRecord on PK_TB_MAT_BELICO with that single value as the key.
              MainProvider.DataProvider.FindRecord("PK_TB_MAT_BELICO", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"MATBEL_ID") });
            }
        }
        /// <summary>
        /// Instancia os processos a serem utilizados no evento BeforeInsert de um campo.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            // Returns an empty string for every field name.
            return "";
        }
        /// <summary>
        /// Instancia os processos a serem utilizados no evento AfterInsert.
        /// </summary>
        public override void CreateProcess(System.Int32 Pos)
        {
            // Delegates with an empty process name and AllProcess set to true, keeping the
            // caller's position.
            CreateProcess("", true, Pos);
        }

        public void CreateProcess(System.String ProcessName,System.Boolean AllProcess)
        {
            // Uses -1 as the position when the caller gives none.
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(System.String ProcessName,System.Boolean AllProcess, System.Int32 Pos)
        {
           System.String Sql = "";
           System.Object vg01 = "";
           System.Object vg02 = "";

           // Process is replaced with a new dictionary on every call, so processes built by an
           // earlier call are dropped.
           Process = new Dictionary<string, Process>();
           Process.Clear();
          // The aliases are refreshed from the main provider's current item, so a conversion
          // failure in InitializeAlias surfaces as an exception from CreateProcess.
          InitializeAlias(MainProvider.DataProvider.Item);
           GeneralDataProviderItem NULL_ITEM;
       
        }

        /// <summary>
        /// Instancia os processos de operacoes de reversao na tabela tb_mat_belico
        /// </summary>
        public override void CreateReverseProcess(System.Int32 Pos,System.String SituationProcess)
        {
            // Delegates with an empty process name and AllProcess set to true, passing the
            // position and situation through unchanged.
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        public void CreateReverseProcess(System.String ProcessName, System.Boolean AllProcess, System.Int32 Pos, System.String SituationProcess)
        {
         System.String Sql = "";
           System.Object vg01 = "";
           System.Object vg02 = "";

           // ReverseProcess is replaced on every call; unlike CreateProcess, this path does not
           // call InitializeAlias, so the aliases keep whatever values were last set.
           ReverseProcess = new Dictionary<string, Process>();
           ReverseProcess.Clear();
           GeneralDataProviderItem NULL_ITEM;
           Dictionary<String, Boolean> BaseConsistSituations = new Dictionary<string, bool>();
       
       
        }
        /// <summary>
        /// Instancia os itens de lançamentos a serem utilizados no evento AfterInsert.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
        // Entries is replaced with a new dictionary before the command is checked, so no entry
        // from a previous command carries over; Insert and Duplicate take the same branch.
        Entries = new Dictionary<string, DataProviders.Entry>(); 
        Entries.Clear();

        if((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Duplicate))
        {
        }
        else if (EntryCommand == EntryCommand.Update)
        {
        }
        else if (EntryCommand == EntryCommand.Delete)
        {
        }
        }
        /// <summary>
        /// Instancia os itens de um determinado Lançamento.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry,int vgNparc)
        {
            // The entry's items are cleared before the title is checked, and the switch has no
            // cases, so the entry leaves this method with no items whatever its title.
            Entry.EntryItems.Clear();
            System.String debug = "";
            switch (Entry.Title)
            {
        }
        }
#endregion
    }
}
