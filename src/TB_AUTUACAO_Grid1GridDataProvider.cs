/*
 * Binds a grid over the tb_apreensoes table of the torridor database to its owning TB_AUTUACAO
 * page provider. The constructor builds the table's data provider, makes this object its own main
 * provider and page provider, and hands its data-access object (Dao) to the parent page so both
 * share one Dao. InitializeAlias copies each column of the current item into a public typed field
 * and into AliasVariables, keyed by that field's name, and then calls FillAuxiliarTables.
 * CreateProcess rebuilds the Process dictionary and refreshes those aliases from the main
 * provider's current item. PositionParentsProvider hands the Dao to the parent again and reselects
 * the parent's current page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.XPath;
using zentatro.DataProviders;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for TB_AUTUACAO_Grid1GridDataProvider.
	/// </summary>
	public class TB_AUTUACAO_Grid1GridDataProvider : GeneralGridProvider
	{
		
		#region "Declares"

		/// <summary>
		/// Each public field below holds one column of the current record and is set only by
		/// InitializeAlias. Convert turns a null value into 0 for the long fields,
		/// DateTime.MinValue for the date field and an empty string for the string fields.
		/// </summary>
		public long BOL_IDField;
		public string APREE_OBJETOField;
		public long APREE_QTDEField;
		public string APREE_MARCAField;
		public string APREE_MODELOField;
		public string APREE_NUM_FABRICACAOField;
		public string APREE_DESTINOField;
		public string APREE_RECEBEDORField;
		public string APREE_LEIField;
		public string APRRE_NUM_AUTOField;
		public string APREE_NUM_INFRACAOField;
		public string APREE_PROPRIETARIOField;
		public string APREE_CPF_PROPRIETARIOField;
		public string APREE_REF_PLACA_CODField;
		public string APREE_RESUMOField;
		public DateTime APREE_DATAField;
		public long ID_APREENSOESField;

		/// <summary>
		/// Table-specific provider created in the constructor; reads and identity lookups reach it
		/// through MainProvider.DataProvider.
		/// </summary>
		private torridor_tb_apreensoesDataProvider _DataProvider;

		/// <summary>
		/// Owning page, set by the constructor and replaced by RefreshParentProvider; the
		/// constructor and PositionParentsProvider write this grid's Dao into its provider.
		/// </summary>
		public TB_AUTUACAOPageProvider ParentPageProvider;
		#endregion //"Declares"

		#region "Properties"

		/// <summary>
		/// Fixed at 1 for every item and state.
		/// </summary>
		public override int GetMaxProcessLanc()
		{
			return 1;
		}

		/// <summary>
		/// The setter casts with "as", so assigning any provider that is not a
		/// torridor_tb_apreensoesDataProvider leaves the backing field null.
		/// </summary>
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			set
			{
				_DataProvider = value as torridor_tb_apreensoesDataProvider;
			}
		}

		/// <summary>
		/// Table, database and form identifiers are fixed strings that the base provider uses to
		/// address tb_apreensoes in the torridor database.
		/// </summary>
		public override string TableName
        {
            get
            {
                return "tb_apreensoes";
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
				return "28560";
			}
		}

		#endregion //Properties

		#region "Methods"

		/// <summary>
		/// Does nothing, so no earlier parameter values are recorded for this grid's items.
		/// </summary>
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}

		/// <summary>
		/// Adds no checks of its own; an item is valid only when its Errors collection, filled
		/// elsewhere, is empty.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			
			return (ProviderItem.Errors.Count == 0);
		}
		
		#endregion //"Methods"

		#region Construtor

		/// <summary>
		/// Order matters: DataProvider must be set before MainProvider points at this object,
		/// because the next two lines read MainProvider.DataProvider. The parent's MainProvider and
		/// its DataProvider must already exist, or the Dao hand-off throws NullReferenceException.
		/// </summary>
		public TB_AUTUACAO_Grid1GridDataProvider(TB_AUTUACAOPageProvider ParentProvider)
        {
			ParentPageProvider = ParentProvider;
			// The last argument is the same string that GetDataProviderItem compares with
			// Provider.Name, so the two must be changed together.
			DataProvider = new torridor_tb_apreensoesDataProvider(this, this.TableName, DatabaseName, "", "TB_AUTUACAO_Grid1");
			this.MainProvider = this;
			this.MainProvider.DataProvider.PageProvider = this;
			// Gives the parent page's provider this grid's Dao, so both run through one
			// data-access object.
			ParentPageProvider.MainProvider.DataProvider.Dao = this.MainProvider.DataProvider.Dao;
		}

		#endregion //"Constructors"

		#region "Functions"

		/// <summary>
		/// Typed shortcut that returns a fresh torridor_tb_apreensoesItem for the grid's own data
		/// provider.
		/// </summary>
		public torridor_tb_apreensoesItem GetDataProviderItem()
        {
			// Returns null when the overload below returns null or an item of another type.
			return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_apreensoesItem;
		}

		/// <summary>
		/// Creates a new empty item only for a provider named "TB_AUTUACAO_Grid1"; any other
		/// provider gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
			if (Provider.Name == "TB_AUTUACAO_Grid1")
            {
				return new torridor_tb_apreensoesItem(this.DatabaseName);
			}
			return null;

		}

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// Throws InvalidCastException for any provider that is not a TB_AUTUACAOPageProvider.
			ParentPageProvider = (TB_AUTUACAOPageProvider)ParentProvider;
		}

		/// <summary>
		/// For each column, reads the item's value, converts it with the current culture, stores it
		/// in the matching field and then writes it into AliasVariables. For example, an APREE_QTDE
		/// value of "12" gives APREE_QTDEField = 12 and AliasVariables["APREE_QTDEField"] = 12. A
		/// column the item lacks, or text that does not convert, throws and leaves the aliases
		/// after it unchanged.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
        {
			// The dictionary is created on the first call and reused, so later calls overwrite the
			// previous record's values.
			if (AliasVariables == null)
            {
				AliasVariables = new Dictionary<string, object>();
			}
			BOL_IDField = Convert.ToInt64(Item["BOL_ID"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			// Dictionary.Add throws on a repeated key, so on later calls this branch overwrites
			// the existing entry. The same pattern repeats for every column below.
			if (AliasVariables.ContainsKey("BOL_IDField"))
            {
				AliasVariables["BOL_IDField"] = BOL_IDField;
			}
			else
            {
				AliasVariables.Add("BOL_IDField", BOL_IDField);
			}
			APREE_OBJETOField = Convert.ToString(Item["APREE_OBJETO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_OBJETOField"))
            {
				AliasVariables["APREE_OBJETOField"] = APREE_OBJETOField;
			}
			else
            {
				AliasVariables.Add("APREE_OBJETOField", APREE_OBJETOField);
			}
			APREE_QTDEField = Convert.ToInt64(Item["APREE_QTDE"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_QTDEField"))
            {
				AliasVariables["APREE_QTDEField"] = APREE_QTDEField;
			}
			else
            {
				AliasVariables.Add("APREE_QTDEField", APREE_QTDEField);
			}
			APREE_MARCAField = Convert.ToString(Item["APREE_MARCA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_MARCAField"))
            {
				AliasVariables["APREE_MARCAField"] = APREE_MARCAField;
			}
			else
            {
				AliasVariables.Add("APREE_MARCAField", APREE_MARCAField);
			}
			APREE_MODELOField = Convert.ToString(Item["APREE_MODELO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_MODELOField"))
            {
				AliasVariables["APREE_MODELOField"] = APREE_MODELOField;
			}
			else
            {
				AliasVariables.Add("APREE_MODELOField", APREE_MODELOField);
			}
			APREE_NUM_FABRICACAOField = Convert.ToString(Item["APREE_NUM_FABRICACAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_NUM_FABRICACAOField"))
            {
				AliasVariables["APREE_NUM_FABRICACAOField"] = APREE_NUM_FABRICACAOField;
			}
			else
            {
				AliasVariables.Add("APREE_NUM_FABRICACAOField", APREE_NUM_FABRICACAOField);
			}
			APREE_DESTINOField = Convert.ToString(Item["APREE_DESTINO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_DESTINOField"))
            {
				AliasVariables["APREE_DESTINOField"] = APREE_DESTINOField;
			}
			else
            {
				AliasVariables.Add("APREE_DESTINOField", APREE_DESTINOField);
			}
			APREE_RECEBEDORField = Convert.ToString(Item["APREE_RECEBEDOR"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_RECEBEDORField"))
            {
				AliasVariables["APREE_RECEBEDORField"] = APREE_RECEBEDORField;
			}
			else
            {
				AliasVariables.Add("APREE_RECEBEDORField", APREE_RECEBEDORField);
			}
			APREE_LEIField = Convert.ToString(Item["APREE_LEI"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_LEIField"))
            {
				AliasVariables["APREE_LEIField"] = APREE_LEIField;
			}
			else
            {
				AliasVariables.Add("APREE_LEIField", APREE_LEIField);
			}
			APRRE_NUM_AUTOField = Convert.ToString(Item["APRRE_NUM_AUTO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APRRE_NUM_AUTOField"))
            {
				AliasVariables["APRRE_NUM_AUTOField"] = APRRE_NUM_AUTOField;
			}
			else
            {
				AliasVariables.Add("APRRE_NUM_AUTOField", APRRE_NUM_AUTOField);
			}
			APREE_NUM_INFRACAOField = Convert.ToString(Item["APREE_NUM_INFRACAO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_NUM_INFRACAOField"))
            {
				AliasVariables["APREE_NUM_INFRACAOField"] = APREE_NUM_INFRACAOField;
			}
			else
            {
				AliasVariables.Add("APREE_NUM_INFRACAOField", APREE_NUM_INFRACAOField);
			}
			APREE_PROPRIETARIOField = Convert.ToString(Item["APREE_PROPRIETARIO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_PROPRIETARIOField"))
            {
				AliasVariables["APREE_PROPRIETARIOField"] = APREE_PROPRIETARIOField;
			}
			else
            {
				AliasVariables.Add("APREE_PROPRIETARIOField", APREE_PROPRIETARIOField);
			}
			APREE_CPF_PROPRIETARIOField = Convert.ToString(Item["APREE_CPF_PROPRIETARIO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_CPF_PROPRIETARIOField"))
            {
				AliasVariables["APREE_CPF_PROPRIETARIOField"] = APREE_CPF_PROPRIETARIOField;
			}
			else
            {
				AliasVariables.Add("APREE_CPF_PROPRIETARIOField", APREE_CPF_PROPRIETARIOField);
			}
			APREE_REF_PLACA_CODField = Convert.ToString(Item["APREE_REF_PLACA_COD"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_REF_PLACA_CODField"))
            {
				AliasVariables["APREE_REF_PLACA_CODField"] = APREE_REF_PLACA_CODField;
			}
			else
            {
				AliasVariables.Add("APREE_REF_PLACA_CODField", APREE_REF_PLACA_CODField);
			}
			APREE_RESUMOField = Convert.ToString(Item["APREE_RESUMO"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_RESUMOField"))
            {
				AliasVariables["APREE_RESUMOField"] = APREE_RESUMOField;
			}
			else
            {
				AliasVariables.Add("APREE_RESUMOField", APREE_RESUMOField);
			}
			// Date text is parsed with the server's current culture, so the order of day and month
			// depends on that setting.
			APREE_DATAField = Convert.ToDateTime(Item["APREE_DATA"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("APREE_DATAField"))
            {
				AliasVariables["APREE_DATAField"] = APREE_DATAField;
			}
			else
            {
				AliasVariables.Add("APREE_DATAField", APREE_DATAField);
			}
			ID_APREENSOESField = Convert.ToInt64(Item["ID_APREENSOES"].GetValue(),System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ID_APREENSOESField"))
            {
				AliasVariables["ID_APREENSOESField"] = ID_APREENSOESField;
			}
			else
            {
				AliasVariables.Add("ID_APREENSOESField", ID_APREENSOESField);
			}
			// Runs last, after every alias holds the current record's values.
			FillAuxiliarTables();
		}

		public override void GetTableIdentity()
		{
			// Gets from the Dao the identity value for ID_APREENSOES in this table and positions
			// the provider on the record with that key through PK_TB_APREENSOES.
			this.MainProvider.DataProvider.FindRecord("PK_TB_APREENSOES", false, new string[] {this.MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_APREENSOES")});
		}

		public override void PositionParentsProvider()
		{
			// The Dao is handed over first so that the parent's reselect runs on this grid's Dao.
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
			// Reloads the parent's current page number, keeping the parent on the same position.
			ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
		}

		public override string CreateProcessBeforeInsert(String FieldName)
		{
			// Returns an empty string for any field name.
			String ProcessCode = "";
			

			return ProcessCode;
		}

		public override void CreateProcess(int Pos)
        {
			// Asks for all processes, with an empty name, at the given position.
			CreateProcess("", true, Pos);
		}

		public void CreateProcess(String ProcessName, bool AllProcess)
		{
			// A position of -1 is passed when no position is given.
			CreateProcess(ProcessName, AllProcess, -1);
		}
		

		public void CreateProcess(String ProcessName, bool AllProcess, int Pos)
        {
			string DefaultSpecNumber;
			string RecordNumber;
			string Key;
			
			// A new dictionary replaces the previous one, so processes from an earlier call are
			// dropped.
			Process = new Dictionary<string, Process>();
			this.Process.Clear();
			// Refreshes the aliases from the main provider's current item; this throws if a column
			// is missing or does not convert.
			InitializeAlias(MainProvider.DataProvider.Item);
			GeneralDataProviderItem _ctx;
		}

		public override void CreateReverseProcess(int Pos,string SituationProcess)
		{
			// Asks for all reverse processes, with an empty name, for the given position and
			// situation.
			CreateReverseProcess("", true, Pos,  SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos,string SituationProcess)
        {
			string DefaultSpecNumber;
			string RecordNumber;
			string Key;
			// A new dictionary replaces the previous one, so reverse processes from an earlier
			// call are dropped.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem _ctx;
			Dictionary<string, bool> HasProcessed = new Dictionary<string, bool>();
			
		}
		

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is replaced on every call and stays empty for insert, update, delete and any
			// other command.
			this.Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {
			}
			else if (EntryCommand == EntryCommand.Delete)
            {
			}
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Clears the given entry's items and adds none, so the entry leaves with no items.
			Entry.EntryItems.Clear();
			string DefaultSpecNumber = "";
			String RecordNumber = Entry.Title;
			
		}

		#endregion //"Functions"

	}

}
