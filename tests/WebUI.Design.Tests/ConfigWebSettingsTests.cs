using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DesignHost;
using Infragistics.Web.UI.Design;
using Infragistics.Web.UI.LayoutControls;
using Xunit;

namespace WebUI.Design.Tests
{
	public class ConfigWebSettingsTests : IDisposable
	{
		readonly string site = Path.Combine(Path.GetTempPath(), "configwebsettings-" + Guid.NewGuid().ToString("N"));

		public ConfigWebSettingsTests()
		{
			Directory.CreateDirectory(site);
		}

		public void Dispose()
		{
			Directory.Delete(site, true);
		}

		// The extension assemblies a panel designed on a page of the site finds in its web.config.
		Assembly[] Extensions(string webConfig)
		{
			File.WriteAllText(Path.Combine(site, "web.config"), webConfig);
			using (DesignSession session = new DesignSession(site, typeof(ConfigWebSettings).Assembly))
			{
				WebPanel panel = session.Add<WebPanel>();
				return new ConfigWebSettings(panel).GetExtensionAssemblies().ToArray();
			}
		}

		[Fact]
		public void ReadsTheExtensionAssembliesOfTheSitesWebConfigSkippingThoseThatDoNotLoad()
		{
			string extension = typeof(WebPanel).Assembly.Location;
			Assembly[] found = Extensions("<configuration><infragistics.web extensionAssemblies=\"" + extension + ";" + Path.Combine(site, "missing.dll") + "\" /></configuration>");
			Assert.Equal(new[] { typeof(WebPanel).Assembly }, found);
		}

		[Fact]
		public void AWebConfigWithoutTheSectionGivesNoAssemblies()
		{
			Assert.Empty(Extensions("<configuration><appSettings><add key=\"a\" value=\"b\" /></appSettings></configuration>"));
		}
	}
}
