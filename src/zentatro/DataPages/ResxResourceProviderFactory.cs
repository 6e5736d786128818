using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Web;
using System.Web.Compilation;
using System.Web.Hosting;
using System.Xml;

namespace zentatro.DataPages
{
	/// <summary>
	/// Reads a page's local resources (the GComboBoxItemN labels) straight from
	/// App_LocalResources/&lt;page&gt;.resx. Named by web.config's globalization
	/// resourceProviderFactoryType because Mono's own provider compiles the .resx together with
	/// every assembly in bin, and that compile fails on the type that mscorlib and
	/// System.Threading.Tasks.Extensions.dll (needed by MySql.Data) both define.
	/// </summary>
	public class ResxResourceProviderFactory : ResourceProviderFactory
	{
		private static readonly Dictionary<string, ResxResourceProvider> Providers = new Dictionary<string, ResxResourceProvider>();

		public override IResourceProvider CreateGlobalResourceProvider(string classKey)
		{
			return GetProvider(HostingEnvironment.MapPath("~/App_GlobalResources/" + classKey + ".resx"));
		}

		public override IResourceProvider CreateLocalResourceProvider(string virtualPath)
		{
			string Directory = VirtualPathUtility.GetDirectory(virtualPath);
			return GetProvider(HostingEnvironment.MapPath(Directory + "App_LocalResources/" + VirtualPathUtility.GetFileName(virtualPath) + ".resx"));
		}

		/// <summary>
		/// One provider per file, read once.
		/// </summary>
		private static ResxResourceProvider GetProvider(string FilePath)
		{
			lock (Providers)
			{
				ResxResourceProvider Provider;
				if (!Providers.TryGetValue(FilePath, out Provider))
				{
					Provider = new ResxResourceProvider(FilePath);
					Providers.Add(FilePath, Provider);
				}
				return Provider;
			}
		}

		/// <summary>
		/// The data name/value pairs of one .resx file (none when it does not exist), whatever the
		/// culture.
		/// </summary>
		private class ResxResourceProvider : IResourceProvider, IResourceReader
		{
			private readonly Hashtable Values = new Hashtable();

			public ResxResourceProvider(string FilePath)
			{
				if (!System.IO.File.Exists(FilePath))
					return;
				XmlDocument Doc = new XmlDocument();
				Doc.XmlResolver = null;
				Doc.Load(FilePath);
				foreach (XmlElement Data in Doc.DocumentElement.SelectNodes("data"))
				{
					XmlNode Value = Data.SelectSingleNode("value");
					Values[Data.GetAttribute("name")] = Value == null ? "" : Value.InnerText;
				}
			}

			public object GetObject(string resourceKey, CultureInfo culture)
			{
				return Values[resourceKey];
			}

			public IResourceReader ResourceReader
			{
				get { return this; }
			}

			public IDictionaryEnumerator GetEnumerator()
			{
				return Values.GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return Values.GetEnumerator();
			}

			public void Close()
			{
			}

			public void Dispose()
			{
			}
		}
	}
}
