/*
 * Supplies row-level logic for the RECEITA_Grid_Grid1 grid owned by ReceitasPageProvider. The
 * constructor creates a torridor_receitaDataProvider named after the grid and makes this object
 * its own MainProvider. InitializeAlias copies the current item's columns into the typed public
 * fields and into AliasVariables. Validate then reads TIPO from AliasVariables. CreateProcess
 * reloads those aliases from the data provider's current item after resetting Process.
 */
using System;
using System.Collections.Generic;
using System.Web;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using System.Web.SessionState;
using System.Data;

namespace zentatro.DataProviders
{
    /// <summary>
    /// Grid provider for the revenue entries grid on table "receita" in database "torridor"; the public
    /// fields hold the row currently being processed.
    /// </summary>
    public class RECEITA_Grid_Grid1GridDataProvider : GeneralGridProvider
    {
        public long IDField;
        public string TIPOField;
        public DateTime DATAField;
        public string CATEGORIAField;
        public long VALORField;
        public string DESCRICAOField;
        public long TOTALField;
		public override int GetMaxProcessLanc()
		{
			return 1;
		}

		torridor_receitaDataProvider _DataProvider;
		public override GeneralDataProvider DataProvider
		{
			get { return _DataProvider; }
			// Any provider that is not a torridor_receitaDataProvider is stored as null, because of the
			// "as" cast.
			set { _DataProvider = value as torridor_receitaDataProvider; }
		}

		public override string TableName
		{
			get { return "receita"; }
		}

		public override string DatabaseName
		{
			get { return "torridor"; }
		}

		public override string FormID
		{
			get { return "28604"; }
		}
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		/// <summary>
		/// Only TIPO is required. A missing TIPOField alias, or an exception inside the check,
		/// counts as empty and adds the error.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool vgFieldValidated = false;
			try { vgFieldValidated = ServerValidation.CheckNotEmpty(AliasVariables["TIPOField"]); }
			catch (System.Exception ex) { vgFieldValidated = false; }
			if (!vgFieldValidated)
			{
				ProviderItem.Errors.Add("ServerValidationError", "TIPO não pode ser vazio!");
			}

			return ProviderItem.Errors.Count == 0;
		}

        public ReceitasPageProvider ParentPageProvider;

        /// <summary>
        /// MainProvider must be assigned before the following line reads MainProvider.DataProvider.
        /// The name "RECEITA_Grid_Grid1" given to the data provider here is what
        /// GetDataProviderItem matches on.
        /// </summary>
        public RECEITA_Grid_Grid1GridDataProvider(ReceitasPageProvider ParentProvider)
        {
			ParentPageProvider = ParentProvider;
			DataProvider = new torridor_receitaDataProvider(this, TableName, DatabaseName, "", "RECEITA_Grid_Grid1");
			MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;
        }

		/// <summary>
		/// Typed shortcut. The "as" cast yields null when the base call returns null or another
		/// item type.
		/// </summary>
		public torridor_receitaItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_receitaItem;
		}

		/// <summary>
		/// Matches by Name rather than by reference, so any provider created with the name
		/// RECEITA_Grid_Grid1 gets a new torridor_receitaItem. A null Provider throws.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider.Name == "RECEITA_Grid_Grid1")
			{
				return new torridor_receitaItem(DatabaseName);
			}
			return null;
		}

		/// <summary>
		/// Uses a direct cast, so any provider that is not a ReceitasPageProvider throws
		/// InvalidCastException.
		/// </summary>
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			ParentPageProvider = (ReceitasPageProvider)ParentProvider;
		}

		/// <summary>
		/// Each column is converted with CurrentCulture and written both to its field and to
		/// AliasVariables, replacing an existing key or adding a new one. A null value becomes 0,
		/// an empty string or DateTime.MinValue. A DBNull in a numeric or date column throws.
		/// FillAuxiliarTables runs only after all seven values are set.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			IDField = Convert.ToInt64(Item["ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("IDField"))
			{
				AliasVariables["IDField"] = IDField;
			}
			else
			{
				AliasVariables.Add("IDField", IDField);
			}
            TIPOField = Convert.ToString(Item["TIPO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("TIPOField"))
			{
				AliasVariables["TIPOField"] = TIPOField;
			}
			else
			{
				AliasVariables.Add("TIPOField", TIPOField);
			}
            DATAField = Convert.ToDateTime(Item["DATA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("DATAField"))
			{
				AliasVariables["DATAField"] = DATAField;
			}
			else
			{
				AliasVariables.Add("DATAField", DATAField);
			}
            CATEGORIAField = Convert.ToString(Item["CATEGORIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("CATEGORIAField"))
			{
				AliasVariables["CATEGORIAField"] = CATEGORIAField;
			}
			else
			{
				AliasVariables.Add("CATEGORIAField", CATEGORIAField);
			}
            // Fractional values are rounded to the nearest whole number, with ties going to even:
            // 12.5 becomes 12 and 13.5 becomes 14. Text is parsed with the current culture's
            // number rules.
            VALORField = Convert.ToInt64(Item["VALOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("VALORField"))
			{
				AliasVariables["VALORField"] = VALORField;
			}
			else
			{
				AliasVariables.Add("VALORField", VALORField);
			}
            DESCRICAOField = Convert.ToString(Item["DESCRICAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("DESCRICAOField"))
			{
				AliasVariables["DESCRICAOField"] = DESCRICAOField;
			}
			else
			{
				AliasVariables.Add("DESCRICAOField", DESCRICAOField);
			}
            TOTALField = Convert.ToInt64(Item["TOTAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("TOTALField"))
			{
				AliasVariables["TOTALField"] = TOTALField;
			}
			else
			{
				AliasVariables.Add("TOTALField", TOTALField);
			}

			FillAuxiliarTables();
		}

		public override void GetTableIdentity()
		{

		}
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string Vg_Process = "";
			return Vg_Process;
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
        /// Process is reset first, then the alias fields are reloaded from the data provider's
        /// current Item. A null Item makes InitializeAlias throw when it reads Item["ID"].
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
			string Vg_Process = "";
			object vg_vllAnterior = "";
			object vg_vllAtual = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();
			InitializeAlias(MainProvider.DataProvider.Item);
			GeneralDataProviderItem vg_Item;
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
        /// <summary>
        /// ReverseProcess is reset to an empty dictionary on every call, whatever name, flag,
        /// position or situation is passed.
        /// </summary>
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
        {
			string Vg_Process = "";
			object vg_vllAnterior = "";
			object vg_vllAtual = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem vg_Item;
			Dictionary<string, bool> vg_Where = new Dictionary<string, bool>();
		}

		/// <summary>
		/// Entries starts empty on every call, regardless of the command.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if ((EntryCommand == DataProviders.EntryCommand.Insert) || (EntryCommand == DataProviders.EntryCommand.Update))
			{
			}
			else if (EntryCommand == DataProviders.EntryCommand.Delete)
			{
			}
		}
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			object vg_Lanca_Proc = "";
			string Vg_TpBok = Entry.Title;
		}
	}
}
