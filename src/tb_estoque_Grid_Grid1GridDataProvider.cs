/*
 * Serves Grid1 on the stock filter page as a provider of its own over tb_estoque in the torridor
 * database, with a data provider named "tb_estoque_Grid_Grid1". InitializeAlias copies each column
 * of the current row into a typed public field and into AliasVariables, under the column name plus
 * "Field". CreateProcess calls InitializeAlias, so the aliases are refreshed from the data
 * provider's current item every time processes are built. Validate reads ESTOQUE_DESCRICAOField
 * from those aliases and rejects a row whose description is empty. The parent page provider is
 * held in ParentPageProvider and can be swapped through RefreshParentProvider.
 */
using System;
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using System.Globalization;

namespace zentatro.DataProviders
{
  public class tb_estoque_Grid_Grid1GridDataProvider : GeneralGridProvider
  {
		#region TableFieldClassMember

		/// <summary>
		/// Typed copies of the current row's columns, set only by InitializeAlias. Each has an
		/// AliasVariables entry holding the same value.
		/// </summary>
		public System.Int64 ESTOQUE_IDField;
		public System.Int64 ESTOQUE_N_PATRIMONIOField;
		public System.Int64 ESTOQUE_N_CONTROLEField;
		public System.String ESTOQUE_DESCRICAOField;
		public System.Int64 ESTOQUE_GRUPOField;
		public System.Int64 ESTOQUE_SUBGRUPOField;
		public System.String ESTOQUE_MODELOField;
		public System.String ESTOQUE_MARCAField;
		public System.String ESTOQUE_TIPOField;
		public System.String ESTOQUE_REFERENCIAField;
		public System.Int64 ESTOQUE_QTDEField;
		public System.Int64 ESTOQUE_FORNECEDORField;
		public System.Int64 ESTOQUE_DEPARTAMENTOField;
		public System.Double ESTOQUE_VALORField;
		public System.Int64 ESTOQUE_MINIMOField;
		public System.Int64 ESTOQUE_MAXIMOField;
		public System.String ESTOQUE_OBSERVACAOField;

		#endregion

		/// <summary>
		/// Backing store for DataProvider, typed as the table's concrete provider.
		/// </summary>
		private torridor_tb_estoqueDataProvider _DataProvider;
        public Estoque_FiltrosPageProvider ParentPageProvider;

        #region Process and Entries

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        #endregion

        #region Properties
        public override GeneralDataProvider DataProvider
        {
            get { return _DataProvider; }
            // The "as" cast means any provider that is not a torridor_tb_estoqueDataProvider is
            // stored as null.
            set { _DataProvider = value as torridor_tb_estoqueDataProvider; }
        }

        public override string TableName
        {
            get { return "tb_estoque"; }
        }

        public override string DatabaseName
        {
            get { return "torridor"; }
        }

        public override string FormID
        {
            get { return "29373"; }
        }
        #endregion

        #region Auxiliar Tables Process & Entries
        
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }

        #endregion

        /// <summary>
        /// Only the description is checked: the value stored under ESTOQUE_DESCRICAOField in
        /// AliasVariables must pass ServerValidation.CheckNotEmpty. A missing key or a null
        /// AliasVariables throws inside the try and is treated as invalid. That is what happens
        /// after the page's SetRelationFields handler has replaced the aliases with an empty
        /// dictionary and InitializeAlias has not run since. The result is also false if other
        /// errors were already on the item.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool IsValid = false;
            try
            {
               IsValid = ServerValidation.CheckNotEmpty(AliasVariables["ESTOQUE_DESCRICAOField"]);
            }
            catch (Exception)
            {
                IsValid = false;
            }
            if (!IsValid) 
            { 
                // The error is recorded under the key "ServerValidationError" with a fixed message
                // naming the description.
                ProviderItem.Errors.Add("ServerValidationError","DESCRICAO não pode ser vazio!");
            }

            return (ProviderItem.Errors.Count == 0);
        }

        #region Constructors

        /// <summary>
        /// The data provider is created under the name that GetDataProviderItem matches.
        /// MainProvider must be set to this before the last line, which reaches the data provider
        /// through it and points its PageProvider back at this grid provider.
        /// </summary>
        public tb_estoque_Grid_Grid1GridDataProvider(Estoque_FiltrosPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_estoqueDataProvider(this, TableName, DatabaseName, "PK_TB_ESTOQUE", "tb_estoque_Grid_Grid1");
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }

        #endregion

        #region GetItemFunctions

        /// <summary>
        /// Typed convenience wrapper; it gives null when the main data provider's name is not
        /// tb_estoque_Grid_Grid1.
        /// </summary>
        public torridor_tb_estoqueItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_estoqueItem;
        }

        /// <summary>
        /// Matching is by provider name, not by reference, so any provider named
        /// tb_estoque_Grid_Grid1 gets a new item. A null Provider throws.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider.Name == "tb_estoque_Grid_Grid1")
            {
                return new torridor_tb_estoqueItem(DatabaseName);
            }
            else
                return null;
        }
        #endregion


        #region RefreshParentProvider
        /// <summary>
        /// The cast throws InvalidCastException when the given provider is not an
        /// Estoque_FiltrosPageProvider.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            ParentPageProvider = (Estoque_FiltrosPageProvider)ParentProvider;
        }
        #endregion

        #region Alias Load

        /// <summary>
        /// Copies every column of Item into its field and its alias. Integer columns go through
        /// Convert.ToInt64 with the current culture and text columns through Convert.ToString, so a
        /// null value gives 0 or an empty string. An unconvertible value such as "abc" throws out
        /// of the method and leaves the later fields and aliases as they were. Only ESTOQUE_VALOR
        /// is guarded: a value such as 1.234,56 becomes 1.234.56, fails to parse and ends up 0.
        /// FillAuxiliarTables runs after all columns are copied.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // A missing dictionary is created. An existing one keeps any other keys it holds, and
            // each column key below is updated in place or added, so there is one entry per
            // column.
            if(AliasVariables == null)
            {
                AliasVariables = new Dictionary<string, object>();
            }


			ESTOQUE_IDField = Convert.ToInt64(Item["ESTOQUE_ID"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_IDField"))
			{
				AliasVariables["ESTOQUE_IDField"] = ESTOQUE_IDField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_IDField",ESTOQUE_IDField);
			}
			ESTOQUE_N_PATRIMONIOField = Convert.ToInt64(Item["ESTOQUE_N_PATRIMONIO"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_N_PATRIMONIOField"))
			{
				AliasVariables["ESTOQUE_N_PATRIMONIOField"] = ESTOQUE_N_PATRIMONIOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_N_PATRIMONIOField",ESTOQUE_N_PATRIMONIOField);
			}
			ESTOQUE_N_CONTROLEField = Convert.ToInt64(Item["ESTOQUE_N_CONTROLE"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_N_CONTROLEField"))
			{
				AliasVariables["ESTOQUE_N_CONTROLEField"] = ESTOQUE_N_CONTROLEField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_N_CONTROLEField",ESTOQUE_N_CONTROLEField);
			}
			ESTOQUE_DESCRICAOField = Convert.ToString(Item["ESTOQUE_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_DESCRICAOField"))
			{
				AliasVariables["ESTOQUE_DESCRICAOField"] = ESTOQUE_DESCRICAOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_DESCRICAOField",ESTOQUE_DESCRICAOField);
			}
			ESTOQUE_GRUPOField = Convert.ToInt64(Item["ESTOQUE_GRUPO"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_GRUPOField"))
			{
				AliasVariables["ESTOQUE_GRUPOField"] = ESTOQUE_GRUPOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_GRUPOField",ESTOQUE_GRUPOField);
			}
			ESTOQUE_SUBGRUPOField = Convert.ToInt64(Item["ESTOQUE_SUBGRUPO"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_SUBGRUPOField"))
			{
				AliasVariables["ESTOQUE_SUBGRUPOField"] = ESTOQUE_SUBGRUPOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_SUBGRUPOField",ESTOQUE_SUBGRUPOField);
			}
			ESTOQUE_MODELOField = Convert.ToString(Item["ESTOQUE_MODELO"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_MODELOField"))
			{
				AliasVariables["ESTOQUE_MODELOField"] = ESTOQUE_MODELOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_MODELOField",ESTOQUE_MODELOField);
			}
			ESTOQUE_MARCAField = Convert.ToString(Item["ESTOQUE_MARCA"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_MARCAField"))
			{
				AliasVariables["ESTOQUE_MARCAField"] = ESTOQUE_MARCAField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_MARCAField",ESTOQUE_MARCAField);
			}
			ESTOQUE_TIPOField = Convert.ToString(Item["ESTOQUE_TIPO"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_TIPOField"))
			{
				AliasVariables["ESTOQUE_TIPOField"] = ESTOQUE_TIPOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_TIPOField",ESTOQUE_TIPOField);
			}
			ESTOQUE_REFERENCIAField = Convert.ToString(Item["ESTOQUE_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_REFERENCIAField"))
			{
				AliasVariables["ESTOQUE_REFERENCIAField"] = ESTOQUE_REFERENCIAField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_REFERENCIAField",ESTOQUE_REFERENCIAField);
			}
			ESTOQUE_QTDEField = Convert.ToInt64(Item["ESTOQUE_QTDE"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_QTDEField"))
			{
				AliasVariables["ESTOQUE_QTDEField"] = ESTOQUE_QTDEField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_QTDEField",ESTOQUE_QTDEField);
			}
			ESTOQUE_FORNECEDORField = Convert.ToInt64(Item["ESTOQUE_FORNECEDOR"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_FORNECEDORField"))
			{
				AliasVariables["ESTOQUE_FORNECEDORField"] = ESTOQUE_FORNECEDORField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_FORNECEDORField",ESTOQUE_FORNECEDORField);
			}
			ESTOQUE_DEPARTAMENTOField = Convert.ToInt64(Item["ESTOQUE_DEPARTAMENTO"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_DEPARTAMENTOField"))
			{
				AliasVariables["ESTOQUE_DEPARTAMENTOField"] = ESTOQUE_DEPARTAMENTOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_DEPARTAMENTOField",ESTOQUE_DEPARTAMENTOField);
			}
			// Commas are swapped for dots before parsing with the invariant culture, so "12,5"
			// becomes "12.5", which gives 12.5 under any server culture. On a parse failure, or an
			// empty value, the field is 0.
			try { ESTOQUE_VALORField = Convert.ToDouble(Item["ESTOQUE_VALOR"].GetValue().ToString().Replace(",", "."), CultureInfo.InvariantCulture); } catch (Exception){ ESTOQUE_VALORField = 0; }
			if(AliasVariables.ContainsKey("ESTOQUE_VALORField"))
			{
				AliasVariables["ESTOQUE_VALORField"] = ESTOQUE_VALORField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_VALORField",ESTOQUE_VALORField);
			}
			ESTOQUE_MINIMOField = Convert.ToInt64(Item["ESTOQUE_MINIMO"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_MINIMOField"))
			{
				AliasVariables["ESTOQUE_MINIMOField"] = ESTOQUE_MINIMOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_MINIMOField",ESTOQUE_MINIMOField);
			}
			ESTOQUE_MAXIMOField = Convert.ToInt64(Item["ESTOQUE_MAXIMO"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_MAXIMOField"))
			{
				AliasVariables["ESTOQUE_MAXIMOField"] = ESTOQUE_MAXIMOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_MAXIMOField",ESTOQUE_MAXIMOField);
			}
			ESTOQUE_OBSERVACAOField = Convert.ToString(Item["ESTOQUE_OBSERVACAO"].GetValue(), CultureInfo.CurrentCulture);		
			if(AliasVariables.ContainsKey("ESTOQUE_OBSERVACAOField"))
			{
				AliasVariables["ESTOQUE_OBSERVACAOField"] = ESTOQUE_OBSERVACAOField;
			}
			else
			{
				AliasVariables.Add("ESTOQUE_OBSERVACAOField",ESTOQUE_OBSERVACAOField);
			}

            FillAuxiliarTables();
        }
        #endregion

        #region Process and Entries

        /// <summary>
        /// Asks the Dao for the identity value of ESTOQUE_ID in tb_estoque and loads that record
        /// through the PK_TB_ESTOQUE key.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_ESTOQUE", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ESTOQUE_ID") });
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
        /// Resets Process to an empty dictionary, then refreshes the fields and aliases from the
        /// main data provider's current Item. That Item must already be loaded, or the column
        /// lookups in InitializeAlias throw.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string ProcessDateName = "";
            object ValueReference = "";
            object ValueDate = "";

            Process = new Dictionary<string, Process>();
            Process.Clear();

            InitializeAlias(MainProvider.DataProvider.Item);
        }

        /// <summary>
        /// Delegates with an empty name and AllProcess true.
        /// </summary>
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        /// <summary>
        /// Replaces ReverseProcess with a new empty dictionary. Unlike CreateProcess, it does not
        /// refresh the aliases.
        /// </summary>
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            string ProcessDateName = "";
            object ValueReference = "";
            object ValueDate = "";

            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();
            Dictionary<string, bool> ProcessBluePrint = new Dictionary<string, bool>();
        }

        /// <summary>
        /// Entries is rebuilt on each call, so nothing from an earlier command remains.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();

            if ((EntryCommand == EntryCommand.Insert) || (EntryCommand == EntryCommand.Update))
            {
            }
            else if (EntryCommand == EntryCommand.Delete)
            {
            }
        }

        /// <summary>
        /// Clears the entry's item list first.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();
            string sTemp = "";
            string Title = Entry.Title;
        }
        #endregion
      }

}
