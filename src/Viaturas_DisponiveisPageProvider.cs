/*
 * Binds a page provider to a torridor_viaturas_disponiveisDataProvider on the main provider it is
 * given, and creates a repeater provider for the viaturas_disponiveis table of the torridor
 * database. The repeater type is nested inside the page class and keeps a reference back to the
 * page. Its InitializeAlias converts each column of a row into a typed public field and mirrors it
 * in AliasVariables. The page's process, reverse-process and entry hooks only install empty
 * dictionaries, so ExecuteSingleProcess finds nothing to run.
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
	public class Viaturas_DisponiveisPageProvider : GeneralProvider
	{
		/// <summary>
		/// Created once in the constructor, after the main data provider is wired.
		/// </summary>
		public Viaturas_DisponiveisRepeaterDataProvider Repeater1RepeaterProvider;
		public Viaturas_DisponiveisPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider=Provider;
			MainProvider.DataProvider = new torridor_viaturas_disponiveisDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "", "Viaturas_Disponiveis");
			MainProvider.DataProvider.PageProvider=this;
			// The page passes itself as parent. No event is attached, unlike a grid-based page.
			Repeater1RepeaterProvider=new Viaturas_DisponiveisRepeaterDataProvider(this);
		}

		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Compares by reference, so only the exact main DataProvider instance gets a new item,
			// and any other provider gets null.
			if (Provider==MainProvider.DataProvider)
			{
				return new torridor_viaturas_disponiveisItem(MainProvider.DatabaseName);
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

        public override string CreateProcessBeforeInsert(string FieldName)
        {
            // Returns an empty string for every field name.
            return "";
        }


        public override void CreateProcess(int Pos)
		{
			// Builds all processes, because an empty name and AllProcess=true are passed.
			CreateProcess("", true, Pos);
		}
		
		/// <summary>
		/// CreateProcess always leaves Process empty, so ProcessList.Count is 0 and ExecuteProcess
		/// is skipped for any name.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0)
				DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Passes -1 as the position when none is supplied.
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			// Replaces Process with a new empty dictionary. The name, flag and position are not
			// read.
			Process = new Dictionary<string, Process>();
			Process.Clear();

		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{

			// ReverseProcess is reset to empty whatever the arguments.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is reset to empty, so the page contributes no entries.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Empties the given entry's items; vgNparc is not read.
			Entry.EntryItems.Clear();
			string EntryTitle=Entry.Title;
		}
		

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Valid exactly when the item's Errors collection is empty.
			return (ProviderItem.Errors.Count==0);
		}


	#region Viaturas_Disponiveis
	/// <summary>
	/// Because this class is nested, outside code names it through
	/// Viaturas_DisponiveisPageProvider. It serves the repeater's rows and is its own MainProvider.
	/// </summary>
	public class Viaturas_DisponiveisRepeaterDataProvider : GeneralListControlProvider
	{
	 public long VIA_IDField;
	public long VIA_STATUSField;
	public string VIA_VIATURAField;
	public long VIA_N_PATRIMONIOField;
	public double VIA_VALORField;
	public DateTime VIA_DATA_AQUISICAOField;
	public long VIA_ANO_MODELOField;
	public long VIA_ANOField;
	public string VIA_TIPOField;
	public string VIA_CORField;
	public long VIA_KMField;
	public string VIA_CHASSIField;
	public string VIA_RENAVANField;
	public string VIA_COMBUSTIVELField;
	public string VIA_PREFIXOField;
	public string VIA_PLACAField;
	public string VIA_VERSAOField;
	public string VIA_MODELOField;
	public string VIA_MARCAField;
		/// <summary>
		/// Typed backing store. The setter's "as" cast turns any other provider type into null.
		/// </summary>
		private torridor_viaturas_disponiveisDataProvider _DataProvider;
        public Viaturas_DisponiveisPageProvider ParentPageProvider;
        public override GeneralDataProvider DataProvider
        {
            get { return _DataProvider; }
            set
            {
                _DataProvider = value as torridor_viaturas_disponiveisDataProvider;
            }
        }
        public override string TableName
        {
            get
            {
				return "viaturas_disponiveis";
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
				return "28515";
			}
		}

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count==0);
		}

        public Viaturas_DisponiveisRepeaterDataProvider(Viaturas_DisponiveisPageProvider ParentProvider)
        {
            ParentPageProvider = ParentProvider;
			DataProvider = new torridor_viaturas_disponiveisDataProvider(this, TableName, DatabaseName, "", "Viaturas_Disponiveis");
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }
        public torridor_viaturas_disponiveisItem GetDataProviderItem()
        {
            // Returns null when the name check fails.
            return GetDataProviderItem(MainProvider.DataProvider) as torridor_viaturas_disponiveisItem;
        }
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
			// Matches by Name string rather than by reference. Any provider carrying this name
			// gets a new item.
			if (Provider.Name=="Viaturas_Disponiveis")
			{
				return new torridor_viaturas_disponiveisItem(DatabaseName);
			}
			return null;
        }
        /// <summary>
        /// Sets no parameter values. The try block is empty, so nothing can reach the catch.
        /// </summary>
        public override void SetParametersValues(GeneralDataProvider Provider)
        {
            try
            {
            }
            catch
            {
            }
       }

	 /// <summary>
	 /// Each column is converted with CurrentCulture, stored in its typed field, and inserted or
	 /// updated in AliasVariables under the field name. Repeated calls therefore never throw for
	 /// duplicate keys. A null value yields 0, 0.0, DateTime.MinValue or an empty string; DBNull
	 /// throws InvalidCastException. Unlike the passagem_armaria grid, this method does not call
	 /// FillAuxiliarTables afterwards.
	 /// </summary>
	 public override void InitializeAlias(GeneralDataProviderItem Item)
	{
		if (AliasVariables == null)
		{
			AliasVariables = new Dictionary<string, object>();
		}

		// The string "7" becomes 7L. A conversion failure stops the method, leaving later fields
		// holding earlier values.
		VIA_IDField = Convert.ToInt64(Item["VIA_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_IDField"))
		{
			AliasVariables["VIA_IDField"] = VIA_IDField;
		} 
		else
		{
			AliasVariables.Add("VIA_IDField", VIA_IDField);
		}

		VIA_STATUSField = Convert.ToInt64(Item["VIA_STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_STATUSField"))
		{
			AliasVariables["VIA_STATUSField"] = VIA_STATUSField;
		} 
		else
		{
			AliasVariables.Add("VIA_STATUSField", VIA_STATUSField);
		}

		VIA_VIATURAField = Convert.ToString(Item["VIA_VIATURA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_VIATURAField"))
		{
			AliasVariables["VIA_VIATURAField"] = VIA_VIATURAField;
		} 
		else
		{
			AliasVariables.Add("VIA_VIATURAField", VIA_VIATURAField);
		}

		VIA_N_PATRIMONIOField = Convert.ToInt64(Item["VIA_N_PATRIMONIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_N_PATRIMONIOField"))
		{
			AliasVariables["VIA_N_PATRIMONIOField"] = VIA_N_PATRIMONIOField;
		} 
		else
		{
			AliasVariables.Add("VIA_N_PATRIMONIOField", VIA_N_PATRIMONIOField);
		}

		VIA_VALORField = Convert.ToDouble(Item["VIA_VALOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_VALORField"))
		{
			AliasVariables["VIA_VALORField"] = VIA_VALORField;
		} 
		else
		{
			AliasVariables.Add("VIA_VALORField", VIA_VALORField);
		}

		// Which date texts parse depends on CurrentCulture's date pattern.
		VIA_DATA_AQUISICAOField = Convert.ToDateTime(Item["VIA_DATA_AQUISICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_DATA_AQUISICAOField"))
		{
			AliasVariables["VIA_DATA_AQUISICAOField"] = VIA_DATA_AQUISICAOField;
		} 
		else
		{
			AliasVariables.Add("VIA_DATA_AQUISICAOField", VIA_DATA_AQUISICAOField);
		}

		VIA_ANO_MODELOField = Convert.ToInt64(Item["VIA_ANO_MODELO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_ANO_MODELOField"))
		{
			AliasVariables["VIA_ANO_MODELOField"] = VIA_ANO_MODELOField;
		} 
		else
		{
			AliasVariables.Add("VIA_ANO_MODELOField", VIA_ANO_MODELOField);
		}

		VIA_ANOField = Convert.ToInt64(Item["VIA_ANO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_ANOField"))
		{
			AliasVariables["VIA_ANOField"] = VIA_ANOField;
		} 
		else
		{
			AliasVariables.Add("VIA_ANOField", VIA_ANOField);
		}

		VIA_TIPOField = Convert.ToString(Item["VIA_TIPO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_TIPOField"))
		{
			AliasVariables["VIA_TIPOField"] = VIA_TIPOField;
		} 
		else
		{
			AliasVariables.Add("VIA_TIPOField", VIA_TIPOField);
		}

		VIA_CORField = Convert.ToString(Item["VIA_COR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_CORField"))
		{
			AliasVariables["VIA_CORField"] = VIA_CORField;
		} 
		else
		{
			AliasVariables.Add("VIA_CORField", VIA_CORField);
		}

		// Non-numeric text in VIA_KM throws FormatException, and a value beyond the long range
		// throws OverflowException.
		VIA_KMField = Convert.ToInt64(Item["VIA_KM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_KMField"))
		{
			AliasVariables["VIA_KMField"] = VIA_KMField;
		} 
		else
		{
			AliasVariables.Add("VIA_KMField", VIA_KMField);
		}

		VIA_CHASSIField = Convert.ToString(Item["VIA_CHASSI"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_CHASSIField"))
		{
			AliasVariables["VIA_CHASSIField"] = VIA_CHASSIField;
		} 
		else
		{
			AliasVariables.Add("VIA_CHASSIField", VIA_CHASSIField);
		}

		VIA_RENAVANField = Convert.ToString(Item["VIA_RENAVAN"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_RENAVANField"))
		{
			AliasVariables["VIA_RENAVANField"] = VIA_RENAVANField;
		} 
		else
		{
			AliasVariables.Add("VIA_RENAVANField", VIA_RENAVANField);
		}

		VIA_COMBUSTIVELField = Convert.ToString(Item["VIA_COMBUSTIVEL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_COMBUSTIVELField"))
		{
			AliasVariables["VIA_COMBUSTIVELField"] = VIA_COMBUSTIVELField;
		} 
		else
		{
			AliasVariables.Add("VIA_COMBUSTIVELField", VIA_COMBUSTIVELField);
		}

		VIA_PREFIXOField = Convert.ToString(Item["VIA_PREFIXO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_PREFIXOField"))
		{
			AliasVariables["VIA_PREFIXOField"] = VIA_PREFIXOField;
		} 
		else
		{
			AliasVariables.Add("VIA_PREFIXOField", VIA_PREFIXOField);
		}

		VIA_PLACAField = Convert.ToString(Item["VIA_PLACA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_PLACAField"))
		{
			AliasVariables["VIA_PLACAField"] = VIA_PLACAField;
		} 
		else
		{
			AliasVariables.Add("VIA_PLACAField", VIA_PLACAField);
		}

		VIA_VERSAOField = Convert.ToString(Item["VIA_VERSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_VERSAOField"))
		{
			AliasVariables["VIA_VERSAOField"] = VIA_VERSAOField;
		} 
		else
		{
			AliasVariables.Add("VIA_VERSAOField", VIA_VERSAOField);
		}

		VIA_MODELOField = Convert.ToString(Item["VIA_MODELO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_MODELOField"))
		{
			AliasVariables["VIA_MODELOField"] = VIA_MODELOField;
		} 
		else
		{
			AliasVariables.Add("VIA_MODELOField", VIA_MODELOField);
		}

		VIA_MARCAField = Convert.ToString(Item["VIA_MARCA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
		if (AliasVariables.ContainsKey("VIA_MARCAField"))
		{
			AliasVariables["VIA_MARCAField"] = VIA_MARCAField;
		} 
		else
		{
			AliasVariables.Add("VIA_MARCAField", VIA_MARCAField);
		}
	}


        public override void GetTableIdentity()
        {
                }

		}
	#endregion
   }
}
