/*
 * Backs a consultation page over the tb_proc_disc_prel table with two provider layers. The outer
 * page provider takes the page's own IGeneralDataProvider and attaches a
 * torridor_tb_proc_disc_prelDataProvider to it. It then answers the base class's callbacks for
 * item creation, identity lookup, process and entry building, and validation. The nested repeater
 * provider builds a second data provider over the same table and key and acts as its own main and
 * page provider. It copies each row's columns into typed fields and an alias dictionary through
 * InitializeAlias. Each layer creates items only for the data provider it recognises and returns
 * null for any other.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Web.Profile;
using System.Web.Security;
using Telerik.Web.UI;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Page-level provider; every member works through MainProvider.DataProvider, which the
    /// constructor attaches.
    /// </summary>
    public class Consulta_de_Procedimento_Disciplinar_PreliminarPageProvider : GeneralProvider
    {

        #region Repeater
        /// <summary>
        /// Repeater provider built in the constructor; it owns a separate data provider and does
        /// not share MainProvider's.
        /// </summary>
        public TB_PROC_DISC_PRELRepeaterDataProvider Repeater1RepeaterProvider;
        #endregion

        public Consulta_de_Procedimento_Disciplinar_PreliminarPageProvider (IGeneralDataProvider Provider)
        {
			#region Main Provider
            // MainProvider must be assigned first because the next line reads its TableName and
            // DatabaseName, so the table and database come from the caller's provider rather than
            // from constants here.
            MainProvider = Provider;
            // PK_TB_PROC_DISC_PREL is the key that GetTableIdentity searches by. The last argument
            // names this provider Consulta_de_Procedimento_Disciplinar_Preliminar, which the
            // repeater's name test for TB_PROC_DISC_PREL does not match.
            MainProvider.DataProvider = new torridor_tb_proc_disc_prelDataProvider(this.MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_PROC_DISC_PREL", "Consulta_de_Procedimento_Disciplinar_Preliminar");
            // Back-link so the data provider can call this page provider's overrides, such as
            // GetDataProviderItem.
            MainProvider.DataProvider.PageProvider = this;
			#endregion
            #region Repeater
            Repeater1RepeaterProvider = new TB_PROC_DISC_PRELRepeaterDataProvider(this);
			#endregion

        }

        #region DataItem

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            // Reference comparison: only the data provider attached in the constructor gets a new
            // torridor_tb_proc_disc_prelItem, built for the main provider's database; any other
            // provider, the repeater's included, gets null.
            if (Provider == MainProvider.DataProvider)
            {
                return new torridor_tb_proc_disc_prelItem(MainProvider.DatabaseName);
            }
            return null;
        }

        #endregion
        #region AuxiliarTables

        public override void FillAuxiliarTables()
        {
        }

        public override int GetMaxProcessLanc()
        {
            return 1;
        }

        #endregion
        
        #region GetIdentity

        public override void GetTableIdentity()
        {
			// Asks the Dao for the identity of column PROC_ID in the main table and passes that
			// value to FindRecord with the PK_TB_PROC_DISC_PREL key, so the main data provider is
			// positioned on the record carrying that identity.
			MainProvider.DataProvider.FindRecord("PK_TB_PROC_DISC_PREL", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "PROC_ID"));
        }

        #endregion

        #region AuditProcess

        public override string CreateProcessBeforeInsert(string FieldName)
        {
			string ReturnValue = "";
			#region INITPROCESS
			#endregion INIT
            return ReturnValue;
        }
                        
        /// <summary>
        /// Base-class entry point: builds every process (empty name, AllProcess true) for the given
        /// position.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
			CreateProcess("", true, Pos);
        }
                              
        /// <summary>
        /// Rebuilds Process for just the named process (AllProcess false, with Pos -1 through the
        /// two-argument overload). It then hands the dictionary's values to
        /// DataProcessEntry.ExecuteProcess on the main data provider's Dao; when the dictionary
        /// ends up empty, nothing is executed.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
        }
        
        /// <summary>
        /// Convenience overload that passes -1 as Pos.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
			CreateProcess(ProcessName, AllProcess, -1);
		}
        
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
			String FieldName = "";
			Object vgOld = "";
			Object vgNew = "";
			// Process is replaced by a new dictionary on every call, so entries from an earlier
			// call never reach ExecuteSingleProcess.
			Process = new Dictionary<string, Process>();
			Process.Clear();
			
			GeneralDataProviderItem vgItem;
			#region INIT
			#endregion INIT
		}
		
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
			String FieldName = "";
			Object vgNew = "";
			Object vgOld = "";
			// ReverseProcess is likewise replaced on every call, whatever Pos and SituationProcess
			// are.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			
			GeneralDataProviderItem vgItem;
			Dictionary<string, bool> AddedForeignTables = new Dictionary<string, bool>();
			#region INIT
			#endregion INIT
			#region VALIDATIONS
			#region STANDARDVALIDATION
			#endregion
			#region EXIT
			#endregion
			#endregion
		}
							
        #endregion
        
        #region Entries

        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();
            // Entries is rebuilt for every command; Insert and Update share one branch, Delete has
            // its own, and any other command leaves the dictionary empty.
            if ((EntryCommand == EntryCommand.Insert) ||(EntryCommand == EntryCommand.Update))
            {
            }
            else
            {
                if (EntryCommand == EntryCommand.Delete)
                {
                }
            }
        }

        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
			// The entry's item list is cleared before the switch on Entry.Title, so each call
			// starts from no items; a title with no matching case ends with an empty list.
			Entry.EntryItems.Clear();
			Object FieldName = "";
			switch (Entry.Title)
			{
			}
        }
                
        #endregion

        #region Validate
        public override Boolean Validate(GeneralDataProviderItem ProviderItem)
        {
			#region VALIDATIONS
			#region STANDARDVALIDATION
			#endregion
			#region EXIT
			// No check here adds errors, so the result is true only when the item's Errors
			// collection is already empty.
			return (ProviderItem.Errors.Count == 0);
			#endregion
			#endregion
        }
        #endregion
        #region Repeater1
        /// <summary>
        /// Provider for the page's repeater over the same table, database and key as the page's
        /// main data provider; its table, database and form id come from constant properties.
        /// </summary>
        public class TB_PROC_DISC_PRELRepeaterDataProvider : GeneralListControlProvider
        {
            #region Fields
            /// <summary>
            /// Typed copies of the current row, filled by InitializeAlias; they keep the last row's
            /// values until the next call overwrites them.
            /// </summary>
            public Int64 PROC_IDField;
            public Int64 PROC_RE_MATRICULAField;
            public Int64 PROC_ID_TORRIDORField;
            public String PROC_PARTEField;
            public String PROC_MOTIVOField;
            public Int64 PROC_OSField;
            public DateTime PROC_RECEBIMENTOField;
            public DateTime PROC_PRAZOField;
            public String PROC_CONCLUSAOField;
            public String PROC_OBSERVACAOField;
            #endregion
            
            #region Properties
            private torridor_tb_proc_disc_prelDataProvider _DataProvider;
            public Consulta_de_Procedimento_Disciplinar_PreliminarPageProvider ParentPageProvider;
            
            public override GeneralDataProvider DataProvider
            {
                get { return this._DataProvider; }
                // The setter casts with as, so assigning a provider of any other type stores null
                // rather than throwing.
                set { this._DataProvider = value as torridor_tb_proc_disc_prelDataProvider;  }
            }

            /// <summary>
            /// Constant values; the constructor reads them before any other state is set, which
            /// works because they depend on no instance state.
            /// </summary>
            public override String TableName
            {
                get { return "tb_proc_disc_prel"; }
            }
            
            public override String DatabaseName
            {
                get { return "torridor"; }
            }
            
            public override String FormID
            {
                get { return "23724"; }
            }
            #endregion
            
            #region Validate
            public override Boolean Validate(GeneralDataProviderItem ProviderItem)
            {
                #region VALIDATIONS
                #region REQUIRED
                #endregion
                #region CPFCNPJ
                #endregion
                #region EMAIL
                #region CHECKGRIDFIELDS
                #endregion CHECKGRIDFIELDS
                #endregion
                #region CUSTOM
                #endregion
                #endregion
                #region STANDARDVALIDATION
                #endregion
                #region EXIT
                return (ProviderItem.Errors.Count == 0);
                #endregion
            }
            #endregion

            public TB_PROC_DISC_PRELRepeaterDataProvider(Consulta_de_Procedimento_Disciplinar_PreliminarPageProvider ParentProvider)
            {
                this.ParentPageProvider = ParentProvider;
                // Builds the repeater's own data provider from TableName and DatabaseName under
                // the name TB_PROC_DISC_PREL, the name that GetDataProviderItem tests for.
                this.DataProvider = new torridor_tb_proc_disc_prelDataProvider(this, TableName, DatabaseName, "PK_TB_PROC_DISC_PREL", "TB_PROC_DISC_PREL");
                // The repeater is its own main provider and page provider, so the data provider's
                // callbacks, item creation included, land on this class's overrides and not on
                // ParentPageProvider.
                MainProvider = this;
                MainProvider.DataProvider.PageProvider = this;
            }

            public torridor_tb_proc_disc_prelItem GetDataProviderItem()
            {
                // Typed shortcut; it returns null when the data provider's name is not
                // TB_PROC_DISC_PREL.
                return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_proc_disc_prelItem;
            }

            #region DataItem
            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                // Matches by name rather than by reference, so any data provider named
                // TB_PROC_DISC_PREL gets a new item for the torridor database; all others get
                // null.
                if (Provider.Name == "TB_PROC_DISC_PREL")
                {
                    return new torridor_tb_proc_disc_prelItem(DatabaseName);
                }
                return null;
            }
            #endregion

            public override void SetParametersValues(GeneralDataProvider Provider)
            {
				try
				{
				}
			    catch 
			    {
			    }
            }
        
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                // The dictionary is created on first use and then reused, so its keys persist
                // across rows and each call updates them in place.
                if (AliasVariables == null)
                {
                    AliasVariables = new Dictionary<string, object>();
                }
                // Each column follows one pattern: convert Item[column].GetValue() with the
                // current culture into the typed field, then store that field under its own field
                // name in AliasVariables, replacing an existing key or adding a new one. A value
                // of 42 in PROC_ID ends as PROC_IDField = 42 and AliasVariables["PROC_IDField"] =
                // 42.
                PROC_IDField = System.Convert.ToInt64(Item["PROC_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("PROC_IDField"))
                {
                    AliasVariables["PROC_IDField"] = PROC_IDField;
                }
                else
                {
                    AliasVariables.Add("PROC_IDField", PROC_IDField);
                }
                PROC_RE_MATRICULAField = System.Convert.ToInt64(Item["PROC_RE_MATRICULA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("PROC_RE_MATRICULAField"))
                {
                    AliasVariables["PROC_RE_MATRICULAField"] = PROC_RE_MATRICULAField;
                }
                else
                {
                    AliasVariables.Add("PROC_RE_MATRICULAField", PROC_RE_MATRICULAField);
                }
                PROC_ID_TORRIDORField = System.Convert.ToInt64(Item["PROC_ID_TORRIDOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("PROC_ID_TORRIDORField"))
                {
                    AliasVariables["PROC_ID_TORRIDORField"] = PROC_ID_TORRIDORField;
                }
                else
                {
                    AliasVariables.Add("PROC_ID_TORRIDORField", PROC_ID_TORRIDORField);
                }
                // String columns go through Convert.ToString, which turns DBNull.Value into an
                // empty string, whereas the Int64 and DateTime conversions throw
                // InvalidCastException on DBNull.Value.
                PROC_PARTEField = System.Convert.ToString(Item["PROC_PARTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("PROC_PARTEField"))
                {
                    AliasVariables["PROC_PARTEField"] = PROC_PARTEField;
                }
                else
                {
                    AliasVariables.Add("PROC_PARTEField", PROC_PARTEField);
                }
                PROC_MOTIVOField = System.Convert.ToString(Item["PROC_MOTIVO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("PROC_MOTIVOField"))
                {
                    AliasVariables["PROC_MOTIVOField"] = PROC_MOTIVOField;
                }
                else
                {
                    AliasVariables.Add("PROC_MOTIVOField", PROC_MOTIVOField);
                }
                PROC_OSField = System.Convert.ToInt64(Item["PROC_OS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("PROC_OSField"))
                {
                    AliasVariables["PROC_OSField"] = PROC_OSField;
                }
                else
                {
                    AliasVariables.Add("PROC_OSField", PROC_OSField);
                }
                // Date columns use Convert.ToDateTime; a string value is parsed with the current
                // culture's date format, so the same text can give different dates under different
                // cultures.
                PROC_RECEBIMENTOField = System.Convert.ToDateTime(Item["PROC_RECEBIMENTO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("PROC_RECEBIMENTOField"))
                {
                    AliasVariables["PROC_RECEBIMENTOField"] = PROC_RECEBIMENTOField;
                }
                else
                {
                    AliasVariables.Add("PROC_RECEBIMENTOField", PROC_RECEBIMENTOField);
                }
                PROC_PRAZOField = System.Convert.ToDateTime(Item["PROC_PRAZO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("PROC_PRAZOField"))
                {
                    AliasVariables["PROC_PRAZOField"] = PROC_PRAZOField;
                }
                else
                {
                    AliasVariables.Add("PROC_PRAZOField", PROC_PRAZOField);
                }
                PROC_CONCLUSAOField = System.Convert.ToString(Item["PROC_CONCLUSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("PROC_CONCLUSAOField"))
                {
                    AliasVariables["PROC_CONCLUSAOField"] = PROC_CONCLUSAOField;
                }
                else
                {
                    AliasVariables.Add("PROC_CONCLUSAOField", PROC_CONCLUSAOField);
                }
                PROC_OBSERVACAOField = System.Convert.ToString(Item["PROC_OBSERVACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("PROC_OBSERVACAOField"))
                {
                    AliasVariables["PROC_OBSERVACAOField"] = PROC_OBSERVACAOField;
                }
                else
                {
                    AliasVariables.Add("PROC_OBSERVACAOField", PROC_OBSERVACAOField);
                }
            }

			/// <summary>
			/// Overrides the base with no work, so the repeater performs no identity lookup of its
			/// own.
			/// </summary>
			public override void GetTableIdentity() 
			{
			}
        }
        #endregion

	}
			
}
