/*
 * Binds the time-off and vacation query grid to table tb_folgas_ferias in database torridor. Its
 * parent page provider passes itself in. The constructor creates a data provider named after the
 * grid and makes this object its own main provider. CreateProcess reloads the current record
 * through InitializeAlias, which converts ten columns into typed fields and mirrors each of them
 * in AliasVariables. Validate then checks four of those aliases for emptiness and adds one error
 * per failed check.
 */
namespace zentatro.DataProviders
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Resources;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using COMPONENTS;
	using COMPONENTS.Data;
	using COMPONENTS.Configuration;
	using Telerik.Web.UI;

	/// <summary>
	/// Grid provider for the time-off and vacation query grid; it binds to table tb_folgas_ferias
	/// in database torridor and acts as its own main provider.
	/// </summary>
	public class Consultas_de_Folgas_e_Ferias_Grid1GridDataProvider : GeneralGridProvider
	{
        /// <summary>
        /// Typed copies of the record's columns. InitializeAlias sets each one together with an
        /// AliasVariables entry of the same name.
        /// </summary>
        public Int64 FERIAR_IDField;
        public Int64 FERIAS_ID_TORRIDORField;
        public String FERIAS_DESCRICAOField;
        public Int64 FERIAS_TIPO_FOLGAField;
        /// <summary>
        /// Date fields come from Convert.ToDateTime, so a null column value becomes
        /// DateTime.MinValue rather than an error.
        /// </summary>
        public DateTime  FERIAS_DATA_INICIOField ;
        public DateTime  FERIAS_DATA_TERMINOField ;
        public Int64 FERIAS_DIASField;
        public String FERIAS_RESUMOField;
        public DateTime  FERIAS_DATA_INICIO_REFField ;
        public DateTime  FERIAS_DATA_TERMINO_REFField ;

        private torridor_tb_folgas_feriasDataProvider _DataProvider;
		public override GeneralDataProvider DataProvider
		{
			get { return _DataProvider; }
			// The "as" cast stores null when the assigned provider is not a
			// torridor_tb_folgas_feriasDataProvider, so any other provider type is silently dropped.
			set { _DataProvider = value as torridor_tb_folgas_feriasDataProvider; }
		}

        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider.
        /// </summary>
        public Consultas_de_Folgas_e_FeriasPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc()
		{
			return 1;
		}

        public override string TableName
        {
            get { return "tb_folgas_ferias"; }
        }

        public override string DatabaseName
        {
            get {return "torridor"; }
        }

        public override string FormID
        {
            get { return "23726"; }
        }

        /// <summary>
        /// Does nothing with the item.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }
        
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            bool OK = false;
            try
            {
                // Each check reassigns OK, so a failure on one field does not carry into the next.
                // A missing key or a null dictionary throws and counts as empty.
                OK = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_ID_TORRIDORField"]);
            }
            catch
            {
                OK = false;
            }
            if (!OK)
            {
                ProviderItem.Errors.Add("ServerValidationError", "ID_TORRIDOR não pode ser vazio!");
            }
            try
            {
                // All four checks always run, in the order ID_TORRIDOR, DESCRICAO, TIPO_FOLGA,
                // DATA_TERMINO. For example, a record with an empty description and an empty end
                // date leads to two Errors.Add calls.
                OK = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_DESCRICAOField"]);
            }
            catch
            {
                OK = false;
            }
            if (!OK)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }
            try
            {
                OK = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_TIPO_FOLGAField"]);
            }
            catch
            {
                OK = false;
            }
            if (!OK)
            {
                ProviderItem.Errors.Add("ServerValidationError", "TIPO_FOLGA não pode ser vazio!");
            }
            // Only the end date is checked here. FERIAS_DATA_INICIO, FERIAS_DIAS, FERIAS_RESUMO
            // and the two reference dates are not validated by this method.
            try
            {
                OK = ServerValidation.CheckNotEmpty(AliasVariables["FERIAS_DATA_TERMINOField"]);
            }
            catch
            {
                OK = false;
            }
            if (!OK)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DATA_TERMINO não pode ser vazio!");
            }
            // True only when Errors is empty, which also counts errors added before this method
            // ran.
            return ProviderItem.Errors.Count == 0;
        }

        
        public Consultas_de_Folgas_e_Ferias_Grid1GridDataProvider(Consultas_de_Folgas_e_FeriasPageProvider ParentProvider)
		{
            ParentPageProvider = ParentProvider;
            // The index PK_TB_FOLGAS_FERIAS is the one GetTableIdentity searches. The name must
            // match the string that GetDataProviderItem(GeneralDataProvider) compares.
            DataProvider = new torridor_tb_folgas_feriasDataProvider(this, TableName, DatabaseName, "PK_TB_FOLGAS_FERIAS", "Consultas_de_Folgas_e_Ferias_Grid1");
			// MainProvider must be set before the next line, which reaches the data provider
			// through it.
			MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }

        public new torridor_tb_folgas_feriasItem GetDataProviderItem()
		{
			// Hides the base parameterless method. The as cast yields null when the overload
			// returns null or another item type.
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_folgas_feriasItem;
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Matches by Name rather than by reference. Any provider carrying this grid's name
			// gets a new torridor_tb_folgas_feriasItem, and every other provider gets null.
			if (Provider.Name == "Consultas_de_Folgas_e_Ferias_Grid1")
			{
				return new torridor_tb_folgas_feriasItem(DatabaseName);
			} return null;
		}

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // The explicit cast throws InvalidCastException when the parent is a different
            // provider type.
            ParentPageProvider = (Consultas_de_Folgas_e_FeriasPageProvider)ParentProvider;
        }

        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // Created only when absent, so an existing dictionary is reused and keys not handled
            // below stay in place.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<String, Object>();
            }

            // The key column is read as FERIAR_ID, the same column GetTableIdentity asks the Dao
            // about. Convert.ToInt64 turns a null value into 0.
            FERIAR_IDField = Convert.ToInt64(Item["FERIAR_ID"].GetValue());
            if (AliasVariables.ContainsKey("FERIAR_IDField"))
            {
                AliasVariables["FERIAR_IDField"] = FERIAR_IDField;
            }
            else
            {
                AliasVariables.Add("FERIAR_IDField", FERIAR_IDField);
            }

            // Each column follows the same overwrite-or-add step, so calling InitializeAlias again
            // for another record replaces values instead of throwing on duplicate keys.
            FERIAS_ID_TORRIDORField = Convert.ToInt64(Item["FERIAS_ID_TORRIDOR"].GetValue());
            if (AliasVariables.ContainsKey("FERIAS_ID_TORRIDORField"))
            {
                AliasVariables["FERIAS_ID_TORRIDORField"] = FERIAS_ID_TORRIDORField;
            }
            else
            {
                AliasVariables.Add("FERIAS_ID_TORRIDORField", FERIAS_ID_TORRIDORField);
            }

            FERIAS_DESCRICAOField = Convert.ToString(Item["FERIAS_DESCRICAO"].GetValue());
            if (AliasVariables.ContainsKey("FERIAS_DESCRICAOField"))
            {
                AliasVariables["FERIAS_DESCRICAOField"] = FERIAS_DESCRICAOField;
            }
            else
            {
                AliasVariables.Add("FERIAS_DESCRICAOField", FERIAS_DESCRICAOField);
            }

            FERIAS_TIPO_FOLGAField = Convert.ToInt64(Item["FERIAS_TIPO_FOLGA"].GetValue());
            if (AliasVariables.ContainsKey("FERIAS_TIPO_FOLGAField"))
            {
                AliasVariables["FERIAS_TIPO_FOLGAField"] = FERIAS_TIPO_FOLGAField;
            }
            else
            {
                AliasVariables.Add("FERIAS_TIPO_FOLGAField", FERIAS_TIPO_FOLGAField);
            }

            // A null start date becomes DateTime.MinValue, and the alias receives that same value.
            FERIAS_DATA_INICIOField = Convert.ToDateTime(Item["FERIAS_DATA_INICIO"].GetValue());
            if (AliasVariables.ContainsKey("FERIAS_DATA_INICIOField"))
            {
                AliasVariables["FERIAS_DATA_INICIOField"] = FERIAS_DATA_INICIOField;
            }
            else
            {
                AliasVariables.Add("FERIAS_DATA_INICIOField", FERIAS_DATA_INICIOField);
            }

            FERIAS_DATA_TERMINOField = Convert.ToDateTime(Item["FERIAS_DATA_TERMINO"].GetValue());
            if (AliasVariables.ContainsKey("FERIAS_DATA_TERMINOField"))
            {
                AliasVariables["FERIAS_DATA_TERMINOField"] = FERIAS_DATA_TERMINOField;
            }
            else
            {
                AliasVariables.Add("FERIAS_DATA_TERMINOField", FERIAS_DATA_TERMINOField);
            }

            // FERIAS_DIAS is taken as stored. Nothing here derives it from the start and end
            // dates.
            FERIAS_DIASField = Convert.ToInt64(Item["FERIAS_DIAS"].GetValue());
            if (AliasVariables.ContainsKey("FERIAS_DIASField"))
            {
                AliasVariables["FERIAS_DIASField"] = FERIAS_DIASField;
            }
            else
            {
                AliasVariables.Add("FERIAS_DIASField", FERIAS_DIASField);
            }

            FERIAS_RESUMOField = Convert.ToString(Item["FERIAS_RESUMO"].GetValue());
            if (AliasVariables.ContainsKey("FERIAS_RESUMOField"))
            {
                AliasVariables["FERIAS_RESUMOField"] = FERIAS_RESUMOField;
            }
            else
            {
                AliasVariables.Add("FERIAS_RESUMOField", FERIAS_RESUMOField);
            }

            // The reference dates are converted the same way as the main dates, and a null value
            // likewise becomes DateTime.MinValue.
            FERIAS_DATA_INICIO_REFField = Convert.ToDateTime(Item["FERIAS_DATA_INICIO_REF"].GetValue());
            if (AliasVariables.ContainsKey("FERIAS_DATA_INICIO_REFField"))
            {
                AliasVariables["FERIAS_DATA_INICIO_REFField"] = FERIAS_DATA_INICIO_REFField;
            }
            else
            {
                AliasVariables.Add("FERIAS_DATA_INICIO_REFField", FERIAS_DATA_INICIO_REFField);
            }

            FERIAS_DATA_TERMINO_REFField = Convert.ToDateTime(Item["FERIAS_DATA_TERMINO_REF"].GetValue());
            if (AliasVariables.ContainsKey("FERIAS_DATA_TERMINO_REFField"))
            {
                AliasVariables["FERIAS_DATA_TERMINO_REFField"] = FERIAS_DATA_TERMINO_REFField;
            }
            else
            {
                AliasVariables.Add("FERIAS_DATA_TERMINO_REFField", FERIAS_DATA_TERMINO_REFField);
            }

            // Runs only after all ten typed fields and aliases hold the new record's values.
            FillAuxiliarTables();
        }

        public override void GetTableIdentity()
		{
			// Asks the Dao for the identity value of FERIAR_ID in tb_folgas_ferias, then positions
			// this grid's data provider on that row through the primary key index.
			MainProvider.DataProvider.FindRecord("PK_TB_FOLGAS_FERIAS", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "FERIAR_ID") });
		}

        public override String CreateProcessBeforeInsert(String FieldName)
		{
			return "";
        }

		public override void CreateProcess(Int32 Pos)
		{
			// Forwards with an empty process name and AllProcess set to true.
			CreateProcess("", true, Pos);
		}

		public void CreateProcess(String ProcessName, Boolean AllProcess)
		{
			// Pos -1 is passed when the caller gives no position.
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(String ProcessName, Boolean AllProcess, Int32 Pos)
		{
			String where = "";
			Object none = new object(),
				 other = new object();

            // Process is reset to an empty dictionary, and then the aliases are reloaded from the
            // current record. A null Item makes the indexer inside InitializeAlias throw a
            // NullReferenceException.
            this.Process = new Dictionary<String, Process>();
			Process.Clear();

            InitializeAlias(MainProvider.DataProvider.Item);

		}

		public override void CreateReverseProcess(Int32 Pos, String SituationProcess)
		{
			// Forwards with an empty process name and AllProcess set to true, keeping the caller's
			// position and situation.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

		public void CreateReverseProcess(String ProcessName, Boolean AllProcess, Int32 Pos, String SituationProcess)
		{
			String where = "";
			Object none = new object(),
				 other = new object();

            // Starts a new empty dictionary and adds nothing, so no reverse process is built.
            ReverseProcess = new Dictionary<String, Process>();
			ReverseProcess.Clear();

            Dictionary<String, Boolean> ProcessValid;

		}

        public override void CreateEntries(EntryCommand EntryCommand)
		{
            // Entries is replaced on every call, and neither branch adds to it, so it stays empty
            // for insert, update and delete.
            Entries = new Dictionary<String, Entry>();
			Entries.Clear();

			if ((EntryCommand == EntryCommand.Insert) || 
				 (EntryCommand == EntryCommand.Update))
			{
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
            // Clears the entry's items. The switch has no cases, so every title ends with an empty
            // list.
            Entry.EntryItems.Clear();

            String Description;
			Int32 EntryBalance;
			EntryBalance = 0;

			switch(Entry.Title)
			{

            }
        }

	}
}
