using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DesignHost;
using Infragistics.Web.UI.Design;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.LayoutControls;
using Xunit;

namespace WebUI.Design.Tests
{
	/// <summary>
	/// The site's web.config as designers read and write it: what the upload designer writes keeps
	/// what the file held, and a file read by the extension settings can be written afterwards.
	/// </summary>
	[Collection("Design surface")]
	public class WebConfigWriteTests : IDisposable
	{
		readonly string site = Path.Combine(Path.GetTempPath(), "webconfigwrite-" + Guid.NewGuid().ToString("N"));

		public WebConfigWriteTests()
		{
			Directory.CreateDirectory(site);
			DesignPatches.Apply();
		}

		public void Dispose()
		{
			Directory.Delete(site, true);
		}

		string WebConfig
		{
			get { return Path.Combine(site, "web.config"); }
		}

		[Fact]
		public void UploadDesignerWritesItsDefaultsModuleAndStatusHandlerKeepingTheSitesOwnSettings()
		{
			File.WriteAllText(WebConfig, "<configuration><appSettings><add key=\"siteName\" value=\"My site\" /></appSettings>"
				+ "<connectionStrings><add name=\"main\" connectionString=\"Server=db\" /></connectionStrings><system.web><compilation debug=\"true\" /></system.web></configuration>");
			using (DesignSession session = new DesignSession(site, typeof(Infragistics.Web.UI.jQuery.Design.WebUploadDesigner).Assembly))
			{
				WebUpload upload = session.Add<WebUpload>("upload");
				Dialog.SetSmartTagProperty(session, session.Designer(upload), "FileUploadPath", "~/Files");
			}

			XElement config = XElement.Load(WebConfig);
			Assert.Equal(new[] { "siteName=My site", "maxFileSizeLimit=4194304", "bufferSize=16384", "allowedMIMEType=*", "fileUploadPath=~/Files" },
				config.Element("appSettings").Elements("add").Select(a => a.Attribute("key").Value + "=" + a.Attribute("value").Value));
			Assert.Equal("Server=db", config.Element("connectionStrings").Element("add").Attribute("connectionString").Value);
			XElement web = config.Element("system.web");
			Assert.Equal("true", web.Element("compilation").Attribute("debug").Value);
			Assert.Equal("IGUploadStatusHandler.ashx GET Infragistics.Web.UI.EditorControls.UploadStatusHandler",
				string.Join(";", web.Element("httpHandlers").Elements("add").Select(a => a.Attribute("path").Value + " " + a.Attribute("verb").Value + " " + a.Attribute("type").Value)));
			Assert.Equal("IGUploadModule Infragistics.Web.UI.EditorControls.UploadModule",
				string.Join(";", web.Element("httpModules").Elements("add").Select(a => a.Attribute("name").Value + " " + a.Attribute("type").Value)));
		}

		[Fact]
		public void AWebConfigReadForItsExtensionAssembliesCanBeWrittenAfterwards()
		{
			File.WriteAllText(WebConfig, "<configuration><infragistics.web extensionAssemblies=\"\" /></configuration>");
			using (DesignSession session = new DesignSession(site, typeof(ConfigWebSettings).Assembly))
				Assert.Empty(new ConfigWebSettings(session.Add<WebPanel>()).GetExtensionAssemblies());

			File.WriteAllText(WebConfig, "<configuration />");
			Assert.Equal("<configuration />", File.ReadAllText(WebConfig));
		}
	}
}
