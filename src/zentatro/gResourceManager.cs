/*
 * A ResourceManager whose two GetString overloads return the requested key itself when no resource
 * string is found, so a missing entry is shown as its key text instead of null.
 */
using System.Data;
using System.Reflection;
using System.Resources;
using System.Web;
using COMPONENTS.Data;

namespace zentatro
{
    public class gResourceManager : ResourceManager
    {
        public gResourceManager(string baseName, Assembly assembly) : base(baseName, assembly)
        {
        }

        public override string GetString(string name)
        {
            string s = null;
            s = base.GetString(name);
            if (s == null)
                s = name;
            return s;
        }
        
        public override string GetString(string name, System.Globalization.CultureInfo culture)
        {
            string s = null;
            s = base.GetString(name, culture);
            if (s == null)
                s = name;
            return s;
        }
    }
}
