/*
 * Binds the rows of the "ordem_servico_aberto" table in the "torridor" database to a grid, for
 * form "28620". The constructor creates the table's data provider under the name
 * "Controle_Supervisao_Grid1", makes this object its own MainProvider, and registers itself as
 * that provider's PageProvider. CreateProcess resets Process and then calls InitializeAlias on the
 * current item. InitializeAlias copies eight columns into typed public fields, mirrors them into
 * AliasVariables and then calls FillAuxiliarTables. Reverse processes, entries and entry items are
 * only ever reset to empty, and validation passes only when the item has no errors.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using zentatro;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Class Controle_Supervisao_Grid1GridDataProvider.
    /// </summary>
	public partial class Controle_Supervisao_Grid1GridDataProvider: GeneralGridProvider
	{
		/// <summary>
        /// Gets the maximum process LANC.
        /// </summary>
        /// <returns>System.Int32.</returns>
        public override int GetMaxProcessLanc()
		{
			return 1;
		}

        /// <summary>
        /// These fields hold the current row as InitializeAlias last converted it. Each one is also
        /// stored in AliasVariables under a key equal to the field's own name.
        /// </summary>
        public long ID_OSField;
		public System.DateTime OS_DATAField;
		public System.DateTime OS_HORAField;
		public string OS_STATUSField;
		public string OS_PRIORIDADEField;
		public long OS_VIATURAField;
		public string OS_DESCRICAOField;
		public string OS_RESUMOField;
		/// <summary>
		/// Typed backing store for DataProvider. It holds null if that property was set to a
		/// provider of any other type.
		/// </summary>
		private torridor_ordem_servico_abertoDataProvider _DataProvider;
		public Controle_SupervisaoPageProvider ParentPageProvider;

		public override GeneralDataProvider DataProvider
		{
			get {
				return _DataProvider;
			}
			set {
				// Any value that is not a torridor_ordem_servico_abertoDataProvider is stored as
				// null rather than rejected.
				_DataProvider = value as torridor_ordem_servico_abertoDataProvider;
			}
		}
		
		public override string TableName
		{
			get { return "ordem_servico_aberto"; }
		}

		public override string DatabaseName
		{
            get { return "torridor"; }
		}

		public override string FormID
		{
			get { return "28620"; }
		}

        /// <summary>
        /// Does nothing, so no prior values are captured for this grid.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
		/// <summary>
		/// Adds no checks of its own. For example, an item with 0 errors gives true and one with 2
		/// errors gives false.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}

		public Controle_Supervisao_Grid1GridDataProvider(Controle_SupervisaoPageProvider ParentProvider)
		{
			this.ParentPageProvider = ParentProvider;
            // The name passed here must match the check in
            // GetDataProviderItem(GeneralDataProvider), or no item is created for this provider.
            this.DataProvider = new torridor_ordem_servico_abertoDataProvider(this, TableName, DatabaseName, "", "Controle_Supervisao_Grid1");
            this.MainProvider = this;
			// This must follow the DataProvider assignment, because MainProvider.DataProvider is
			// read through this object and would still be null otherwise.
			MainProvider.DataProvider.PageProvider = this;
		}
		
		public torridor_ordem_servico_abertoItem GetDataProviderItem()
		{
			// The `as` cast returns null if the item is not a torridor_ordem_servico_abertoItem.
			return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_ordem_servico_abertoItem;
        }

        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
			// Each matching call builds a new, empty item rather than returning the current row,
			// and any other provider name yields null.
			if (Provider.Name == "Controle_Supervisao_Grid1")
            {
                return new torridor_ordem_servico_abertoItem(this.DatabaseName);
            }
            return null;
		}

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// The explicit cast throws InvalidCastException for any other provider type.
			this.ParentPageProvider = (Controle_SupervisaoPageProvider)ParentProvider;
		}

		public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // The dictionary is created on the first call only. Later calls reuse it and overwrite
            // its values.
            if (this.AliasVariables == null)
            {
                this.AliasVariables = new Dictionary<string, object>();
			}
			
            // Each column is converted with the current culture and then stored twice. For
            // example, column ID_OS goes to ID_OSField and to AliasVariables["ID_OSField"]. The
            // ContainsKey branch keeps a repeat call from throwing on a duplicate Add.
            ID_OSField = Convert.ToInt64(Item["ID_OS"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("ID_OSField"))
            {
                this.AliasVariables["ID_OSField"] = ID_OSField;
            }
            else
            {
                this.AliasVariables.Add("ID_OSField", ID_OSField);
            }
            // Both OS_DATA and OS_HORA become full DateTime values, so the time field also carries
            // a date part.
            OS_DATAField = Convert.ToDateTime(Item["OS_DATA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("OS_DATAField"))
            {
                this.AliasVariables["OS_DATAField"] = OS_DATAField;
            }
            else
            {
                this.AliasVariables.Add("OS_DATAField", OS_DATAField);
            }
            OS_HORAField = Convert.ToDateTime(Item["OS_HORA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("OS_HORAField"))
            {
                this.AliasVariables["OS_HORAField"] = OS_HORAField;
            }
            else
            {
                this.AliasVariables.Add("OS_HORAField", OS_HORAField);
            }
            OS_STATUSField = Convert.ToString(Item["OS_STATUS"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("OS_STATUSField"))
            {
                this.AliasVariables["OS_STATUSField"] = OS_STATUSField;
            }
            else
            {
                this.AliasVariables.Add("OS_STATUSField", OS_STATUSField);
            }
            OS_PRIORIDADEField = Convert.ToString(Item["OS_PRIORIDADE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("OS_PRIORIDADEField"))
            {
                this.AliasVariables["OS_PRIORIDADEField"] = OS_PRIORIDADEField;
            }
            else
            {
                this.AliasVariables.Add("OS_PRIORIDADEField", OS_PRIORIDADEField);
            }
            OS_VIATURAField = Convert.ToInt64(Item["OS_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("OS_VIATURAField"))
            {
                this.AliasVariables["OS_VIATURAField"] = OS_VIATURAField;
            }
            else
            {
                this.AliasVariables.Add("OS_VIATURAField", OS_VIATURAField);
            }
            OS_DESCRICAOField = Convert.ToString(Item["OS_DESCRICAO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("OS_DESCRICAOField"))
            {
                this.AliasVariables["OS_DESCRICAOField"] = OS_DESCRICAOField;
            }
            else
            {
                this.AliasVariables.Add("OS_DESCRICAOField", OS_DESCRICAOField);
            }
            OS_RESUMOField = Convert.ToString(Item["OS_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("OS_RESUMOField"))
            {
                this.AliasVariables["OS_RESUMOField"] = OS_RESUMOField;
            }
            else
            {
                this.AliasVariables.Add("OS_RESUMOField", OS_RESUMOField);
            }
            // Runs only after all eight aliases have been set.
            FillAuxiliarTables();
		}

        public override void GetTableIdentity()
		{
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			// Returns an empty string whatever the field name.
			return "";
		}

        public override void CreateProcess(int Pos)
        {
            // All three arguments are passed to the overload below, which reads none of them.
            CreateProcess("", true, Pos);
        }

        public void CreateProcess(string ProcessName, bool AllProcess)
        {
            CreateProcess(ProcessName, AllProcess, -1);
        }

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            this.Process = new Dictionary<string, Process>();
            this.Process.Clear();

            // Reads the current item of the main data provider, so that row must be loaded before
            // CreateProcess is called. Each call refreshes the alias fields.
            this.InitializeAlias(MainProvider.DataProvider.Item);
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }

        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
            // ReverseProcess ends up empty whatever arguments are passed.
            this.ReverseProcess = new Dictionary<string, Process>();
            this.ReverseProcess.Clear();
        }

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries ends up empty whatever the command.
			this.Entries = new Dictionary<string, Entry>();
			this.Entries.Clear();
		}
		
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
            // Entry and its EntryItems must not be null, or this throws.
            Entry.EntryItems.Clear();
        }
	}
}
