/*
 * Holds a page's name and description as two get/set properties. The parameterless constructor
 * leaves both null until they are assigned.
 */
namespace zentatro.AccessControl
{
  public class SitePage
  {
    private string _pagename;
    
    private string _pagedescription;
    
    public string PageName
    {
      get
      {
        return _pagename;
      }
      set
      {
        _pagename = value;
      }
    }
    
    public string PageDescription
    {
      get
      {
        return _pagedescription;
      }
      set
      {
        _pagedescription = value;
      }
    }
    
    public SitePage()
    {
    }
  }
}
