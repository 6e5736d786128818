/*
 * Supplies two grids for one page, one over the registros_em_atendimento table and one over
 * boletins_em_atendimento, both in the torridor database. Each constructor builds a table-specific
 * data provider named after its grid, makes the grid its own main provider and points that data
 * provider back at the grid. When CreateProcess runs, InitializeAlias reads the data provider's
 * current item column by column, stores each converted value in a typed public field and in
 * AliasVariables under the column name plus "Field", then calls FillAuxiliarTables. The
 * reverse-process, entry and before-insert hooks only reset collections or return empty results,
 * so neither grid defines any processes or postings.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using zentatro.DataProviders;
namespace zentatro.DataProviders
{
	#region Ocorrencias_Pendentes_Grid1GridDataProvider


	/// <summary>
	/// Grid of calls still being handled, backed by registros_em_atendimento in the torridor database.
	/// It reads one record at a time and publishes its columns by name for the page's rules.
	/// </summary>
	public class Ocorrencias_Pendentes_Grid1GridDataProvider : GeneralGridProvider
	{
		
		#region [ Fields ]
		
		
		/// <summary>
		/// Each public field holds one column of the item most recently passed to InitializeAlias,
		/// after conversion to the field's type; the same value is also kept in AliasVariables
		/// under the field's name.
		/// </summary>
		public long ID_REG_OCORField;
		
		public long REG_NUM_TALAOField;
		
		public long REG_VIATURAField;
		
		/// <summary>
		/// Filled by Convert.ToDateTime with the current culture, so a text value is parsed by the
		/// server's date format, and a null value becomes DateTime.MinValue.
		/// </summary>
		public DateTime REG_DATAField;
		
		public string REG_NATUREZAField;
		
		public long REG_PRIORIDADEField;
		
		public string REG_TELEFONEField;
		
		public string REG_ATENDENTEField;
		
		public long REG_STATUSField;
		
		public string REG_SOLICITANTEField;
		
		public string REG_TIPO_LOGRADOUROField;
		
		public string REG_LOGRADOUROField;
		
		public string REG_BAIRROField;
		
		public string REG_CIDADEField;
		
		public string REG_CEPField;
		
		public string REG_UFField;
		
		public string REG_REFERENCIAField;
		
		public string REG_NATUREZA_FINALField;
		
		public string REG_RESUMOField;
		
		public string REG_HISTORICOField;
		
		public string REG_HISTORICO_FINALField;
		
		public DateTime REG_DATA_FINALField;
		
		/// <summary>
		/// Typed backing store for the DataProvider override; after the constructor it holds the
		/// provider created there.
		/// </summary>
		private torridor_registros_em_atendimentoDataProvider _DataProvider;


		/// <summary>
		/// Set by the constructor and replaced by RefreshParentProvider; nothing else in this class
		/// reads it.
		/// </summary>
		public zentatro.DataProviders.Ocorrencias_PendentesPageProvider ParentPageProvider;

		#endregion [ Fields ]
		#region [ GetMaxProcessLanc ]


        /// <summary>
        /// Returns the constant 1 no matter which item is loaded.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
			return 1;
        }

		#endregion [ GetMaxProcessLanc ]


		#region [ DataProvider ]


		/// <summary>
		/// Exposes the typed provider through the base GeneralDataProvider type, so base code and
		/// the constructor can reach it as MainProvider.DataProvider.
		/// </summary>
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			set
			{
				// The "as" cast leaves the field null when a provider of any other type is
				// assigned, so the getter then returns null rather than throwing. Only a
				// torridor_registros_em_atendimentoDataProvider survives here.
				_DataProvider = value as torridor_registros_em_atendimentoDataProvider;
			}
		}


		#endregion [ DataProvider ]

		#region [ TableName ]


		/// <summary>
		/// Passed to the data provider's constructor, so the provider and this property always name
		/// the same table.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "registros_em_atendimento";
			}
		}
		
		
		#endregion [ TableName ]
		#region [ DatabaseName ]


        /// <summary>
        /// Used both when building the data provider and when creating each new item in
        /// GetDataProviderItem, so the provider and its items target one database.
        /// </summary>
        public override string DatabaseName
		{
			get
			{
				return "torridor";
			}
		}
		

		#endregion [ DatabaseName ]


		#region [ FormID ]


		/// <summary>
		/// Grid2 returns the same value, so the form id is shared by both grids of the page rather
		/// than telling them apart.
		/// </summary>
		public override string FormID
		{
			get
			{
				return "28517";
			}
		}


		#endregion [ FormID ]

		#region [ SetOldParameters ]
	
		
		/// <summary>
		/// Empty: this grid records no old parameter values from the item.
		/// </summary>
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}


		#endregion [ SetOldParameters ]
		#region [ Validate ]


		/// <summary>
		/// Adds no checks of its own and only reports whether the item already carries errors: an
		/// item with one error gives false, one with none gives true.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}
	

		#endregion [ Validate ]
		#region [ Constructor ]


		public Ocorrencias_Pendentes_Grid1GridDataProvider(zentatro.DataProviders.Ocorrencias_PendentesPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;


			// The last argument is the provider name that GetDataProviderItem compares against;
			// changing it here without changing that comparison makes every item request return
			// null.
			DataProvider = new torridor_registros_em_atendimentoDataProvider(this, TableName, DatabaseName, "", "Ocorrencias_Pendentes_Grid1");
			MainProvider = this;
			// Links the new data provider back to this grid, so the grid is both the main provider
			// and the page provider of its own data provider.
			MainProvider.DataProvider.PageProvider = this;


		}


		#endregion [ Constructor ]


		#region [ GetDataProviderItem ]


		/// <summary>
		/// Typed shortcut over the override below. With the provider built in the constructor the
		/// names match and a fresh empty item comes back; if they did not, the "as" cast would pass
		/// the null through.
		/// </summary>
		public torridor_registros_em_atendimentoItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_registros_em_atendimentoItem;
		}


		/// <summary>
		/// Creates a new empty item on every call instead of reusing one. Only the provider named
		/// "Ocorrencias_Pendentes_Grid1" gets an item; any other name returns null, and a null
		/// Provider throws NullReferenceException on the Name read.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if(Provider.Name == "Ocorrencias_Pendentes_Grid1")
			{
				return new torridor_registros_em_atendimentoItem(DatabaseName);
			}


			return null;
		}


		#endregion [ GetDataProviderItem ]


		#region [ Refresh ]


		/// <summary>
		/// The direct cast throws InvalidCastException when given any other provider type, while a
		/// null argument passes and clears the field.
		/// </summary>
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			ParentPageProvider = (zentatro.DataProviders.Ocorrencias_PendentesPageProvider)ParentProvider;
		}


		#endregion [ RefreshParentProvider ]


		#region [ InitializeAlias ]


		/// <summary>
		/// Runs once per item through CreateProcess. Every column is read and converted in a fixed
		/// order; if a conversion throws, the fields and aliases set before it hold the new item's
		/// values while the later ones keep the previous item's values.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// The dictionary is created only once and then reused, so keys from earlier items stay
			// in it and are overwritten on later calls.
			if(AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}

			//ID_REG_OCOR
			ID_REG_OCORField = Convert.ToInt64(Item["ID_REG_OCOR"].GetValue(), CultureInfo.CurrentCulture);
            // Checking for the key first turns the Add into an update on repeated calls, since
            // Dictionary.Add throws ArgumentException on a duplicate key. For example, a first
            // item with 42 adds the key, and a second item with 57 replaces it, leaving 57.
            if (this.AliasVariables.ContainsKey("ID_REG_OCORField")) 
            {
                this.AliasVariables["ID_REG_OCORField"] = this.ID_REG_OCORField;
            }
            else
            {
			    AliasVariables.Add("ID_REG_OCORField", this.ID_REG_OCORField);
            }

			//REG_NUM_TALAO
			REG_NUM_TALAOField = Convert.ToInt64(Item["REG_NUM_TALAO"].GetValue(), CultureInfo.CurrentCulture);
            // Like the other long columns, this one uses Convert.ToInt64. A null value gives 0, a
            // DBNull value throws InvalidCastException, and a string is parsed by the current
            // culture.
            if (this.AliasVariables.ContainsKey("REG_NUM_TALAOField")) 
            {
                this.AliasVariables["REG_NUM_TALAOField"] = this.REG_NUM_TALAOField;
            }
            else
            {
			    AliasVariables.Add("REG_NUM_TALAOField", this.REG_NUM_TALAOField);
            }

			//REG_VIATURA
			REG_VIATURAField = Convert.ToInt64(Item["REG_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_VIATURAField")) 
            {
                this.AliasVariables["REG_VIATURAField"] = this.REG_VIATURAField;
            }
            else
            {
			    AliasVariables.Add("REG_VIATURAField", this.REG_VIATURAField);
            }

			//REG_DATA
			REG_DATAField = Convert.ToDateTime(Item["REG_DATA"].GetValue(), CultureInfo.CurrentCulture);
            // The alias stores the boxed DateTime just converted, so readers of AliasVariables get
            // a DateTime and not the raw column value.
            if (this.AliasVariables.ContainsKey("REG_DATAField")) 
            {
                this.AliasVariables["REG_DATAField"] = this.REG_DATAField;
            }
            else
            {
			    AliasVariables.Add("REG_DATAField", this.REG_DATAField);
            }

			//REG_NATUREZA
			REG_NATUREZAField = Convert.ToString(Item["REG_NATUREZA"].GetValue(), CultureInfo.CurrentCulture);
            // Text columns pass through Convert.ToString. A null value gives an empty string, and
            // so does a DBNull value, so string fields hold "" rather than null for missing data.
            if (this.AliasVariables.ContainsKey("REG_NATUREZAField")) 
            {
                this.AliasVariables["REG_NATUREZAField"] = this.REG_NATUREZAField;
            }
            else
            {
			    AliasVariables.Add("REG_NATUREZAField", this.REG_NATUREZAField);
            }

			//REG_PRIORIDADE
			REG_PRIORIDADEField = Convert.ToInt64(Item["REG_PRIORIDADE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_PRIORIDADEField")) 
            {
                this.AliasVariables["REG_PRIORIDADEField"] = this.REG_PRIORIDADEField;
            }
            else
            {
			    AliasVariables.Add("REG_PRIORIDADEField", this.REG_PRIORIDADEField);
            }

			//REG_TELEFONE
			REG_TELEFONEField = Convert.ToString(Item["REG_TELEFONE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_TELEFONEField")) 
            {
                this.AliasVariables["REG_TELEFONEField"] = this.REG_TELEFONEField;
            }
            else
            {
			    AliasVariables.Add("REG_TELEFONEField", this.REG_TELEFONEField);
            }

			//REG_ATENDENTE
			REG_ATENDENTEField = Convert.ToString(Item["REG_ATENDENTE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_ATENDENTEField")) 
            {
                this.AliasVariables["REG_ATENDENTEField"] = this.REG_ATENDENTEField;
            }
            else
            {
			    AliasVariables.Add("REG_ATENDENTEField", this.REG_ATENDENTEField);
            }

			//REG_STATUS
			REG_STATUSField = Convert.ToInt64(Item["REG_STATUS"].GetValue(), CultureInfo.CurrentCulture);
            // REG_STATUS is kept as a long like the other numeric columns. Rules that compare it
            // must use long values or convert the boxed object taken from AliasVariables.
            if (this.AliasVariables.ContainsKey("REG_STATUSField")) 
            {
                this.AliasVariables["REG_STATUSField"] = this.REG_STATUSField;
            }
            else
            {
			    AliasVariables.Add("REG_STATUSField", this.REG_STATUSField);
            }

			//REG_SOLICITANTE
			REG_SOLICITANTEField = Convert.ToString(Item["REG_SOLICITANTE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_SOLICITANTEField")) 
            {
                this.AliasVariables["REG_SOLICITANTEField"] = this.REG_SOLICITANTEField;
            }
            else
            {
			    AliasVariables.Add("REG_SOLICITANTEField", this.REG_SOLICITANTEField);
            }

			//REG_TIPO_LOGRADOURO
			REG_TIPO_LOGRADOUROField = Convert.ToString(Item["REG_TIPO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_TIPO_LOGRADOUROField")) 
            {
                this.AliasVariables["REG_TIPO_LOGRADOUROField"] = this.REG_TIPO_LOGRADOUROField;
            }
            else
            {
			    AliasVariables.Add("REG_TIPO_LOGRADOUROField", this.REG_TIPO_LOGRADOUROField);
            }

			//REG_LOGRADOURO
			REG_LOGRADOUROField = Convert.ToString(Item["REG_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_LOGRADOUROField")) 
            {
                this.AliasVariables["REG_LOGRADOUROField"] = this.REG_LOGRADOUROField;
            }
            else
            {
			    AliasVariables.Add("REG_LOGRADOUROField", this.REG_LOGRADOUROField);
            }

			//REG_BAIRRO
			REG_BAIRROField = Convert.ToString(Item["REG_BAIRRO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_BAIRROField")) 
            {
                this.AliasVariables["REG_BAIRROField"] = this.REG_BAIRROField;
            }
            else
            {
			    AliasVariables.Add("REG_BAIRROField", this.REG_BAIRROField);
            }

			//REG_CIDADE
			REG_CIDADEField = Convert.ToString(Item["REG_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_CIDADEField")) 
            {
                this.AliasVariables["REG_CIDADEField"] = this.REG_CIDADEField;
            }
            else
            {
			    AliasVariables.Add("REG_CIDADEField", this.REG_CIDADEField);
            }

			//REG_CEP
			REG_CEPField = Convert.ToString(Item["REG_CEP"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_CEPField")) 
            {
                this.AliasVariables["REG_CEPField"] = this.REG_CEPField;
            }
            else
            {
			    AliasVariables.Add("REG_CEPField", this.REG_CEPField);
            }

			//REG_UF
			REG_UFField = Convert.ToString(Item["REG_UF"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_UFField")) 
            {
                this.AliasVariables["REG_UFField"] = this.REG_UFField;
            }
            else
            {
			    AliasVariables.Add("REG_UFField", this.REG_UFField);
            }

			//REG_REFERENCIA
			REG_REFERENCIAField = Convert.ToString(Item["REG_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_REFERENCIAField")) 
            {
                this.AliasVariables["REG_REFERENCIAField"] = this.REG_REFERENCIAField;
            }
            else
            {
			    AliasVariables.Add("REG_REFERENCIAField", this.REG_REFERENCIAField);
            }

			//REG_NATUREZA_FINAL
			REG_NATUREZA_FINALField = Convert.ToString(Item["REG_NATUREZA_FINAL"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_NATUREZA_FINALField")) 
            {
                this.AliasVariables["REG_NATUREZA_FINALField"] = this.REG_NATUREZA_FINALField;
            }
            else
            {
			    AliasVariables.Add("REG_NATUREZA_FINALField", this.REG_NATUREZA_FINALField);
            }

			//REG_RESUMO
			REG_RESUMOField = Convert.ToString(Item["REG_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_RESUMOField")) 
            {
                this.AliasVariables["REG_RESUMOField"] = this.REG_RESUMOField;
            }
            else
            {
			    AliasVariables.Add("REG_RESUMOField", this.REG_RESUMOField);
            }

			//REG_HISTORICO
			REG_HISTORICOField = Convert.ToString(Item["REG_HISTORICO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_HISTORICOField")) 
            {
                this.AliasVariables["REG_HISTORICOField"] = this.REG_HISTORICOField;
            }
            else
            {
			    AliasVariables.Add("REG_HISTORICOField", this.REG_HISTORICOField);
            }

			//REG_HISTORICO_FINAL
			REG_HISTORICO_FINALField = Convert.ToString(Item["REG_HISTORICO_FINAL"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("REG_HISTORICO_FINALField")) 
            {
                this.AliasVariables["REG_HISTORICO_FINALField"] = this.REG_HISTORICO_FINALField;
            }
            else
            {
			    AliasVariables.Add("REG_HISTORICO_FINALField", this.REG_HISTORICO_FINALField);
            }

			//REG_DATA_FINAL
			REG_DATA_FINALField = Convert.ToDateTime(Item["REG_DATA_FINAL"].GetValue(), CultureInfo.CurrentCulture);
            // This is the last column read. Its alias key is "REG_DATA_FINALField", while the
            // second grid uses "BOL_DATA_FIMField", so code written against one grid's keys will
            // not find the other's.
            if (this.AliasVariables.ContainsKey("REG_DATA_FINALField")) 
            {
                this.AliasVariables["REG_DATA_FINALField"] = this.REG_DATA_FINALField;
            }
            else
            {
			    AliasVariables.Add("REG_DATA_FINALField", this.REG_DATA_FINALField);
            }

			// Called only after every field and alias for this item is in place. Moving it earlier
			// would run it while some aliases still hold the previous item's values.
			FillAuxiliarTables();
		}


		#endregion [ InitializeAlias ]


		#region [ GetTableIdentity ]


            /// <summary>
            /// Empty: this grid reads no identity value back from its table.
            /// </summary>
            public override void GetTableIdentity()
			{



			}


		#endregion [ GetTableIdentity ]


		#region [ CreateProcessBeforeInsert ]


		/// <summary>
		/// Returns an empty string for every field name, so no field gets a before-insert process.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}


		#endregion [ CreateProcessBeforeInsert ]


		#region [ CreateProcess ]


		/// <summary>
		/// Delegates with an empty process name and AllProcess set to true, keeping the position it
		/// was given.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}


		/// <summary>
		/// Uses -1 as the position for callers that have none to pass.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}


		/// <summary>
		/// Replaces Process with a new empty dictionary, so processes from earlier calls are
		/// dropped and none are added. The only lasting work is refreshing the fields and aliases
		/// from the current item.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			Process = new Dictionary<string, Process>();
			Process.Clear();
			// Reads the data provider's current Item, so that item must already be loaded with
			// every column the alias step indexes. A missing column or a null Item fails here.
			InitializeAlias(MainProvider.DataProvider.Item);
			
		}


		#endregion [ CreateProcess ]


		#region [ CreateReverseProcess ]


		/// <summary>
		/// Delegates with an empty name and AllProcess set to true, passing the position and
		/// situation through unchanged.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}


		/// <summary>
		/// Leaves ReverseProcess as a new empty dictionary, so this grid defines no reverse
		/// processes.
		/// </summary>
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

		
		}


		#endregion [ CreateReverseProcess ]


		#region [ CreateEntries ]


		/// <summary>
		/// Entries is always replaced by an empty dictionary. Both branches are empty, so Insert,
		/// Update, Delete and any other command all end with no entries.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}
			else if(EntryCommand == EntryCommand.Delete)
			{
			}

		}


		#endregion [ CreateEntries ]


		#region [ CreateEntriesItems ]


		/// <summary>
		/// Removes every item from the given entry and adds none. A null Entry throws
		/// NullReferenceException on the EntryItems read.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
					
		}


		#endregion [ CreateEntriesItems ]
	}


	#endregion Ocorrencias_Pendentes_Grid1GridDataProvider




	#region Ocorrencias_Pendentes_Grid2GridDataProvider


	/// <summary>
	/// Grid of incident reports still open, backed by boletins_em_atendimento in the torridor database.
	/// It mirrors the first grid's structure, with BOL_ columns and BOL_NUMERO held as text.
	/// </summary>
	public class Ocorrencias_Pendentes_Grid2GridDataProvider : GeneralGridProvider
	{
		
		#region [ Fields ]
		
		
		/// <summary>
		/// Holds the BOL_ columns of the item last passed to InitializeAlias, each converted to the
		/// field's type and mirrored into AliasVariables under the field's name.
		/// </summary>
		public long BOL_OCOR_IDField;
		
		/// <summary>
		/// Held as text through Convert.ToString, so a value such as "00123" keeps its leading
		/// zeros, where Convert.ToInt64 would turn it into 123.
		/// </summary>
		public string BOL_NUMEROField;
		
		public long BOL_NUM_TALAOField;
		
		public long BOL_VIATURAField;
		
		/// <summary>
		/// Parsed with Convert.ToDateTime under the current culture. A null value becomes
		/// DateTime.MinValue.
		/// </summary>
		public DateTime BOL_DATAField;
		
		public long BOL_PRIORIDADEField;
		
		public string BOL_NATUREZAField;
		
		public string BOL_TELEFONEField;
		
		public string BOL_ATENDENTEField;
		
		public long BOL_STATUSField;
		
		public string BOL_SOLICITANTEField;
		
		public string BOL_TIPO_LOGRADOUROField;
		
		public string BOL_LOGRADOUROField;
		
		public string BOL_BAIRROField;
		
		public string BOL_CIDADEField;
		
		public string BOL_CEPField;
		
		public string BOL_UFField;
		
		public string BOL_REFERENCIAField;
		
		public string BOL_NATUREZA_FINALField;
		
		public string BOL_RESUMOField;
		
		public string BOL_HISTORICOField;
		
		public string BOL_HISTORICO_FINALField;
		
		public DateTime BOL_DATA_FIMField;
		
		/// <summary>
		/// Typed backing store for the DataProvider override; after the constructor it holds the
		/// boletins provider created there.
		/// </summary>
		private torridor_boletins_em_atendimentoDataProvider _DataProvider;


		/// <summary>
		/// Assigned by the constructor and by RefreshParentProvider; nothing else in this class
		/// reads it.
		/// </summary>
		public zentatro.DataProviders.Ocorrencias_PendentesPageProvider ParentPageProvider;

		#endregion [ Fields ]
		#region [ GetMaxProcessLanc ]


        /// <summary>
        /// Returns the constant 1 no matter which item is loaded, as the first grid does.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
			return 1;
        }

		#endregion [ GetMaxProcessLanc ]


		#region [ DataProvider ]


		/// <summary>
		/// Exposes the typed boletins provider through the base type, so MainProvider.DataProvider
		/// reaches it.
		/// </summary>
		public override GeneralDataProvider DataProvider
		{
			get
			{
				return _DataProvider;
			}
			set
			{
				// The "as" cast leaves the field null for any provider other than
				// torridor_boletins_em_atendimentoDataProvider.
				_DataProvider = value as torridor_boletins_em_atendimentoDataProvider;
			}
		}


		#endregion [ DataProvider ]

		#region [ TableName ]


		/// <summary>
		/// Passed to the data provider's constructor, so the table named here is the one the
		/// provider uses.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "boletins_em_atendimento";
			}
		}
		
		
		#endregion [ TableName ]
		#region [ DatabaseName ]


        /// <summary>
        /// Shared by the provider and by each item created in GetDataProviderItem.
        /// </summary>
        public override string DatabaseName
		{
			get
			{
				return "torridor";
			}
		}
		

		#endregion [ DatabaseName ]


		#region [ FormID ]


		/// <summary>
		/// The same value as the first grid, so both grids carry the page's form id.
		/// </summary>
		public override string FormID
		{
			get
			{
				return "28517";
			}
		}


		#endregion [ FormID ]

		#region [ SetOldParameters ]
	
		
		/// <summary>
		/// Empty: no old parameter values are recorded for this grid.
		/// </summary>
		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}


		#endregion [ SetOldParameters ]
		#region [ Validate ]


		/// <summary>
		/// Reports only the errors already attached to the item: any error gives false, none gives
		/// true.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}
	

		#endregion [ Validate ]
		#region [ Constructor ]


		public Ocorrencias_Pendentes_Grid2GridDataProvider(zentatro.DataProviders.Ocorrencias_PendentesPageProvider ParentProvider)
		{
			ParentPageProvider = ParentProvider;


			// The name "Ocorrencias_Pendentes_Grid2" is the one GetDataProviderItem checks, and it
			// must stay in step with that comparison.
			DataProvider = new torridor_boletins_em_atendimentoDataProvider(this, TableName, DatabaseName, "", "Ocorrencias_Pendentes_Grid2");
			MainProvider = this;
			// Makes this grid the page provider of its own data provider.
			MainProvider.DataProvider.PageProvider = this;


		}


		#endregion [ Constructor ]


		#region [ GetDataProviderItem ]


		/// <summary>
		/// Typed shortcut. Gives a fresh empty boletins item while the constructor's provider name
		/// still matches, and null otherwise.
		/// </summary>
		public torridor_boletins_em_atendimentoItem GetDataProviderItem()
		{
			return GetDataProviderItem(MainProvider.DataProvider) as torridor_boletins_em_atendimentoItem;
		}


		/// <summary>
		/// Builds a new item per call for the provider named "Ocorrencias_Pendentes_Grid2" and
		/// returns null for any other name. A null Provider throws on the Name read.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if(Provider.Name == "Ocorrencias_Pendentes_Grid2")
			{
				return new torridor_boletins_em_atendimentoItem(DatabaseName);
			}


			return null;
		}


		#endregion [ GetDataProviderItem ]


		#region [ Refresh ]


		/// <summary>
		/// The cast throws InvalidCastException for a provider of another type, while null is
		/// accepted and stored.
		/// </summary>
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			ParentPageProvider = (zentatro.DataProviders.Ocorrencias_PendentesPageProvider)ParentProvider;
		}


		#endregion [ RefreshParentProvider ]


		#region [ InitializeAlias ]


		/// <summary>
		/// Same flow as the first grid over the BOL_ columns. Each value is converted, stored in
		/// its field and upserted into AliasVariables, and a failing conversion stops the pass
		/// partway through.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// The dictionary is created lazily and kept between calls, so aliases are overwritten
			// rather than rebuilt.
			if(AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}

			//BOL_OCOR_ID
			BOL_OCOR_IDField = Convert.ToInt64(Item["BOL_OCOR_ID"].GetValue(), CultureInfo.CurrentCulture);
            // The ContainsKey check lets repeated calls replace the stored value; a plain Add
            // would throw ArgumentException from the second item onward.
            if (this.AliasVariables.ContainsKey("BOL_OCOR_IDField")) 
            {
                this.AliasVariables["BOL_OCOR_IDField"] = this.BOL_OCOR_IDField;
            }
            else
            {
			    AliasVariables.Add("BOL_OCOR_IDField", this.BOL_OCOR_IDField);
            }

			//BOL_NUMERO
			BOL_NUMEROField = Convert.ToString(Item["BOL_NUMERO"].GetValue(), CultureInfo.CurrentCulture);
            // Because BOL_NUMERO is a string, its alias holds a string, and code reading it must
            // not cast it to long as it would for the first grid's numeric columns.
            if (this.AliasVariables.ContainsKey("BOL_NUMEROField")) 
            {
                this.AliasVariables["BOL_NUMEROField"] = this.BOL_NUMEROField;
            }
            else
            {
			    AliasVariables.Add("BOL_NUMEROField", this.BOL_NUMEROField);
            }

			//BOL_NUM_TALAO
			BOL_NUM_TALAOField = Convert.ToInt64(Item["BOL_NUM_TALAO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_NUM_TALAOField")) 
            {
                this.AliasVariables["BOL_NUM_TALAOField"] = this.BOL_NUM_TALAOField;
            }
            else
            {
			    AliasVariables.Add("BOL_NUM_TALAOField", this.BOL_NUM_TALAOField);
            }

			//BOL_VIATURA
			BOL_VIATURAField = Convert.ToInt64(Item["BOL_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_VIATURAField")) 
            {
                this.AliasVariables["BOL_VIATURAField"] = this.BOL_VIATURAField;
            }
            else
            {
			    AliasVariables.Add("BOL_VIATURAField", this.BOL_VIATURAField);
            }

			//BOL_DATA
			BOL_DATAField = Convert.ToDateTime(Item["BOL_DATA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_DATAField")) 
            {
                this.AliasVariables["BOL_DATAField"] = this.BOL_DATAField;
            }
            else
            {
			    AliasVariables.Add("BOL_DATAField", this.BOL_DATAField);
            }

			//BOL_PRIORIDADE
			BOL_PRIORIDADEField = Convert.ToInt64(Item["BOL_PRIORIDADE"].GetValue(), CultureInfo.CurrentCulture);
            // Numeric BOL_ columns go through Convert.ToInt64. A null value gives 0, and a DBNull
            // value throws InvalidCastException.
            if (this.AliasVariables.ContainsKey("BOL_PRIORIDADEField")) 
            {
                this.AliasVariables["BOL_PRIORIDADEField"] = this.BOL_PRIORIDADEField;
            }
            else
            {
			    AliasVariables.Add("BOL_PRIORIDADEField", this.BOL_PRIORIDADEField);
            }

			//BOL_NATUREZA
			BOL_NATUREZAField = Convert.ToString(Item["BOL_NATUREZA"].GetValue(), CultureInfo.CurrentCulture);
            // String columns map both null and DBNull to an empty string.
            if (this.AliasVariables.ContainsKey("BOL_NATUREZAField")) 
            {
                this.AliasVariables["BOL_NATUREZAField"] = this.BOL_NATUREZAField;
            }
            else
            {
			    AliasVariables.Add("BOL_NATUREZAField", this.BOL_NATUREZAField);
            }

			//BOL_TELEFONE
			BOL_TELEFONEField = Convert.ToString(Item["BOL_TELEFONE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_TELEFONEField")) 
            {
                this.AliasVariables["BOL_TELEFONEField"] = this.BOL_TELEFONEField;
            }
            else
            {
			    AliasVariables.Add("BOL_TELEFONEField", this.BOL_TELEFONEField);
            }

			//BOL_ATENDENTE
			BOL_ATENDENTEField = Convert.ToString(Item["BOL_ATENDENTE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_ATENDENTEField")) 
            {
                this.AliasVariables["BOL_ATENDENTEField"] = this.BOL_ATENDENTEField;
            }
            else
            {
			    AliasVariables.Add("BOL_ATENDENTEField", this.BOL_ATENDENTEField);
            }

			//BOL_STATUS
			BOL_STATUSField = Convert.ToInt64(Item["BOL_STATUS"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_STATUSField")) 
            {
                this.AliasVariables["BOL_STATUSField"] = this.BOL_STATUSField;
            }
            else
            {
			    AliasVariables.Add("BOL_STATUSField", this.BOL_STATUSField);
            }

			//BOL_SOLICITANTE
			BOL_SOLICITANTEField = Convert.ToString(Item["BOL_SOLICITANTE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_SOLICITANTEField")) 
            {
                this.AliasVariables["BOL_SOLICITANTEField"] = this.BOL_SOLICITANTEField;
            }
            else
            {
			    AliasVariables.Add("BOL_SOLICITANTEField", this.BOL_SOLICITANTEField);
            }

			//BOL_TIPO_LOGRADOURO
			BOL_TIPO_LOGRADOUROField = Convert.ToString(Item["BOL_TIPO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_TIPO_LOGRADOUROField")) 
            {
                this.AliasVariables["BOL_TIPO_LOGRADOUROField"] = this.BOL_TIPO_LOGRADOUROField;
            }
            else
            {
			    AliasVariables.Add("BOL_TIPO_LOGRADOUROField", this.BOL_TIPO_LOGRADOUROField);
            }

			//BOL_LOGRADOURO
			BOL_LOGRADOUROField = Convert.ToString(Item["BOL_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_LOGRADOUROField")) 
            {
                this.AliasVariables["BOL_LOGRADOUROField"] = this.BOL_LOGRADOUROField;
            }
            else
            {
			    AliasVariables.Add("BOL_LOGRADOUROField", this.BOL_LOGRADOUROField);
            }

			//BOL_BAIRRO
			BOL_BAIRROField = Convert.ToString(Item["BOL_BAIRRO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_BAIRROField")) 
            {
                this.AliasVariables["BOL_BAIRROField"] = this.BOL_BAIRROField;
            }
            else
            {
			    AliasVariables.Add("BOL_BAIRROField", this.BOL_BAIRROField);
            }

			//BOL_CIDADE
			BOL_CIDADEField = Convert.ToString(Item["BOL_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_CIDADEField")) 
            {
                this.AliasVariables["BOL_CIDADEField"] = this.BOL_CIDADEField;
            }
            else
            {
			    AliasVariables.Add("BOL_CIDADEField", this.BOL_CIDADEField);
            }

			//BOL_CEP
			BOL_CEPField = Convert.ToString(Item["BOL_CEP"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_CEPField")) 
            {
                this.AliasVariables["BOL_CEPField"] = this.BOL_CEPField;
            }
            else
            {
			    AliasVariables.Add("BOL_CEPField", this.BOL_CEPField);
            }

			//BOL_UF
			BOL_UFField = Convert.ToString(Item["BOL_UF"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_UFField")) 
            {
                this.AliasVariables["BOL_UFField"] = this.BOL_UFField;
            }
            else
            {
			    AliasVariables.Add("BOL_UFField", this.BOL_UFField);
            }

			//BOL_REFERENCIA
			BOL_REFERENCIAField = Convert.ToString(Item["BOL_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_REFERENCIAField")) 
            {
                this.AliasVariables["BOL_REFERENCIAField"] = this.BOL_REFERENCIAField;
            }
            else
            {
			    AliasVariables.Add("BOL_REFERENCIAField", this.BOL_REFERENCIAField);
            }

			//BOL_NATUREZA_FINAL
			BOL_NATUREZA_FINALField = Convert.ToString(Item["BOL_NATUREZA_FINAL"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_NATUREZA_FINALField")) 
            {
                this.AliasVariables["BOL_NATUREZA_FINALField"] = this.BOL_NATUREZA_FINALField;
            }
            else
            {
			    AliasVariables.Add("BOL_NATUREZA_FINALField", this.BOL_NATUREZA_FINALField);
            }

			//BOL_RESUMO
			BOL_RESUMOField = Convert.ToString(Item["BOL_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_RESUMOField")) 
            {
                this.AliasVariables["BOL_RESUMOField"] = this.BOL_RESUMOField;
            }
            else
            {
			    AliasVariables.Add("BOL_RESUMOField", this.BOL_RESUMOField);
            }

			//BOL_HISTORICO
			BOL_HISTORICOField = Convert.ToString(Item["BOL_HISTORICO"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_HISTORICOField")) 
            {
                this.AliasVariables["BOL_HISTORICOField"] = this.BOL_HISTORICOField;
            }
            else
            {
			    AliasVariables.Add("BOL_HISTORICOField", this.BOL_HISTORICOField);
            }

			//BOL_HISTORICO_FINAL
			BOL_HISTORICO_FINALField = Convert.ToString(Item["BOL_HISTORICO_FINAL"].GetValue(), CultureInfo.CurrentCulture);
            if (this.AliasVariables.ContainsKey("BOL_HISTORICO_FINALField")) 
            {
                this.AliasVariables["BOL_HISTORICO_FINALField"] = this.BOL_HISTORICO_FINALField;
            }
            else
            {
			    AliasVariables.Add("BOL_HISTORICO_FINALField", this.BOL_HISTORICO_FINALField);
            }

			//BOL_DATA_FIM
			BOL_DATA_FIMField = Convert.ToDateTime(Item["BOL_DATA_FIM"].GetValue(), CultureInfo.CurrentCulture);
            // Last column read. Its alias key is "BOL_DATA_FIMField", which differs in form from
            // the first grid's "REG_DATA_FINALField".
            if (this.AliasVariables.ContainsKey("BOL_DATA_FIMField")) 
            {
                this.AliasVariables["BOL_DATA_FIMField"] = this.BOL_DATA_FIMField;
            }
            else
            {
			    AliasVariables.Add("BOL_DATA_FIMField", this.BOL_DATA_FIMField);
            }

			// Runs only once all BOL_ fields and aliases hold the current item's values.
			FillAuxiliarTables();
		}


		#endregion [ InitializeAlias ]


		#region [ GetTableIdentity ]


            /// <summary>
            /// Empty: no identity value is read back for this grid.
            /// </summary>
            public override void GetTableIdentity()
			{



			}


		#endregion [ GetTableIdentity ]


		#region [ CreateProcessBeforeInsert ]


		/// <summary>
		/// Returns an empty string whatever field name is passed.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}


		#endregion [ CreateProcessBeforeInsert ]


		#region [ CreateProcess ]


		/// <summary>
		/// Forwards with an empty name and AllProcess set to true.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}


		/// <summary>
		/// Forwards with position -1 when the caller has none.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}


		/// <summary>
		/// Starts from a new empty Process dictionary on each call and adds no processes; the work
		/// that matters is the alias refresh below.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			Process = new Dictionary<string, Process>();
			Process.Clear();
			// Needs the boletins provider's current Item to be loaded with every BOL_ column, or
			// the alias step fails.
			InitializeAlias(MainProvider.DataProvider.Item);
			
		}


		#endregion [ CreateProcess ]


		#region [ CreateReverseProcess ]


		/// <summary>
		/// Forwards with an empty name and AllProcess set to true, keeping the position and
		/// situation.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}


		/// <summary>
		/// Leaves ReverseProcess empty, so this grid has no reverse processes.
		/// </summary>
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

		
		}


		#endregion [ CreateReverseProcess ]


		#region [ CreateEntries ]


		/// <summary>
		/// Always ends with an empty Entries dictionary, whatever the command, since every branch
		/// is empty.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}
			else if(EntryCommand == EntryCommand.Delete)
			{
			}

		}


		#endregion [ CreateEntries ]


		#region [ CreateEntriesItems ]


		/// <summary>
		/// Clears the given entry's items and adds none; a null Entry throws
		/// NullReferenceException.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
					
		}


		#endregion [ CreateEntriesItems ]
	}


	#endregion Ocorrencias_Pendentes_Grid2GridDataProvider


}
