using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using COMPONENTS.Data;
using Telerik.Web.UI;
using zentatro.DataProviders;

namespace zentatro.DataPages
{
	/// <summary>
	/// The page of every screen. Pages/&lt;Screen&gt;.aspx inherits it and names its table and database
	/// in the @Page directive (TableName="tb_x" DatabaseName="torridor"); the page creates
	/// zentatro.DataProviders.&lt;Screen&gt;PageProvider with itself as the IGeneralDataProvider and
	/// builds its controls in code: one input per field of the main item, a dropdown per
	/// Fill… method of the provider, the record buttons, each grid provider as a table with a row
	/// editor and each list provider paged with RepeaterPagerControler; the grid that SearchGrid
	/// names gets a search.
	/// </summary>
	public class GeneralDataPage : Page, IGeneralDataProvider
	{
		/// <summary>
		/// Rows per page of a list provider, and the number of page buttons in its pager.
		/// </summary>
		private const int ListPageSize = 10;
		private const int ListPagerButtons = 5;

		/// <summary>
		/// Prefixes stripped from a Fill… method's name to guess the field its dropdown fills.
		/// </summary>
		private static readonly string[] FillPrefixes = new string[] { "ComboBox", "Combobox", "Combo", "TextBox", "Textbox", "Txt" };

		public string TableName { get; set; } = "";

		public string DatabaseName { get; set; } = "";

		/// <summary>
		/// Which field of this page's item feeds each auxiliary provider's key parameters, as
		/// "ProviderName:PARAMETER=FIELD,PARAMETER=FIELD;ProviderName:…" (set in the @Page directive
		/// of the screens whose provider calls MainProvider.SetParametersValues).
		/// </summary>
		public string AuxKeys { get; set; }

		/// <summary>
		/// The grid provider (its field in the page provider) that the user can search, set in the
		/// @Page directive of the search screens; other screens have no search.
		/// </summary>
		public string SearchGrid { get; set; }

		public GeneralDataProvider DataProvider { get; set; }

		/// <summary>
		/// The screen's page provider, created in OnInit.
		/// </summary>
		public GeneralProvider PageProvider { get; private set; }

		/// <summary>
		/// Insert while a new record is typed, Edit while a stored one is shown.
		/// </summary>
		public FormStateEnum PageState
		{
			get { return ViewState["PageState"] == null ? FormStateEnum.Navigation : (FormStateEnum)(int)ViewState["PageState"]; }
			set { ViewState["PageState"] = (int)value; }
		}

		private string ScreenName;
		private Dictionary<string, FieldBase> MainFields;
		private readonly Dictionary<string, TextBox> FieldInputs = new Dictionary<string, TextBox>();
		private readonly List<MethodInfo> FillMethods = new List<MethodInfo>();
		private readonly Dictionary<string, RadComboBox> Combos = new Dictionary<string, RadComboBox>();
		private readonly Dictionary<string, DropDownList> ComboTargets = new Dictionary<string, DropDownList>();
		private readonly List<FieldInfo> Grids = new List<FieldInfo>();
		private readonly List<FieldInfo> Lists = new List<FieldInfo>();
		private readonly List<FieldInfo> Charts = new List<FieldInfo>();
		private readonly Dictionary<string, Literal> ChartTables = new Dictionary<string, Literal>();
		private readonly Dictionary<string, Literal> ListTables = new Dictionary<string, Literal>();
		private readonly Dictionary<string, Panel> ListPagers = new Dictionary<string, Panel>();
		private readonly Dictionary<string, Literal> GridTables = new Dictionary<string, Literal>();
		private readonly Dictionary<string, TextBox> RowInputs = new Dictionary<string, TextBox>();
		private readonly Dictionary<string, FileInput> FileInputs = new Dictionary<string, FileInput>();
		private readonly Dictionary<string, FileInput> RowFileInputs = new Dictionary<string, FileInput>();
		private readonly Dictionary<string, TextBox> SearchInputs = new Dictionary<string, TextBox>();
		private GeneralGridProvider Searched;
		private Button SearchButton;
		private readonly List<string> Messages = new List<string>();
		private Literal RecordInfo;
		private Literal ErrorList;

		/// <summary>
		/// The grid field and row (0-based, or "new") that the row editor shows, from ?grid=&amp;row=.
		/// </summary>
		private string EditGrid;
		private string EditRow;

		/// <summary>
		/// Whether a button caused this postback (none did when a pick in a list posted the form),
		/// and the user's pick in each list, by Fill… method, while the lists are filled again.
		/// </summary>
		private bool Pressed;
		private Dictionary<string, string> Picks;

		protected override void OnInit(EventArgs e)
		{
			// HttpContext.GetLocalResourceObject on Mono takes only a rooted path, and the providers
			// pass AppRelativeVirtualPath ("~/Pages/X.aspx") to it.
			AppRelativeVirtualPath = VirtualPathUtility.ToAbsolute(AppRelativeVirtualPath);
			Utility.CheckAuthentication(this, false);
			base.OnInit(e);

			ScreenName = System.IO.Path.GetFileNameWithoutExtension(Request.Path);
			Type ProviderType = typeof(GeneralProvider).Assembly.GetType("zentatro.DataProviders." + ScreenName + "PageProvider", true);
			try
			{
				PageProvider = (GeneralProvider)Activator.CreateInstance(ProviderType, new object[] { this });
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
			MainFields = DataProvider.CreateItemFields();
			foreach (FieldInfo Field in ProviderType.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (typeof(GeneralGridProvider).IsAssignableFrom(Field.FieldType))
					Grids.Add(Field);
				else if (typeof(GeneralListControlProvider).IsAssignableFrom(Field.FieldType))
					Lists.Add(Field);
				else if (typeof(GeneralDataProvider).IsAssignableFrom(Field.FieldType) && Field.Name.EndsWith("GraphProvider"))
					Charts.Add(Field);
			}
			foreach (MethodInfo Method in ProviderType.GetMethods(BindingFlags.Public | BindingFlags.Instance))
			{
				ParameterInfo[] Params = Method.GetParameters();
				if (Method.Name.StartsWith("Fill") && !Method.Name.StartsWith("FillGrid") && (Params.Length == 4 || Params.Length == 5) && Params[0].ParameterType == typeof(RadComboBox))
					FillMethods.Add(Method);
			}
			FillMethods.Sort(delegate (MethodInfo a, MethodInfo b) { return a.MetadataToken.CompareTo(b.MetadataToken); });
			EditGrid = Request.QueryString["grid"];
			EditRow = Request.QueryString["row"];
			BuildControls();
		}

		/// <summary>
		/// Builds the document: header, errors, the main item's inputs, dropdowns, buttons, grids
		/// and lists.
		/// </summary>
		private void BuildControls()
		{
			string Title = System.Text.RegularExpressions.Regex.Replace(ScreenName.Replace("_", " "), " +", " ").Trim();
			Controls.Add(new LiteralControl("<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\" /><title>" + HttpUtility.HtmlEncode(Title) + "</title>"
				+ "<style>body{font-family:sans-serif;margin:1em} table.g{border-collapse:collapse} table.g td,table.g th{border:1px solid #999;padding:2px 6px}"
				+ " .errors{color:red} td.l{text-align:right;padding-right:6px}</style></head>\n<body>\n"
				+ "<p><a href=\"" + ResolveUrl("~/Default.aspx") + "\">Menu</a> | <a href=\"" + ResolveUrl("~/Login.aspx") + "?sair=1\">Sair</a></p>\n"
				+ "<h1>" + HttpUtility.HtmlEncode(Title) + "</h1>\n"));
			HtmlForm Form = new HtmlForm();
			Form.ID = "form1";
			Form.Enctype = "multipart/form-data";
			Controls.Add(Form);
			Controls.Add(new LiteralControl("\n</body>\n</html>\n"));

			ErrorList = new Literal();
			Form.Controls.Add(ErrorList);
			RecordInfo = new Literal();
			Form.Controls.Add(RecordInfo);

			Form.Controls.Add(new LiteralControl("<table>"));
			AddInputs(Form, MainFields, "F_", FieldInputs, DataProvider.TableName, FileInputs);
			Form.Controls.Add(new LiteralControl("</table>\n"));

			if (FillMethods.Count > 0)
			{
				Form.Controls.Add(new LiteralControl("<h3>Listas</h3><table>"));
				foreach (MethodInfo Method in FillMethods)
				{
					RadComboBox Combo = new RadComboBox();
					Combo.ID = "C_" + Method.Name;
					Combo.Attributes["onchange"] = "this.form.submit();";
					Combos.Add(Method.Name, Combo);
					DropDownList Target = new DropDownList();
					Target.ID = "T_" + Method.Name;
					Target.Items.Add(new ListItem("(campo)", ""));
					foreach (string Name in MainFields.Keys)
						Target.Items.Add(new ListItem(Name, Name));
					ComboTargets.Add(Method.Name, Target);
					Form.Controls.Add(new LiteralControl("<tr><td class=\"l\">" + HttpUtility.HtmlEncode(Method.Name.Substring(4)) + "</td><td>"));
					Form.Controls.Add(Combo);
					Form.Controls.Add(new LiteralControl(" &rarr; "));
					Form.Controls.Add(Target);
					Form.Controls.Add(new LiteralControl("</td></tr>\n"));
				}
				Form.Controls.Add(new LiteralControl("</table>\n"));
			}

			Form.Controls.Add(new LiteralControl("<p>"));
			AddButton(Form, "Novo", New_Click);
			AddButton(Form, "Salvar", Save_Click);
			AddButton(Form, "Excluir", Delete_Click).OnClientClick = "return confirm('Excluir o registro?');";
			AddButton(Form, "Primeiro", delegate (object s, EventArgs a) { Move(FormPositioningEnum.First); });
			AddButton(Form, "Anterior", delegate (object s, EventArgs a) { Move(FormPositioningEnum.Previous); });
			AddButton(Form, "Próximo", delegate (object s, EventArgs a) { Move(FormPositioningEnum.Next); });
			AddButton(Form, "Último", delegate (object s, EventArgs a) { Move(FormPositioningEnum.Last); });
			Form.Controls.Add(new LiteralControl("</p>\n"));

			foreach (FieldInfo GridField in Grids)
			{
				if (GridField.Name == SearchGrid)
					BuildSearch(Form, (GeneralGridProvider)GridField.GetValue(PageProvider));
				Form.Controls.Add(new LiteralControl("<h3>" + HttpUtility.HtmlEncode(GridField.Name) + "</h3>"));
				Literal Table = new Literal();
				GridTables.Add(GridField.Name, Table);
				Form.Controls.Add(Table);
				if (GridField.Name == EditGrid)
					BuildRowEditor(Form, (GeneralGridProvider)GridField.GetValue(PageProvider));
			}

			foreach (FieldInfo ListField in Lists)
			{
				Form.Controls.Add(new LiteralControl("<h3>" + HttpUtility.HtmlEncode(ListField.Name) + "</h3>"));
				Literal Table = new Literal();
				ListTables.Add(ListField.Name, Table);
				Form.Controls.Add(Table);
				Panel Pager = new Panel();
				Pager.ID = "P_" + ListField.Name;
				string ListName = ListField.Name;
				for (int i = 1; i <= ListPagerButtons + 4; i++)
				{
					Button PageButton = new Button();
					PageButton.ID = "__" + Pager.ID + "__Button" + i;
					PageButton.Visible = false;
					PageButton.Click += delegate (object s, EventArgs a) { ListPage_Click(ListName, ((Button)s).CommandArgument); };
					Pager.Controls.Add(PageButton);
				}
				ListPagers.Add(ListField.Name, Pager);
				Form.Controls.Add(Pager);
			}

			// A chart's provider is shown as the table of its rows.
			foreach (FieldInfo ChartField in Charts)
			{
				Form.Controls.Add(new LiteralControl("<h3>" + HttpUtility.HtmlEncode(ChartField.Name) + "</h3>"));
				Literal Table = new Literal();
				ChartTables.Add(ChartField.Name, Table);
				Form.Controls.Add(Table);
			}
		}

		/// <summary>
		/// The editor of one grid row: a TextBox per column and save / delete / cancel buttons.
		/// </summary>
		private void BuildRowEditor(Control Form, GeneralGridProvider Grid)
		{
			Form.Controls.Add(new LiteralControl("<fieldset><legend>" + (EditRow == "new" ? "Nova linha" : "Linha " + HttpUtility.HtmlEncode(EditRow)) + "</legend><table>"));
			AddInputs(Form, Grid.DataProvider.CreateItemFields(), "R_", RowInputs, Grid.DataProvider.TableName, RowFileInputs);
			Form.Controls.Add(new LiteralControl("</table>"));
			AddButton(Form, "Salvar linha", RowSave_Click);
			if (EditRow != "new")
				AddButton(Form, "Excluir linha", RowDelete_Click).OnClientClick = "return confirm('Excluir a linha?');";
			AddButton(Form, "Cancelar", delegate (object s, EventArgs a) { Response.Redirect(PageUrl(null, null)); });
			Form.Controls.Add(new LiteralControl("</fieldset>\n"));
		}

		/// <summary>
		/// The search of Grid: an input per column (S_&lt;COLUMN&gt;), offering the values of the
		/// screen's list for that column where it has one, and a "Pesquisar" button.
		/// </summary>
		private void BuildSearch(Control Form, GeneralGridProvider Grid)
		{
			Searched = Grid;
			Dictionary<string, FieldBase> Fields = Grid.DataProvider.CreateItemFields();
			List<string> Columns = new List<string>(Fields.Keys);
			Form.Controls.Add(new LiteralControl("<h3>Pesquisa</h3><table>"));
			AddInputs(Form, Fields, "S_", SearchInputs, null, new Dictionary<string, FileInput>());
			Form.Controls.Add(new LiteralControl("</table>"));
			// A grid column's list (Fill…_GridColumn3_ComboBox) holds values of the grid's third
			// column; a list of the screen, values of the field its name tells (GuessTarget).
			foreach (MethodInfo Method in PageProvider.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
			{
				string Number = System.Text.RegularExpressions.Regex.Match(Method.Name, "^Fill\\w*_GridColumn(\\d+)_ComboBox$").Groups[1].Value;
				int Index = Number == "" ? -1 : int.Parse(Number) - 1;
				string Target = FillMethods.Contains(Method) ? GuessTarget(Method.Name) : Index >= 0 && Index < Columns.Count ? Columns[Index] : "";
				TextBox Input;
				if (!SearchInputs.TryGetValue(Target, out Input) || Input.Attributes["list"] != null)
					continue;
				RadComboBox List = new RadComboBox();
				LoadList(Method, List, new Dictionary<string, object>());
				StringBuilder Options = new StringBuilder("<datalist id=\"L_" + Input.ID + "\">");
				foreach (RadComboBoxItem Item in List.Items)
					Options.Append("<option value=\"" + HttpUtility.HtmlAttributeEncode(Item.Value) + "\">" + HttpUtility.HtmlEncode(Item.Text) + "</option>");
				Form.Controls.Add(new LiteralControl(Options + "</datalist>"));
				Input.Attributes["list"] = "L_" + Input.ID;
			}
			SearchButton = AddButton(Form, "Pesquisar", delegate (object s, EventArgs a) { });
		}

		/// <summary>
		/// Narrows the searched grid to the search kept in the session (taken from the inputs when
		/// "Pesquisar" was pressed): a text column contains its value, another column equals it (a
		/// date on its day), each value a parameter of the grid provider's FiltroAtual; an empty
		/// value adds nothing. A value that does not fit its column gives "valor inválido" and no
		/// rows.
		/// </summary>
		private void ApplySearch()
		{
			if (Searched == null)
				return;
			Dictionary<string, string> Search = Session["Search_" + ScreenName] as Dictionary<string, string> ?? new Dictionary<string, string>();
			if (IsPostBack && Request.Form[SearchButton.UniqueID] != null)
			{
				Search = new Dictionary<string, string>();
				foreach (KeyValuePair<string, TextBox> Input in SearchInputs)
					Search[Input.Key] = Input.Value.Text.Trim();
				Session["Search_" + ScreenName] = Search;
			}
			GeneralDataProvider Rows = Searched.DataProvider;
			GeneralDataProviderItem Values = Searched.GetDataProviderItem(Rows);
			List<string> Conditions = new List<string>();
			foreach (KeyValuePair<string, string> Pair in Search)
			{
				if (!IsPostBack)
					SearchInputs[Pair.Key].Text = Pair.Value;
				if (Pair.Value == "")
					continue;
				SetFromText(Values, Pair.Key, Pair.Value, true);
				FieldBase Field = Values[Pair.Key];
				string Name = "Search" + Conditions.Count;
				Rows.Parameters[Name] = new ParameterStruct(Name, new COMPONENTS.Data.Parameter(Name, Field), false, false, false, false);
				string Column = Rows.Dao.PoeColAspas(Field.Name);
				if (Field.Value is string)
					Conditions.Add(Column + " LIKE CONCAT('%', @" + Name + ", '%')");
				else if (Field.Value is DateTime)
					Conditions.Add("DATE(" + Column + ") = @" + Name);
				else
					Conditions.Add(Column + " = @" + Name);
			}
			if (Values.Errors.Count > 0)
			{
				AddErrors(Values);
				Conditions = new List<string> { "1 = 2" };
			}
			Rows.FiltroAtual = string.Join(" AND ", Conditions);
		}

		/// <summary>
		/// A table row with a labelled TextBox per field (none for a binary column), kept in Inputs
		/// under the field's key, and a file input, kept in Files, for each binary or file-path
		/// column of Table that MediaHandler.aspx serves; an item's key (q1_1) may differ from its
		/// column (1_1), and the inputs are named Prefix + the column.
		/// </summary>
		private static void AddInputs(Control Form, Dictionary<string, FieldBase> Fields, string Prefix, Dictionary<string, TextBox> Inputs, string Table, Dictionary<string, FileInput> Files)
		{
			foreach (KeyValuePair<string, FieldBase> Pair in Fields)
			{
				FieldBase Field = Pair.Value;
				Form.Controls.Add(new LiteralControl("<tr><td class=\"l\">" + HttpUtility.HtmlEncode(FieldLabel(Field)) + "</td><td>"));
				if (!(Field is BinaryField))
				{
					TextBox Input = NewInput(Prefix + Field.Name, Field);
					Inputs.Add(Pair.Key, Input);
					Form.Controls.Add(Input);
				}
				if (MediaKey(Table, Field.Name) != null)
					Files.Add(Pair.Key, AddFileInput(Form, Prefix + Field.Name, Field));
				Form.Controls.Add(new LiteralControl("</td></tr>\n"));
			}
		}

		private static string FieldLabel(FieldBase Field)
		{
			return string.IsNullOrEmpty(Field.Caption) ? Field.Name : Field.Caption;
		}

		private static TextBox NewInput(string ID, FieldBase Field)
		{
			TextBox Input = new TextBox();
			Input.ID = ID;
			if (Field is MemoField)
			{
				Input.TextMode = TextBoxMode.MultiLine;
				Input.Rows = 3;
				Input.Columns = 60;
			}
			else
			{
				Input.Columns = 40;
			}
			return Input;
		}

		private static Button AddButton(Control Parent, string Text, EventHandler Click)
		{
			Button NewButton = new Button();
			NewButton.ID = "B_" + Parent.Controls.Count;
			NewButton.Text = Text;
			NewButton.Click += Click;
			Parent.Controls.Add(NewButton);
			return NewButton;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			ApplySearch();
			if (!IsPostBack)
			{
				string Id = Request.QueryString["id"];
				if (!string.IsNullOrEmpty(Id) && !string.IsNullOrEmpty(DataProvider.IndexName))
					DataProvider.FindRecord(DataProvider.IndexName, false, Id.Split('|'));
				else if (!string.IsNullOrEmpty(Request.QueryString["pos"]))
					DataProvider.SelectItem(int.Parse(Request.QueryString["pos"]), FormPositioningEnum.Current);
				if (DataProvider.Item == null)
					DataProvider.SelectItem(1, FormPositioningEnum.First);
				ShowItem();
				if (EditGrid != null)
					ShowRow();
			}
			else if (PageState == FormStateEnum.Edit)
			{
				RestoreItem();
			}
		}

		/// <summary>
		/// Selects again, on a postback, the record shown before it: by its key, else by position.
		/// </summary>
		private void RestoreItem()
		{
			string[] Key = ViewState["Key"] as string[];
			if (Key != null && !string.IsNullOrEmpty(DataProvider.IndexName))
				DataProvider.FindRecord(DataProvider.IndexName, false, Key);
			else if (ViewState["Pos"] != null)
				DataProvider.SelectItem((int)ViewState["Pos"], FormPositioningEnum.Current);
		}

		/// <summary>
		/// Selects the record with Item's key values.
		/// </summary>
		private void FindByKey(GeneralDataProviderItem Item)
		{
			string[] KeyFields = DataProvider.GetUniqueKeyFields();
			if (KeyFields == null || KeyFields.Length == 0 || string.IsNullOrEmpty(DataProvider.IndexName))
				return;
			object[] Key = new object[KeyFields.Length];
			for (int i = 0; i < KeyFields.Length; i++)
				Key[i] = Item[KeyFields[i]].Value;
			DataProvider.FindRecord(DataProvider.IndexName, false, Key);
		}

		/// <summary>
		/// Shows DataProvider.Item in the inputs (empty inputs in Insert state when there is none)
		/// and remembers its key and position for the next postback.
		/// </summary>
		private void ShowItem()
		{
			GeneralDataProviderItem Item = DataProvider.Item;
			PageState = Item == null ? FormStateEnum.Insert : FormStateEnum.Edit;
			ViewState["Key"] = null;
			ViewState["Pos"] = null;
			if (Item != null)
			{
				string[] KeyFields = DataProvider.GetUniqueKeyFields();
				if (KeyFields != null && KeyFields.Length > 0)
				{
					string[] Key = new string[KeyFields.Length];
					for (int i = 0; i < KeyFields.Length; i++)
						Key[i] = Item[KeyFields[i]].GetFormattedValue();
					ViewState["Key"] = Key;
				}
				ViewState["Pos"] = DataProvider.PageNumber;
			}
			foreach (KeyValuePair<string, TextBox> Input in FieldInputs)
				Input.Value.Text = Item == null ? "" : Item[Input.Key].GetFormattedValue();
			ShowFileLinks(Item);
			FillCombos(Item);
		}

		/// <summary>
		/// Fills every dropdown by calling its Fill… method, after the provider's aliases are set
		/// from the item (the methods filter on them), and selects the value of its target field.
		/// </summary>
		private void FillCombos(GeneralDataProviderItem Item)
		{
			if (FillMethods.Count == 0)
				return;
			Dictionary<string, object> ClientFields = new Dictionary<string, object>();
			if (PageProvider.AliasVariables == null)
				PageProvider.AliasVariables = new Dictionary<string, object>();
			foreach (string Name in MainFields.Keys)
			{
				object Value = Item == null ? null : Item[Name].Value;
				PageProvider.AliasVariables[Name + "Field"] = Value;
				ClientFields[Name] = Value;
			}
			// A cascading list reads the dropdown it depends on by that dropdown's name
			// (FillTxtCidade reads ClientFields["TxtUF"]).
			foreach (MethodInfo Method in FillMethods)
				ClientFields[Method.Name.Substring(4)] = ListValue(Method, ClientFields);
			foreach (MethodInfo Method in FillMethods)
			{
				RadComboBox Combo = Combos[Method.Name];
				DropDownList Target = ComboTargets[Method.Name];
				Combo.Items.Clear();
				Combo.Items.Add(new RadComboBoxItem("", ""));
				try
				{
					LoadList(Method, Combo, ClientFields);
				}
				catch (TargetInvocationException ex)
				{
					Combo.Items.Add(new RadComboBoxItem("(" + ex.InnerException.Message + ")", ""));
				}
				if (!IsPostBack)
					Target.SelectedValue = GuessTarget(Method.Name);
				string Value = "";
				if (Target.SelectedValue != "" && Item != null)
					Value = Item[Target.SelectedValue].GetFormattedValue();
				else if (Picks != null)
					Value = Picks[Method.Name];
				if (Combo.Items.FindIndex(delegate (RadComboBoxItem i) { return i.Value == Value; }) < 0)
					Combo.Items.Add(new RadComboBoxItem(Value, Value));
				Combo.SelectedValue = Value;
				ViewState["Shown_" + Method.Name] = Value;
			}
		}

		/// <summary>
		/// Adds all the rows of a Fill… method to Combo (ClientFields passed to a method that takes
		/// them): it asks for more (NumberOfItems, the rows it has) while a call brings new ones; a
		/// list that is not paged brings itself again.
		/// </summary>
		private void LoadList(MethodInfo Method, RadComboBox Combo, Dictionary<string, object> ClientFields)
		{
			object[] Args = Method.GetParameters().Length == 5
				? new object[] { Combo, 0, "", false, ClientFields }
				: new object[] { Combo, 0, "", false };
			int Start = Combo.Items.Count;
			int Loaded;
			do
			{
				Loaded = Combo.Items.Count;
				Args[1] = Loaded - Start;
				Method.Invoke(PageProvider, Args);
				if (Combo.Items.Count > Loaded && Combo.Items.FindIndex(delegate (RadComboBoxItem i) { return i.Value == Combo.Items[Loaded].Value; }) < Loaded)
					Combo.Items.RemoveRange(Loaded, Combo.Items.Count - Loaded);
			}
			while (Combo.Items.Count > Loaded);
		}

		/// <summary>
		/// The field a Fill… method fills, from its name (FillTxtUF → the field UF, else the one
		/// field that is UF after its prefix, REG_UF); "" when its name is only a number or names no
		/// single field (FillTxtLogradouro fills neither FOR_TIPO_LOGRADOURO nor TAL_NUMERO_LOGRADOURO).
		/// </summary>
		private string GuessTarget(string MethodName)
		{
			string Suffix = MethodName.Substring(4);
			foreach (string Prefix in FillPrefixes)
			{
				if (Suffix.StartsWith(Prefix))
				{
					Suffix = Suffix.Substring(Prefix.Length);
					break;
				}
			}
			Suffix = Suffix.Replace("_", "").ToUpperInvariant();
			if (Suffix.Length == 0 || char.IsDigit(Suffix[0]))
				return "";
			// Tried in turn: the whole name, the name after its prefix (REG_UF).
			List<string>[] Matches = new List<string>[] { new List<string>(), new List<string>() };
			foreach (string Name in MainFields.Keys)
			{
				string Plain = Name.Replace("_", "").ToUpperInvariant();
				if (Plain == Suffix)
					Matches[0].Add(Name);
				else if (Name.Substring(Name.IndexOf('_') + 1).Replace("_", "").ToUpperInvariant() == Suffix)
					Matches[1].Add(Name);
			}
			foreach (List<string> Match in Matches)
			{
				if (Match.Count == 1)
					return Match[0];
				if (Match.Count > 1)
					return "";
			}
			return "";
		}

		/// <summary>
		/// What a list gives the lists that depend on it: the value of the field it fills, else (no
		/// field chosen) the user's pick in it while the lists are filled again; null when empty,
		/// so that nothing chosen narrows nothing.
		/// </summary>
		private object ListValue(MethodInfo Method, Dictionary<string, object> ClientFields)
		{
			string Filled = IsPostBack ? ComboTargets[Method.Name].SelectedValue : GuessTarget(Method.Name);
			object Value = Filled != "" ? ClientFields[Filled] : Picks == null ? null : Picks[Method.Name];
			return Convert.ToString(Value) == "" ? null : Value;
		}

		/// <summary>
		/// Fills the lists again from the values now in the form, keeping what the user picked and
		/// typed (a new pick in a list goes into the input of the field it fills); nothing is saved.
		/// </summary>
		private void RefillCombos()
		{
			Picks = new Dictionary<string, string>();
			foreach (MethodInfo Method in FillMethods)
			{
				string Target = ComboTargets[Method.Name].SelectedValue;
				string Value = Combos[Method.Name].SelectedValue;
				Picks[Method.Name] = Value;
				if (FieldInputs.ContainsKey(Target) && Value != (string)ViewState["Shown_" + Method.Name])
					FieldInputs[Target].Text = Value;
			}
			FillCombos(LoadItemFromControl(false));
			Picks = null;
		}

		/// <summary>
		/// A postback that no button caused comes from a pick in a list (its onchange posts the
		/// form): the lists are filled again.
		/// </summary>
		protected override void OnLoadComplete(EventArgs e)
		{
			base.OnLoadComplete(e);
			if (IsPostBack && !Pressed)
				RefillCombos();
		}

		/// <summary>
		/// Notes that a button caused the postback before its click runs.
		/// </summary>
		protected override void RaisePostBackEvent(IPostBackEventHandler SourceControl, string EventArgument)
		{
			Pressed = true;
			base.RaisePostBackEvent(SourceControl, EventArgument);
		}

		public GeneralDataProviderItem LoadItemFromControl(bool EnableValidation)
		{
			GeneralDataProviderItem Item = PageProvider.GetDataProviderItem(DataProvider);
			foreach (KeyValuePair<string, TextBox> Input in FieldInputs)
				SetFromText(Item, Input.Key, Input.Value.Text, EnableValidation);
			foreach (MethodInfo Method in FillMethods)
			{
				string Target = ComboTargets[Method.Name].SelectedValue;
				string Value = Combos[Method.Name].SelectedValue;
				// A dropdown the user changed wins over the text of its field.
				if (Target != "" && Value != (string)ViewState["Shown_" + Method.Name])
					SetFromText(Item, Target, Value, EnableValidation);
			}
			if (PageState == FormStateEnum.Edit && DataProvider.Item != null)
			{
				foreach (FieldBase Field in MainFields.Values)
				{
					if (Field is BinaryField)
						Item[Field.Name].SetValue(DataProvider.Item[Field.Name].Value);
				}
			}
			LoadFiles(Item, FileInputs);
			if (EnableValidation)
				Item.Validate(DataProvider);
			return Item;
		}

		/// <summary>
		/// Sets a field from its input's text; text that does not fit the field's type becomes an
		/// error of the item when EnableValidation, else leaves the field empty.
		/// </summary>
		private static void SetFromText(GeneralDataProviderItem Item, string FieldName, string Text, bool EnableValidation)
		{
			try
			{
				Item[FieldName].SetValue(Text);
			}
			catch (FormatException)
			{
				if (EnableValidation)
					Item.Errors.Add(FieldName, FieldName + ": valor inválido (" + Text + ")");
			}
		}

		/// <summary>
		/// Sets the key parameters of an auxiliary provider from this page's fields as AuxKeys
		/// maps them: the value saved now (the provider's alias &lt;FIELD&gt;Field), else the shown
		/// record's. A provider with no mapping, or whose key field is empty, selects no row (an
		/// unset parameter would select the table's first row, and the processes would update it).
		/// </summary>
		public void SetParametersValues(GeneralDataProvider Provider)
		{
			bool Found = false;
			foreach (string Entry in (AuxKeys ?? "").Split(';'))
			{
				string[] NameAndPairs = Entry.Split(':');
				if (NameAndPairs.Length != 2 || NameAndPairs[0].Trim() != Provider.Name)
					continue;
				Found = true;
				foreach (string Pair in NameAndPairs[1].Split(','))
				{
					string[] ParamAndField = Pair.Split('=');
					string ParamName = ParamAndField[0].Trim();
					string FieldName = ParamAndField[1].Trim();
					object Value = null;
					if (PageProvider.AliasVariables != null && PageProvider.AliasVariables.ContainsKey(FieldName + "Field"))
						Value = PageProvider.AliasVariables[FieldName + "Field"];
					else if (DataProvider.Item != null)
						Value = DataProvider.Item[FieldName].Value;
					if (!Provider.Parameters.ContainsKey(ParamName))
						Provider.CreateParameter(ParamName);
					Provider.Parameters[ParamName].Parameter.SetValue(Value);
					if (Value == null || Convert.ToString(Value) == "")
						Found = false;
				}
			}
			Provider.FiltroAtual = Found ? "" : "1 = 2";
		}

		public GeneralDataProviderItem GetCurrentItem(FormPositioningEnum Position, bool b)
		{
			if (Position != FormPositioningEnum.Current && Position != FormPositioningEnum.None)
				DataProvider.SelectItem(DataProvider.PageNumber, Position);
			return DataProvider.Item;
		}

		private void New_Click(object sender, EventArgs e)
		{
			DataProvider.Item = null;
			ShowItem();
		}

		private void Save_Click(object sender, EventArgs e)
		{
			GeneralDataProviderItem Item = LoadItemFromControl(true);
			if (Item.Errors.Count > 0)
			{
				AddErrors(Item);
				RefillCombos();
				return;
			}
			bool Saved = PageState == FormStateEnum.Insert ? PageProvider.InsertItem(Item) : PageProvider.UpdateItem(Item);
			if (!Saved)
			{
				AddErrors(Item);
				RefillCombos();
				return;
			}
			// After an insert GetTableIdentity has selected the new record (a table without an
			// identity is found by the key typed); after an update the record is read again.
			if (PageState == FormStateEnum.Insert && DataProvider.Item == null)
				FindByKey(Item);
			else if (PageState == FormStateEnum.Edit)
				FindByKey(Item);
			Messages.Add("Registro salvo.");
			ShowItem();
		}

		private void Delete_Click(object sender, EventArgs e)
		{
			if (PageState != FormStateEnum.Edit || DataProvider.Item == null)
				return;
			GeneralDataProviderItem Item = DataProvider.Item;
			if (!PageProvider.DeleteItem(Item))
			{
				AddErrors(Item);
				return;
			}
			DataProvider.Item = null;
			DataProvider.SelectItem(1, FormPositioningEnum.First);
			Messages.Add("Registro excluído.");
			ShowItem();
		}

		private void Move(FormPositioningEnum Position)
		{
			if (PageState == FormStateEnum.Edit && DataProvider.Item != null)
				DataProvider.SelectItem(DataProvider.PageNumber, Position);
			else
				DataProvider.SelectItem(1, Position == FormPositioningEnum.Last ? FormPositioningEnum.Last : FormPositioningEnum.First);
			ShowItem();
		}

		private void AddErrors(GeneralDataProviderItem Item)
		{
			foreach (string Key in Item.Errors.AllKeys)
			{
				foreach (string Message in Item.Errors.GetValues(Key))
					Messages.Add("!" + Message);
			}
		}

		/// <summary>
		/// The grid provider that ?grid= names.
		/// </summary>
		private GeneralGridProvider EditedGrid()
		{
			foreach (FieldInfo GridField in Grids)
			{
				if (GridField.Name == EditGrid)
					return (GeneralGridProvider)GridField.GetValue(PageProvider);
			}
			return null;
		}

		/// <summary>
		/// The rows of a grid provider for the shown record (the relation parameters come from it).
		/// </summary>
		private static DataTable GridRows(GeneralGridProvider Grid)
		{
			int RowCount;
			Grid.RaiseSetRelationParameters();
			return Grid.DataProvider.SelectItems(0, 0, out RowCount);
		}

		/// <summary>
		/// The grid row that ?row= names, selected by the grid's provider (a new empty item when
		/// there is no such row).
		/// </summary>
		private GeneralDataProviderItem RowItem(GeneralGridProvider Grid)
		{
			int Index;
			if (int.TryParse(EditRow, out Index) && Index >= 0)
			{
				Grid.RaiseSetRelationParameters();
				Grid.DataProvider.SelectItem(Index + 1, FormPositioningEnum.Current);
				if (Grid.DataProvider.PageNumber == Index + 1)
					return Grid.DataProvider.Item;
			}
			return Grid.GetDataProviderItem(Grid.DataProvider);
		}

		private void ShowRow()
		{
			GeneralGridProvider Grid = EditedGrid();
			if (Grid == null || EditRow == "new")
				return;
			GeneralDataProviderItem Item = RowItem(Grid);
			foreach (KeyValuePair<string, TextBox> Input in RowInputs)
				Input.Value.Text = Item[Input.Key].GetFormattedValue();
		}

		private void RowSave_Click(object sender, EventArgs e)
		{
			GeneralGridProvider Grid = EditedGrid();
			GeneralDataProviderItem Item = EditRow == "new" ? Grid.GetDataProviderItem(Grid.DataProvider) : RowItem(Grid);
			// The stored row, by whose key the update finds it though a key field was edited.
			if (EditRow != "new")
				Grid.DataProvider.Item = RowItem(Grid);
			foreach (KeyValuePair<string, TextBox> Input in RowInputs)
				SetFromText(Item, Input.Key, Input.Value.Text, true);
			LoadFiles(Item, RowFileInputs);
			if (Item.Errors.Count > 0)
			{
				AddErrors(Item);
				return;
			}
			Grid.RaiseSetRelationFields(Item);
			if (EditRow == "new" ? Grid.InsertItem(Item) : Grid.UpdateItem(Item))
				Response.Redirect(PageUrl(null, null));
			else
				AddErrors(Item);
		}

		private void RowDelete_Click(object sender, EventArgs e)
		{
			GeneralGridProvider Grid = EditedGrid();
			GeneralDataProviderItem Item = RowItem(Grid);
			if (Grid.DeleteItem(Item))
				Response.Redirect(PageUrl(null, null));
			else
				AddErrors(Item);
		}

		/// <summary>
		/// This page's address for the shown record (?id= its key, else ?pos= its position), with
		/// the row editor of Grid / Row when given.
		/// </summary>
		private string PageUrl(string Grid, string Row)
		{
			StringBuilder Url = new StringBuilder(Request.Path + "?");
			string[] Key = ViewState["Key"] as string[];
			if (Key != null && !string.IsNullOrEmpty(DataProvider.IndexName))
				Url.Append("id=" + HttpUtility.UrlEncode(string.Join("|", Key)));
			else if (ViewState["Pos"] != null)
				Url.Append("pos=" + ViewState["Pos"]);
			if (Grid != null)
				Url.Append("&grid=" + HttpUtility.UrlEncode(Grid) + "&row=" + HttpUtility.UrlEncode(Row));
			return Url.ToString();
		}

		private void ListPage_Click(string ListName, string Argument)
		{
			int Current = ViewState["Page_" + ListName] == null ? 0 : (int)ViewState["Page_" + ListName];
			if (Argument == "F")
				Current = 0;
			else if (Argument == "P")
				Current = Math.Max(0, Current - 1);
			else if (Argument == "N")
				Current = Current + 1;
			else if (Argument == "L")
				Current = -1;
			else
				Current = int.Parse(Argument);
			ViewState["Page_" + ListName] = Current;
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			StringBuilder Html = new StringBuilder();
			if (Messages.Count > 0)
			{
				Html.Append("<ul>");
				foreach (string Message in Messages)
				{
					if (Message.StartsWith("!"))
						Html.Append("<li class=\"errors\">" + HttpUtility.HtmlEncode(Message.Substring(1)) + "</li>");
					else
						Html.Append("<li>" + HttpUtility.HtmlEncode(Message) + "</li>");
				}
				Html.Append("</ul>\n");
			}
			ErrorList.Text = Html.ToString();
			RecordInfo.Text = "<p>" + (PageState == FormStateEnum.Insert ? "Novo registro" : "Registro " + DataProvider.PageNumber + " de " + DataProvider.PageCount) + "</p>\n";

			// A grid shows the rows of the shown record; a new record has none yet.
			foreach (FieldInfo GridField in PageState == FormStateEnum.Edit ? Grids : new List<FieldInfo>())
			{
				GeneralGridProvider Grid = (GeneralGridProvider)GridField.GetValue(PageProvider);
				DataTable Rows = GridRows(Grid);
				StringBuilder Table = new StringBuilder();
				AppendTable(Table, Rows, GridField.Name, Grid.DataProvider.TableName);
				Table.Append("<p><a href=\"" + HttpUtility.HtmlAttributeEncode(PageUrl(GridField.Name, "new")) + "\">Adicionar linha</a></p>\n");
				GridTables[GridField.Name].Text = Table.ToString();
			}

			foreach (FieldInfo ListField in Lists)
			{
				GeneralListControlProvider List = (GeneralListControlProvider)ListField.GetValue(PageProvider);
				List.SetParametersValues(List.DataProvider);
				int Current = ViewState["Page_" + ListField.Name] == null ? 0 : (int)ViewState["Page_" + ListField.Name];
				DataTable Rows = RepeaterPagerControler.ControlPagesButtons(ListPagers[ListField.Name], ListPagerButtons, ListPageSize, ref Current, true, true, List.DataProvider);
				ViewState["Page_" + ListField.Name] = Current;
				StringBuilder Table = new StringBuilder();
				AppendTable(Table, Rows, null, List.DataProvider.TableName);
				ListTables[ListField.Name].Text = Table.ToString();
			}

			foreach (FieldInfo ChartField in Charts)
			{
				int RowCount;
				StringBuilder Table = new StringBuilder();
				AppendTable(Table, ((GeneralDataProvider)ChartField.GetValue(PageProvider)).SelectItems(0, 0, out RowCount), null, null);
				ChartTables[ChartField.Name].Text = Table.ToString();
			}
		}

		/// <summary>
		/// Writes rows as an HTML table; with GridName each row gets a link to its editor, and the
		/// cells of Table's file and photo columns link to what they store.
		/// </summary>
		private void AppendTable(StringBuilder Html, DataTable Rows, string GridName, string Table)
		{
			Html.Append("<table class=\"g\"><tr>");
			if (GridName != null)
				Html.Append("<th></th>");
			foreach (DataColumn Column in Rows.Columns)
				Html.Append("<th>" + HttpUtility.HtmlEncode(Column.ColumnName) + "</th>");
			Html.Append("</tr>\n");
			for (int i = 0; i < Rows.Rows.Count; i++)
			{
				Html.Append("<tr>");
				if (GridName != null)
					Html.Append("<td><a href=\"" + HttpUtility.HtmlAttributeEncode(PageUrl(GridName, i.ToString())) + "\">editar</a></td>");
				foreach (DataColumn Column in Rows.Columns)
					Html.Append("<td>" + CellHtml(Table, Rows.Rows[i], Column) + "</td>");
				Html.Append("</tr>\n");
			}
			Html.Append("</table>\n");
		}

		private static string CellText(object Value)
		{
			if (Value is DateTime)
				return ((DateTime)Value).ToString("dd/MM/yyyy HH:mm");
			if (Value is byte[])
				return "(arquivo)";
			return Convert.ToString(Value);
		}

		/// <summary>
		/// The file input of a binary or file-path column, the place of the link to what the column
		/// stores, and the value the chosen file gave the column (kept, so the file is saved once).
		/// </summary>
		private class FileInput
		{
			public FieldBase Field;
			public FileUpload Upload;
			public Literal Link;
			public object Stored;
		}

		/// <summary>
		/// The key column by which MediaHandler.aspx finds what Column of Table stores; null when
		/// the handler serves no such binary or file-path column.
		/// </summary>
		private static string MediaKey(string Table, string Column)
		{
			string Key;
			if (MediaHandlerPage.MediaColumns.TryGetValue(Table + "." + Column, out Key) || MediaHandlerPage.PathColumns.TryGetValue(Table + "." + Column, out Key))
				return Key;
			return null;
		}

		/// <summary>
		/// Adds a file input named "U_" + ID and, after it, the place of its link.
		/// </summary>
		private static FileInput AddFileInput(Control Form, string ID, FieldBase Field)
		{
			FileInput Input = new FileInput();
			Input.Field = Field;
			Input.Upload = new FileUpload();
			Input.Upload.ID = "U_" + ID;
			Input.Link = new Literal();
			Form.Controls.Add(new LiteralControl(" "));
			Form.Controls.Add(Input.Upload);
			Form.Controls.Add(Input.Link);
			return Input;
		}

		/// <summary>
		/// Puts each chosen file into its field: a binary column gets the file's bytes followed by
		/// "|" and the file's name (the layout MediaHandlerHelper.ParseFileContent reads), a path
		/// column the path "~/Arquivos/&lt;unique prefix&gt;_&lt;name&gt;" of the file saved there. A field
		/// whose input has no file keeps its value.
		/// </summary>
		private void LoadFiles(GeneralDataProviderItem Item, Dictionary<string, FileInput> Files)
		{
			foreach (KeyValuePair<string, FileInput> File in Files)
			{
				FileUpload Upload = File.Value.Upload;
				if (!Upload.HasFile)
					continue;
				if (File.Value.Stored == null)
				{
					string Name = Upload.FileName.Substring(Upload.FileName.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
					if (File.Value.Field is BinaryField)
					{
						System.IO.MemoryStream Bytes = new System.IO.MemoryStream();
						Upload.FileContent.CopyTo(Bytes);
						byte[] Trailer = Encoding.UTF8.GetBytes("|" + Name);
						Bytes.Write(Trailer, 0, Trailer.Length);
						File.Value.Stored = Bytes.ToArray();
					}
					else
					{
						string Path = "~/Arquivos/" + Guid.NewGuid().ToString("N") + "_" + Name;
						System.IO.Directory.CreateDirectory(Server.MapPath("~/Arquivos"));
						Upload.SaveAs(Server.MapPath(Path));
						File.Value.Stored = Path;
					}
				}
				Item[File.Key].SetValue(File.Value.Stored);
			}
		}

		/// <summary>
		/// Shows beside each file input of the form the link to what the shown record stores.
		/// </summary>
		private void ShowFileLinks(GeneralDataProviderItem Item)
		{
			foreach (KeyValuePair<string, FileInput> File in FileInputs)
			{
				string Column = File.Value.Field.Name;
				File.Value.Link.Text = Item == null ? "" : " " + MediaLink(DataProvider.TableName, Column, Item[MediaKey(DataProvider.TableName, Column)].Value, Item[File.Key].Value);
			}
		}

		/// <summary>
		/// A cell of a row of Table: a link to what it stores where its column is a file or photo
		/// column of Table and the row has its key, else its text.
		/// </summary>
		private string CellHtml(string Table, DataRow Row, DataColumn Column)
		{
			string Key = MediaKey(Table, Column.ColumnName);
			if (Key == null || !Row.Table.Columns.Contains(Key))
				return HttpUtility.HtmlEncode(CellText(Row[Column]));
			return MediaLink(Table, Column.ColumnName, Row[Key], Row[Column]);
		}

		/// <summary>
		/// Value's text as a link to MediaHandler.aspx?table=&amp;column=&amp;id=, which serves what Column
		/// of Table's record Id stores, with the image above it for a photo (a binary column, or a
		/// path to an image file); "" when nothing is stored.
		/// </summary>
		private string MediaLink(string Table, string Column, object Id, object Value)
		{
			string Text = HttpUtility.HtmlEncode(CellText(Value));
			if (Text == "")
				return "";
			string Url = HttpUtility.HtmlAttributeEncode(ResolveUrl("~/MediaHandler.aspx") + "?table=" + HttpUtility.UrlEncode(Table) + "&column=" + HttpUtility.UrlEncode(Column) + "&id=" + HttpUtility.UrlEncode(Convert.ToString(Id)));
			if (Value is byte[] || MimeMapping.GetMimeMapping((string)Value).StartsWith("image/"))
				Text = "<img src=\"" + Url + "\" alt=\"\" height=\"80\" /><br />" + Text;
			return "<a href=\"" + Url + "\">" + Text + "</a>";
		}
	}
}
