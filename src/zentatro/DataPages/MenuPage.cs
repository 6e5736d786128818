/*
 * Builds the whole menu as one HTML literal once the user passes the authentication check. The
 * page list comes from Site.LoadPages, and each page's area and title come from reading pages.xml
 * a second time. Links are grouped by area and written in the order each area first appears.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Xml;
using zentatro.AccessControl;
using zentatro.DataProviders;

namespace zentatro.DataPages
{
	/// <summary>
	/// Default.aspx: the menu, a link to Pages/&lt;Screen&gt;.aspx for every page that
	/// Site.LoadPages reads from pages.xml, grouped by the page's area attribute.
	/// </summary>
	public class MenuPage : Page
	{
		protected override void OnInit(EventArgs e)
		{
			Utility.CheckAuthentication(this, false);
			base.OnInit(e);
			string FilePath = Server.MapPath("~/pages.xml");
			Site Pages = new Site();
			Pages.LoadPages(FilePath);

			// The area and title of each page (attributes LoadPages does not read).
			XmlDocument Doc = new XmlDocument();
			// With no resolver, external DTDs or entities named in the file are not fetched.
			Doc.XmlResolver = null;
			Doc.Load(FilePath);
			Dictionary<string, XmlElement> Elements = new Dictionary<string, XmlElement>();
			foreach (XmlElement Element in Doc.DocumentElement.ChildNodes)
				Elements[Element.GetAttribute("nome")] = Element;

			List<string> Areas = new List<string>();
			Dictionary<string, StringBuilder> Links = new Dictionary<string, StringBuilder>();
			foreach (SitePage Entry in Pages.Pages)
			{
				XmlElement Element = Elements[Entry.PageName];
				string Area = Element.GetAttribute("area");
				string Title = Element.GetAttribute("titulo");
				// Areas keeps first-seen order: pages A (area X), B (area Y), C (area X) give X
				// with A and C, then Y with B.
				if (!Links.ContainsKey(Area))
				{
					Areas.Add(Area);
					Links.Add(Area, new StringBuilder());
				}
				Links[Area].Append("<li><a href=\"Pages/" + HttpUtility.UrlPathEncode(Entry.PageName) + ".aspx\">"
					+ HttpUtility.HtmlEncode(Title == "" ? Entry.PageName : Title) + "</a></li>\n");
			}

			StringBuilder Html = new StringBuilder("<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\" /><title>zentatro</title></head>\n<body>\n");
			Html.Append("<p>" + HttpUtility.HtmlEncode(EnvironmentVariable.LoggedNameUser) + " | <a href=\"Login.aspx?sair=1\">Sair</a></p>\n<h1>Menu</h1>\n");
			foreach (string Area in Areas)
				Html.Append("<h2>" + HttpUtility.HtmlEncode(Area) + "</h2>\n<ul>\n" + Links[Area] + "</ul>\n");
			Html.Append("</body>\n</html>\n");
			Controls.Add(new LiteralControl(Html.ToString()));
		}
	}
}
