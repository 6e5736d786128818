/*
 * Provides the grid-level provider for the "mapa_forca_aberto" table of the "torridor" database,
 * owned by a Mapa_Forca_AbertoPageProvider. The constructor builds a
 * torridor_mapa_forca_abertoDataProvider named "Mapa_Forca_Aberto_Grid", makes this object its own
 * MainProvider, and links the data provider back to it. InitializeAlias copies the main data
 * provider's current item into the typed fields and the shared AliasVariables dictionary, then
 * fills auxiliary tables. CreateProcess, CreateReverseProcess and CreateEntries each start by
 * replacing their dictionary with a fresh one. Of these, only CreateProcess refreshes the aliases
 * from the current item.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public class Mapa_Forca_Aberto_GridGridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// These fields hold the row values last copied by InitializeAlias and keep them until the
		/// next call.
		/// </summary>
		public long ID_MAPAField;
		public long STATUSField;
		public DateTime DATAField;
		public long HORARIO_PLANTAOField;
		public string RADIO_OPERADORField;
		public string EQUIPEField;
		public long INTERESSADOField;
		public string RELATORIO_INICIOField;
		public string RELATORIO_FIMField;
		public string PLANTAOField;

		/// <summary>
		/// Typed backing store for DataProvider. The setter assigns it through an `as` cast.
		/// </summary>
		torridor_mapa_forca_abertoDataProvider _DataProvider;

		public Mapa_Forca_AbertoPageProvider ParentPageProvider;

		/// <summary>
		/// Fixed at 1 for this grid, whatever the row or state.
		/// </summary>
		public override int GetMaxProcessLanc()
		{
			return 1;
		}

		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			set
			{
				// An `as` cast stores null for any provider that is not a
				// torridor_mapa_forca_abertoDataProvider, rather than throwing.
				_DataProvider = value as torridor_mapa_forca_abertoDataProvider;
			}
		}

		public override string TableName
		{
			get
			{
				return "mapa_forca_aberto";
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
				return "28625";
			}
		}
		
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}

		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return 
			ProviderItem.Errors.Count == 0;
		}

		public Mapa_Forca_Aberto_GridGridDataProvider(Mapa_Forca_AbertoPageProvider ParentProvider)
		{
			this.ParentPageProvider = ParentProvider;
			DataProvider = new torridor_mapa_forca_abertoDataProvider(this, TableName, DatabaseName, "", "Mapa_Forca_Aberto_Grid");
			// Set before the next line, which reaches the data provider through MainProvider.
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
		}
		
	public torridor_mapa_forca_abertoItem GetDataProviderItem()
	{
		// Returns null if the main provider's Name does not match the case in the overload below.
		return GetDataProviderItem(MainProvider.DataProvider) as torridor_mapa_forca_abertoItem;
	}

	public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
	{
		// Only the name "Mapa_Forca_Aberto_Grid" yields an item. Every other name returns null.
		switch (Provider.Name)
		{
			case "Mapa_Forca_Aberto_Grid":
				return new torridor_mapa_forca_abertoItem(DatabaseName);
			
			default: return null;
		}
		   }
		   
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// A hard cast, so a parent of any other type throws InvalidCastException.
			ParentPageProvider = (Mapa_Forca_AbertoPageProvider)ParentProvider;
		}

		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// Created once and reused, so keys persist across calls and only their values are
			// overwritten.
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			// Convert.ToInt64 returns 0 for a null value and parses strings with the current
			// culture. For example, the value "42" becomes 42.
			ID_MAPAField = Convert.ToInt64(Item["ID_MAPA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			// Each column is stored under its field name, such as "ID_MAPAField". Keys that
			// already exist are updated, and new keys are added.
			if (AliasVariables.ContainsKey("ID_MAPAField") == true)
			{
				AliasVariables["ID_MAPAField"] = ID_MAPAField;
			}
			else
			{
				AliasVariables.Add("ID_MAPAField", ID_MAPAField);
			}
			STATUSField = Convert.ToInt64(Item["STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("STATUSField") == true)
			{
				AliasVariables["STATUSField"] = STATUSField;
			}
			else
			{
				AliasVariables.Add("STATUSField", STATUSField);
			}
			// A string date is parsed with the current culture's day and month order, so the same
			// text can give different dates under different cultures. A null value gives
			// DateTime.MinValue.
			DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("DATAField") == true)
			{
				AliasVariables["DATAField"] = DATAField;
			}
			else
			{
				AliasVariables.Add("DATAField", DATAField);
			}
			HORARIO_PLANTAOField = Convert.ToInt64(Item["HORARIO_PLANTAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("HORARIO_PLANTAOField") == true)
			{
				AliasVariables["HORARIO_PLANTAOField"] = HORARIO_PLANTAOField;
			}
			else
			{
				AliasVariables.Add("HORARIO_PLANTAOField", HORARIO_PLANTAOField);
			}
			// Convert.ToString with a format provider returns an empty string for null.
			RADIO_OPERADORField = Convert.ToString(Item["RADIO_OPERADOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RADIO_OPERADORField") == true)
			{
				AliasVariables["RADIO_OPERADORField"] = RADIO_OPERADORField;
			}
			else
			{
				AliasVariables.Add("RADIO_OPERADORField", RADIO_OPERADORField);
			}
			EQUIPEField = Convert.ToString(Item["EQUIPE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("EQUIPEField") == true)
			{
				AliasVariables["EQUIPEField"] = EQUIPEField;
			}
			else
			{
				AliasVariables.Add("EQUIPEField", EQUIPEField);
			}
			INTERESSADOField = Convert.ToInt64(Item["INTERESSADO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("INTERESSADOField") == true)
			{
				AliasVariables["INTERESSADOField"] = INTERESSADOField;
			}
			else
			{
				AliasVariables.Add("INTERESSADOField", INTERESSADOField);
			}
			RELATORIO_INICIOField = Convert.ToString(Item["RELATORIO_INICIO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELATORIO_INICIOField") == true)
			{
				AliasVariables["RELATORIO_INICIOField"] = RELATORIO_INICIOField;
			}
			else
			{
				AliasVariables.Add("RELATORIO_INICIOField", RELATORIO_INICIOField);
			}
			RELATORIO_FIMField = Convert.ToString(Item["RELATORIO_FIM"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("RELATORIO_FIMField") == true)
			{
				AliasVariables["RELATORIO_FIMField"] = RELATORIO_FIMField;
			}
			else
			{
				AliasVariables.Add("RELATORIO_FIMField", RELATORIO_FIMField);
			}
			PLANTAOField = Convert.ToString(Item["PLANTAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("PLANTAOField") == true)
			{
				AliasVariables["PLANTAOField"] = PLANTAOField;
			}
			else
			{
				AliasVariables.Add("PLANTAOField", PLANTAOField);
			}
			// Runs last so that the auxiliary tables see every alias of this row already set.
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
			return "";
		}
		public override void CreateProcess(int Pos)
		{
			// Runs every process (empty name, AllProcess true) at the given position.
			CreateProcess("", true, Pos);
		}
		
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Passes -1 as the position.
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string QueryString = "";
			dynamic CurrentValue = "";
			dynamic NewValue = "";

			// The dictionary is replaced, so process entries from any earlier call are discarded.
			Process = new Dictionary<string, Process>();
			Process.Clear();
			// Reads MainProvider.DataProvider.Item, so that item must be loaded before this call.
			// It refreshes the fields and AliasVariables.
			InitializeAlias(MainProvider.DataProvider.Item);
			GeneralDataProviderItem gdi;

		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}

		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			string QueryString = "";
			dynamic CurrentValue = "";
			dynamic NewValue = "";

			// The reverse-process dictionary is replaced. Unlike CreateProcess, this method does
			// not refresh the aliases.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem gdi;
			Dictionary<string, bool> col = new Dictionary<string, bool>();
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is rebuilt empty on each call.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			// For Insert and Update, Entries stays empty.
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
				return;
			}

			if (EntryCommand == EntryCommand.Delete)
			{
			}

		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Empties the given entry's items, so the caller must pass a non-null Entry.
			Entry.EntryItems.Clear();
			string QueryString = "";
			string prefix = Entry.Title;
		}
	}
}
