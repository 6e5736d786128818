using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using MySql.Data.MySqlClient;

// The tests share one site and one database: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A browser for the tests: signs in to the running site (http://127.0.0.1:8080/, started by
/// .ci/run), opens pages and posts their forms back as a browser does, pressing a button by its
/// text.
/// </summary>
public class SiteClient
{
	public const string BaseUrl = "http://127.0.0.1:8080/";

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
		return Send(BaseUrl + Path, null);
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
	/// them (by input name, e.g. "F_ARM_STATUS"), and the submit button whose text is ButtonText.
	/// </summary>
	public string Press(string ButtonText, IDictionary<string, string> Values = null)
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
		StringBuilder Body = new StringBuilder();
		foreach (KeyValuePair<string, string> Field in Form)
			Body.Append(Body.Length == 0 ? "" : "&").Append(HttpUtility.UrlEncode(Field.Key)).Append('=').Append(HttpUtility.UrlEncode(Field.Value));
		string Action = HttpUtility.HtmlDecode(Attribute(Regex.Match(Html, "<form[^>]*>").Value, "action"));
		return Send(string.IsNullOrEmpty(Action) ? Url : new Uri(new Uri(Url), Action).ToString(), Body.ToString());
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
			if (Name == null || Type == "submit" || Type == "button" || ((Type == "checkbox" || Type == "radio") && !Input.Value.Contains("checked")))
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

	private string Send(string Address, string Body)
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
				Request.ContentType = "application/x-www-form-urlencoded";
				byte[] Bytes = Encoding.UTF8.GetBytes(Body);
				using (Stream Out = Request.GetRequestStream())
					Out.Write(Bytes, 0, Bytes.Length);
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
