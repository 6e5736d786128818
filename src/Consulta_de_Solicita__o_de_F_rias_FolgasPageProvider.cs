/*
 * Serves the page over tb_solicitacao_ferias in database torridor: the constructor hands the
 * caller's main provider a data provider keyed on PK_TB_SOLICITACAO_FERIAS, then creates the grid
 * provider and binds its SetRelationFields event. The grid's three combo columns are backed here.
 * Columns 2 and 4 use lookups against tb_torridor and tb_tipo_folga through a data access object
 * opened per call. Column 7 uses a fixed list of three resource-text items. GetGridComboText turns
 * a stored id back into the text each column shows, and the process, reverse-process and entry
 * hooks reset their collections to empty on every call.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;

using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

using Telerik.Web.UI;

using zentatro.DataProviders;

namespace zentatro.DataProviders
{
	public class Consulta_de_Solicita__o_de_F_rias_FolgasPageProvider : GeneralProvider
	{
		/// <summary>
		/// Created in the constructor with this page as parent. Its SetRelationFields event clears
		/// the grid's alias values, which the grid's Validate then needs refilled.
		/// </summary>
		public Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1GridDataProvider Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1Provider;

		/// <summary>
		/// Builds a fresh list on every read, so callers never share or mutate one instance. Each
		/// of the values "1", "2" and "3" reads its own resource key.
		/// </summary>
		public List<RadComboBoxDataItem> Grid1_GridColumn7Items
		{
			get
			{
				// MainProvider must be a Page, since its app-relative path selects the local
				// resource file the three texts come from; any other provider type makes the cast
				// throw.
				return new List<RadComboBoxDataItem> {
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)this.MainProvider).AppRelativeVirtualPath,"GComboBoxItem1").ToString(),"1"), 
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)this.MainProvider).AppRelativeVirtualPath,"GComboBoxItem2").ToString(),"2"), 
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((System.Web.UI.Page)this.MainProvider).AppRelativeVirtualPath,"GComboBoxItem3").ToString(),"3")
				};
			}
		}
		#region Initialize PageProvider

		/// <summary>
		/// MainProvider is set first because the data provider built next reads its TableName and
		/// DatabaseName. The PageProvider back-link lets that data provider reach this page.
		/// </summary>
		public Consulta_de_Solicita__o_de_F_rias_FolgasPageProvider(IGeneralDataProvider Provider)
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_solicitacao_feriasDataProvider(this.MainProvider, this.MainProvider.TableName, this.MainProvider.DatabaseName, "PK_TB_SOLICITACAO_FERIAS", "Consulta_de_Solicita__o_de_F_rias_Folgas");
			MainProvider.DataProvider.PageProvider = this;

			// The grid is built after the main data provider exists, so the handler bound next can
			// read and fill MainProvider.DataProvider.Item.
			Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1Provider = new Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1GridDataProvider(this);
			Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1Provider_SetRelationFields);
		}
		#endregion Initialize PageProvider

		#region SetRelationFields

		private void Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				// A main item is loaded from the page controls only when none is held yet, so an
				// item already loaded is kept.
				if (this.MainProvider.DataProvider.Item == null)
				{
					this.MainProvider.DataProvider.Item = this.MainProvider.LoadItemFromControl(false);
				}
				// An empty dictionary means the grid's InitializeAlias must add every key again.
				// Until then, each key lookup in the grid's Validate throws and is counted as an
				// empty field.
				Consulta_de_Solicita__o_de_F_rias_Folgas_Grid1Provider.AliasVariables = new Dictionary<string, object> { };
			}
			catch (Exception) { }
		}
		#endregion SetRelationFields

		/// <summary>
		/// Matching is by reference to the main data provider, so any other provider, including the
		/// grid's own, gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == this.MainProvider.DataProvider)
			{
				return new torridor_tb_solicitacao_feriasItem(this.MainProvider.DatabaseName);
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

		/// <summary>
		/// Takes the last identity value the data access object reports for SOL_ID in this table
		/// and looks it up through the key index, making that row the current record.
		/// </summary>
		public override void GetTableIdentity()
		{
			this.MainProvider.DataProvider.FindRecord(
				"PK_TB_SOLICITACAO_FERIAS", 
				false, 
				this.MainProvider.DataProvider.Dao.GetIdentity(this.MainProvider.TableName, "SOL_ID")
			);
		}

		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		/// <summary>
		/// Runs whatever CreateProcess placed in Process, using the main data access object; when
		/// Process is empty the execute call is skipped.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> lp = new List<Process>(Process.Values);
			if (lp.Count > 0)
				DataProcessEntry.ExecuteProcess(lp, this.MainProvider.DataProvider.Dao);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			// A new dictionary per call means no process from an earlier call carries over.
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
			return;
		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			return;
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			if (EntryCommand == EntryCommand.Insert)
			{

			}
			else if (EntryCommand == EntryCommand.Update)
			{

			}
			else if (EntryCommand == EntryCommand.Delete)
			{

			}
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			return;
		}

		/// <summary>
		/// Null becomes an empty string. Otherwise each backslash and each single quote is doubled,
		/// so a'b\c becomes a''b\\c before it is placed between the single quotes of the lookup
		/// queries below.
		/// </summary>
		private static string EscapeSqlValue(string Value)
		{
			if (Value == null)
				return "";
			return Value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Looks up the display row for one guard member id, shown as a leading space, the
		/// registration number as text, then the nickname and the name, separated by '/'. Returns
		/// null when no row matches, because Rows[0] throws and the catch returns null.
		/// </summary>
		public DataRow Grid1_GridColumn2_ComboBox_GetComboItem(string Value)
		{
			// Declared outside the try so the catch can close and dispose a connection that was
			// obtained before the failure.
			DataAccessObject dao = null;
			try
			{
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// The escaped id is placed between quotes at {0}, so TORRIDOR_ID is compared with
				// a text literal, and LIMIT 1 caps the result at one row.
				DataRow dr = dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + @" as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + @" , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + @") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + @" FROM " + dao.PoeColAspas("tb_torridor") + @" WHERE " + dao.PoeColAspas("TORRIDOR_ID") + @" = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				// The connection is released before returning; the row stays readable because it
				// belongs to an already filled DataTable.
				dao.CloseConnection();
				dao.Dispose();

				return dr;
			}
			catch
			{	
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Fills the on-demand guard picker from tb_torridor with up to 15 items, matching TextFilter
		/// anywhere in the display text. The display expression must stay the same as the one in
		/// GetComboItem and GetGridComboText, or the shown text will differ.
		/// </summary>
		public bool FillGrid1_GridColumn2_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
				DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				string displayMember = @"Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + @" as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + @" , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + @")";
				return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", displayMember, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		/// <summary>
		/// Follows the same pattern as the column 2 lookup, over tb_tipo_folga, with the shown text
		/// being a space followed by TIPFOL_DESCRICAO. A missing id makes Rows[0] throw, so null is
		/// returned after the connection is released.
		/// </summary>
		public DataRow Grid1_GridColumn4_ComboBox_GetComboItem(string Value)
		{
			DataAccessObject dao = null;
			try
			{
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow dr = dao.RunSql(String.Format(@"SELECT Concat( ' ' , " + dao.PoeColAspas("TIPFOL_DESCRICAO") + @") as DISPLAY_FIELD, " + dao.PoeColAspas("TIPFOL_ID") + @" FROM " + dao.PoeColAspas("tb_tipo_folga") + @" WHERE " + dao.PoeColAspas("TIPFOL_ID") + @" = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
				dao.CloseConnection();
				dao.Dispose();

				return dr;
			}
			catch
			{	
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Fills the column 4 picker from tb_tipo_folga with up to 15 items matching TextFilter
		/// anywhere in the display text. The display expression has to match the column 4 lookup
		/// and GetGridComboText.
		/// </summary>
		public bool FillGrid1_GridColumn4_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
				DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				string displayMember = @"Concat( ' ' , " + dao.PoeColAspas("TIPFOL_DESCRICAO") + @")";
				return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_tipo_folga", displayMember, "TIPFOL_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}

		public DataRow Grid1_GridColumn7_ComboBox_GetComboItem(string Value)
		{
			try
			{
				// Find returns null for any value other than "1", "2" or "3", and ToDataRow on
				// null throws, so the catch returns null; for example, "4" yields null.
				return Grid1_GridColumn7Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{	
				return null;
			}

		}

		public bool FillGrid1_GridColumn7_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			// Both sides are lowercased, making this a case-insensitive substring match. With
			// AllowFilter false or an empty filter, all three items are offered.
			if ((AllowFilter) && (!String.IsNullOrEmpty(TextFilter)))
				return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn7Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, Grid1_GridColumn7Items);

		}
		/// <summary>
		/// Picks the lookup by column id; an unknown id, or an id with no matching row or item,
		/// falls through to an empty string. The column 2 and 4 queries here have no LIMIT, so the
		/// first returned row is used.
		/// </summary>
		public override string GetGridComboText(string GridColumnId, string FieldId)
		{
			DataTable dt = null;
			DataAccessObject dao = null;
			RadComboBoxDataItem item;
			switch(GridColumnId)
			{
			case "Grid1_GridColumn2":
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				dt = dao.RunSql(String.Format(@"SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + @" as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + @" , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + @") FROM " + dao.PoeColAspas("tb_torridor") + @" WHERE " + dao.PoeColAspas("TORRIDOR_ID") + @" = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
				dao.CloseConnection();
				dao.Dispose();
				if (dt.Rows.Count > 0)
				return dt.Rows[0][0].ToString();
				break;
			case "Grid1_GridColumn4":
				dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				dt = dao.RunSql(String.Format(@"SELECT Concat( ' ' , " + dao.PoeColAspas("TIPFOL_DESCRICAO") + @") FROM " + dao.PoeColAspas("tb_tipo_folga") + @" WHERE " + dao.PoeColAspas("TIPFOL_ID") + @" = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
				dao.CloseConnection();
				dao.Dispose();
				if (dt.Rows.Count > 0)
				return dt.Rows[0][0].ToString();
				break;
			case "Grid1_GridColumn7":
				// Searches the same three-item list the column 7 picker offers.
				item = Utility.FindComboBoxItem(Grid1_GridColumn7Items, FieldId);
				if (item != null)
				return item.Text;
				break;
			}
			return "";

		}

		/// <summary>
		/// Only counts errors already on the item; this method adds none itself.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return (ProviderItem.Errors.Count == 0);
		}
	}
}
