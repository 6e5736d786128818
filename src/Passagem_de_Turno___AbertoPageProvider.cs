/*
 * Binds a page provider to a torridor_passagem_armariaDataProvider on the main provider it is
 * given, and owns one grid provider with its own data provider for the passagem_armaria table. The
 * constructor subscribes the page to the grid's SetRelationFields event. When the grid raises it,
 * the page makes sure its main item is loaded from the controls and gives the grid a fresh alias
 * dictionary. The grid's CreateProcess then calls InitializeAlias, which converts each column of
 * the current row into a typed public field and mirrors it in AliasVariables. The process,
 * reverse-process and entry hooks in both classes only install empty dictionaries.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Globalization;

namespace zentatro.DataProviders
{
	public class Passagem_de_Turno___AbertoPageProvider : GeneralProvider
	{
	 /// <summary>
	 /// Created once in the constructor. The page keeps this reference so its SetRelationFields
	 /// handler can reset the grid's alias dictionary.
	 /// </summary>
	 public passagem_armaria_Grid_Grid1GridDataProvider passagem_armaria_Grid_Grid1Provider;
		public Passagem_de_Turno___AbertoPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider=Provider;
			MainProvider.DataProvider = new torridor_passagem_armariaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "", "Passagem_de_Turno___Aberto");
			MainProvider.DataProvider.PageProvider=this;
                         // The grid receives this page as its parent. The handler attached on the
                         // next line is this page's only link to the grid's row events.
                         passagem_armaria_Grid_Grid1Provider = new passagem_armaria_Grid_Grid1GridDataProvider(this);
                         passagem_armaria_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(passagem_armaria_Grid_Grid1Provider_SetRelationFields);

		}
                /// <summary>
                /// Runs when the grid sets relation fields. If the main provider has no item yet,
                /// it is built from the page controls so later code has a row to read. Any
                /// exception from loading or resetting is caught and discarded, so the grid
                /// continues with whatever state exists.
                /// </summary>
                private void passagem_armaria_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if (MainProvider.DataProvider.Item==null)
				{
					MainProvider.DataProvider.Item=MainProvider.LoadItemFromControl(false);
				}
				// A new empty dictionary replaces the previous one, so aliases from an earlier row
				// do not carry over. InitializeAlias refills it.
				passagem_armaria_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();

			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Compares by reference, not by name. Only the exact main DataProvider instance gets a new
		/// item; any other provider, including the grid's, gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider==MainProvider.DataProvider)
			{
				return new torridor_passagem_armariaItem(MainProvider.DatabaseName);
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
                }

        /// <summary>
        /// Returns an empty string for every field name.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string ret = "";
			
			
			return ret;
			
        }

        /// <summary>
        /// Builds all processes, because an empty name and AllProcess=true are passed with the
        /// given position.
        /// </summary>
        public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		
		/// <summary>
		/// CreateProcess always leaves Process empty, so ProcessList.Count is 0.
		/// DataProcessEntry.ExecuteProcess is therefore skipped for any ProcessName.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			// Takes a snapshot of the dictionary values so the execution list is a separate List.
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Passes -1 as the position when the caller supplies none.
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			// Replaces the inherited Process dictionary with a new empty one. ProcessName,
			// AllProcess and Pos are not read, so every call produces the same empty result.
			Process = new Dictionary<string, Process>();
			Process.Clear();

		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{

			// Reverse processing likewise ends with an empty ReverseProcess dictionary, whatever
			// the position or situation passed in.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is reset to an empty dictionary, so the page contributes no entries.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Empties the items of the given entry; vgNparc is not read.
			Entry.EntryItems.Clear();
			string EntryTitle=Entry.Title;
		}

		/// <summary>
		/// An item is valid exactly when its Errors collection is empty. This page adds no checks
		/// of its own.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count==0);
		}


	}

    /// <summary>
    /// Serves the grid's rows from passagem_armaria in the torridor database. It acts as its own
    /// MainProvider and copies each row into the public fields below.
    /// </summary>
    public class passagem_armaria_Grid_Grid1GridDataProvider : GeneralGridProvider
    {
	 /// <summary>
	 /// The field type decides the conversion in InitializeAlias: long fields use Convert.ToInt64,
	 /// DATAField uses Convert.ToDateTime, and string fields use Convert.ToString.
	 /// </summary>
	 public long ID_PASS_ARMARIAField;
	public DateTime DATAField;
	public string HORARIOField;
	public string EQUIPEField;
	public string ARMEIROField;
	public long PISTOLAField;
	public long REVOLVERField;
	public long ESPINGARDAField;
	public long CARREGADORField;
	public long MUNICAOField;
	public long RADIOField;
	public long COLETEField;
	public long ALGEMAField;
	public long TONFAField;
	public string OBSERVACOESField;
	public string STATUSField;
	public long TORRIDOR_RE_MATRICULAField;
	public string TORRIDOR_GUERRAField;
	public string TORRIDOR_NOMEField;
		/// <summary>
		/// Typed backing store. The setter uses "as", so assigning any provider that is not a
		/// torridor_passagem_armariaDataProvider stores null.
		/// </summary>
		private torridor_passagem_armariaDataProvider _DataProvider;
        public Passagem_de_Turno___AbertoPageProvider ParentPageProvider;
        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        public override GeneralDataProvider DataProvider
        {
            get { return _DataProvider; }
            set
            {
                _DataProvider = value as torridor_passagem_armariaDataProvider;
            }
        }
        public override string TableName
        {
            get
            {
				return "passagem_armaria";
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
				return "29355";
			}
		}

		/// <summary>
		/// Copies nothing into the item's old-value parameters.
		/// </summary>
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count==0);
		}

        public passagem_armaria_Grid_Grid1GridDataProvider(Passagem_de_Turno___AbertoPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
			DataProvider = new torridor_passagem_armariaDataProvider(this, TableName, DatabaseName, "", "passagem_armaria_Grid_Grid1");
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }
        /// <summary>
        /// Typed shortcut. It returns null when the name check fails or the item is not a
        /// torridor_passagem_armariaItem.
        /// </summary>
        public torridor_passagem_armariaItem GetDataProviderItem()
        {
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_passagem_armariaItem;
        }
        /// <summary>
        /// Unlike the page, this matches by Name string. Any provider whose Name is the grid
        /// literal gets a new item, and all others get null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
			if (Provider.Name=="passagem_armaria_Grid_Grid1")
			{
				return new torridor_passagem_armariaItem(DatabaseName);
			}
			return null;
        }

		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// This is a direct cast, so passing any other GeneralProvider type throws
			// InvalidCastException.
			ParentPageProvider = (Passagem_de_Turno___AbertoPageProvider)ParentProvider;
		}		

	 /// <summary>
	 /// For each column, the value is converted with CurrentCulture, stored in its typed field, and
	 /// written to AliasVariables under the field name. The ContainsKey branch updates an existing
	 /// key in place, and Add handles a missing key, so repeated calls never throw for duplicates.
	 /// Conversion rules: a null value becomes 0, DateTime.MinValue or an empty string; DBNull
	 /// throws InvalidCastException; non-numeric text such as "abc" in a long column throws
	 /// FormatException.
	 /// </summary>
	 public override void InitializeAlias(GeneralDataProviderItem Item)
	{
		if (AliasVariables == null)
		{
			AliasVariables = new Dictionary<string, object>();
		}

		// The string "42" becomes 42L. An exception here stops the method, leaving later fields
		// holding the previous row's values.
		ID_PASS_ARMARIAField = Convert.ToInt64(Item["ID_PASS_ARMARIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("ID_PASS_ARMARIAField"))
		{
			AliasVariables["ID_PASS_ARMARIAField"] = ID_PASS_ARMARIAField;
		} 
		else
		{
			AliasVariables.Add("ID_PASS_ARMARIAField", ID_PASS_ARMARIAField);
		}

		// Which text forms parse depends on CurrentCulture's date pattern, so the same text can
		// succeed on one server and fail on another.
		DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("DATAField"))
		{
			AliasVariables["DATAField"] = DATAField;
		} 
		else
		{
			AliasVariables.Add("DATAField", DATAField);
		}

		HORARIOField = Convert.ToString(Item["HORARIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("HORARIOField"))
		{
			AliasVariables["HORARIOField"] = HORARIOField;
		} 
		else
		{
			AliasVariables.Add("HORARIOField", HORARIOField);
		}

		EQUIPEField = Convert.ToString(Item["EQUIPE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("EQUIPEField"))
		{
			AliasVariables["EQUIPEField"] = EQUIPEField;
		} 
		else
		{
			AliasVariables.Add("EQUIPEField", EQUIPEField);
		}

		ARMEIROField = Convert.ToString(Item["ARMEIRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("ARMEIROField"))
		{
			AliasVariables["ARMEIROField"] = ARMEIROField;
		} 
		else
		{
			AliasVariables.Add("ARMEIROField", ARMEIROField);
		}

		PISTOLAField = Convert.ToInt64(Item["PISTOLA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("PISTOLAField"))
		{
			AliasVariables["PISTOLAField"] = PISTOLAField;
		} 
		else
		{
			AliasVariables.Add("PISTOLAField", PISTOLAField);
		}

		REVOLVERField = Convert.ToInt64(Item["REVOLVER"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("REVOLVERField"))
		{
			AliasVariables["REVOLVERField"] = REVOLVERField;
		} 
		else
		{
			AliasVariables.Add("REVOLVERField", REVOLVERField);
		}

		ESPINGARDAField = Convert.ToInt64(Item["ESPINGARDA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("ESPINGARDAField"))
		{
			AliasVariables["ESPINGARDAField"] = ESPINGARDAField;
		} 
		else
		{
			AliasVariables.Add("ESPINGARDAField", ESPINGARDAField);
		}

		CARREGADORField = Convert.ToInt64(Item["CARREGADOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("CARREGADORField"))
		{
			AliasVariables["CARREGADORField"] = CARREGADORField;
		} 
		else
		{
			AliasVariables.Add("CARREGADORField", CARREGADORField);
		}

		MUNICAOField = Convert.ToInt64(Item["MUNICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("MUNICAOField"))
		{
			AliasVariables["MUNICAOField"] = MUNICAOField;
		} 
		else
		{
			AliasVariables.Add("MUNICAOField", MUNICAOField);
		}

		RADIOField = Convert.ToInt64(Item["RADIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("RADIOField"))
		{
			AliasVariables["RADIOField"] = RADIOField;
		} 
		else
		{
			AliasVariables.Add("RADIOField", RADIOField);
		}

		COLETEField = Convert.ToInt64(Item["COLETE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("COLETEField"))
		{
			AliasVariables["COLETEField"] = COLETEField;
		} 
		else
		{
			AliasVariables.Add("COLETEField", COLETEField);
		}

		ALGEMAField = Convert.ToInt64(Item["ALGEMA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("ALGEMAField"))
		{
			AliasVariables["ALGEMAField"] = ALGEMAField;
		} 
		else
		{
			AliasVariables.Add("ALGEMAField", ALGEMAField);
		}

		TONFAField = Convert.ToInt64(Item["TONFA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TONFAField"))
		{
			AliasVariables["TONFAField"] = TONFAField;
		} 
		else
		{
			AliasVariables.Add("TONFAField", TONFAField);
		}

		OBSERVACOESField = Convert.ToString(Item["OBSERVACOES"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("OBSERVACOESField"))
		{
			AliasVariables["OBSERVACOESField"] = OBSERVACOESField;
		} 
		else
		{
			AliasVariables.Add("OBSERVACOESField", OBSERVACOESField);
		}

		STATUSField = Convert.ToString(Item["STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("STATUSField"))
		{
			AliasVariables["STATUSField"] = STATUSField;
		} 
		else
		{
			AliasVariables.Add("STATUSField", STATUSField);
		}

		TORRIDOR_RE_MATRICULAField = Convert.ToInt64(Item["TORRIDOR_RE_MATRICULA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TORRIDOR_RE_MATRICULAField"))
		{
			AliasVariables["TORRIDOR_RE_MATRICULAField"] = TORRIDOR_RE_MATRICULAField;
		} 
		else
		{
			AliasVariables.Add("TORRIDOR_RE_MATRICULAField", TORRIDOR_RE_MATRICULAField);
		}

		TORRIDOR_GUERRAField = Convert.ToString(Item["TORRIDOR_GUERRA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TORRIDOR_GUERRAField"))
		{
			AliasVariables["TORRIDOR_GUERRAField"] = TORRIDOR_GUERRAField;
		} 
		else
		{
			AliasVariables.Add("TORRIDOR_GUERRAField", TORRIDOR_GUERRAField);
		}

		TORRIDOR_NOMEField = Convert.ToString(Item["TORRIDOR_NOME"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("TORRIDOR_NOMEField"))
		{
			AliasVariables["TORRIDOR_NOMEField"] = TORRIDOR_NOMEField;
		} 
		else
		{
			AliasVariables.Add("TORRIDOR_NOMEField", TORRIDOR_NOMEField);
		}
			// Called only after every field and alias is in place.
			FillAuxiliarTables();
	}


        public override void GetTableIdentity()
        {
                }

        /// <summary>
        /// Returns an empty string for every field name.
        /// </summary>
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            string ret = "";
			
			
			return ret;
			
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
		/// Reads MainProvider.DataProvider.Item, which must be non-null; otherwise the first
		/// indexer access in InitializeAlias throws NullReferenceException.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			Process = new Dictionary<string, Process>();
			Process.Clear();
			// This is the only difference from the page's CreateProcess: building processes also
			// refreshes every alias from the current row.
			InitializeAlias(MainProvider.DataProvider.Item);

		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{

			// Forwards with an empty name and AllProcess=true.
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{

			// Reverse processing installs an empty dictionary, and none of the arguments are read.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is reset to empty, so the grid defines no entries.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Empties the entry's items; vgNparc is not read.
			Entry.EntryItems.Clear();
			string EntryTitle=Entry.Title;
		}
	}
}
