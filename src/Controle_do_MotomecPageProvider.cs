using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using COMPONENTS.Data;
using Telerik.Web.UI;


namespace zentatro.DataProviders {
	/// <summary>
	/// Page provider for the vehicle grid. It links the main page provider to the vehicle table
	/// through its primary key index and owns the grid provider.
	/// </summary>
	public class Controle_do_MotomecPageProvider : GeneralProvider {

		#region Multiple records grids
		public TB_VIATURAS_Grid_Grid1GridDataProvider TB_VIATURAS_Grid_Grid1Provider;
		#endregion Multiple records grids

		#region Combo DataItems
		/// <summary>
		/// Retornar a lista com os itens da combo Grid1_GridColumn9.
		/// </summary>
		public List<RadComboBoxDataItem> Grid1_GridColumn9Items {
			get {
				// The grid stores the codes "1" to "5", and the labels come from the page's local
				// resources. MainProvider must be a Page, and the list is rebuilt on every read.
				return new List<RadComboBoxDataItem>(){
   				 new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboRESERVA").ToString(), "1"),  new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboDISPONIVEL").ToString(), "2"),  new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboATENDIMENTO").ToString(), "3"),  new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboMANUTENCAO").ToString(), "4"),  new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GCombofORA").ToString(), "5")
				};
			}
		}

		#endregion Combo DataItems

		/// <summary>
		/// Construtor utilizado para criar a instancia do provider da pagina.
		/// </summary>
		/// <param name="Provider">Referência para a pagina, utilizado para comunicação entre eles.</param>
		public Controle_do_MotomecPageProvider(IGeneralDataProvider Provider) {
			MainProvider = Provider;
			// The index name "PK_TB_VIATURAS" must match the one used by GetTableIdentity.
			MainProvider.DataProvider = new torridor_tb_viaturasDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VIATURAS", "Controle_do_Motomec");
			MainProvider.DataProvider.PageProvider = this;
			TB_VIATURAS_Grid_Grid1Provider = new TB_VIATURAS_Grid_Grid1GridDataProvider(this);
			// The grid calls this handler whenever it needs relation fields.
			TB_VIATURAS_Grid_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_VIATURAS_Grid_Grid1Provider_SetRelationFields);
		}

		private void TB_VIATURAS_Grid_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item) {
			try {
				// Fields are loaded from the page controls only when no item is loaded yet, so an
				// item that is already loaded is not overwritten. Any exception here is ignored.
				if (MainProvider.DataProvider.Item == null) {
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				TB_VIATURAS_Grid_Grid1Provider.AliasVariables = new Dictionary<string, object>();
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Retornar o texto para ser utilizado no combo do grid de acordo com o campo.
		/// </summary>
		/// <param name="GridColumnId">Informe o id do GridColumn.</param>
		/// <param name="FieldId">Informe o id do campo que esta relacionado a combo.</param>
		public override string GetGridComboText(string GridColumnId, string FieldId) {
			switch (GridColumnId) {
                case "Grid1_GridColumn9":
	                // FieldId is matched against the stored code, not the label. An unknown code
	                // returns an empty string.
	                RadComboBoxDataItem ComboBoxItem = Utility.FindComboBoxItem(Grid1_GridColumn9Items, FieldId);
	                if (ComboBoxItem!=null) return ComboBoxItem.Text;
	                break;
			}
            return "";
		}

        #region ComboBox Items

        #region ComboBox Grid1_GridColumn9
        /// <summary>
        /// Retornar o DataRow do itens da combo Grid1_GridColumn9 baseado no valor seleciondo.
        /// </summary>
        /// <param name="Value">Valor selecionado na combo.</param>
        public DataRow Grid1_GridColumn9_ComboBox_GetComboItem(string Value) {
            try {
                // Find returns null when no code matches. The catch turns the resulting exception
                // into a null row.
                return Grid1_GridColumn9Items.Find(i => i.Value == Value).ToDataRow();
            } catch {
                return null;
            }
        }

        /// <summary>
        /// Preenche os itens da combo Grid1_GridColumn9.
        /// </summary>
        /// <param name="ComboBox">RadComboBox do campo.</param>
        /// <param name="NumberOfItems">Número máximo de items para retornar, para utilizar todos os itens utilize -1.</param>
        /// <param name="TextFilter">Texto para filtrar pelo text que aparece na combo.</param>
        /// <param name="AllowFilter">Indica se a combo utiliza os filtros do telerik.</param>
        public bool FillGrid1_GridColumn9_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            if (AllowFilter && !string.IsNullOrEmpty(TextFilter)) {
                // Filtering matches part of the label and ignores case. Both branches fill at most
                // 15 items, whatever NumberOfItems is.
                return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn9Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
            }
            else return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn9Items);
        }
        #endregion ComboBox

        #endregion ComboBox Items

		public override bool Validate(GeneralDataProviderItem ProviderItem) {
			// An item is valid only when it has collected no errors.
			return ProviderItem.Errors.Count == 0;
		}

		/// <summary>
		/// Retornar o item do DataProvider de acordo com o provider.
		/// </summary>
		/// <param name="Provider">DataProvider</param>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {

			// Only the main provider gets an item. Any other provider gets null.
			if (Provider == MainProvider.DataProvider) {
                return new torridor_tb_viaturasItem(MainProvider.DatabaseName);
			}
			else return null;
		}

		public override void FillAuxiliarTables() {

		}

        /// <summary>
        /// Retorna a quantidade máxima de execuções do processo dos lançamentos, é utilizado para evitar loop infinito nos lançamentos.
        /// </summary>
        public override int GetMaxProcessLanc() {
            // A limit of 1 lets the entry processing run only once per operation.
            return 1;
        }

		public override void GetTableIdentity() {
			// Reads the last identity value generated for VIA_ID, then loads that record by
			// primary key.
			MainProvider.DataProvider.FindRecord("PK_TB_VIATURAS", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "VIA_ID") });
		}

		#region Processos

		public override string CreateProcessBeforeInsert(string FieldName) {
			return "";
		}

		#region CreateProcess

		public override void CreateProcess(int Pos) {
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Builds only the named process. It executes only when at least one process was created.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName) {
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}

		public void CreateProcess(string ProcessName, bool AllProcess) {
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
			// A new dictionary is created on each call, so no processes remain from an earlier
			// call.
			Process = new Dictionary<string, Process>();
			Process.Clear();
			}
		#endregion CreateProcess

		#region CreateReverseProcess

		public override void CreateReverseProcess(int Pos, string SituationProcess) {
			// A new dictionary is created on each call, so no reverse processes carry over.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			}
		#endregion CreateReverseProcess

		#endregion Processos

		#region Entries

		public override void CreateEntries(EntryCommand EntryCommand) {

			// The switch has no cases, so no command adds entries and Entries always ends up
			// empty.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			switch (EntryCommand) {

			}

		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc) {

			// The switch has no cases, so every entry is left with no items.
			Entry.EntryItems.Clear();

			switch (Entry.Title) {

			}

		}
		#endregion Entries

	}
}
