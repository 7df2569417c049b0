using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;

namespace WebMCUB.Tests
{
	/// <summary>
	/// The site's folder and its web.config settings.
	/// </summary>
	public static class Site
	{
		public static readonly string Root = FindRoot();

		static string FindRoot()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "064_AllabexWebMCUB")))
				root = Path.GetDirectoryName(root);
			return root;
		}

		public static string Setting(string key)
		{
			XDocument config = XDocument.Load(Path.Combine(Root, "064_AllabexWebMCUB", "web", "web.config"));
			return config.Descendants("add").First(a => (string)a.Attribute("key") == key).Attribute("value").Value;
		}
	}

	/// <summary>
	/// The upload service replacement the documents' attachments come from, on the port of the
	/// site's UploadServiceUrl, over a copy of the seeded store (db/uploads).
	/// </summary>
	public class UploadServiceFixture : IDisposable
	{
		readonly string store = Path.Combine(Path.GetTempPath(), "mcub-uploads-" + Guid.NewGuid().ToString("N"));
		readonly ServiceHost host;

		public UploadServiceFixture()
		{
			Directory.CreateDirectory(this.store);
			foreach (string file in Directory.GetFiles(Path.Combine(Site.Root, "064_AllabexWebMCUB", "db", "uploads")))
				File.Copy(file, Path.Combine(this.store, Path.GetFileName(file)));
			this.host = Services.Upload.UploadService.Open(new Uri(Site.Setting("UploadServiceUrl")).Port, this.store);
		}

		public void Dispose()
		{
			this.host.Close();
			Directory.Delete(this.store, true);
		}
	}
}
