/*
 * Backs grid TB_VIATURAS_Grid_Grid1 over table tb_viaturas in database torridor for a
 * Controle_do_MotomecPageProvider parent. The constructor makes this object its own MainProvider
 * and attaches a torridor_tb_viaturasDataProvider, so every MainProvider.DataProvider access in
 * the class reaches the same _DataProvider. CreateProcess copies the current item's columns into
 * the typed alias fields and the AliasVariables dictionary through InitializeAlias. Validate then
 * reads VIA_VIATURA and VIA_STATUS from that dictionary, so InitializeAlias has to run for the
 * current row before Validate can see its values. Processes, reverse processes and entries are all
 * built empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using COMPONENTS.Data;
using COMPONENTS;
using COMPONENTS.Configuration;


#pragma warning disable 0219
#pragma warning disable 1591


namespace zentatro.DataProviders
{
    /// <summary>
    /// AliasVariables, Process, ReverseProcess, Entries and MainProvider are not declared here and
    /// come from GeneralGridProvider or its bases.
    /// </summary>
    public class TB_VIATURAS_Grid_Grid1GridDataProvider : GeneralGridProvider
    {
        #region "Alias" 
        /// <summary>
        /// These are typed copies of the current row's columns. InitializeAlias sets each one from
        /// the item column of the same name without the Field suffix and mirrors it in
        /// AliasVariables under the field's own name. Integer columns use Int64, VIA_DATA_AQUISICAO
        /// a DateTime and VIA_VALOR a double.
        /// </summary>
        public Int64 VIA_IDField;
        public string VIA_VIATURAField;
        public string VIA_MARCAField;
        public string VIA_MODELOField;
        public string VIA_VERSAOField;
        public string VIA_PLACAField;
        public string VIA_PREFIXOField;
        public Int64 VIA_KMField;
        public Int64 VIA_STATUSField;
        public string VIA_COMBUSTIVELField;
        public string VIA_RENAVANField;
        public string VIA_CHASSIField;
        public string VIA_CORField;
        public string VIA_TIPOField;
        public Int64 VIA_ANOField;
        public Int64 VIA_ANO_MODELOField;
        public DateTime VIA_DATA_AQUISICAOField;
        public double VIA_VALORField;
        public Int64 VIA_N_PATRIMONIOField;
        #endregion


        /// <summary>
        /// Holds the provider only when it is a torridor_tb_viaturasDataProvider, because the
        /// DataProvider setter converts with as; any other type leaves it null.
        /// </summary>
        private torridor_tb_viaturasDataProvider _DataProvider;
        /// <summary>
        /// Set by the constructor and replaced by RefreshParentProvider.
        /// </summary>
        public Controle_do_MotomecPageProvider ParentPageProvider;


        public override int GetMaxProcessLanc()
        {

            return 1;
        }

#region Abstracts
        public override GeneralDataProvider DataProvider
        {
            get
            {
                return _DataProvider;
            }
            set
            {
                _DataProvider = value as torridor_tb_viaturasDataProvider;
            }
        }

        public override string TableName
        {
            get { return "tb_viaturas"; }
        }
    
        public override string DatabaseName
        {
            get { return "torridor"; }
        }

        public override string FormID
        {
            get { return "28572"; }
        }
        #endregion

                

        /// <summary>
        /// Keeps no earlier values, so this call has no effect for this grid.
        /// </summary>
        public override void SetOldParameters(GeneralDataProviderItem Item )
        {


        }




        /// <summary>
        /// Checks VIA_VIATURAField and VIA_STATUSField in AliasVariables, so the result reflects
        /// the row last loaded by InitializeAlias. A lookup that throws, such as one for a key not
        /// stored yet, counts as empty. Each failed check adds a ServerValidationError to the item.
        /// The result is true only when the item holds no errors at all, including any added before
        /// this call.
        /// </summary>
        public override bool Validate( GeneralDataProviderItem ProviderItem)
        {
            bool ok = false;
            #region VIATURA
			try
			{
				 ok = ServerValidation.CheckNotEmpty( AliasVariables["VIA_VIATURAField"]);
			}
			catch (Exception)
			{
				ok = false;
			}

			if (!ok)
			{
                ProviderItem.Errors.Add("ServerValidationError", "VIATURA não pode ser vazio!");
			}

            #endregion
            #region STATUS
			try
			{
				 // VIA_STATUSField is stored as an Int64, so this check sees the converted number
				 // rather than the raw column value.
				 ok = ServerValidation.CheckNotEmpty( AliasVariables["VIA_STATUSField"]);
			}
			catch (Exception)
			{
				ok = false;
			}

			if (!ok)
			{
                ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");
			}

            #endregion

            return ProviderItem.Errors.Count == 0;

        }


        /// <summary>
        /// DataProvider is set before MainProvider.DataProvider is used. MainProvider is this
        /// object, so its DataProvider is the _DataProvider just made, and PageProvider points back
        /// here. The name TB_VIATURAS_Grid_Grid1 is the one GetDataProviderItem matches.
        /// </summary>
        public TB_VIATURAS_Grid_Grid1GridDataProvider( Controle_do_MotomecPageProvider ParentProvider )
        {
            ParentPageProvider = ParentProvider;
            DataProvider = new torridor_tb_viaturasDataProvider( this , TableName, DatabaseName, "", "TB_VIATURAS_Grid_Grid1");
            MainProvider = this;
            MainProvider.DataProvider.PageProvider = this;

        }

        /// <summary>
        /// Returns null when the main provider's name is not TB_VIATURAS_Grid_Grid1, since the
        /// overload below then yields null and the as cast keeps it null.
        /// </summary>
        public torridor_tb_viaturasItem GetDataProviderItem()
        {
            return GetDataProviderItem( MainProvider.DataProvider) as torridor_tb_viaturasItem;
        }

        /// <summary>
        /// Matches by provider name. The name given in the constructor gets a new
        /// torridor_tb_viaturasItem for database torridor, and any other name gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem( GeneralDataProvider Provider)
        {
            if (Provider.Name == "TB_VIATURAS_Grid_Grid1")
            {
                return new torridor_tb_viaturasItem(DatabaseName) ;
            }
            else return null;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for a parent of another type; a null parent
        /// is stored as null.
        /// </summary>
        public override void RefreshParentProvider(GeneralProvider ParentProvider)
        {


            this.ParentPageProvider = (Controle_do_MotomecPageProvider) ParentProvider;




        }



        /// <summary>
        /// Copies the item's columns into the typed fields and into AliasVariables one column at a
        /// time, in declaration order. A conversion that throws stops the method, so later fields
        /// keep their previous values and FillAuxiliarTables is not called. Only VIA_VALOR is
        /// guarded against failure.
        /// </summary>
        public override void InitializeAlias( GeneralDataProviderItem Item)
        {
           // The dictionary is created once and reused, so its keys carry over from row to row and
           // each call overwrites their values.
           if (AliasVariables == null)
           {
               AliasVariables = new Dictionary<string, object>();
           }



            string Key;
            // Key names the item column, and the alias key is the same name with Field appended;
            // for example, VIA_ID is stored as VIA_IDField.
            Key = "VIA_ID";

			// Integer columns are converted with the server's current culture, which matters when
			// the value arrives as text.
			VIA_IDField = Convert.ToInt64(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_IDField"))
			{
		    	AliasVariables["VIA_IDField"] =  VIA_IDField;
			}
			else
			{
				AliasVariables.Add("VIA_IDField", VIA_IDField);
			}
			Key = "VIA_VIATURA";

			VIA_VIATURAField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_VIATURAField"))
			{
		    	AliasVariables["VIA_VIATURAField"] =  VIA_VIATURAField;
			}
			else
			{
				AliasVariables.Add("VIA_VIATURAField", VIA_VIATURAField);
			}
			Key = "VIA_MARCA";

			VIA_MARCAField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_MARCAField"))
			{
		    	AliasVariables["VIA_MARCAField"] =  VIA_MARCAField;
			}
			else
			{
				AliasVariables.Add("VIA_MARCAField", VIA_MARCAField);
			}
			Key = "VIA_MODELO";

			VIA_MODELOField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_MODELOField"))
			{
		    	AliasVariables["VIA_MODELOField"] =  VIA_MODELOField;
			}
			else
			{
				AliasVariables.Add("VIA_MODELOField", VIA_MODELOField);
			}
			Key = "VIA_VERSAO";

			VIA_VERSAOField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_VERSAOField"))
			{
		    	AliasVariables["VIA_VERSAOField"] =  VIA_VERSAOField;
			}
			else
			{
				AliasVariables.Add("VIA_VERSAOField", VIA_VERSAOField);
			}
			Key = "VIA_PLACA";

			VIA_PLACAField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_PLACAField"))
			{
		    	AliasVariables["VIA_PLACAField"] =  VIA_PLACAField;
			}
			else
			{
				AliasVariables.Add("VIA_PLACAField", VIA_PLACAField);
			}
			Key = "VIA_PREFIXO";

			VIA_PREFIXOField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_PREFIXOField"))
			{
		    	AliasVariables["VIA_PREFIXOField"] =  VIA_PREFIXOField;
			}
			else
			{
				AliasVariables.Add("VIA_PREFIXOField", VIA_PREFIXOField);
			}
			Key = "VIA_KM";

			VIA_KMField = Convert.ToInt64(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_KMField"))
			{
		    	AliasVariables["VIA_KMField"] =  VIA_KMField;
			}
			else
			{
				AliasVariables.Add("VIA_KMField", VIA_KMField);
			}
			Key = "VIA_STATUS";

			VIA_STATUSField = Convert.ToInt64(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_STATUSField"))
			{
		    	AliasVariables["VIA_STATUSField"] =  VIA_STATUSField;
			}
			else
			{
				AliasVariables.Add("VIA_STATUSField", VIA_STATUSField);
			}
			Key = "VIA_COMBUSTIVEL";

			VIA_COMBUSTIVELField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_COMBUSTIVELField"))
			{
		    	AliasVariables["VIA_COMBUSTIVELField"] =  VIA_COMBUSTIVELField;
			}
			else
			{
				AliasVariables.Add("VIA_COMBUSTIVELField", VIA_COMBUSTIVELField);
			}
			Key = "VIA_RENAVAN";

			VIA_RENAVANField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_RENAVANField"))
			{
		    	AliasVariables["VIA_RENAVANField"] =  VIA_RENAVANField;
			}
			else
			{
				AliasVariables.Add("VIA_RENAVANField", VIA_RENAVANField);
			}
			Key = "VIA_CHASSI";

			VIA_CHASSIField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_CHASSIField"))
			{
		    	AliasVariables["VIA_CHASSIField"] =  VIA_CHASSIField;
			}
			else
			{
				AliasVariables.Add("VIA_CHASSIField", VIA_CHASSIField);
			}
			Key = "VIA_COR";

			VIA_CORField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_CORField"))
			{
		    	AliasVariables["VIA_CORField"] =  VIA_CORField;
			}
			else
			{
				AliasVariables.Add("VIA_CORField", VIA_CORField);
			}
			Key = "VIA_TIPO";

			VIA_TIPOField = Convert.ToString(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_TIPOField"))
			{
		    	AliasVariables["VIA_TIPOField"] =  VIA_TIPOField;
			}
			else
			{
				AliasVariables.Add("VIA_TIPOField", VIA_TIPOField);
			}
			Key = "VIA_ANO";

			VIA_ANOField = Convert.ToInt64(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_ANOField"))
			{
		    	AliasVariables["VIA_ANOField"] =  VIA_ANOField;
			}
			else
			{
				AliasVariables.Add("VIA_ANOField", VIA_ANOField);
			}
			Key = "VIA_ANO_MODELO";

			VIA_ANO_MODELOField = Convert.ToInt64(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_ANO_MODELOField"))
			{
		    	AliasVariables["VIA_ANO_MODELOField"] =  VIA_ANO_MODELOField;
			}
			else
			{
				AliasVariables.Add("VIA_ANO_MODELOField", VIA_ANO_MODELOField);
			}
			Key = "VIA_DATA_AQUISICAO";

			// A DateTime value passes through unchanged, while a text value is parsed with the
			// current culture.
			VIA_DATA_AQUISICAOField = Convert.ToDateTime(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_DATA_AQUISICAOField"))
			{
		    	AliasVariables["VIA_DATA_AQUISICAOField"] =  VIA_DATA_AQUISICAOField;
			}
			else
			{
				AliasVariables.Add("VIA_DATA_AQUISICAOField", VIA_DATA_AQUISICAOField);
			}
			Key = "VIA_VALOR";

			// The value is normalised to a dot decimal before parsing with the invariant culture.
			// For example, "1234,5" becomes "1234.5", which is 1234.5 whatever the current
			// culture. A failure, or an empty value, gives 0.
			try
			{
				VIA_VALORField = Convert.ToDouble(Item[Key].GetValue().ToString().Replace(",", "."),System.Globalization.CultureInfo.InvariantCulture); 
            }
			catch (Exception){ VIA_VALORField = 0; }
			// The fallback 0 is stored here too, so AliasVariables cannot tell a failed parse from
			// a real zero.
			if (AliasVariables.ContainsKey("VIA_VALORField"))
			{
		    	AliasVariables["VIA_VALORField"] =  VIA_VALORField;
			}
			else
			{
				AliasVariables.Add("VIA_VALORField", VIA_VALORField);
			}
			Key = "VIA_N_PATRIMONIO";

			VIA_N_PATRIMONIOField = Convert.ToInt64(Item[Key].GetValue(),System.Globalization.CultureInfo.CurrentCulture); 
            
			if (AliasVariables.ContainsKey("VIA_N_PATRIMONIOField"))
			{
		    	AliasVariables["VIA_N_PATRIMONIOField"] =  VIA_N_PATRIMONIOField;
			}
			else
			{
				AliasVariables.Add("VIA_N_PATRIMONIOField", VIA_N_PATRIMONIOField);
			}


            // Runs only after all nineteen aliases are stored.
            FillAuxiliarTables();


        }

        /// <summary>
        /// Gets the identity value of VIA_ID in tb_viaturas from the Dao and passes it to
        /// FindRecord with index PK_TB_VIATURAS to locate that row.
        /// </summary>
        public override void GetTableIdentity()
        {
            MainProvider.DataProvider.FindRecord("PK_TB_VIATURAS", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "VIA_ID"));
        }

        /// <summary>
        /// No field needs a value produced before insert, so every name gets an empty string.
        /// </summary>
        public override string CreateProcessBeforeInsert( string FieldName)
        {
            return  "";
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
        /// Leaves Process empty and then refreshes the aliases from the current item, so callers
        /// get fresh alias values even though no process is registered.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
			Process = new Dictionary<string, Process>();
			Process.Clear();
			// MainProvider.DataProvider.Item must be set before this call, because InitializeAlias
			// reads every column from it.
			InitializeAlias(MainProvider.DataProvider.Item);
        }

        public override void CreateReverseProcess(int Pos, string SituationProcess )
        {
            CreateReverseProcess("", true, Pos, SituationProcess);
        }


        /// <summary>
        /// Resets ReverseProcess to an empty dictionary, so this grid has no reverse process.
        /// </summary>
        public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess )
        {
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
        }


        /// <summary>
        /// Both branches are empty, so Entries ends empty for insert, update, delete and any other
        /// command.
        /// </summary>
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            Entries = new Dictionary<string, Entry>();
            Entries.Clear();


            if (EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update)
            {

            }
            else if (EntryCommand == zentatro.DataProviders.EntryCommand.Delete)
            {

            }


        }

        /// <summary>
        /// Clears the entry's items and adds none, so any entry passed in ends with no items.
        /// </summary>
        public override void CreateEntriesItems(Entry Entry, int vgNparc)
        {
            Entry.EntryItems.Clear();

			string Title = Entry.Title;

        }

    }
}
