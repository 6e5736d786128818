/*
 * Models the site's pages and menus for access control. Site.LoadPages reads an XML file and adds
 * one SitePage for each child of the root, named by its "nome" attribute. SiteMenu holds a name, a
 * text and a nested SiteMenuCollection, so menus can form a tree. Both collections are typed
 * wrappers over CollectionBase.
 */
namespace zentatro.AccessControl
{
    #region SitePages
    public class SitePageCollection : System.Collections.CollectionBase
    {

        public virtual void Add(SitePage NewItem)
        {
            List.Add(NewItem);
        }

        public virtual SitePage this[int Index]
        {
            get
            {
                // A negative index yields null instead of throwing; an index past the end still
                // throws ArgumentOutOfRangeException.
                if (Index >= 0)
                {
                    return ((SitePage)List[Index]);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                List[Index] = value;
            }
        }
    }
    #endregion

    public class SiteMenu
    {
        public SiteMenuCollection MenuItems = new SiteMenuCollection();
        private string _menuname;
        private string _menutext;
        public string MenuName
        {
            get { return _menuname; }
            set { _menuname = value; }
        }
        public string MenuText
        {
            get { return _menutext; }
            set { _menutext = value; }
        }
    }

    #region SiteMenu
    public class SiteMenuCollection : System.Collections.CollectionBase
    {

        public virtual void Add(SiteMenu NewMenu)
        {
            List.Add(NewMenu);
        }

        public virtual SiteMenu this[int Index]
        {
            get
            {
                // Unlike the page collection, a negative index throws here.
                return ((SiteMenu)List[Index]);
            }
            set
            {
                List[Index] = value;
            }
        }
    }
    #endregion

    /// <summary>
    /// Summary description for Site
    /// </summary>
    public class Site
    {
        public SitePageCollection Pages;
        public SiteMenu Menu = new SiteMenu();

        #region constructor
        public Site()
        {
        }
        #endregion

        #region LoadPages Method
        public void LoadPages(string FilePath)
        {

            Pages = new SitePageCollection();

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            doc.XmlResolver = null;
            doc.Load(FilePath);

            // Takes the second top-level node, which is the root element when the file opens with
            // an XML declaration.
            System.Xml.XmlNode root = doc.FirstChild.NextSibling;
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                SitePage Page = new SitePage();
                // A child without a "nome" attribute gives null from GetNamedItem, and reading
                // Value then throws NullReferenceException; a child with no attribute collection,
                // such as a comment node, fails the same way.
                Page.PageName = root.ChildNodes[i].Attributes.GetNamedItem("nome").Value;
                Pages.Add(Page);
            }
        }
        #endregion

    }
}
