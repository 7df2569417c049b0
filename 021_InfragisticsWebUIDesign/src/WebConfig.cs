namespace Infragistics.WebUI.Design
{
	using System.ComponentModel;
	using System.IO;
	using System.Web.UI.Design;
	using System.Xml;

	/// <summary>
	/// A configuration file of the web site a control is designed in.
	/// </summary>
	public class WebConfig
	{
		#region Members

		private readonly ISite site;
		private readonly IComponent component;
		private readonly string fileName;

		#endregion Members

		public WebConfig(ISite site, IComponent component, string fileName)
		{
			this.site = site;
			this.component = component;
			this.fileName = fileName;
		}

		/// <summary>
		/// The file's path in the web site (of the site given, else the component's); null when
		/// the web site is not known.
		/// </summary>
		public string FilePath
		{
			get
			{
				ISite owner = this.site ?? (this.component == null ? null : this.component.Site);
				IWebApplication application = owner == null ? null : (IWebApplication)owner.GetService(typeof(IWebApplication));
				if (application == null || application.RootProjectItem == null)
					return null;
				return Path.Combine(application.RootProjectItem.PhysicalPath, this.fileName);
			}
		}

		/// <summary>
		/// Makes the site's pages compile with the shared assembly (the one holding the classic
		/// controls' shared types): an "add" of it under system.web/compilation/assemblies,
		/// written once; the file is made when the site has none.
		/// </summary>
		public void EnsureSharedInWebConfig()
		{
			string path = this.FilePath;
			if (path == null)
				return;
			string assembly = typeof(Infragistics.WebUI.Shared.WebAgent).Assembly.FullName;
			XmlDocument document = new XmlDocument();
			document.PreserveWhitespace = true;
			if (File.Exists(path))
				document.Load(path);
			else
				document.LoadXml("<?xml version=\"1.0\"?>\n<configuration>\n</configuration>");
			XmlElement assemblies = Child(Child(Child(document.DocumentElement, "system.web"), "compilation"), "assemblies");
			foreach (XmlNode add in assemblies.SelectNodes("add"))
				if (((XmlElement)add).GetAttribute("assembly") == assembly)
					return;
			XmlElement entry = document.CreateElement("add");
			entry.SetAttribute("assembly", assembly);
			assemblies.AppendChild(entry);
			document.Save(path);
		}

		private static XmlElement Child(XmlElement parent, string name)
		{
			XmlElement child = parent[name];
			if (child == null)
				child = (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
			return child;
		}
	}
}
