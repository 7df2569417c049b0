// Stands in for Visual Studio's web project service: the web site being designed is a folder on disk.
using System;
using System.Configuration;
using System.IO;
using System.Web.UI.Design;

namespace DesignHost
{
	/// <summary>
	/// The web application of the page designed: its root folder, the items under it by
	/// application-relative URL, and its web.config.
	/// </summary>
	public class WebApplication : IWebApplication
	{
		readonly string root;

		public WebApplication(string root)
		{
			this.root = root;
		}

		public IProjectItem RootProjectItem
		{
			get { return new Item(this, "~/", root); }
		}

		public IProjectItem GetProjectItemFromUrl(string appRelativeUrl)
		{
			string relative = appRelativeUrl.TrimStart('~', '/').Replace('/', Path.DirectorySeparatorChar);
			string path = Path.Combine(root, relative);
			return File.Exists(path) || Directory.Exists(path) ? new Item(this, appRelativeUrl, path) : null;
		}

		public Configuration OpenWebConfiguration(bool isReadOnly)
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(root, "web.config") };
			return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
		}

		public object GetService(Type serviceType)
		{
			return null;
		}

		class Item : IProjectItem
		{
			readonly WebApplication application;
			readonly string url;
			readonly string path;

			public Item(WebApplication application, string url, string path)
			{
				this.application = application;
				this.url = url;
				this.path = path;
			}

			public string AppRelativeUrl
			{
				get { return url; }
			}

			public string Name
			{
				get { return Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar)); }
			}

			public IProjectItem Parent
			{
				get { return url == "~/" ? null : application.RootProjectItem; }
			}

			public string PhysicalPath
			{
				get { return path; }
			}
		}
	}
}
