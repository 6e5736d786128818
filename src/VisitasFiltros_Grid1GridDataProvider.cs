/*
 * Supplies a grid on a parent VisitasFiltrosPageProvider with rows of the tb_vitima_visita table
 * in the torridor database, acting as its own MainProvider. The constructor stores the parent,
 * creates a torridor_tb_vitima_visitaDataProvider named VisitasFiltros_Grid1 and links it back
 * here; GetDataProviderItem uses that name to hand out items. InitializeAlias copies each column
 * of an item into a typed public field and into AliasVariables under the column name plus Field.
 * CreateProcess calls it on the data provider's current item, so those values follow the row being
 * processed.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Security.Cryptography;
using System.Collections.Generic;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
	public class VisitasFiltros_Grid1GridDataProvider : GeneralGridProvider
	{		
		/// <summary>
		/// Typed copies of the current row's columns, set by InitializeAlias; they hold default
		/// values until it first runs.
		/// </summary>
		public long IDField;
		public long ID_VITIMAField;
		public DateTime DATAField;
		public string PROTField;
		public string VTRField;
		public DateTime QTRField;
		public string OBSERVACOESField;
		public string RONDAField;
		public string DELIGENCIAField;
		public string ENCARREGADOField;
		public string MOTORISTAField;
		public string AUXILIARField;
		public string AUXILIAR2Field;
		
		//Data provider for the Tables in the Current Page
		private torridor_tb_vitima_visitaDataProvider _DataProvider = null;
		
		// Parent Page Provider
		public VisitasFiltrosPageProvider ParentPageProvider;		
		
		// Grid1
		public override Int32 GetMaxProcessLanc()
		{
			return 1;
		}

		/// <summary>
		/// The setter keeps only a torridor_tb_vitima_visitaDataProvider; any other provider type is
		/// stored as null through the "as" cast.
		/// </summary>
		public override GeneralDataProvider DataProvider 
		{ 
			get { return _DataProvider; }
			set {_DataProvider = value as torridor_tb_vitima_visitaDataProvider;}
		}		
		
		/// <summary>
		/// The fixed table and database names feed the data provider created in the constructor and
		/// the identity lookup.
		/// </summary>
		public override string TableName
		{
			get { return "tb_vitima_visita"; }
		}
		
		public override string DatabaseName
		{	
			get { return "torridor"; }
		}

		public override string FormID
		{	
			get { return "29342"; }
		}

		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count == 0);
		}
		
		/// <summary>
		/// The order is required: DataProvider must be assigned before MainProvider is set to this,
		/// and MainProvider must be set before MainProvider.DataProvider is dereferenced. The
		/// provider's name, VisitasFiltros_Grid1, is the one GetDataProviderItem checks.
		/// </summary>
		public VisitasFiltros_Grid1GridDataProvider(VisitasFiltrosPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;
			DataProvider = new torridor_tb_vitima_visitaDataProvider(this, TableName, DatabaseName, "PK_TB_VITIMA_VISITA", "VisitasFiltros_Grid1");
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}		

		/// <summary>
		/// Typed shortcut that returns null when the main data provider's name does not match.
		/// </summary>
		public torridor_tb_vitima_visitaItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_vitima_visitaItem;
		}

		/// <summary>
		/// Matches on Name rather than reference, so any provider named VisitasFiltros_Grid1 gets a
		/// new item and all others get null; a null Provider throws NullReferenceException.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider.Name == "VisitasFiltros_Grid1")
					return new torridor_tb_vitima_visitaItem(this.DatabaseName);
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when ParentProvider is not a
		/// VisitasFiltrosPageProvider.
		/// </summary>
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			ParentPageProvider = (VisitasFiltrosPageProvider)ParentProvider;
		}
		
		/// <summary>
		/// Creates AliasVariables on first use, then for each column reads the item's value,
		/// converts it with the current culture and updates or adds its key, so repeated calls
		/// overwrite without duplicating keys. For example, an ID of 42 becomes IDField = 42 and
		/// AliasVariables["IDField"] = 42. A value that fails to convert throws and leaves the
		/// later fields holding the previous row. FillAuxiliarTables runs only after every alias is
		/// set.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if ((AliasVariables == null))
			{
				AliasVariables = new Dictionary<string, object>();
			}
			IDField = Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("IDField")) {
				AliasVariables["IDField"] = IDField;
			}
			else {
				AliasVariables.Add("IDField", IDField);
			}

			ID_VITIMAField = Convert.ToInt64(Item["ID_VITIMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ID_VITIMAField")) {
				AliasVariables["ID_VITIMAField"] = ID_VITIMAField;
			}
			else {
				AliasVariables.Add("ID_VITIMAField", ID_VITIMAField);
			}

			DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("DATAField")) {
				AliasVariables["DATAField"] = DATAField;
			}
			else {
				AliasVariables.Add("DATAField", DATAField);
			}

			PROTField = Convert.ToString(Item["PROT"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("PROTField")) {
				AliasVariables["PROTField"] = PROTField;
			}
			else {
				AliasVariables.Add("PROTField", PROTField);
			}

			VTRField = Convert.ToString(Item["VTR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VTRField")) {
				AliasVariables["VTRField"] = VTRField;
			}
			else {
				AliasVariables.Add("VTRField", VTRField);
			}

			QTRField = Convert.ToDateTime(Item["QTR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("QTRField")) {
				AliasVariables["QTRField"] = QTRField;
			}
			else {
				AliasVariables.Add("QTRField", QTRField);
			}

			OBSERVACOESField = Convert.ToString(Item["OBSERVACOES"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("OBSERVACOESField")) {
				AliasVariables["OBSERVACOESField"] = OBSERVACOESField;
			}
			else {
				AliasVariables.Add("OBSERVACOESField", OBSERVACOESField);
			}

			RONDAField = Convert.ToString(Item["RONDA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RONDAField")) {
				AliasVariables["RONDAField"] = RONDAField;
			}
			else {
				AliasVariables.Add("RONDAField", RONDAField);
			}

			DELIGENCIAField = Convert.ToString(Item["DELIGENCIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("DELIGENCIAField")) {
				AliasVariables["DELIGENCIAField"] = DELIGENCIAField;
			}
			else {
				AliasVariables.Add("DELIGENCIAField", DELIGENCIAField);
			}

			ENCARREGADOField = Convert.ToString(Item["ENCARREGADO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("ENCARREGADOField")) {
				AliasVariables["ENCARREGADOField"] = ENCARREGADOField;
			}
			else {
				AliasVariables.Add("ENCARREGADOField", ENCARREGADOField);
			}

			MOTORISTAField = Convert.ToString(Item["MOTORISTA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("MOTORISTAField")) {
				AliasVariables["MOTORISTAField"] = MOTORISTAField;
			}
			else {
				AliasVariables.Add("MOTORISTAField", MOTORISTAField);
			}

			AUXILIARField = Convert.ToString(Item["AUXILIAR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUXILIARField")) {
				AliasVariables["AUXILIARField"] = AUXILIARField;
			}
			else {
				AliasVariables.Add("AUXILIARField", AUXILIARField);
			}

			AUXILIAR2Field = Convert.ToString(Item["AUXILIAR2"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("AUXILIAR2Field")) {
				AliasVariables["AUXILIAR2Field"] = AUXILIAR2Field;
			}
			else {
				AliasVariables.Add("AUXILIAR2Field", AUXILIAR2Field);
			}
			FillAuxiliarTables();
		}
			
		public override void GetTableIdentity()
		{
			// Finds the record whose ID equals the last identity generated in tb_vitima_visita,
			// using the PK_TB_VITIMA_VISITA key.
			this.MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_VISITA", false, MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "ID"));
		}
		
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		
		/// <summary>
		/// Delegates with an empty name, all processes and the given position; the two-argument
		/// overload passes -1.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
			
		/// <summary>
		/// Process is reset before the aliases are refreshed from MainProvider.DataProvider.Item. A
		/// null Item therefore makes InitializeAlias throw after Process is already empty.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string vgKeyField = "";
			object oldKeyField = "";
			object KeyField = "";

			Process = new Dictionary<string, Process>();
			Process.Clear();

			InitializeAlias(MainProvider.DataProvider.Item);
			torridor_tb_vitima_visitaItem dp_item;
		}

		/// <summary>
		/// Delegates with an empty process name and AllProcess set to true.
		/// </summary>
		public override void CreateReverseProcess(Int32 Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

		/// <summary>
		/// ReverseProcess starts as a new empty dictionary on every call.
		/// </summary>
		public void CreateReverseProcess(string ProcessName, bool AllProcess, Int32 Pos, string SituationProcess)
		{
			string vgKeyField = "";
			object oldKeyField = "";
			object KeyField = "";

			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			
			torridor_tb_vitima_visitaItem dp_item;
			Dictionary<string, bool> OldAccTipo = new Dictionary<string, bool>();
		}
		
		/// <summary>
		/// Entries is rebuilt empty on every call, whatever the command.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.InsertProcess || EntryCommand == EntryCommand.Update)
			{
				//ENTRIES
				
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
				//DELETE ENTRIES
				
			}
		}
		
		/// <summary>
		/// Clears the entry's items first, so each call starts from an empty collection.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, Int32 vgNparc)
		{
			Entry.EntryItems.Clear();
			string vgKeyField = "";
			string EntryMsg = Entry.Title;
		}
	}
}
