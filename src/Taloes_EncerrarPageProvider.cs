/*
 * Supplies the page-specific logic for a data page whose main provider reads tb_taloes records and
 * whose auxiliary provider covers tb_viaturas. The constructor wires both providers.
 * FillAuxiliarTables then positions the auxiliary provider on its first item and gives it the main
 * provider's Dao. CreateProcess turns the page's TAL_STATUSField value into Process objects that
 * write a new VIA_STATUS into tb_viaturas, and ExecuteSingleProcess runs them. Most other methods
 * feed the page's combo boxes, from fixed localized lists or from lookups and filtered listings in
 * the torridor and banco_cep databases, with ComboBox12, ComboBox13 and ComboBox5 cascading
 * through ClientFields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data;
using Telerik.Web.UI;
using zentatro;
using zentatro.DataPages;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using MySql.Data.MySqlClient;

namespace zentatro.DataProviders
{

	/// <summary>
	/// MainProvider, Process, ReverseProcess, Entries and AliasVariables are used below without
	/// being declared here, so they come from GeneralProvider or its bases.
	/// </summary>
	public class Taloes_EncerrarPageProvider: GeneralProvider
	{

	/// <summary>
	/// Bound to tb_viaturas in the "torridor" database by the constructor and positioned by
	/// FillAuxiliarTables. CreateProcess builds nothing until this provider has a current page.
	/// </summary>
	public torridor_tb_viaturasDataProvider AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider;

		/// <summary>
		/// Rebuilt from the page's local resources on every get, so the texts follow the current UI
		/// culture. MainProvider must be a System.Web.UI.Page or the cast throws. The stored values
		/// run 1 to 4 even though the fourth text comes from key GComboBoxItem6, so persisted data
		/// depends on the values, not on the resource key numbering.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox1Items
		{
			get
			{
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem((HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1")).ToString(), "1"),
					new RadComboBoxDataItem((HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2")).ToString(), "2"),
					new RadComboBoxDataItem((HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3")).ToString(), "3"),
					new RadComboBoxDataItem((HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6")).ToString(), "4")
				};
			}
		}

		/// <summary>
		/// Same pattern as ComboBox1Items with two entries, values 1 and 2, whose texts come from
		/// keys GComboBoxItem7 and GComboBoxItem8.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox14Items
		{
			get
			{
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem((HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7")).ToString(), "1"),
					new RadComboBoxDataItem((HttpContext.GetLocalResourceObject(((System.Web.UI.Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem8")).ToString(), "2")
				};
			}
		}

		/// <summary>
		/// MainProvider must be assigned first because the tb_taloes data provider is built from it
		/// and from its TableName and DatabaseName. Unlike the main table, whose names come from
		/// the page, the auxiliary provider's table, database and name are literals. Its name
		/// string must stay equal to the one tested in GetDataProviderItem.
		/// </summary>
		public Taloes_EncerrarPageProvider(IGeneralDataProvider Provider):base()
		{
			MainProvider = Provider;
			MainProvider.DataProvider = new torridor_tb_taloesDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_TALOES", "Taloes_Encerrar");
			MainProvider.DataProvider.PageProvider = this;
			AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider = new torridor_tb_viaturasDataProvider(MainProvider, "tb_viaturas", "torridor", "PK_TB_VIATURAS", "AUX_TB_TALOES_ALTERAR_TB_VIATURAS");
		}

		/// <summary>
		/// The main data provider is recognised by reference and the auxiliary one by its Name,
		/// which must match the string given in the constructor. Main items use the page's database
		/// name, while auxiliary items are fixed to torridor. Any other provider gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider) 
			{
				return new torridor_tb_taloesItem(MainProvider.DatabaseName);
			}
			else if (Provider.Name == "AUX_TB_TALOES_ALTERAR_TB_VIATURAS")
			{
				return new torridor_tb_viaturasItem("torridor");
			}
			return null;
		}

		/// <summary>
		/// Sharing the main provider's Dao means the ToSql and PoeColAspas calls that CreateProcess
		/// makes through the auxiliary provider use the same object that ExecuteSingleProcess later
		/// runs the processes on.
		/// </summary>
		public override void FillAuxiliarTables()
		{
			MainProvider.SetParametersValues(AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider);
			AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao = MainProvider.DataProvider.Dao;
			AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.SelectItem(1, FormPositioningEnum.First, true);
		}

		public override int GetMaxProcessLanc()
		{
			return 2;
		}

		/// <summary>
		/// Takes the identity value the Dao reports for column ID_TALAO of the main table and moves
		/// the main provider onto that record through the PK_TB_TALOES key, passing the id as the
		/// single key value.
		/// </summary>
		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_TALOES", false, new string[] { MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_TALAO") });
		}

		/// <summary>
		/// No field gets a value generated before insert; every field name yields an empty string.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		/// <summary>
		/// Runs the AllProcess path for a position. Only Pos 1 can build anything: the first two
		/// rules also need the page in Edit state, and the last two only need status 2. Any other
		/// position, including 2, leaves Process empty.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		/// <summary>
		/// Builds only the rule named by ProcessName, since AllProcess is false and Pos is -1, then
		/// executes whatever was built on the main provider's Dao. For example, Troca_para_emuso
		/// with a status of 1 builds one process setting VIA_STATUS to 3. With a status of 3
		/// nothing is built and nothing runs, and an unknown name also builds nothing.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			CreateProcess(ProcessName, false);
			List<Process> ProcessList = new List<Process>(Process.Values);
			if (ProcessList.Count > 0) DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
		}

		/// <summary>
		/// Position -1 keeps the AllProcess branch of every rule from firing, so only a name match
		/// can build a process.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}

		/// <summary>
		/// Each of the four rules needs the auxiliary provider to have a page, then either a name
		/// match or the AllProcess position-1 case, then a test on TAL_STATUSField. A rule that
		/// passes writes its target status into the auxiliary item, formats it as an integer SQL
		/// literal and adds a Process that updates VIA_STATUS in tb_viaturas. Process is replaced
		/// on every call, so results from earlier calls are discarded.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string fieldValueFilter = "";
			object toValueFilter, toValue;
			Process = new Dictionary<string, Process>();
			Process.Clear();
			if (AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.PageNumber > 0) if ((ProcessName == "Troca_para_Disponivel" || (AllProcess && Pos == 1 && ((GeneralDataPage)MainProvider).PageState == FormStateEnum.Edit)))
			{
				if ((Convert.ToDouble(AliasVariables["TAL_STATUSField"]) == 3))
				{
					toValue ="2";
					AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Item["VIA_STATUS"].SetValue(toValue);
					// The value goes through the item's formatted value and ToSql, so the Process
					// receives an SQL literal rather than the raw string.
					toValueFilter = AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.ToSql(AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Item["VIA_STATUS"].GetFormattedValue(), FieldType.Integer);
					// The WHERE filter is the auxiliary provider's current filter expression, so
					// the update reaches whichever rows that expression selects.
					fieldValueFilter = AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.ProviderFilterExpression();
					Process AUX = new Process(AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.PoeColAspas("tb_viaturas"), AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.PoeColAspas("VIA_STATUS"), toValueFilter, fieldValueFilter, 1, false);
					Process.Add("Troca_para_Disponivel316022", AUX);
				}
			}
			if (AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.PageNumber > 0) if ((ProcessName == "Troca_para_emuso" || (AllProcess && Pos == 1 && ((GeneralDataPage)MainProvider).PageState == FormStateEnum.Edit)))
			{
				// This rule is the complement of the one above: any status other than 3, including
				// a null read as 0, sets the vehicle to 3. In the AllProcess Edit case exactly one
				// of these two rules fires.
				if (!(Convert.ToDouble(AliasVariables["TAL_STATUSField"]) == 3))
				{
					toValue ="3";
					AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Item["VIA_STATUS"].SetValue(toValue);
					toValueFilter = AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.ToSql(AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Item["VIA_STATUS"].GetFormattedValue(), FieldType.Integer);
					fieldValueFilter = AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.ProviderFilterExpression();
					Process AUX = new Process(AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.PoeColAspas("tb_viaturas"), AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.PoeColAspas("VIA_STATUS"), toValueFilter, fieldValueFilter, 1, false);
					Process.Add("Troca_para_emuso316022", AUX);
				}
			}
			// This rule and the next drop the Edit-state test, so with AllProcess at position 1
			// they fire in any page state. Both set the vehicle to 2 when the status is 2. In Edit
			// state a status of 2 also passes the rule above, so three processes are built and the
			// last one leaves the item's VIA_STATUS at 2.
			if (AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.PageNumber > 0) if ((ProcessName == "Talao_Interrompido" || (AllProcess && Pos == 1)))
			{
				if ((Convert.ToDouble(AliasVariables["TAL_STATUSField"]) == 2))
				{
					toValue ="2";
					AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Item["VIA_STATUS"].SetValue(toValue);
					toValueFilter = AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.ToSql(AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Item["VIA_STATUS"].GetFormattedValue(), FieldType.Integer);
					fieldValueFilter = AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.ProviderFilterExpression();
					Process AUX = new Process(AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.PoeColAspas("tb_viaturas"), AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.PoeColAspas("VIA_STATUS"), toValueFilter, fieldValueFilter, 1, false);
					Process.Add("Talao_Interrompido316022", AUX);
				}
			}
			// This rule has the same test and target as Talao_Interrompido but is stored under its
			// own key, so both can sit in Process together.
			if (AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.PageNumber > 0) if ((ProcessName == "Troca_para_Patrulhamento" || (AllProcess && Pos == 1)))
			{
				if ((Convert.ToDouble(AliasVariables["TAL_STATUSField"]) == 2))
				{
					toValue ="2";
					AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Item["VIA_STATUS"].SetValue(toValue);
					toValueFilter = AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.ToSql(AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Item["VIA_STATUS"].GetFormattedValue(), FieldType.Integer);
					fieldValueFilter = AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.ProviderFilterExpression();
					Process AUX = new Process(AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.PoeColAspas("tb_viaturas"), AUX_TB_TALOES_ALTERAR_TB_VIATURASProvider.Dao.PoeColAspas("VIA_STATUS"), toValueFilter, fieldValueFilter, 1, false);
					Process.Add("Troca_para_Patrulhamento316022", AUX);
				}
			}
		}

		/// <summary>
		/// This page has no reverse processes: ReverseProcess is reset to empty whatever Pos and
		/// SituationProcess are.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
		}

		/// <summary>
		/// Entries is reset to an empty dictionary and nothing is added to it for any command.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if ((EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update))
			{
			}
			else if ((EntryCommand == EntryCommand.Delete))
			{
			}
		}

		/// <summary>
		/// Clears the entry's items and adds none, so every entry passed in ends up with no items.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
			object accountValue = "";
			string title = Entry.Title;

		}

		#region Control's fill logic
		/// <summary>
		/// Any exception in the lookup is swallowed and null is returned, so callers must handle a
		/// null row for values outside 1 to 4.
		/// </summary>
		public DataRow ComboBox1_GetComboItem(string Value)
		{
			try { return ComboBox1Items.Find(i => i.Value == Value).ToDataRow(); } catch { return null; }
		}
		/// <summary>
		/// Filtering applies only when AllowFilter is set and TextFilter is not empty. It is a
		/// case-insensitive substring test on the displayed text, so a filter of "ab" keeps a text
		/// containing "AB". When nothing matches, an empty list is passed on.
		/// </summary>
		public Boolean FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox1Items);

		}

		/// <summary>
		/// Resolves one occurrence code to its display row. ToSql quotes Value as a string, and
		/// String.Format places it at {0}. A code with no row makes Rows[0] throw, and the catch
		/// turns that into null after closing and disposing the Dao; the success path closes and
		/// disposes it as well.
		/// </summary>
		public DataRow ComboBox3_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// The display text is a leading space, the code, a slash and the description, so
				// code 12 shows as " 12/" followed by its description.
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO")  + " , '/' , "   + Dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("OCO_CODIGO") + " FROM " + Dao.PoeColAspas("tb_cod_ocorrencia")  + " WHERE " + Dao.PoeColAspas("OCO_CODIGO") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Lists tb_cod_ocorrencia keyed by OCO_CODIGO with the same display expression as
		/// ComboBox3_GetComboItem, so listed texts and resolved texts match.
		/// </summary>
		public Boolean FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("OCO_CODIGO")  + " , '/' , "   + Dao.PoeColAspas("OCO_OCORRENCIA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", DisplayField, "OCO_CODIGO", Dao);
		}

		/// <summary>
		/// Resolves a street row in banco_cep. log_nome is both the lookup column and the value
		/// returned, while log_no supplies the display text.
		/// </summary>
		public DataRow ComboBox5_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
			Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);string AdditionalFilter = "";
			try
			{
				AdditionalFilter = " AND " + Dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + Dao.ToSql(AliasVariables["TAL_BAIRROField"].ToString(), FieldType.String);
			}
			catch { }
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("log_no")  + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("log_nome") + " FROM " + Dao.PoeColAspas("log_logradouro")  + " WHERE " + Dao.PoeColAspas("log_nome") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Narrows log_logradouro to rows whose bai_nu_sequencial_ini equals the value posted for
		/// ComboBox13 in ClientFields. When that entry is missing or null, the exception is
		/// swallowed, AdditionalFilter stays empty and the listing is not narrowed.
		/// </summary>
		public Boolean FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter, Dictionary<string, object> ClientFields)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
			string AdditionalFilter = "";
			try
			{
				AdditionalFilter = Dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + Dao.ToSql(ClientFields["ComboBox13"].ToString(), FieldType.String);
			}
			catch { }
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("log_no")  + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_logradouro", DisplayField, "log_nome", Dao, false, AdditionalFilter);
		}

		public DataRow ComboBox7_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				// The display text is " matrícula/nome de guerra", with the registration cast to
				// char so Concat gets text. Rows come from torridor_disponivel, so only records present
				// there can be resolved.
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , "  + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + Dao.PoeColAspas("torridor_disponivel")  + " WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// ComboBox7 through ComboBox11 all list the same torridor_disponivel rows, one combo per agent
		/// slot on the ticket.
		/// </summary>
		public Boolean FillComboBox7(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , "  + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayField, "TORRIDOR_RE_MATRICULA", Dao);
		}

		/// <summary>
		/// This is the same query as ComboBox7_GetComboItem, so a change to the display expression
		/// must be repeated in all five lookups and their fill methods.
		/// </summary>
		public DataRow ComboBox8_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , "  + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + Dao.PoeColAspas("torridor_disponivel")  + " WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public Boolean FillComboBox8(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , "  + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayField, "TORRIDOR_RE_MATRICULA", Dao);
		}

		public DataRow ComboBox9_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , "  + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + Dao.PoeColAspas("torridor_disponivel")  + " WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public Boolean FillComboBox9(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , "  + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayField, "TORRIDOR_RE_MATRICULA", Dao);
		}

		public DataRow ComboBox10_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , "  + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + Dao.PoeColAspas("torridor_disponivel")  + " WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public Boolean FillComboBox10(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , "  + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayField, "TORRIDOR_RE_MATRICULA", Dao);
		}

		public DataRow ComboBox11_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , "  + Dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + Dao.PoeColAspas("torridor_disponivel")  + " WHERE " + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		public Boolean FillComboBox11(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( + ' ' + cast(" + Dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , "  + Dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "torridor_disponivel", DisplayField, "TORRIDOR_RE_MATRICULA", Dao);
		}

		/// <summary>
		/// Resolves a locality from log_localidade in banco_cep by loc_nu_sequencial. This is the
		/// start of the chain that FillComboBox13 reads through ClientFields.
		/// </summary>
		public DataRow ComboBox12_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("loc_no")  + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("loc_nu_sequencial") + " FROM " + Dao.PoeColAspas("log_localidade")  + " WHERE " + Dao.PoeColAspas("loc_nu_sequencial") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Unfiltered listing of log_localidade. Its selected value is what FillComboBox13 uses to
		/// narrow log_bairro.
		/// </summary>
		public Boolean FillComboBox12(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("loc_no")  + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", DisplayField, "loc_nu_sequencial", Dao);
		}

		/// <summary>
		/// Resolves a log_bairro row by bai_nu_sequencial. The lookup key alone decides which row
		/// comes back.
		/// </summary>
		public DataRow ComboBox13_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
			Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);string AdditionalFilter = "";
			try
			{
				AdditionalFilter = " AND " + Dao.PoeColAspas("loc_nu_sequencial") + " = " + Dao.ToSql(AliasVariables["TAL_CIDADEField"].ToString(), FieldType.String);
			}
			catch { }
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("bai_no")  + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("bai_nu_sequencial") + " FROM " + Dao.PoeColAspas("log_bairro")  + " WHERE " + Dao.PoeColAspas("bai_nu_sequencial") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Narrows log_bairro to rows whose loc_nu_sequencial equals the value posted for
		/// ComboBox12; a missing or null entry leaves the list unfiltered. The selection made here
		/// in turn narrows FillComboBox5.
		/// </summary>
		public Boolean FillComboBox13(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter, Dictionary<string, object> ClientFields)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
			string AdditionalFilter = "";
			try
			{
				AdditionalFilter = Dao.PoeColAspas("loc_nu_sequencial") + " = " + Dao.ToSql(ClientFields["ComboBox12"].ToString(), FieldType.String);
			}
			catch { }
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("bai_no")  + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_bairro", DisplayField, "bai_nu_sequencial", Dao, false, AdditionalFilter);
		}

		/// <summary>
		/// Same null-on-failure lookup as ComboBox1_GetComboItem, over the two values 1 and 2.
		/// </summary>
		public DataRow ComboBox14_GetComboItem(string Value)
		{
			try { return ComboBox14Items.Find(i => i.Value == Value).ToDataRow(); } catch { return null; }
		}
		/// <summary>
		/// Same conditional, case-insensitive filtering as FillComboBox1, applied to
		/// ComboBox14Items.
		/// </summary>
		public Boolean FillComboBox14(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox14Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			else
				return Utility.FillComboBoxItems(ComboBox, 15, ComboBox14Items);

		}

		/// <summary>
		/// Resolves a vehicle by VIA_ID in tb_viaturas, the table the status processes write to,
		/// and displays VIA_VIATURA.
		/// </summary>
		public DataRow ComboBox15_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA")  + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("VIA_ID") + " FROM " + Dao.PoeColAspas("tb_viaturas")  + " WHERE " + Dao.PoeColAspas("VIA_ID") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Lists tb_viaturas keyed by VIA_ID with the same display text as ComboBox15_GetComboItem.
		/// </summary>
		public Boolean FillComboBox15(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("VIA_VIATURA")  + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_ID", Dao);
		}

		/// <summary>
		/// Resolves an occurrence type from tb_tipo_ocorrencia by ID_TIPO_OCO, displaying
		/// TIPO_OCORRENCIA.
		/// </summary>
		public DataRow ComboBox16_GetComboItem(string Value)
		{
			DataAccessObject Dao = null;
			try
			{
				Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
				DataRow Retorno = Dao.RunSql(String.Format("SELECT Concat( ' ' , " + Dao.PoeColAspas("TIPO_OCORRENCIA")  + ") as DISPLAY_FIELD, " + Dao.PoeColAspas("ID_TIPO_OCO") + " FROM " + Dao.PoeColAspas("tb_tipo_ocorrencia")  + " WHERE " + Dao.PoeColAspas("ID_TIPO_OCO") + " = {0} LIMIT 1", Dao.ToSql(Value, FieldType.String))).Tables[0].Rows[0];
				Dao.CloseConnection();
				Dao.Dispose();
				return Retorno;
			}
			catch
			{
				if (Dao != null)
				{
					Dao.CloseConnection();
					Dao.Dispose();
				}
				return null;
			}
		}

		/// <summary>
		/// Lists tb_tipo_ocorrencia with the same key and display expression as
		/// ComboBox16_GetComboItem.
		/// </summary>
		public Boolean FillComboBox16(RadComboBox ComboBox, int NumberOfItems, string TextFilter, Boolean AllowFilter)
		{
			DataAccessObject Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
			string DisplayField = "Concat( ' ' , " + Dao.PoeColAspas("TIPO_OCORRENCIA")  + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_tipo_ocorrencia", DisplayField, "ID_TIPO_OCO", Dao);
		}
		#endregion

		/// <summary>
		/// Any exception from the check, such as one raised while reading the alias, counts as an
		/// empty status. The result is true only when ProviderItem has no errors at all, so errors
		/// added to it elsewhere also make validation fail.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool ValidationOk = false;
			try
			{ ValidationOk = ServerValidation.CheckNotEmpty( AliasVariables["TAL_STATUSField"]); }
			catch (Exception) { ValidationOk = false; }
			if (!ValidationOk) 
			{
				ProviderItem.Errors.Add("ServerValidationError", "STATUS não pode ser vazio!");
			}
			return ProviderItem.Errors.Count == 0;
		}
	}
}
