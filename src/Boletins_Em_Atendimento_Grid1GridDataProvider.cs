/*
 * Backs a grid over the boletins_em_atendimento table in the torridor database. The constructor
 * builds one torridor_boletins_em_atendimentoDataProvider named Boletins_Em_Atendimento_Grid1 and
 * makes this object its page and main provider. GetDataProviderItem hands out row items only for a
 * provider with that name. InitializeAlias copies each column of the current item into a typed
 * public field and into AliasVariables, under the column name plus Field. CreateProcess calls
 * InitializeAlias, and Validate reads those alias entries, so the aliases must be filled before
 * validation. The reverse-process and entry hooks reset their collections without adding to them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    #region Boletins_Em_Atendimento_Grid1GridDataProvider
    

    /// <summary>
    /// Acts as its own main provider: MainProvider points back to this object, so
    /// MainProvider.DataProvider is the _DataProvider built in the constructor.
    /// </summary>
    public class Boletins_Em_Atendimento_Grid1GridDataProvider : GeneralGridProvider
    {
		
		/// <summary>
		/// Each public field holds the current row's value of the column with the same name minus
		/// the Field suffix, as converted in InitializeAlias; the same value is also stored in
		/// AliasVariables under the field's own name.
		/// </summary>
		public long BOL_OCOR_IDField;
		
		public string BOL_ATENDENTEField;
		
		public long BOL_PRIORIDADEField;
		
		public long BOL_STATUSField;
		
		public string BOL_SOLICITANTEField;
		
		public string BOL_TELEFONEField;
		
		public string BOL_TIPO_LOGRADOUROField;
		
		public string BOL_LOGRADOUROField;
		
		public string BOL_BAIRROField;
		
		public string BOL_CIDADEField;
		
		public string BOL_CEPField;
		
		public string BOL_UFField;
		
		public string BOL_REFERENCIAField;
		
		public string BOL_NATUREZAField;
		
		public string BOL_NATUREZA_FINALField;
		
		public string BOL_RESUMOField;
		
		public string BOL_HISTORICOField;
		
		public string BOL_HISTORICO_FINALField;
		
		public string BOL_NUMEROField;
		
		/// <summary>
		/// Filled by Convert.ToDateTime, so if the column's GetValue returns null this holds
		/// DateTime.MinValue instead of failing.
		/// </summary>
		public DateTime BOL_DATAField;
		
		public long BOL_NUM_TALAOField;
		
		public DateTime BOL_DATA_FIMField;
		
		public long BOL_VIATURAField;

        /// <summary>
        /// Typed backing store for DataProvider; the setter's as cast leaves it null when given any
        /// other provider type.
        /// </summary>
        private torridor_boletins_em_atendimentoDataProvider _DataProvider;
        public Boletins_Em_AtendimentoPageProvider ParentPageProvider;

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
                _DataProvider = value as torridor_boletins_em_atendimentoDataProvider;
            }
        }
        /// <summary>
        /// Passed to the data provider in the constructor.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "boletins_em_atendimento";
            }
        }

        /// <summary>
        /// Also picks the database for every item created in GetDataProviderItem.
        /// </summary>
        public override string DatabaseName
        {
            get
            {
                return "torridor";
            }
        }

        public override string FormID
        {
            get { return "28535"; }
        }
        /// <summary>
        /// Left empty, so no earlier values are captured from Item.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item)
        {
        }
        /// <summary>
        /// Needs InitializeAlias to have run for the current row, because each check reads an
        /// AliasVariables entry. A missing key or a null dictionary throws inside the try, and that
        /// counts as empty. Each failing check adds its own message, so all three columns are
        /// reported in one pass. The result is false whenever ProviderItem.Errors holds anything,
        /// including errors added before this call.
        /// </summary>
        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            var validate = false;
				// The flag is overwritten by each check before its own if, so one failure does not
				// carry into the next test.
				try { validate = ServerValidation.CheckNotEmpty(AliasVariables["BOL_DATAField"]); } catch(Exception) { validate = false; }
				if (!validate) { ProviderItem.Errors.Add("ServerValidationError", "BOL_DATA não pode ser vazio!"); }				try { validate = ServerValidation.CheckNotEmpty(AliasVariables["BOL_NUM_TALAOField"]); } catch(Exception) { validate = false; }
				if (!validate) { ProviderItem.Errors.Add("ServerValidationError", "BOL_NUM_TALAO não pode ser vazio!"); }				try { validate = ServerValidation.CheckNotEmpty(AliasVariables["BOL_VIATURAField"]); } catch(Exception) { validate = false; }
				if (!validate) { ProviderItem.Errors.Add("ServerValidationError", "BOL_VIATURA não pode ser vazio!"); }
            return ProviderItem.Errors.Count == 0;
        }
		
        /// <summary>
        /// Builds the single data provider this grid uses and links the two in both directions.
        /// </summary>
        public Boletins_Em_Atendimento_Grid1GridDataProvider(Boletins_Em_AtendimentoPageProvider ParentProvider)
        {
            this.ParentPageProvider = ParentProvider;
            // The name given here must equal the one GetDataProviderItem tests, or no items are
            // produced; DataProvider must also be set before MainProvider.DataProvider is
            // dereferenced two lines below.
            this.DataProvider = new torridor_boletins_em_atendimentoDataProvider(this, this.TableName, this.DatabaseName, "", "Boletins_Em_Atendimento_Grid1");
            this.MainProvider = this;
            // Lets the data provider reach back to this grid provider.
            this.MainProvider.DataProvider.PageProvider = this;
        }

        /// <summary>
        /// Returns null if the main data provider has any other name than
        /// Boletins_Em_Atendimento_Grid1, since the overload below returns null and the as cast
        /// passes it through.
        /// </summary>
        public torridor_boletins_em_atendimentoItem GetDataProviderItem()
        {
            return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_boletins_em_atendimentoItem;
        }
        /// <summary>
        /// Each matching call creates a new item for the torridor database; any other provider name
        /// gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider.Name == "Boletins_Em_Atendimento_Grid1")
            {
                return new torridor_boletins_em_atendimentoItem(this.DatabaseName);
            }
            return null;
        }

        
        /// <summary>
        /// The explicit cast throws InvalidCastException for any other provider type; null is
        /// stored as is.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {
            this.ParentPageProvider = (Boletins_Em_AtendimentoPageProvider)ParentProvider;
        }

        /// <summary>
        /// Converts every column with the server's current culture, so text numbers and dates are
        /// parsed in that culture's format. A value that cannot be converted throws and stops the
        /// remaining columns. If GetValue returns null, long fields become 0, strings become empty
        /// and dates become DateTime.MinValue. For example, a BOL_PRIORIDADE value of "3" becomes
        /// 3L in both BOL_PRIORIDADEField and AliasVariables["BOL_PRIORIDADEField"].
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // The dictionary is reused across rows: entries are overwritten, never removed, so
            // keys added elsewhere survive.
            if (this.AliasVariables == null)
            {
                this.AliasVariables = new Dictionary<string, object>();
            }

             
			BOL_OCOR_IDField = Convert.ToInt64(Item["BOL_OCOR_ID"].GetValue(), CultureInfo.CurrentCulture);

			// Updating an existing key or adding a new one keeps exactly one entry per alias over
			// repeated calls.
			if (this.AliasVariables.ContainsKey("BOL_OCOR_IDField"))
			{
				this.AliasVariables["BOL_OCOR_IDField"] = BOL_OCOR_IDField;
			}
			else
			{
				this.AliasVariables.Add("BOL_OCOR_IDField", BOL_OCOR_IDField);
			}
			BOL_ATENDENTEField = Convert.ToString(Item["BOL_ATENDENTE"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_ATENDENTEField"))
			{
				this.AliasVariables["BOL_ATENDENTEField"] = BOL_ATENDENTEField;
			}
			else
			{
				this.AliasVariables.Add("BOL_ATENDENTEField", BOL_ATENDENTEField);
			}
			BOL_PRIORIDADEField = Convert.ToInt64(Item["BOL_PRIORIDADE"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_PRIORIDADEField"))
			{
				this.AliasVariables["BOL_PRIORIDADEField"] = BOL_PRIORIDADEField;
			}
			else
			{
				this.AliasVariables.Add("BOL_PRIORIDADEField", BOL_PRIORIDADEField);
			}
			BOL_STATUSField = Convert.ToInt64(Item["BOL_STATUS"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_STATUSField"))
			{
				this.AliasVariables["BOL_STATUSField"] = BOL_STATUSField;
			}
			else
			{
				this.AliasVariables.Add("BOL_STATUSField", BOL_STATUSField);
			}
			BOL_SOLICITANTEField = Convert.ToString(Item["BOL_SOLICITANTE"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_SOLICITANTEField"))
			{
				this.AliasVariables["BOL_SOLICITANTEField"] = BOL_SOLICITANTEField;
			}
			else
			{
				this.AliasVariables.Add("BOL_SOLICITANTEField", BOL_SOLICITANTEField);
			}
			BOL_TELEFONEField = Convert.ToString(Item["BOL_TELEFONE"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_TELEFONEField"))
			{
				this.AliasVariables["BOL_TELEFONEField"] = BOL_TELEFONEField;
			}
			else
			{
				this.AliasVariables.Add("BOL_TELEFONEField", BOL_TELEFONEField);
			}
			BOL_TIPO_LOGRADOUROField = Convert.ToString(Item["BOL_TIPO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_TIPO_LOGRADOUROField"))
			{
				this.AliasVariables["BOL_TIPO_LOGRADOUROField"] = BOL_TIPO_LOGRADOUROField;
			}
			else
			{
				this.AliasVariables.Add("BOL_TIPO_LOGRADOUROField", BOL_TIPO_LOGRADOUROField);
			}
			BOL_LOGRADOUROField = Convert.ToString(Item["BOL_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_LOGRADOUROField"))
			{
				this.AliasVariables["BOL_LOGRADOUROField"] = BOL_LOGRADOUROField;
			}
			else
			{
				this.AliasVariables.Add("BOL_LOGRADOUROField", BOL_LOGRADOUROField);
			}
			BOL_BAIRROField = Convert.ToString(Item["BOL_BAIRRO"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_BAIRROField"))
			{
				this.AliasVariables["BOL_BAIRROField"] = BOL_BAIRROField;
			}
			else
			{
				this.AliasVariables.Add("BOL_BAIRROField", BOL_BAIRROField);
			}
			BOL_CIDADEField = Convert.ToString(Item["BOL_CIDADE"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_CIDADEField"))
			{
				this.AliasVariables["BOL_CIDADEField"] = BOL_CIDADEField;
			}
			else
			{
				this.AliasVariables.Add("BOL_CIDADEField", BOL_CIDADEField);
			}
			BOL_CEPField = Convert.ToString(Item["BOL_CEP"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_CEPField"))
			{
				this.AliasVariables["BOL_CEPField"] = BOL_CEPField;
			}
			else
			{
				this.AliasVariables.Add("BOL_CEPField", BOL_CEPField);
			}
			BOL_UFField = Convert.ToString(Item["BOL_UF"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_UFField"))
			{
				this.AliasVariables["BOL_UFField"] = BOL_UFField;
			}
			else
			{
				this.AliasVariables.Add("BOL_UFField", BOL_UFField);
			}
			BOL_REFERENCIAField = Convert.ToString(Item["BOL_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_REFERENCIAField"))
			{
				this.AliasVariables["BOL_REFERENCIAField"] = BOL_REFERENCIAField;
			}
			else
			{
				this.AliasVariables.Add("BOL_REFERENCIAField", BOL_REFERENCIAField);
			}
			BOL_NATUREZAField = Convert.ToString(Item["BOL_NATUREZA"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_NATUREZAField"))
			{
				this.AliasVariables["BOL_NATUREZAField"] = BOL_NATUREZAField;
			}
			else
			{
				this.AliasVariables.Add("BOL_NATUREZAField", BOL_NATUREZAField);
			}
			BOL_NATUREZA_FINALField = Convert.ToString(Item["BOL_NATUREZA_FINAL"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_NATUREZA_FINALField"))
			{
				this.AliasVariables["BOL_NATUREZA_FINALField"] = BOL_NATUREZA_FINALField;
			}
			else
			{
				this.AliasVariables.Add("BOL_NATUREZA_FINALField", BOL_NATUREZA_FINALField);
			}
			BOL_RESUMOField = Convert.ToString(Item["BOL_RESUMO"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_RESUMOField"))
			{
				this.AliasVariables["BOL_RESUMOField"] = BOL_RESUMOField;
			}
			else
			{
				this.AliasVariables.Add("BOL_RESUMOField", BOL_RESUMOField);
			}
			BOL_HISTORICOField = Convert.ToString(Item["BOL_HISTORICO"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_HISTORICOField"))
			{
				this.AliasVariables["BOL_HISTORICOField"] = BOL_HISTORICOField;
			}
			else
			{
				this.AliasVariables.Add("BOL_HISTORICOField", BOL_HISTORICOField);
			}
			BOL_HISTORICO_FINALField = Convert.ToString(Item["BOL_HISTORICO_FINAL"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_HISTORICO_FINALField"))
			{
				this.AliasVariables["BOL_HISTORICO_FINALField"] = BOL_HISTORICO_FINALField;
			}
			else
			{
				this.AliasVariables.Add("BOL_HISTORICO_FINALField", BOL_HISTORICO_FINALField);
			}
			BOL_NUMEROField = Convert.ToString(Item["BOL_NUMERO"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_NUMEROField"))
			{
				this.AliasVariables["BOL_NUMEROField"] = BOL_NUMEROField;
			}
			else
			{
				this.AliasVariables.Add("BOL_NUMEROField", BOL_NUMEROField);
			}
			// A text date is read in the current culture's day and month order.
			BOL_DATAField = Convert.ToDateTime(Item["BOL_DATA"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_DATAField"))
			{
				this.AliasVariables["BOL_DATAField"] = BOL_DATAField;
			}
			else
			{
				this.AliasVariables.Add("BOL_DATAField", BOL_DATAField);
			}
			BOL_NUM_TALAOField = Convert.ToInt64(Item["BOL_NUM_TALAO"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_NUM_TALAOField"))
			{
				this.AliasVariables["BOL_NUM_TALAOField"] = BOL_NUM_TALAOField;
			}
			else
			{
				this.AliasVariables.Add("BOL_NUM_TALAOField", BOL_NUM_TALAOField);
			}
			BOL_DATA_FIMField = Convert.ToDateTime(Item["BOL_DATA_FIM"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_DATA_FIMField"))
			{
				this.AliasVariables["BOL_DATA_FIMField"] = BOL_DATA_FIMField;
			}
			else
			{
				this.AliasVariables.Add("BOL_DATA_FIMField", BOL_DATA_FIMField);
			}
			BOL_VIATURAField = Convert.ToInt64(Item["BOL_VIATURA"].GetValue(), CultureInfo.CurrentCulture);

			if (this.AliasVariables.ContainsKey("BOL_VIATURAField"))
			{
				this.AliasVariables["BOL_VIATURAField"] = BOL_VIATURAField;
			}
			else
			{
				this.AliasVariables.Add("BOL_VIATURAField", BOL_VIATURAField);
			}

            // Reached only when every column above converted without throwing.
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
        
        /// <summary>
        /// Delegates to the three-argument form with an empty process name and AllProcess set to
        /// true.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            this.CreateProcess("", true, Pos);
        }
        
        /// <summary>
        /// Delegates with Pos set to -1 when no position is given.
        /// </summary>
        public void CreateProcess(string ProcessName, Boolean AllProcess)
        {
            this.CreateProcess(ProcessName, AllProcess, -1);
        }
        
        /// <summary>
        /// Discards any processes from an earlier call, then reloads the aliases from the main data
        /// provider's current Item, so AliasVariables reflects that row afterwards.
        /// </summary>
        public void CreateProcess(string ProcessName, Boolean AllProcess, int Pos)
        {
			this.Process = new Dictionary<string, Process>();
            this.Process.Clear();

			this.InitializeAlias(this.MainProvider.DataProvider.Item);
        }
        
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            this.CreateReverseProcess("", true, Pos, SituationProcess);
        }
        
        /// <summary>
        /// Replaces ReverseProcess with an empty dictionary; nothing is added, whatever the
        /// arguments.
        /// </summary>
        public void CreateReverseProcess(string ProcessName, Boolean AllProcess, int Pos, string SituationProcess)
        {
			this.ReverseProcess = new Dictionary<string, Process>();
            this.ReverseProcess.Clear();
        }

        /// <summary>
        /// Entries becomes a new empty dictionary on every call. Neither the insert/update branch
        /// nor the delete branch adds entries, so every command ends with none.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            this.Entries = new Dictionary<string, Entry>();
            this.Entries.Clear();

            if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
            {

            } else if (EntryCommand == EntryCommand.Delete)
            {

            }
        }
        
        /// <summary>
        /// Clears the entry's items; the switch on Title has no cases, so no title adds any.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
			Entry.EntryItems.Clear();

			switch (Entry.Title)
            {
            }
        }
	}
	#endregion
}
