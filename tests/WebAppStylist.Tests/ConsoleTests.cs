using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;
using Infragistics.WebUI.Design;
using VisualStudio;
using Xunit;

namespace WebAppStylist.Tests
{
	/// <summary>
	/// The AppStyling Console (part 005) over a solution of Visual Studio's stand-in.
	/// </summary>
	public class ConsoleTests
	{
		[Fact]
		public void ConsoleListsTheWebProjectReadsAndWritesItsAppStylingAndImportsStyleSets()
		{
			using (TempStorage storage = new TempStorage())
			{
				string site = storage.Path2("sol", "WebSite1");
				Directory.CreateDirectory(storage.Path2("sol", "ClassLibrary"));
				Directory.CreateDirectory(Path.Combine(site, "ig_res", "Default"));
				Directory.CreateDirectory(Path.Combine(site, "ig_res", "Blue"));
				File.WriteAllText(Path.Combine(site, "web.config"), "<configuration><infragistics.web enableAppStyling=\"true\" styleSetPath=\"~/ig_res/\" styleSetName=\"Blue\" /></configuration>");
				ApplicationStyleLibrary library = Components.NewLibrary(null);
				library.AddStyleSet("Green", "");
				string wsl = library.Save(storage.Path2("lib", "Lib.wsl"));

				FolderDte dte = new FolderDte(storage.Path2("sol"), Path.Combine(site, "Default.aspx"));
				using (AppStyleConsole console = new AppStyleConsole(dte.As<EnvDTE._DTE>(), null))
				{
					console.Show();
					Application.DoEvents();
					ComboBox project = (ComboBox)MainWindow.Get(console, "Project");
					ComboBox style = (ComboBox)MainWindow.Get(console, "CurrentAppStyle");
					Assert.Equal(new[] { "WebSite1" }, project.Items.Cast<object>().Select(p => p.ToString()));
					Assert.True(((CheckBox)MainWindow.Get(console, "EnableAppStyling")).Checked);
					Assert.Equal("~/ig_res/", ((TextBox)MainWindow.Get(console, "StylePath")).Text);
					Assert.Equal(new[] { "Default", "Blue" }, style.Items.Cast<string>());
					Assert.Equal("Blue", style.Text);

					// Import: the library's style sets copied into the project's style folder.
					Timer timer = new Timer { Interval = 100 };
					timer.Tick += (s, e) =>
					{
						AppStyleSetsImport import = Application.OpenForms.OfType<AppStyleSetsImport>().FirstOrDefault();
						if (import == null)
							return;
						timer.Stop();
						import.WslName = wsl;
						Assert.Equal(new[] { "Green" }, import.StyleSets.Cast<string>());
						import.Controls.OfType<Button>().First(b => b.Text == "Import").PerformClick();
					};
					timer.Start();
					((Button)MainWindow.Get(console, "SelectStyle")).PerformClick();
					Assert.True(File.Exists(Path.Combine(site, "ig_res", "Green", "ig_grid.css")));
					Assert.Equal(new[] { "Default", "Blue", "Green" }, style.Items.Cast<string>());

					// OK writes the changed settings back, with the section declared.
					style.Text = "Green";
					((Button)MainWindow.Get(console, "OK")).PerformClick();
				}
				string config = File.ReadAllText(Path.Combine(site, "web.config"));
				Assert.Contains("<section name=\"infragistics.web\" type=\"System.Configuration.SingleTagSectionHandler", config);
				Assert.Contains("styleSetName=\"Green\"", config);
				Assert.Equal(new[] { "View.Refresh" }, dte.Commands);
			}
		}

		[Fact]
		public void ApplyWithABrokenWebConfigOrNoWebProjectLeavesTheFilesAlone()
		{
			using (TempStorage storage = new TempStorage())
			{
				string site = storage.Path2("sol", "WebSite1");
				Directory.CreateDirectory(site);
				Directory.CreateDirectory(storage.Path2("lib", "ClassLibrary"));
				File.WriteAllText(Path.Combine(site, "web.config"), "<configuration>");
				foreach (string solution in new[] { "sol", "lib" })
				{
					FolderDte dte = new FolderDte(storage.Path2(solution), Path.Combine(site, "Default.aspx"));
					using (AppStyleConsole console = new AppStyleConsole(dte.As<EnvDTE._DTE>(), null))
					{
						console.Show();
						Application.DoEvents();
						// Mono's check box raises CheckStateChanged, which the console listens to, only when its CheckState is set.
						((CheckBox)MainWindow.Get(console, "EnableAppStyling")).CheckState = CheckState.Checked;
						((Button)MainWindow.Get(console, "Apply")).PerformClick();
					}
				}
				Assert.Equal("<configuration>", File.ReadAllText(Path.Combine(site, "web.config")));
			}
		}
	}
}
