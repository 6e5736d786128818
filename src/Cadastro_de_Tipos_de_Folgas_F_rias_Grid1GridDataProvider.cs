/*
 * Drives the time-off type grid against table tb_tipo_folga in database torridor. The page
 * provider constructs it with itself as parent. The constructor then builds a data provider named
 * after the grid and makes this object its own main provider. CreateProcess calls InitializeAlias
 * on the current record, which copies TIPFOL_ID and TIPFOL_DESCRICAO into typed fields and into
 * AliasVariables. Validate reads the description from that dictionary, which the page's
 * SetRelationFields handler can also replace wholesale.
 */
namespace zentatro.DataProviders
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using COMPONENTS;
	using COMPONENTS.Data;
	using Telerik.Web.UI;
	using COMPONENTS.Configuration;

	/// <summary>
	/// Grid provider for the time-off type catalogue, table tb_tipo_folga in database torridor; it acts
	/// as its own main provider.
	/// </summary>
	public class Cadastro_de_Tipos_de_Folgas_F_rias_Grid1GridDataProvider : GeneralGridProvider
	{
        /// <summary>
        /// Typed copies of the current record's columns. InitializeAlias refreshes them together
        /// with the AliasVariables entries of the same names.
        /// </summary>
        public Int64 TIPFOL_IDField;
        public String TIPFOL_DESCRICAOField;

        private torridor_tb_tipo_folgaDataProvider _DataProvider;
		public override GeneralDataProvider DataProvider
		{
			get { return _DataProvider; }
			// The "as" cast stores null when the assigned provider is not a
			// torridor_tb_tipo_folgaDataProvider.
			set { _DataProvider = value as torridor_tb_tipo_folgaDataProvider; }
		}

        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider.
        /// </summary>
        public Cadastro_de_Tipos_de_Folgas_F_riasPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc()
		{
			return 1;
		}

        public override string TableName
        {
            get { return "tb_tipo_folga"; }
        }

        public override string DatabaseName
        {
            get {return "torridor"; }
        }

        public override string FormID
        {
            get { return "28566"; }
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
                // The description comes from AliasVariables, which is filled either by
                // InitializeAlias or by the page's SetRelationFields handler. A missing key or a
                // null dictionary throws and is treated as empty.
                OK = ServerValidation.CheckNotEmpty(AliasVariables["TIPFOL_DESCRICAOField"]);
            }
            catch
            {
                OK = false;
            }
            if (!OK)
            {
                ProviderItem.Errors.Add("ServerValidationError", "DESCRICAO não pode ser vazio!");
            }
            // Any error already in Errors also makes this false, not only the one added above.
            return ProviderItem.Errors.Count == 0;
        }

        
        public Cadastro_de_Tipos_de_Folgas_F_rias_Grid1GridDataProvider(Cadastro_de_Tipos_de_Folgas_F_riasPageProvider ParentProvider)
		{
            ParentPageProvider = ParentProvider;
            // GetDataProviderItem(GeneralDataProvider) compares against the name given here, so
            // the two strings must stay equal.
            DataProvider = new torridor_tb_tipo_folgaDataProvider(this, TableName, DatabaseName, "PK_TB_TIPO_FOLGA", "Cadastro_de_Tipos_de_Folgas_F_rias_Grid1");
			// MainProvider must be set before the next line, which reaches the data provider
			// through it.
			MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }

        public new torridor_tb_tipo_folgaItem GetDataProviderItem()
		{
			// Hides the base parameterless method. The as cast yields null when the overload
			// returns null or another item type.
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_tipo_folgaItem;
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Matches by Name rather than by reference, so any provider carrying this grid's name
			// gets a new item. Every other provider gets null.
			if (Provider.Name == "Cadastro_de_Tipos_de_Folgas_F_rias_Grid1")
			{
				return new torridor_tb_tipo_folgaItem(DatabaseName);
			} return null;
		}

        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            // The explicit cast throws InvalidCastException when the parent is a different
            // provider type.
            ParentPageProvider = (Cadastro_de_Tipos_de_Folgas_F_riasPageProvider)ParentProvider;
        }

        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // Created only when absent, so an existing dictionary is reused and keys not handled
            // below stay in place.
            if (AliasVariables == null)
            {
                AliasVariables = new Dictionary<String, Object>();
            }

            // Convert.ToInt64 turns a null value into 0 and throws on a value it cannot convert.
            // The overwrite-or-add step lets repeated calls replace the value without a
            // duplicate-key error.
            TIPFOL_IDField = Convert.ToInt64(Item["TIPFOL_ID"].GetValue());
            if (AliasVariables.ContainsKey("TIPFOL_IDField"))
            {
                AliasVariables["TIPFOL_IDField"] = TIPFOL_IDField;
            }
            else
            {
                AliasVariables.Add("TIPFOL_IDField", TIPFOL_IDField);
            }

            TIPFOL_DESCRICAOField = Convert.ToString(Item["TIPFOL_DESCRICAO"].GetValue());
            if (AliasVariables.ContainsKey("TIPFOL_DESCRICAOField"))
            {
                AliasVariables["TIPFOL_DESCRICAOField"] = TIPFOL_DESCRICAOField;
            }
            else
            {
                AliasVariables.Add("TIPFOL_DESCRICAOField", TIPFOL_DESCRICAOField);
            }

            // Runs only after both typed fields and both aliases hold the new record's values.
            FillAuxiliarTables();
        }

        public override void GetTableIdentity()
		{
			// MainProvider is this grid, so the identity of TIPFOL_ID is looked up and found
			// through the grid's own data provider and primary key index.
			MainProvider.DataProvider.FindRecord("PK_TB_TIPO_FOLGA", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "TIPFOL_ID") });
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
            // for every command.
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
