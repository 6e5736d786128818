/*
 * Binds a listing page to the tb_torridor table and feeds its repeater one row at a time. The page
 * provider's constructor points the shared MainProvider at a torridor_tb_torridorDataProvider
 * keyed by "PK_TB_TORRIDOR". It then builds the nested repeater provider, which owns a separate
 * data provider and serves as its own MainProvider. Each class gives out a
 * torridor_tb_torridorItem only to the data provider it recognises: the page provider checks the
 * instance, the repeater checks the name. After an insert, GetTableIdentity reloads the new row
 * from the identity value plus three formatted item values. For every repeater row,
 * InitializeAlias converts the columns into typed fields and copies them into AliasVariables.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using Telerik.Web.UI;

namespace zentatro.DataProviders {
	/// <summary>
	/// Page provider for the officer listing. It binds the page to tb_torridor through the "PK_TB_TORRIDOR"
	/// key and holds the repeater provider.
	/// </summary>
	public class Listagem_Geral_de_TORRIDORPageProvider : GeneralProvider {
	#region Repeater Providers
		/// <summary>
		/// Built once, at the end of the constructor, after MainProvider.DataProvider has been
		/// replaced. The repeater does not reuse the page's data provider. It builds its own and
		/// keeps a reference back to this page provider.
		/// </summary>
		public Listagem_Geral_de_TORRIDORPageProvider.TB_TORRIDORRepeaterDataProvider Repeater1RepeaterProvider;
		#endregion

		/// <summary>
		/// The order of steps matters. MainProvider has to be assigned before its DataProvider can
		/// be replaced, and the back-link is set before the repeater is created. The table and
		/// database names come from the incoming provider here, while the repeater uses fixed names
		/// of its own.
		/// </summary>
		public Listagem_Geral_de_TORRIDORPageProvider(IGeneralDataProvider Provider) {
			MainProvider = Provider;
			// This replaces any data provider the incoming provider already held.
			// GetDataProviderItem below compares against this exact instance, so replacing it
			// again elsewhere would stop items from being built for the page.
			this.MainProvider.DataProvider = new torridor_tb_torridorDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_TORRIDOR", "Listagem_Geral_de_TORRIDOR");
			// Sets the back-link from the new data provider to this page provider. It can only run
			// after the assignment above, because it dereferences MainProvider.DataProvider.
			this.MainProvider.DataProvider.PageProvider = this;

	#region Repeater Providers Instantiation
			// Passes this page provider as the parent. The repeater's constructor stores it but
			// does not touch MainProvider, so the page's wiring stays as it is.
			Repeater1RepeaterProvider = new Listagem_Geral_de_TORRIDORPageProvider.TB_TORRIDORRepeaterDataProvider(this);
			#endregion

		}

		/// <summary>
		/// The match is by reference, not by name. Only the data provider created in the
		/// constructor gets an item, built for MainProvider.DatabaseName. Any other provider gets
		/// null, including the repeater's provider named "TB_TORRIDOR".
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
			if (Provider == MainProvider.DataProvider) return new torridor_tb_torridorItem(this.MainProvider.DatabaseName);
			return null;
		}

		/// <summary>
		/// No auxiliary tables are filled for this page; the override does nothing.
		/// </summary>
		public override void FillAuxiliarTables() {
		}

		/// <summary>
		/// Returns the constant 1, whatever the page's state.
		/// </summary>
		public override int GetMaxProcessLanc() {
			return 1;
		}


		public override void GetTableIdentity() {
			// Re-reads the row just inserted so the main provider points at it: the new TORRIDOR_ID
			// comes from the identity of the table, and the formatted RE_MATRICULA, RG and CPF of
			// the current item follow it in that order as the remaining values for the "PK_TB_TORRIDOR"
			// key. Changing the order or the set of values changes which record is looked up.
			MainProvider.DataProvider.FindRecord("PK_TB_TORRIDOR", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"TORRIDOR_ID"), 
				MainProvider.DataProvider.Item["TORRIDOR_RE_MATRICULA"].GetFormattedValue(), 
				MainProvider.DataProvider.Item["TORRIDOR_RG"].GetFormattedValue(), 
				MainProvider.DataProvider.Item["TORRIDOR_CPF"].GetFormattedValue());
		}

		/// <summary>
		/// Returns an empty string for every FieldName; the argument is not examined.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName) {
			return "";
		}

		/// <summary>
		/// Forwards Pos with an empty process name and AllProcess set to true, which is the
		/// three-argument overload below.
		/// </summary>
		public override void CreateProcess(int Pos) {
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Rebuilds Process through CreateProcess with AllProcess false, then takes a snapshot of
		/// its values as a list. DataProcessEntry.ExecuteProcess is called only when that list is
		/// non-empty, and it uses the Dao of the page's data provider. CreateProcess has to run
		/// first, because it is what resets Process before the values are read.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName) {
			CreateProcess(ProcessName, false);
			List<Process> CurrentProc = new List<Process>(Process.Values);
			if (CurrentProc.Count > 0) DataProcessEntry.ExecuteProcess(CurrentProc, this.MainProvider.DataProvider.Dao);
		}
		/// <summary>
		/// Forwards to the three-argument overload with Pos set to -1.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess) {
			CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
		/// Assigns a new dictionary to Process on every call, so entries from an earlier call never
		/// carry over. ExecuteSingleProcess relies on this reset before it reads Process.Values.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
			String Mode = "";
			Object Host = "";
			Object UserID = "";
			Process = new Dictionary<string, Process>();
			Process.Clear();

		}

		/// <summary>
		/// Assigns a new ReverseProcess dictionary on every call, so a later call never sees
		/// processes from an earlier one. Pos and SituationProcess do not affect what this method
		/// builds.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess) {
			String Mode = "";
			Object Host = "";
			Object UserID = "";
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			Dictionary<string, bool> ProcessedKeys = new Dictionary<string, bool>();

		}

		/// <summary>
		/// Entries is replaced with a new, empty dictionary on every call, before the command is
		/// checked. Whatever the command is, entries from an earlier call are discarded first.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand) {
			
			
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update) {
			}
			if (EntryCommand == EntryCommand.Delete) {
			}
		}

		/// <summary>
		/// EntryItems is cleared before anything else, so calling this twice on the same entry does
		/// not pile up items.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc) {
			Entry.EntryItems.Clear();
			String EntryType = Entry.Title;
		}

		/// <summary>
		/// Validation passes exactly when the item's Errors collection is empty. No field checks
		/// are added here, so only errors already recorded on the item make it fail.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem) {
			return ProviderItem.Errors.Count == 0;
		}


	#region Repeater DataProvider Class
		/// <summary>
		/// Repeater source over tb_torridor. For each row, InitializeAlias copies every column into a
		/// typed public field and into AliasVariables under the same name.
		/// </summary>
		public class TB_TORRIDORRepeaterDataProvider : GeneralListControlProvider {
			/// <summary>
			/// Each public field below holds one converted column of the row most recently passed
			/// to InitializeAlias, and is overwritten on the next row. Until the first call, the
			/// Int64 fields hold 0, the DateTime fields hold DateTime.MinValue and the string
			/// fields hold null.
			/// </summary>
			public System.Int64 TORRIDOR_IDField;
			public System.String TORRIDOR_NOMEField;
			public System.String TORRIDOR_GUERRAField;
			public System.Int64 TORRIDOR_RE_MATRICULAField;
			public System.String TORRIDOR_RGField;
			public System.String TORRIDOR_CPFField;
			public System.String TORRIDOR_ENDERECOField;
			public System.Int64 TORRIDOR_NUMEROField;
			public System.String TORRIDOR_BAIRROField;
			public System.String TORRIDOR_CIDADEField;
			public System.String TORRIDOR_PAIField;
			public System.String TORRIDOR_MAEField;
			public System.String TORRIDOR_FUNCAOField;
			public System.String TORRIDOR_NUMERO_PORTEField;
			public System.DateTime TORRIDOR_VALIDADE_PORTEField;
			public System.DateTime TORRIDOR_DATA_NASCField;
			public System.String TORRIDOR_CNHField;
			public System.DateTime TORRIDOR_VALIDADE_CNHField;
			public System.DateTime TORRIDOR_DATA_ADMISSAOField;
			public System.DateTime TORRIDOR_DATA_DEMISSAOField;
			public System.String TORRIDOR_TIPO_SANGUINEOField;
			public System.String TORRIDOR_NATURALIDADEField;
			public System.String TORRIDOR_NACIONALIDADEField;
			public System.String TORRIDOR_FATOR_RHField;
			public System.DateTime TORRIDOR_DATA_EXP_PORTEField;
			public System.DateTime TORRIDOR_DATA_EXP_ID_FUNCIONALField;
			public System.String TORRIDOR_CATEG_CNHField;
			public System.Int64 TORRIDOR_TELEFONEField;
			public System.Int64 TORRIDOR_CELULARField;
			public System.String TORRIDOR_CONTATOField;
			public System.String TORRIDOR_TIPO_LOGRADOUROField;
			public System.String TORRIDOR_UFField;
			public System.String TORRIDOR_CEPField;
			public System.String TORRIDOR_OBSERVACAOField;
			public System.String TORRIDOR_COMPORTAMENTOField;
			public System.String TORRIDOR_RG_FUNCIONAL_TELRALIAField;
			public System.String TORRIDOR_ELOGIOSField;
			public System.String TORRIDOR_CARTEIRA_TRABALHOField;
			public System.Int64 TORRIDOR_TITULO_ELEITORField;
			public System.String TORRIDOR_RG_FUNCIONALField;
			public System.Int64 TORRIDOR_STATUSField;
			public System.String TORRIDOR_EMAILField;
	
			/// <summary>
			/// Backing store for DataProvider. The constructor fills it with the
			/// torridor_tb_torridorDataProvider it creates.
			/// </summary>
			torridor_tb_torridorDataProvider _DataProvider;
			public override GeneralDataProvider DataProvider {
				get { return _DataProvider; }
				// The `as` cast stores null for any provider that is not a torridor_tb_torridorDataProvider.
				// Reading DataProvider back then returns null instead of the value that was
				// assigned.
				set { _DataProvider = value as torridor_tb_torridorDataProvider; }
			}
			/// <summary>
			/// A fixed table name. The constructor passes it to the data provider, so the repeater
			/// does not depend on the page's MainProvider.TableName.
			/// </summary>
			public override string TableName {
				get{ 
					   return "tb_torridor";
				}
			}
			/// <summary>
			/// A fixed database name. It is also used by GetDataProviderItem when building items,
			/// so the items and the data provider always name the same database.
			/// </summary>
			public override string DatabaseName {
				get{ 
					   return "torridor";
				}
			}

			/// <summary>
			/// A constant string, returned unchanged on every call.
			/// </summary>
			public override string FormID {
				get{
						return "23141";
				}
			}

			/// <summary>
			/// Holds the page provider passed to the constructor, so the repeater can reach the
			/// page that created it.
			/// </summary>
			public Listagem_Geral_de_TORRIDORPageProvider ParentPageProvider;
			public TB_TORRIDORRepeaterDataProvider(Listagem_Geral_de_TORRIDORPageProvider ParentProvider) {
				ParentPageProvider = ParentProvider;
				// Uses the TableName and DatabaseName overrides of this class, so the repeater
				// always reads "tb_torridor" in "torridor" no matter what table or database the page's
				// MainProvider names.
				this.DataProvider = new torridor_tb_torridorDataProvider(this, TableName, DatabaseName, "", "TB_TORRIDOR");
				// The repeater serves as its own MainProvider. MainProvider.DataProvider on the
				// next line, and in the parameterless GetDataProviderItem, therefore resolves to
				// the _DataProvider created just above. That assignment has to come first, or the
				// next line would dereference null.
				MainProvider = this;
				// Points the data provider's PageProvider at this repeater, not at the parent page
				// provider. The page provider's own data provider keeps its separate back-link.
				MainProvider.DataProvider.PageProvider = this;
			}

            public torridor_tb_torridorItem GetDataProviderItem() {
                // Shortcut over the override below. It is null if the provider's name is not
                // "TB_TORRIDOR".
                return GetDataProviderItem(this.MainProvider.DataProvider) as torridor_tb_torridorItem;
            }

            public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
				// Matches on the name "TB_TORRIDOR" given to the data provider in the constructor. If
				// either string is renamed without the other, this returns null and no item is
				// built.
				if (Provider.Name == "TB_TORRIDOR") return new torridor_tb_torridorItem(this.DatabaseName);
				return null;
			}

			public override void SetParametersValues(GeneralDataProvider Provider) {
				// Only the provider named "TB_TORRIDOR" is considered. Parameters for any other
				// provider are left untouched.
				if (Provider.Name == "TB_TORRIDOR") {
					
			
				}
			}

			/// <summary>
			/// AliasVariables is created only when it is null and is reused afterwards, so its keys
			/// last from one row to the next. The ContainsKey check before each write is needed
			/// because Dictionary.Add throws ArgumentException on a duplicate key. Without it, the
			/// second row would fail on its first field. Conversions use CurrentCulture, so when
			/// GetValue returns a string, the result of parsing it depends on the thread's culture.
			/// </summary>
			public override void InitializeAlias(GeneralDataProviderItem Item) {
				if (AliasVariables == null) AliasVariables = new Dictionary<string, object>();
				// Convert.ToInt64 returns 0 for a null value and throws InvalidCastException for
				// DBNull. A conversion exception anywhere in this method stops it partway. The
				// fields and aliases after the failing column then keep the values of the previous
				// row.
				TORRIDOR_IDField = Convert.ToInt64(Item["TORRIDOR_ID"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_IDField")) 
					AliasVariables["TORRIDOR_IDField"] = TORRIDOR_IDField;
				 else 
					AliasVariables.Add("TORRIDOR_IDField", TORRIDOR_IDField);
				// For string columns, Convert.ToString turns both null and DBNull into an empty
				// string. These columns therefore never throw on a missing value, unlike the Int64
				// and DateTime columns.
				TORRIDOR_NOMEField = Convert.ToString(Item["TORRIDOR_NOME"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_NOMEField")) 
					AliasVariables["TORRIDOR_NOMEField"] = TORRIDOR_NOMEField;
				 else 
					AliasVariables.Add("TORRIDOR_NOMEField", TORRIDOR_NOMEField);
				TORRIDOR_GUERRAField = Convert.ToString(Item["TORRIDOR_GUERRA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_GUERRAField")) 
					AliasVariables["TORRIDOR_GUERRAField"] = TORRIDOR_GUERRAField;
				 else 
					AliasVariables.Add("TORRIDOR_GUERRAField", TORRIDOR_GUERRAField);
				// This value is held as Int64, while GetTableIdentity uses its formatted text. A
				// string such as "00123" becomes 123 here, so leading zeros do not appear in the
				// field or its alias.
				TORRIDOR_RE_MATRICULAField = Convert.ToInt64(Item["TORRIDOR_RE_MATRICULA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_RE_MATRICULAField")) 
					AliasVariables["TORRIDOR_RE_MATRICULAField"] = TORRIDOR_RE_MATRICULAField;
				 else 
					AliasVariables.Add("TORRIDOR_RE_MATRICULAField", TORRIDOR_RE_MATRICULAField);
				TORRIDOR_RGField = Convert.ToString(Item["TORRIDOR_RG"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_RGField")) 
					AliasVariables["TORRIDOR_RGField"] = TORRIDOR_RGField;
				 else 
					AliasVariables.Add("TORRIDOR_RGField", TORRIDOR_RGField);
				TORRIDOR_CPFField = Convert.ToString(Item["TORRIDOR_CPF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_CPFField")) 
					AliasVariables["TORRIDOR_CPFField"] = TORRIDOR_CPFField;
				 else 
					AliasVariables.Add("TORRIDOR_CPFField", TORRIDOR_CPFField);
				TORRIDOR_ENDERECOField = Convert.ToString(Item["TORRIDOR_ENDERECO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_ENDERECOField")) 
					AliasVariables["TORRIDOR_ENDERECOField"] = TORRIDOR_ENDERECOField;
				 else 
					AliasVariables.Add("TORRIDOR_ENDERECOField", TORRIDOR_ENDERECOField);
				// A value that does not parse as an integer under CurrentCulture, such as text
				// with letters, throws FormatException here and leaves later fields from the
				// previous row.
				TORRIDOR_NUMEROField = Convert.ToInt64(Item["TORRIDOR_NUMERO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_NUMEROField")) 
					AliasVariables["TORRIDOR_NUMEROField"] = TORRIDOR_NUMEROField;
				 else 
					AliasVariables.Add("TORRIDOR_NUMEROField", TORRIDOR_NUMEROField);
				TORRIDOR_BAIRROField = Convert.ToString(Item["TORRIDOR_BAIRRO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_BAIRROField")) 
					AliasVariables["TORRIDOR_BAIRROField"] = TORRIDOR_BAIRROField;
				 else 
					AliasVariables.Add("TORRIDOR_BAIRROField", TORRIDOR_BAIRROField);
				TORRIDOR_CIDADEField = Convert.ToString(Item["TORRIDOR_CIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_CIDADEField")) 
					AliasVariables["TORRIDOR_CIDADEField"] = TORRIDOR_CIDADEField;
				 else 
					AliasVariables.Add("TORRIDOR_CIDADEField", TORRIDOR_CIDADEField);
				TORRIDOR_PAIField = Convert.ToString(Item["TORRIDOR_PAI"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_PAIField")) 
					AliasVariables["TORRIDOR_PAIField"] = TORRIDOR_PAIField;
				 else 
					AliasVariables.Add("TORRIDOR_PAIField", TORRIDOR_PAIField);
				TORRIDOR_MAEField = Convert.ToString(Item["TORRIDOR_MAE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_MAEField")) 
					AliasVariables["TORRIDOR_MAEField"] = TORRIDOR_MAEField;
				 else 
					AliasVariables.Add("TORRIDOR_MAEField", TORRIDOR_MAEField);
				TORRIDOR_FUNCAOField = Convert.ToString(Item["TORRIDOR_FUNCAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_FUNCAOField")) 
					AliasVariables["TORRIDOR_FUNCAOField"] = TORRIDOR_FUNCAOField;
				 else 
					AliasVariables.Add("TORRIDOR_FUNCAOField", TORRIDOR_FUNCAOField);
				TORRIDOR_NUMERO_PORTEField = Convert.ToString(Item["TORRIDOR_NUMERO_PORTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_NUMERO_PORTEField")) 
					AliasVariables["TORRIDOR_NUMERO_PORTEField"] = TORRIDOR_NUMERO_PORTEField;
				 else 
					AliasVariables.Add("TORRIDOR_NUMERO_PORTEField", TORRIDOR_NUMERO_PORTEField);
				// Convert.ToDateTime turns null into DateTime.MinValue and throws
				// InvalidCastException for DBNull. A string is parsed using the date format of
				// CurrentCulture.
				TORRIDOR_VALIDADE_PORTEField = Convert.ToDateTime(Item["TORRIDOR_VALIDADE_PORTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_VALIDADE_PORTEField")) 
					AliasVariables["TORRIDOR_VALIDADE_PORTEField"] = TORRIDOR_VALIDADE_PORTEField;
				 else 
					AliasVariables.Add("TORRIDOR_VALIDADE_PORTEField", TORRIDOR_VALIDADE_PORTEField);
				TORRIDOR_DATA_NASCField = Convert.ToDateTime(Item["TORRIDOR_DATA_NASC"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_DATA_NASCField")) 
					AliasVariables["TORRIDOR_DATA_NASCField"] = TORRIDOR_DATA_NASCField;
				 else 
					AliasVariables.Add("TORRIDOR_DATA_NASCField", TORRIDOR_DATA_NASCField);
				TORRIDOR_CNHField = Convert.ToString(Item["TORRIDOR_CNH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_CNHField")) 
					AliasVariables["TORRIDOR_CNHField"] = TORRIDOR_CNHField;
				 else 
					AliasVariables.Add("TORRIDOR_CNHField", TORRIDOR_CNHField);
				TORRIDOR_VALIDADE_CNHField = Convert.ToDateTime(Item["TORRIDOR_VALIDADE_CNH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_VALIDADE_CNHField")) 
					AliasVariables["TORRIDOR_VALIDADE_CNHField"] = TORRIDOR_VALIDADE_CNHField;
				 else 
					AliasVariables.Add("TORRIDOR_VALIDADE_CNHField", TORRIDOR_VALIDADE_CNHField);
				TORRIDOR_DATA_ADMISSAOField = Convert.ToDateTime(Item["TORRIDOR_DATA_ADMISSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_DATA_ADMISSAOField")) 
					AliasVariables["TORRIDOR_DATA_ADMISSAOField"] = TORRIDOR_DATA_ADMISSAOField;
				 else 
					AliasVariables.Add("TORRIDOR_DATA_ADMISSAOField", TORRIDOR_DATA_ADMISSAOField);
				// Follows the same null and DBNull rules as the other DateTime columns. A row with
				// no value at all and a row holding DateTime.MinValue end up the same in this
				// field.
				TORRIDOR_DATA_DEMISSAOField = Convert.ToDateTime(Item["TORRIDOR_DATA_DEMISSAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_DATA_DEMISSAOField")) 
					AliasVariables["TORRIDOR_DATA_DEMISSAOField"] = TORRIDOR_DATA_DEMISSAOField;
				 else 
					AliasVariables.Add("TORRIDOR_DATA_DEMISSAOField", TORRIDOR_DATA_DEMISSAOField);
				TORRIDOR_TIPO_SANGUINEOField = Convert.ToString(Item["TORRIDOR_TIPO_SANGUINEO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_TIPO_SANGUINEOField")) 
					AliasVariables["TORRIDOR_TIPO_SANGUINEOField"] = TORRIDOR_TIPO_SANGUINEOField;
				 else 
					AliasVariables.Add("TORRIDOR_TIPO_SANGUINEOField", TORRIDOR_TIPO_SANGUINEOField);
				TORRIDOR_NATURALIDADEField = Convert.ToString(Item["TORRIDOR_NATURALIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_NATURALIDADEField")) 
					AliasVariables["TORRIDOR_NATURALIDADEField"] = TORRIDOR_NATURALIDADEField;
				 else 
					AliasVariables.Add("TORRIDOR_NATURALIDADEField", TORRIDOR_NATURALIDADEField);
				TORRIDOR_NACIONALIDADEField = Convert.ToString(Item["TORRIDOR_NACIONALIDADE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_NACIONALIDADEField")) 
					AliasVariables["TORRIDOR_NACIONALIDADEField"] = TORRIDOR_NACIONALIDADEField;
				 else 
					AliasVariables.Add("TORRIDOR_NACIONALIDADEField", TORRIDOR_NACIONALIDADEField);
				TORRIDOR_FATOR_RHField = Convert.ToString(Item["TORRIDOR_FATOR_RH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_FATOR_RHField")) 
					AliasVariables["TORRIDOR_FATOR_RHField"] = TORRIDOR_FATOR_RHField;
				 else 
					AliasVariables.Add("TORRIDOR_FATOR_RHField", TORRIDOR_FATOR_RHField);
				TORRIDOR_DATA_EXP_PORTEField = Convert.ToDateTime(Item["TORRIDOR_DATA_EXP_PORTE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_DATA_EXP_PORTEField")) 
					AliasVariables["TORRIDOR_DATA_EXP_PORTEField"] = TORRIDOR_DATA_EXP_PORTEField;
				 else 
					AliasVariables.Add("TORRIDOR_DATA_EXP_PORTEField", TORRIDOR_DATA_EXP_PORTEField);
				TORRIDOR_DATA_EXP_ID_FUNCIONALField = Convert.ToDateTime(Item["TORRIDOR_DATA_EXP_ID_FUNCIONAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_DATA_EXP_ID_FUNCIONALField")) 
					AliasVariables["TORRIDOR_DATA_EXP_ID_FUNCIONALField"] = TORRIDOR_DATA_EXP_ID_FUNCIONALField;
				 else 
					AliasVariables.Add("TORRIDOR_DATA_EXP_ID_FUNCIONALField", TORRIDOR_DATA_EXP_ID_FUNCIONALField);
				TORRIDOR_CATEG_CNHField = Convert.ToString(Item["TORRIDOR_CATEG_CNH"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_CATEG_CNHField")) 
					AliasVariables["TORRIDOR_CATEG_CNHField"] = TORRIDOR_CATEG_CNHField;
				 else 
					AliasVariables.Add("TORRIDOR_CATEG_CNHField", TORRIDOR_CATEG_CNHField);
				// A string containing spaces, dashes or parentheses fails Int64 parsing and throws
				// FormatException. A numeric string beyond Int64.MaxValue throws
				// OverflowException.
				TORRIDOR_TELEFONEField = Convert.ToInt64(Item["TORRIDOR_TELEFONE"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_TELEFONEField")) 
					AliasVariables["TORRIDOR_TELEFONEField"] = TORRIDOR_TELEFONEField;
				 else 
					AliasVariables.Add("TORRIDOR_TELEFONEField", TORRIDOR_TELEFONEField);
				// Follows the same Int64 rules as the other numeric columns: a null value becomes
				// 0, and non-digit characters in a string value throw.
				TORRIDOR_CELULARField = Convert.ToInt64(Item["TORRIDOR_CELULAR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_CELULARField")) 
					AliasVariables["TORRIDOR_CELULARField"] = TORRIDOR_CELULARField;
				 else 
					AliasVariables.Add("TORRIDOR_CELULARField", TORRIDOR_CELULARField);
				TORRIDOR_CONTATOField = Convert.ToString(Item["TORRIDOR_CONTATO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_CONTATOField")) 
					AliasVariables["TORRIDOR_CONTATOField"] = TORRIDOR_CONTATOField;
				 else 
					AliasVariables.Add("TORRIDOR_CONTATOField", TORRIDOR_CONTATOField);
				TORRIDOR_TIPO_LOGRADOUROField = Convert.ToString(Item["TORRIDOR_TIPO_LOGRADOURO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_TIPO_LOGRADOUROField")) 
					AliasVariables["TORRIDOR_TIPO_LOGRADOUROField"] = TORRIDOR_TIPO_LOGRADOUROField;
				 else 
					AliasVariables.Add("TORRIDOR_TIPO_LOGRADOUROField", TORRIDOR_TIPO_LOGRADOUROField);
				TORRIDOR_UFField = Convert.ToString(Item["TORRIDOR_UF"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_UFField")) 
					AliasVariables["TORRIDOR_UFField"] = TORRIDOR_UFField;
				 else 
					AliasVariables.Add("TORRIDOR_UFField", TORRIDOR_UFField);
				TORRIDOR_CEPField = Convert.ToString(Item["TORRIDOR_CEP"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_CEPField")) 
					AliasVariables["TORRIDOR_CEPField"] = TORRIDOR_CEPField;
				 else 
					AliasVariables.Add("TORRIDOR_CEPField", TORRIDOR_CEPField);
				TORRIDOR_OBSERVACAOField = Convert.ToString(Item["TORRIDOR_OBSERVACAO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_OBSERVACAOField")) 
					AliasVariables["TORRIDOR_OBSERVACAOField"] = TORRIDOR_OBSERVACAOField;
				 else 
					AliasVariables.Add("TORRIDOR_OBSERVACAOField", TORRIDOR_OBSERVACAOField);
				TORRIDOR_COMPORTAMENTOField = Convert.ToString(Item["TORRIDOR_COMPORTAMENTO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_COMPORTAMENTOField")) 
					AliasVariables["TORRIDOR_COMPORTAMENTOField"] = TORRIDOR_COMPORTAMENTOField;
				 else 
					AliasVariables.Add("TORRIDOR_COMPORTAMENTOField", TORRIDOR_COMPORTAMENTOField);
				TORRIDOR_RG_FUNCIONAL_TELRALIAField = Convert.ToString(Item["TORRIDOR_RG_FUNCIONAL_TELRALIA"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_RG_FUNCIONAL_TELRALIAField")) 
					AliasVariables["TORRIDOR_RG_FUNCIONAL_TELRALIAField"] = TORRIDOR_RG_FUNCIONAL_TELRALIAField;
				 else 
					AliasVariables.Add("TORRIDOR_RG_FUNCIONAL_TELRALIAField", TORRIDOR_RG_FUNCIONAL_TELRALIAField);
				TORRIDOR_ELOGIOSField = Convert.ToString(Item["TORRIDOR_ELOGIOS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_ELOGIOSField")) 
					AliasVariables["TORRIDOR_ELOGIOSField"] = TORRIDOR_ELOGIOSField;
				 else 
					AliasVariables.Add("TORRIDOR_ELOGIOSField", TORRIDOR_ELOGIOSField);
				TORRIDOR_CARTEIRA_TRABALHOField = Convert.ToString(Item["TORRIDOR_CARTEIRA_TRABALHO"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_CARTEIRA_TRABALHOField")) 
					AliasVariables["TORRIDOR_CARTEIRA_TRABALHOField"] = TORRIDOR_CARTEIRA_TRABALHOField;
				 else 
					AliasVariables.Add("TORRIDOR_CARTEIRA_TRABALHOField", TORRIDOR_CARTEIRA_TRABALHOField);
				// Held as Int64, so a string value loses any leading zeros, as with the
				// RE_MATRICULA column above.
				TORRIDOR_TITULO_ELEITORField = Convert.ToInt64(Item["TORRIDOR_TITULO_ELEITOR"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_TITULO_ELEITORField")) 
					AliasVariables["TORRIDOR_TITULO_ELEITORField"] = TORRIDOR_TITULO_ELEITORField;
				 else 
					AliasVariables.Add("TORRIDOR_TITULO_ELEITORField", TORRIDOR_TITULO_ELEITORField);
				TORRIDOR_RG_FUNCIONALField = Convert.ToString(Item["TORRIDOR_RG_FUNCIONAL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_RG_FUNCIONALField")) 
					AliasVariables["TORRIDOR_RG_FUNCIONALField"] = TORRIDOR_RG_FUNCIONALField;
				 else 
					AliasVariables.Add("TORRIDOR_RG_FUNCIONALField", TORRIDOR_RG_FUNCIONALField);
				// A null value becomes 0. The field therefore cannot tell a missing status from a
				// stored 0.
				TORRIDOR_STATUSField = Convert.ToInt64(Item["TORRIDOR_STATUS"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_STATUSField")) 
					AliasVariables["TORRIDOR_STATUSField"] = TORRIDOR_STATUSField;
				 else 
					AliasVariables.Add("TORRIDOR_STATUSField", TORRIDOR_STATUSField);
				// This is the last of the 42 columns. After a call that completes, AliasVariables
				// holds at least 42 keys, each named after its field with the "Field" suffix.
				TORRIDOR_EMAILField = Convert.ToString(Item["TORRIDOR_EMAIL"].GetValue(), System.Globalization.CultureInfo.CurrentCulture);
				if (AliasVariables.ContainsKey("TORRIDOR_EMAILField")) 
					AliasVariables["TORRIDOR_EMAILField"] = TORRIDOR_EMAILField;
				 else 
					AliasVariables.Add("TORRIDOR_EMAILField", TORRIDOR_EMAILField);
			}

			/// <summary>
			/// Does nothing. Unlike the page provider's override, the repeater does not look up the
			/// inserted row again after an insert.
			/// </summary>
			public override void GetTableIdentity() {
			}


			/// <summary>
			/// Uses the same rule as the page provider: the item is valid only when its Errors
			/// collection is empty.
			/// </summary>
			public override bool Validate(GeneralDataProviderItem ProviderItem) {
				return ProviderItem.Errors.Count == 0;
			}


		}
	#endregion

	}
}
