using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using MySql.Data.MySqlClient;
using Xunit;

// The tests share one site and one database: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A browser for the tests: signs in to the running site (http://127.0.0.1:8080/, started by
/// .ci/run, or the address in ZENTATRO_URL), opens pages and posts their forms back as a browser
/// does, pressing a button by its text.
/// </summary>
public class SiteClient
{
	public static readonly string BaseUrl = Environment.GetEnvironmentVariable("ZENTATRO_URL") ?? "http://127.0.0.1:8080/";

	private readonly CookieContainer Cookies = new CookieContainer();

	/// <summary>
	/// The last page received and the address it came from.
	/// </summary>
	public string Html { get; private set; }

	public string Url { get; private set; }

	public static SiteClient SignedIn()
	{
		SiteClient Client = new SiteClient();
		Client.SignIn("admin", "admin");
		if (Client.Url.Contains("Login.aspx"))
			throw new InvalidOperationException("sign-in refused");
		return Client;
	}

	public string SignIn(string Login, string Password)
	{
		Open("Login.aspx");
		return Press("Entrar", new Dictionary<string, string> { { InputNamed("text"), Login }, { InputNamed("password"), Password } });
	}

	/// <summary>
	/// GETs a page (a path under the site root, e.g. "Pages/Cadastro_de_Armas.aspx?id=3").
	/// </summary>
	public string Open(string Path)
	{
		return Send(BaseUrl + Path, null, null);
	}

	/// <summary>
	/// GETs a file (a path under the site root) and returns its bytes as they came.
	/// </summary>
	public byte[] Download(string Path)
	{
		HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(BaseUrl + Path);
		Request.CookieContainer = Cookies;
		using (HttpWebResponse Response = (HttpWebResponse)Request.GetResponse())
		using (MemoryStream Bytes = new MemoryStream())
		{
			Response.GetResponseStream().CopyTo(Bytes);
			return Bytes.ToArray();
		}
	}

	/// <summary>
	/// Posts the current page's form back with its inputs as they are, the given values put over
	/// them (by input name, e.g. "F_ARM_STATUS"), and the submit button whose text is ButtonText;
	/// with FileInput (e.g. "U_F_URL") as multipart/form-data, File chosen in it as FileName.
	/// </summary>
	public string Press(string ButtonText, IDictionary<string, string> Values = null, string FileInput = null, string FileName = null, byte[] File = null)
	{
		Dictionary<string, string> Form = FormValues();
		if (Values != null)
			foreach (KeyValuePair<string, string> Value in Values)
				Form[Value.Key] = Value.Value;
		// A quoted value may hold '>' (the pager's ">>") and comes HTML-encoded ("&lt;&lt;").
		Match Button = Regex.Match(Html, "<input(?:[^>\"]|\"[^\"]*\")*type=\"submit\"(?:[^>\"]|\"[^\"]*\")*>", RegexOptions.IgnoreCase);
		for (; Button.Success; Button = Button.NextMatch())
			if (HttpUtility.HtmlDecode(Attribute(Button.Value, "value")) == ButtonText)
				break;
		if (!Button.Success)
			throw new InvalidOperationException("no button " + ButtonText + " on " + Url);
		Form[Attribute(Button.Value, "name")] = ButtonText;
		return Post(Form, FileInput, FileName, File);
	}

	/// <summary>
	/// Picks Value in the list Name: the form is posted back with no button, as the list's
	/// onchange does.
	/// </summary>
	public string Pick(string Name, string Value)
	{
		Dictionary<string, string> Form = FormValues();
		Form[Name] = Value;
		return Post(Form);
	}

	private string Post(Dictionary<string, string> Form, string FileInput = null, string FileName = null, byte[] File = null)
	{
		string Boundary = Guid.NewGuid().ToString("N");
		StringBuilder Body = new StringBuilder();
		foreach (KeyValuePair<string, string> Field in Form)
		{
			if (FileInput == null)
				Body.Append(Body.Length == 0 ? "" : "&").Append(HttpUtility.UrlEncode(Field.Key)).Append('=').Append(HttpUtility.UrlEncode(Field.Value));
			else
				Body.Append("--" + Boundary + "\r\nContent-Disposition: form-data; name=\"" + Field.Key + "\"\r\n\r\n" + Field.Value + "\r\n");
		}
		if (FileInput != null)
			Body.Append("--" + Boundary + "\r\nContent-Disposition: form-data; name=\"" + FileInput + "\"; filename=\"" + FileName + "\"\r\n\r\n");
		MemoryStream Bytes = new MemoryStream();
		foreach (byte[] Part in new[] { Encoding.UTF8.GetBytes(Body.ToString()), File ?? new byte[0], Encoding.UTF8.GetBytes(FileInput == null ? "" : "\r\n--" + Boundary + "--\r\n") })
			Bytes.Write(Part, 0, Part.Length);
		string Action = HttpUtility.HtmlDecode(Attribute(Regex.Match(Html, "<form[^>]*>").Value, "action"));
		return Send(string.IsNullOrEmpty(Action) ? Url : new Uri(new Uri(Url), Action).ToString(), Bytes.ToArray(), FileInput == null ? "application/x-www-form-urlencoded" : "multipart/form-data; boundary=" + Boundary);
	}

	/// <summary>
	/// The value of an input, text area or list of the current page, null when there is none.
	/// </summary>
	public string Value(string Name)
	{
		string Found;
		return FormValues().TryGetValue(Name, out Found) ? Found : null;
	}

	/// <summary>
	/// The form's inputs as a browser would post them (submit buttons left out).
	/// </summary>
	private Dictionary<string, string> FormValues()
	{
		Dictionary<string, string> Form = new Dictionary<string, string>();
		foreach (Match Input in Regex.Matches(Html, "<input[^>]*>", RegexOptions.IgnoreCase))
		{
			string Type = (Attribute(Input.Value, "type") ?? "text").ToLowerInvariant();
			string Name = Attribute(Input.Value, "name");
			if (Name == null || Type == "submit" || Type == "button" || Type == "file" || ((Type == "checkbox" || Type == "radio") && !Input.Value.Contains("checked")))
				continue;
			Form[Name] = HttpUtility.HtmlDecode(Attribute(Input.Value, "value") ?? (Type == "checkbox" ? "on" : ""));
		}
		foreach (Match Area in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
			Form[Area.Groups[1].Value] = HttpUtility.HtmlDecode(Area.Groups[2].Value.TrimStart('\r', '\n'));
		foreach (Match Select in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
		{
			Match Option = Regex.Match(Select.Groups[2].Value, "<option[^>]*selected[^>]*>", RegexOptions.IgnoreCase);
			if (!Option.Success)
				Option = Regex.Match(Select.Groups[2].Value, "<option[^>]*>", RegexOptions.IgnoreCase);
			Form[Select.Groups[1].Value] = Option.Success ? HttpUtility.HtmlDecode(Attribute(Option.Value, "value") ?? "") : "";
		}
		return Form;
	}

	private string InputNamed(string Type)
	{
		foreach (Match Input in Regex.Matches(Html, "<input[^>]*>", RegexOptions.IgnoreCase))
			if ((Attribute(Input.Value, "type") ?? "text") == Type)
				return Attribute(Input.Value, "name");
		throw new InvalidOperationException("no " + Type + " input on " + Url);
	}

	private static string Attribute(string Tag, string Name)
	{
		Match Found = Regex.Match(Tag, "\\s" + Name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
		return Found.Success ? Found.Groups[1].Value : null;
	}

	private string Send(string Address, byte[] Body, string ContentType)
	{
		for (int Redirects = 0; ; Redirects++)
		{
			HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(Address);
			Request.CookieContainer = Cookies;
			Request.AllowAutoRedirect = false;
			Request.Timeout = 600000;
			if (Body != null)
			{
				Request.Method = "POST";
				Request.ContentType = ContentType;
				using (Stream Out = Request.GetRequestStream())
					Out.Write(Body, 0, Body.Length);
			}
			HttpWebResponse Response;
			try
			{
				Response = (HttpWebResponse)Request.GetResponse();
			}
			catch (WebException Failure) when (Failure.Response != null)
			{
				Response = (HttpWebResponse)Failure.Response;
			}
			using (Response)
			{
				int Status = (int)Response.StatusCode;
				if (Status >= 300 && Status < 400 && Redirects < 5)
				{
					Address = new Uri(new Uri(Address), Response.Headers["Location"]).ToString();
					Body = null;
					continue;
				}
				using (StreamReader Reader = new StreamReader(Response.GetResponseStream(), Encoding.UTF8))
					Html = Reader.ReadToEnd();
				Url = Address;
				if (Status >= 500)
					throw new InvalidOperationException("HTTP " + Status + " on " + Address + ": " + Html);
				return Html;
			}
		}
	}
}

/// <summary>
/// Direct reads and writes on the test databases (user torridor on 127.0.0.1), to prepare rows
/// and to check what a job wrote.
/// </summary>
public static class Db
{
	public static string ConnectionString(string Database = "torridor")
	{
		return "Server=127.0.0.1;Port=3306;Database=" + Database + ";Uid=torridor;Pwd=torridor;SslMode=None;CharSet=utf8mb4";
	}

	/// <summary>
	/// Runs a statement with @p0, @p1 … parameters and returns the first column of the first row
	/// (for an INSERT, the id it generated).
	/// </summary>
	public static object Scalar(string Sql, params object[] Values)
	{
		using (MySqlConnection Connection = new MySqlConnection(ConnectionString()))
		{
			Connection.Open();
			MySqlCommand Command = new MySqlCommand(Sql, Connection);
			for (int i = 0; i < Values.Length; i++)
				Command.Parameters.AddWithValue("@p" + i, Values[i] ?? DBNull.Value);
			object Result = Command.ExecuteScalar();
			if (Sql.TrimStart().StartsWith("INSERT", StringComparison.OrdinalIgnoreCase))
				return Command.LastInsertedId;
			return Result == DBNull.Value ? null : Result;
		}
	}

	public static DataTable Table(string Sql, params object[] Values)
	{
		using (MySqlConnection Connection = new MySqlConnection(ConnectionString()))
		{
			MySqlCommand Command = new MySqlCommand(Sql, Connection);
			for (int i = 0; i < Values.Length; i++)
				Command.Parameters.AddWithValue("@p" + i, Values[i] ?? DBNull.Value);
			DataTable Result = new DataTable();
			new MySqlDataAdapter(Command).Fill(Result);
			return Result;
		}
	}
}

/// <summary>
/// The steps and checks the area tests share (their files say "using static Jobs;").
/// </summary>
public static class Jobs
{
	/// <summary>
	/// A run tag of eight hex digits that tells this run's rows from the others.
	/// </summary>
	public static string NewTag()
	{
		return Guid.NewGuid().ToString("N").Substring(0, 8);
	}

	/// <summary>
	/// The first column of the first row of a query (or the id an INSERT generated) as a number.
	/// </summary>
	public static long Number(string Sql, params object[] Values)
	{
		return Convert.ToInt64(Db.Scalar(Sql, Values));
	}

	public static long Count(string Table, string Column, object Value)
	{
		return Number("SELECT COUNT(*) FROM " + Table + " WHERE " + Column + " = @p0", Value);
	}

	public static long Vehicle(string Name, int Status)
	{
		return Number("INSERT INTO tb_viaturas (VIA_VIATURA, VIA_STATUS) VALUES (@p0, @p1)", Name, Status);
	}

	public static long VehicleStatus(long Vehicle)
	{
		return Number("SELECT VIA_STATUS FROM tb_viaturas WHERE VIA_ID = @p0", Vehicle);
	}

	/// <summary>
	/// "F_A=1;F_B=x" as a dictionary, with {t} replaced by Tag.
	/// </summary>
	public static Dictionary<string, string> Values(string Pairs, string Tag = "")
	{
		Dictionary<string, string> Result = new Dictionary<string, string>();
		foreach (string Pair in Pairs.Replace("{t}", Tag).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			Result[Pair.Substring(0, Pair.IndexOf('='))] = Pair.Substring(Pair.IndexOf('=') + 1);
		return Result;
	}

	/// <summary>
	/// The shown page as text, its entities decoded (messages come as "n&#227;o").
	/// </summary>
	public static string Text(SiteClient Client)
	{
		return WebUtility.HtmlDecode(Client.Html);
	}

	/// <summary>
	/// The HTML of a dropdown of the shown page, its entities decoded.
	/// </summary>
	public static string Options(SiteClient Client, string Name)
	{
		return HttpUtility.HtmlDecode(Regex.Match(Client.Html, "<select name=\"" + Name + "\".*?</select>", RegexOptions.Singleline).Value);
	}

	/// <summary>
	/// Opens the row editor of Grid (Row "new" or a row index) under the record Id and presses Button.
	/// </summary>
	public static void Row(SiteClient Client, string Screen, object Id, string Grid, string Row, string Button, Dictionary<string, string> Values = null)
	{
		Client.Open("Pages/" + Screen + ".aspx?id=" + Id + "&grid=" + Grid + "&row=" + Row);
		Client.Press(Button, Values);
	}

	/// <summary>
	/// The index of the first row of Grid on the shown page whose cells hold Text.
	/// </summary>
	public static string RowIndex(SiteClient Client, string Grid, string Text)
	{
		foreach (Match Found in Regex.Matches(Client.Html, "grid=" + Grid + "&amp;row=(\\d+)\">editar</a></td>(.*?)</tr>"))
			if (Found.Groups[2].Value.Contains(Text))
				return Found.Groups[1].Value;
		throw new InvalidOperationException(Text + " not in " + Grid);
	}

	/// <summary>
	/// The index of the row of a grid on the shown page with a cell that is Text (-1 when none).
	/// </summary>
	public static int RowOf(SiteClient Client, string Grid, string Text)
	{
		foreach (Match Row in Regex.Matches(Client.Html, "grid=" + Grid + "&amp;row=(\\d+)\">editar</a></td>(.*?)</tr>"))
			if (Row.Groups[2].Value.Contains(">" + Text + "<"))
				return int.Parse(Row.Groups[1].Value);
		return -1;
	}

	/// <summary>
	/// The search of Screen narrows Grid: of the rows with a cell First and a cell Second, the
	/// first search of Searches ("S_COLUMN=value;S_OTHER=value", a column each) keeps First's
	/// only, the second Second's only, whose row editor then opens; an empty search shows both.
	/// </summary>
	public static void SearchNarrows(SiteClient Client, string Screen, string Grid, string First, string Second, string Searches)
	{
		Dictionary<string, string> Empty = Values(Regex.Replace(Searches, "=[^;]*", "="));
		string[] Kept = { First, Second };
		int Shown = 0;
		Client.Open("Pages/" + Screen + ".aspx");
		foreach (KeyValuePair<string, string> Search in Values(Searches))
		{
			Dictionary<string, string> Posted = new Dictionary<string, string>(Empty);
			Posted[Search.Key] = Search.Value;
			Client.Press("Pesquisar", Posted);
			Assert.True(RowOf(Client, Grid, Kept[Shown]) >= 0, Search.Key + " lost " + Kept[Shown]);
			Assert.Equal(-1, RowOf(Client, Grid, Kept[1 - Shown++]));
		}
		Client.Open("Pages/" + Screen + ".aspx?grid=" + Grid + "&row=" + RowOf(Client, Grid, Second));
		Assert.Contains("value=\"" + Second + "\"", Client.Html);
		Client.Press("Pesquisar", Empty);
		Assert.True(RowOf(Client, Grid, First) >= 0 && RowOf(Client, Grid, Second) >= 0);
	}

	/// <summary>
	/// The checkout's root folder (the one holding web/).
	/// </summary>
	public static string Root()
	{
		string Folder = AppDomain.CurrentDomain.BaseDirectory;
		while (!Directory.Exists(Path.Combine(Folder, "web")))
			Folder = Path.GetDirectoryName(Folder.TrimEnd(Path.DirectorySeparatorChar));
		return Folder;
	}

	/// <summary>
	/// The content of a file to upload: Count random bytes.
	/// </summary>
	public static byte[] RandomFile(int Count)
	{
		byte[] Content = new byte[Count];
		new Random().NextBytes(Content);
		return Content;
	}

	/// <summary>
	/// What the shown page links as column Column of Table's record Id, fetched through that link
	/// to MediaHandler.aspx.
	/// </summary>
	public static byte[] Linked(SiteClient Client, string Table, string Column, object Id)
	{
		string Link = "MediaHandler.aspx?table=" + Table + "&column=" + Column + "&id=" + Id;
		Assert.Contains("<a href=\"/" + HttpUtility.HtmlAttributeEncode(Link) + "\">", Client.Html);
		return Client.Download(Link);
	}

	/// <summary>
	/// A form job: two records saved (Fields, {t} a run tag), the second edited in EditField,
	/// the first found again by its key and deleted; a new record with Required left empty is
	/// refused with "&lt;Label&gt; não pode ser vazio!" and nothing saved.
	/// </summary>
	public static void FormAddsEditsFindsAndDeletes(string Screen, string Table, string Key, string Fields, string EditField, string Required, string Label)
	{
		SiteClient Client = SiteClient.SignedIn();
		string Mark = NewTag();
		Client.Open("Pages/" + Screen + ".aspx");
		string[] Ids = new string[2];
		for (int i = 0; i < 2; i++)
		{
			Client.Press("Novo");
			Client.Press("Salvar", Values(Fields, Mark + i));
			Ids[i] = Client.Value("F_" + Key);
			Assert.Equal(1L, Count(Table, Key, Ids[i]));
		}
		Client.Press("Salvar", new Dictionary<string, string> { { EditField, "Editado " + Mark } });
		Assert.Equal("Editado " + Mark, Db.Scalar("SELECT " + EditField.Substring(2) + " FROM " + Table + " WHERE " + Key + " = @p0", Ids[1]));
		Client.Open("Pages/" + Screen + ".aspx?id=" + Ids[0]);
		Assert.Equal(Ids[0], Client.Value("F_" + Key));
		Client.Press("Excluir");
		Assert.Equal(0L, Count(Table, Key, Ids[0]));

		long Before = Number("SELECT COUNT(*) FROM " + Table);
		Client.Press("Novo");
		Dictionary<string, string> Empty = Values(Fields, Mark);
		Empty[Required] = "";
		Client.Press("Salvar", Empty);
		Assert.Contains(Label + " não pode ser vazio!", HttpUtility.HtmlDecode(Client.Html));
		Assert.Equal(Before, Number("SELECT COUNT(*) FROM " + Table));
	}

	/// <summary>
	/// Saving a new record on Screen with Values is refused with Message (as the page encodes it)
	/// and Table gains no row.
	/// </summary>
	public static void SaveIsRefused(string Screen, string Table, Dictionary<string, string> Values, string Message)
	{
		SiteClient Client = SiteClient.SignedIn();
		Client.Open("Pages/" + Screen + ".aspx");
		Client.Press("Novo");
		long Before = Number("SELECT COUNT(*) FROM " + Table);
		Client.Press("Salvar", Values);
		Assert.Contains(HttpUtility.HtmlEncode(Message), Client.Html);
		Assert.Equal(Before, Number("SELECT COUNT(*) FROM " + Table));
	}
}
