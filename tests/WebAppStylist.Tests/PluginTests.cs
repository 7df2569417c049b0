using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.Web.AppStyling;
using Xunit;

namespace WebAppStylist.Tests
{
	/// <summary>
	/// The plug-ins: the assembly of the Plugins folder beside the program, its controls made into
	/// canvases as the main window makes them.
	/// </summary>
	public class PluginTests
	{
		[Fact]
		public void PluginsFolderAssemblyBecomesCanvasesThatPutTheirControlsOnThePage()
		{
			using (TempStorage storage = new TempStorage())
			{
				// As LoadWebComponentRoles finds them: every type of a Plugins dll implementing the interface.
				string plugins = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins");
				Type[] types = Directory.GetFiles(plugins, "*.dll").SelectMany(f => Assembly.LoadFrom(f).GetTypes())
					.Where(t => t.GetInterface("Infragistics.Web.UI.ISupportAppStylist") != null).ToArray();
				Assert.Equal(new[] { "WebCaptcha", "WebDataGrid", "WebDataMenu", "WebDataTree", "WebDialogWindow", "WebDropDown", "WebExplorerBar", "WebHierarchicalDataGrid", "WebImageViewer", "WebMonthCalendar", "WebProgressBar", "WebRating", "WebSlider", "WebSplitter", "WebTab", "WebTextEditor" }, types.Select(t => t.Name).OrderBy(n => n));

				AppStylistSupport support = new AppStylistSupport();
				PlugInWebCanvas canvas = new PlugInWebCanvas(support, types.Single(t => t.Name == "WebDataTree"), true);
				Assert.Equal("WebDataTree", canvas.Category);
				ComponentRoleInfo roles = canvas.ComponentRoles.Cast<ComponentRoleInfo>().Single();
				AppStyleInfoHelper info = roles.StyleInfoHelper;
				Assert.Equal("igdt_", info.CssPrefix);
				Assert.Equal("ig_datatree.css", info.CssFileName);
				Assert.NotNull(info["NodeSelected"]);
				Assert.Equal(18, roles.ImageInfoList.Count);

				// The page's controls as the canvas puts them on its form, styled from the selected
				// set; the tree rendered directly (it validates its licence as it joins a page).
				support.SetComponentRoles(canvas.ComponentRoles);
				support.NewStyleLibrary(null);
				support.SelectedStyleSet = (StyleSetSettings)MainWindow.Call(support, "AddStyleSet", "Blue");
				WebCanvasBase.StyleSetName = support.SelectedStyleSetName;
				canvas.StyleSetPath = support.ApplicationStyleLibrary.ActualLocationResolved;
				HtmlForm form = new HtmlForm();
				MainWindow.Call(canvas, "AddWebControlsToForm2", form);
				Assert.Single(form.Controls.OfType<ScriptManager>());
				Control tree = form.Controls.OfType<Infragistics.Web.UI.NavigationControls.WebDataTree>().Single();
				new Page().Controls.Add(form);
				StringWriter html = new StringWriter();
				tree.RenderControl(new HtmlTextWriter(html));
				Assert.Contains("id=\"WebDataTree1\"", html.ToString());
				Assert.Contains("igdt_BlueNodeRoot", html.ToString());
				Assert.Contains("Child node4", html.ToString());
			}
		}

		[Fact]
		public void APagesScriptsAreLeftAsTheyAreWhenNoneOrOnlyAnUnendedOneIsThere()
		{
			string plugins = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins");
			Type tree = Directory.GetFiles(plugins, "*.dll").SelectMany(f => Assembly.LoadFrom(f).GetTypes()).Single(t => t.Name == "WebDataTree");
			PlugInWebCanvas canvas = new PlugInWebCanvas(new AppStylistSupport(), tree, true);
			foreach (string page in new[] { "<html><body>Tree</body></html>", "<html><head></head><body><script src=\"WebResource.axd?d=x</body></html>" })
				Assert.Equal(page, MainWindow.Call(canvas, "AdjustScripts", page));
		}
	}
}
