/*
 * Wires up the page-level and repeater-level data providers for the "Viaturas_Em_Atendimento"
 * vehicle list and reads each repeater row into typed fields. The page provider's constructor
 * replaces MainProvider.DataProvider with a provider for that name and points it back at this
 * page. It then builds the nested repeater provider, which creates its own data provider with
 * itself as the owning page. The process and entry hooks each start from a freshly created, empty
 * collection. Validation on both levels passes only when the item has recorded no errors.
 * InitializeAlias copies a row's columns into public fields and mirrors them in AliasVariables
 * under the column name plus "Field".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;

using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    public class Viaturas_Em_AtendimentoPageProvider : GeneralProvider
    {
        /// <summary>
        /// Created in the constructor, so it is never null once construction finishes.
        /// </summary>
        public Viaturas_Em_AtendimentoRepeaterDataProvider Repeater1RepeaterProvider;
        public Viaturas_Em_AtendimentoPageProvider(IGeneralDataProvider Provider)
        {
            MainProvider = Provider;
            // The table and database names come from the supplied provider, and the index name is
            // empty. The name "Viaturas_Em_Atendimento" is the same one the repeater's
            // GetDataProviderItem matches on.
            MainProvider.DataProvider = new torridor_viaturas_em_atendimentoDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "", "Viaturas_Em_Atendimento");
            // Back-reference so the data provider can reach this page provider. It must run after
            // the assignment above, which replaces the object being linked.
            MainProvider.DataProvider.PageProvider = this;

            // Built last, after MainProvider is fully set up; the repeater keeps a reference to
            // this page as ParentPageProvider.
            Repeater1RepeaterProvider = new Viaturas_Em_AtendimentoRepeaterDataProvider(this);
            
        }
        /// <summary>
        /// Matches by reference, not by name. Only the exact instance created in the constructor
        /// gets a new item; any other provider, even one with the same name, gets null.
        /// </summary>
        public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
        {
            if (Provider == MainProvider.DataProvider)
            { return new torridor_viaturas_em_atendimentoItem(MainProvider.DatabaseName); }
            else
                return null;
        }
        public override void FillAuxiliarTables()
            {}

        public override int GetMaxProcessLanc()
        {
            return 1;
        }
        public override void GetTableIdentity()
        {
            
        }
        public override string CreateProcessBeforeInsert(string FieldName)
        {
            return "";
        }
        
        /// <summary>
        /// Delegates with an empty process name and AllProcess true, passing the position through.
        /// </summary>
        public override void CreateProcess(int Pos)
        {
            CreateProcess("", true, Pos);
        }
        /// <summary>
        /// ExecuteProcess is reached only when CreateProcess has left at least one entry in
        /// Process; with none, nothing is sent to the Dao.
        /// </summary>
        public void ExecuteSingleProcess(string ProcessName)
        {
            CreateProcess(ProcessName, false);
            List<Process> Processes = new List<Process>(Process.Values);
            if (Processes.Count > 0)
                DataProcessEntry.ExecuteProcess(Processes, MainProvider.DataProvider.Dao);
        }
        /// <summary>
        /// Passes -1 as the position when no row position is given.
        /// </summary>
        public void CreateProcess(string ProcessName, bool AllProcess)
        {
		    CreateProcess(ProcessName, AllProcess, -1); 
        }
        public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
        {
            string Expression = "";
            object FieldValue = "";
            object FieldOriginalValue = "";

            // Replaces whatever Process held from an earlier call, so ExecuteSingleProcess sees
            // only what this call builds.
            Process = new Dictionary<string, Process>();
            Process.Clear();


            GeneralDataProviderItem ProviderItem;
        }
        public override void CreateReverseProcess(int Pos, string SituationProcess)
        {
            string Expression = "";
            object FieldValue = "";
            object FieldOriginalValue = "";

            // ReverseProcess is rebuilt on every call, so nothing from a previous reversal carries
            // over.
            ReverseProcess = new Dictionary<string, Process>();
            ReverseProcess.Clear();


            GeneralDataProviderItem ProviderItem;
            Dictionary<string, bool> Lancamento_abortado = new Dictionary<string, bool>();

            
        }
        public override void CreateEntries(EntryCommand EntryCommand)
        {
            // Entries is reset before the command is examined, so entries from an earlier Insert,
            // Update or Delete never leak into this one.
            Entries = new Dictionary<string, Entry>();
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
            // Existing items of the passed Entry are discarded first; the same Entry object can be
            // refilled on each call.
            Entry.EntryItems.Clear();
            object FieldValue = "";
            string TableTitle = Entry.Title;
        }

        public override bool Validate(GeneralDataProviderItem ProviderItem)
        {
            // True only for zero errors; a single recorded error fails validation.
            if (ProviderItem.Errors.Count == 0)
                return true;
            else return false;
        }

        /// <summary>
        /// Repeater-level provider bound to fixed names: table "viaturas_em_atendimento", database
        /// "torridor", form "28516". Its public fields hold the values of the row most recently
        /// passed to InitializeAlias.
        /// </summary>
        public class Viaturas_Em_AtendimentoRepeaterDataProvider : GeneralListControlProvider
        {
            public long VIA_IDField;
            public string VIA_VIATURAField;
            public string VIA_MARCAField;
            public string VIA_MODELOField;
            public string VIA_PREFIXOField;
            public string VIA_PLACAField;
            public string VIA_VERSAOField;
            public string VIA_COMBUSTIVELField;
            public string VIA_RENAVANField;
            public string VIA_CHASSIField;
            public long VIA_KMField;
            public string VIA_CORField;
            public string VIA_TIPOField;
            public long VIA_ANOField;
            public long VIA_ANO_MODELOField;
            public DateTime VIA_DATA_AQUISICAOField;
            public double VIA_VALORField;
            public long VIA_N_PATRIMONIOField;
            public long VIA_STATUSField;
            /// <summary>
            /// Typed backing store for DataProvider; the setter casts with "as", so assigning a
            /// provider of any other type stores null.
            /// </summary>
            private torridor_viaturas_em_atendimentoDataProvider _DataProvider;

            public Viaturas_Em_AtendimentoPageProvider ParentPageProvider;

            public override GeneralDataProvider DataProvider
            {
                get { return _DataProvider; }
                set { _DataProvider = value as torridor_viaturas_em_atendimentoDataProvider; }
            }
            public override string TableName
            {
                get { return "viaturas_em_atendimento"; }
            }
            public override string DatabaseName
            {
                get { return "torridor"; }
            }
            public override string FormID
            {
                get { return "28516"; }
            }


            public override bool Validate(GeneralDataProviderItem ProviderItem)
            {
                if (ProviderItem.Errors.Count == 0)
                    return true;
                else return false;
            }

            /// <summary>
            /// Order matters here. DataProvider is created first from the constant TableName and
            /// DatabaseName overrides. Then MainProvider is set to this object, and only then can
            /// MainProvider.DataProvider.PageProvider be assigned without a null MainProvider.
            /// </summary>
            public Viaturas_Em_AtendimentoRepeaterDataProvider(Viaturas_Em_AtendimentoPageProvider ParentProvider)
            {
            	ParentPageProvider = ParentProvider;
                DataProvider = new torridor_viaturas_em_atendimentoDataProvider(this, TableName, DatabaseName, "", "Viaturas_Em_Atendimento");
                MainProvider = this;
                MainProvider.DataProvider.PageProvider = this;
            }

            /// <summary>
            /// Typed shortcut. It yields null if the provider's name does not match, because the
            /// "as" cast of a null result is null.
            /// </summary>
            public torridor_viaturas_em_atendimentoItem GetDataProviderItem()
            {
                return GetDataProviderItem(MainProvider.DataProvider) as torridor_viaturas_em_atendimentoItem;
            }
            /// <summary>
            /// Unlike the page class, this matches on the provider's Name string. Any provider
            /// named "Viaturas_Em_Atendimento" gets a new item, not only the one built in the
            /// constructor.
            /// </summary>
            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
            {
                if (Provider.Name == "Viaturas_Em_Atendimento")
                { return new torridor_viaturas_em_atendimentoItem(DatabaseName); }
                else
                   return null;
            }
            public override void SetParametersValues (GeneralDataProvider Provider)
	  		{
        		try 
			    {
               	}
		        catch
	    	  	{
        		}
	  		}

            /// <summary>
            /// Created lazily and then reused, so the dictionary persists across rows and each key
            /// is overwritten rather than added twice.
            /// </summary>
            public override void InitializeAlias(GeneralDataProviderItem Item)
            {
                if (AliasVariables == null)
                {
                    AliasVariables = new Dictionary<string, object>();
                }
                // Convert.ToInt64 turns a null value into 0 and parses text with the current
                // culture's number format. A DBNull value throws InvalidCastException.
                VIA_IDField = Convert.ToInt64(Item["VIA_ID"].GetValue(), CultureInfo.CurrentCulture);
                // Update-or-add keeps exactly one entry per alias key; a plain Add on a second row
                // would throw on the duplicate key.
                if (AliasVariables.ContainsKey("VIA_IDField"))
                {
                    AliasVariables["VIA_IDField"] = VIA_IDField;
                }
                else
                {
                    AliasVariables.Add("VIA_IDField", VIA_IDField);
                }

                // Convert.ToString turns a null value into an empty string rather than null.
                VIA_VIATURAField = Convert.ToString(Item["VIA_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_VIATURAField"))
                {
                    AliasVariables["VIA_VIATURAField"] = VIA_VIATURAField;
                }
                else
                {
                    AliasVariables.Add("VIA_VIATURAField", VIA_VIATURAField);
                }

                VIA_MARCAField = Convert.ToString(Item["VIA_MARCA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_MARCAField"))
                {
                    AliasVariables["VIA_MARCAField"] = VIA_MARCAField;
                }
                else
                {
                    AliasVariables.Add("VIA_MARCAField", VIA_MARCAField);
                }

                VIA_MODELOField = Convert.ToString(Item["VIA_MODELO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_MODELOField"))
                {
                    AliasVariables["VIA_MODELOField"] = VIA_MODELOField;
                }
                else
                {
                    AliasVariables.Add("VIA_MODELOField", VIA_MODELOField);
                }

                VIA_PREFIXOField = Convert.ToString(Item["VIA_PREFIXO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_PREFIXOField"))
                {
                    AliasVariables["VIA_PREFIXOField"] = VIA_PREFIXOField;
                }
                else
                {
                    AliasVariables.Add("VIA_PREFIXOField", VIA_PREFIXOField);
                }

                VIA_PLACAField = Convert.ToString(Item["VIA_PLACA"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_PLACAField"))
                {
                    AliasVariables["VIA_PLACAField"] = VIA_PLACAField;
                }
                else
                {
                    AliasVariables.Add("VIA_PLACAField", VIA_PLACAField);
                }

                VIA_VERSAOField = Convert.ToString(Item["VIA_VERSAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_VERSAOField"))
                {
                    AliasVariables["VIA_VERSAOField"] = VIA_VERSAOField;
                }
                else
                {
                    AliasVariables.Add("VIA_VERSAOField", VIA_VERSAOField);
                }

                VIA_COMBUSTIVELField = Convert.ToString(Item["VIA_COMBUSTIVEL"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_COMBUSTIVELField"))
                {
                    AliasVariables["VIA_COMBUSTIVELField"] = VIA_COMBUSTIVELField;
                }
                else
                {
                    AliasVariables.Add("VIA_COMBUSTIVELField", VIA_COMBUSTIVELField);
                }

                VIA_RENAVANField = Convert.ToString(Item["VIA_RENAVAN"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_RENAVANField"))
                {
                    AliasVariables["VIA_RENAVANField"] = VIA_RENAVANField;
                }
                else
                {
                    AliasVariables.Add("VIA_RENAVANField", VIA_RENAVANField);
                }

                VIA_CHASSIField = Convert.ToString(Item["VIA_CHASSI"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_CHASSIField"))
                {
                    AliasVariables["VIA_CHASSIField"] = VIA_CHASSIField;
                }
                else
                {
                    AliasVariables.Add("VIA_CHASSIField", VIA_CHASSIField);
                }

                // Same integer rule as VIA_ID: null becomes 0, and text such as "120000" is parsed
                // to 120000.
                VIA_KMField = Convert.ToInt64(Item["VIA_KM"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_KMField"))
                {
                    AliasVariables["VIA_KMField"] = VIA_KMField;
                }
                else
                {
                    AliasVariables.Add("VIA_KMField", VIA_KMField);
                }

                VIA_CORField = Convert.ToString(Item["VIA_COR"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_CORField"))
                {
                    AliasVariables["VIA_CORField"] = VIA_CORField;
                }
                else
                {
                    AliasVariables.Add("VIA_CORField", VIA_CORField);
                }

                VIA_TIPOField = Convert.ToString(Item["VIA_TIPO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_TIPOField"))
                {
                    AliasVariables["VIA_TIPOField"] = VIA_TIPOField;
                }
                else
                {
                    AliasVariables.Add("VIA_TIPOField", VIA_TIPOField);
                }

                VIA_ANOField = Convert.ToInt64(Item["VIA_ANO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_ANOField"))
                {
                    AliasVariables["VIA_ANOField"] = VIA_ANOField;
                }
                else
                {
                    AliasVariables.Add("VIA_ANOField", VIA_ANOField);
                }

                VIA_ANO_MODELOField = Convert.ToInt64(Item["VIA_ANO_MODELO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_ANO_MODELOField"))
                {
                    AliasVariables["VIA_ANO_MODELOField"] = VIA_ANO_MODELOField;
                }
                else
                {
                    AliasVariables.Add("VIA_ANO_MODELOField", VIA_ANO_MODELOField);
                }

                // Text values are parsed with the current culture, so day and month order depends
                // on the server's culture. A null value becomes DateTime.MinValue.
                VIA_DATA_AQUISICAOField = Convert.ToDateTime(Item["VIA_DATA_AQUISICAO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_DATA_AQUISICAOField"))
                {
                    AliasVariables["VIA_DATA_AQUISICAOField"] = VIA_DATA_AQUISICAOField;
                }
                else
                {
                    AliasVariables.Add("VIA_DATA_AQUISICAOField", VIA_DATA_AQUISICAOField);
                }

                // The decimal separator follows the current culture. For example, "1,5" reads as
                // 1.5 where the comma is the decimal separator, but as 15 under a culture that
                // uses the comma for grouping.
                VIA_VALORField = Convert.ToDouble(Item["VIA_VALOR"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_VALORField"))
                {
                    AliasVariables["VIA_VALORField"] = VIA_VALORField;
                }
                else
                {
                    AliasVariables.Add("VIA_VALORField", VIA_VALORField);
                }

                VIA_N_PATRIMONIOField = Convert.ToInt64(Item["VIA_N_PATRIMONIO"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_N_PATRIMONIOField"))
                {
                    AliasVariables["VIA_N_PATRIMONIOField"] = VIA_N_PATRIMONIOField;
                }
                else
                {
                    AliasVariables.Add("VIA_N_PATRIMONIOField", VIA_N_PATRIMONIOField);
                }

                // Stored as a number; the meaning of each status value is not defined here.
                VIA_STATUSField = Convert.ToInt64(Item["VIA_STATUS"].GetValue(), CultureInfo.CurrentCulture);
                if (AliasVariables.ContainsKey("VIA_STATUSField"))
                {
                    AliasVariables["VIA_STATUSField"] = VIA_STATUSField;
                }
                else
                {
                    AliasVariables.Add("VIA_STATUSField", VIA_STATUSField);
                }

            }
            public override void GetTableIdentity()
            {
                
            }        
        }
    }
}
