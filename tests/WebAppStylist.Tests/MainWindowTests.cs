using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace WebAppStylist.Tests
{
	/// <summary>
	/// The program's start, and the jobs its main window drives (made behind the licence check).
	/// </summary>
	public class MainWindowTests
	{
		[Fact]
		public void StartShowsTheLicenceErrorAndMainExits()
		{
			string shown = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
					if (f is LicenseError)
					{
						shown = ((LicenseError)f).Exception.Message;
						f.Close();
					}
			};
			timer.Start();
			try
			{
				typeof(AppStylistDialog).GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] });
			}
			finally
			{
				timer.Stop();
			}

			Assert.NotNull(shown);
			Assert.Contains("AppStylistDialog", shown);
			Assert.True((bool)MainWindow.Get(typeof(AppStylistDialog), "constructorExceptionGeneratedAndHandled"));
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is AppStylistDialog);
		}

		[Fact]
		public void ToolbarOpensTheCommandLineLibraryStartsANewOneReopensTheRecentOneAndSaves()
		{
			using (TempStorage storage = new TempStorage())
			{
				string wsl = MainWindow.NewLibraryFile(storage);

				AppStylistDialog dialog = MainWindow.Create(wsl);
				try
				{
					MainWindow.Show(dialog);
					AppStylistSupport support = (AppStylistSupport)MainWindow.Get(dialog, "appStylistSupport");
					UltraToolbarsManager toolbars = (UltraToolbarsManager)MainWindow.Get(dialog, "ultraToolbarsManager1");

					Assert.Equal(wsl, support.FileName);
					Assert.Contains("Library.wsl", dialog.Text);
					ListTool recent = (ListTool)toolbars.Tools["MRUList"];
					Assert.Contains(recent.ListToolItems, i => i.Key == wsl);

					toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["New"]));
					Assert.Null(support.FileName);
					Assert.Equal(AppStylistSupport.DefaultStyleSetName, support.SelectedStyleSetName);

					recent.SelectItem(recent.ListToolItems.First(i => i.Key == wsl));
					Assert.Equal(wsl, support.FileName);

					File.Delete(wsl);
					toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["Save"]));
					Assert.True(File.Exists(wsl));
					Assert.False(support.IsDirty);

					string copy = storage.Path2("lib", "Copy.wsl");
					MainWindow.OnFileDialog(copy);
					toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["Save As"]));
					Assert.Equal(copy, support.FileName.Replace('\\', '/'));
					Assert.Equal(AppStylistSupport.DefaultStyleSetName, ((WslStyleSet)new WslObject(copy).StyleSets[0]).Name);
					Assert.Contains(recent.ListToolItems, i => i.Key == support.FileName);
				}
				finally
				{
					dialog.Close();
				}
			}
		}

		[Fact]
		public void ToolbarAddsAStyleSetInTheManagerAndImportsOneFromAnotherLibrary()
		{
			using (TempStorage storage = new TempStorage())
			{
				string wsl = MainWindow.NewLibraryFile(storage);
				// The other library: one set, Blue, with an edited grid row.
				ApplicationStyleLibrary other = Components.NewLibrary(null);
				other.AddStyleSet("Blue", "").RoleStyles["Grid"].UpdateClass(".igg_BlueRow", "color:red");
				string source = other.Save(storage.Path2("src", "Other.wsl"));

				AppStylistDialog dialog = MainWindow.Create(wsl);
				try
				{
					MainWindow.Show(dialog);
					AppStylistSupport support = (AppStylistSupport)MainWindow.Get(dialog, "appStylistSupport");
					UltraToolbarsManager toolbars = (UltraToolbarsManager)MainWindow.Get(dialog, "ultraToolbarsManager1");

					MainWindow.OnDialog<StyleSetManagerDialog>(manager =>
					{
						((TextBox)MainWindow.Get(manager, "txtName")).Text = "Blue";
						((Button)MainWindow.Get(manager, "btnAdd")).PerformClick();
						((Button)MainWindow.Get(manager, "btnClose")).PerformClick();
					});
					toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["NewStyleSet"]));
					Assert.Equal("Blue", support.SelectedStyleSet.Name);
					Assert.Contains(".igg_BlueRow", File.ReadAllText(storage.Path2("lib", "Blue", "ig_grid.css")));

					// The import dialog starts in the default library's folder (else in the folder Mono's
					// file dialog last showed, which a test before may have deleted).
					((AppStylistOptions)MainWindow.Get(dialog, "options")).DefaultLibrary = source;
					MainWindow.OnFileDialog(source);
					toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["OpenStyleSet"]));

					// Blue is taken: the set comes in as Blue1, its folder copied and its classes renamed.
					Assert.Equal(new[] { "Default", "Blue", "Blue1" }, support.ApplicationStyleLibrary.StyleSets.Cast<StyleSetSettings>().Select(s => s.Name));
					Assert.Equal("Blue1", support.SelectedStyleSet.Name);
					Assert.True(File.Exists(storage.Path2("lib", "Blue1", "ig_tab.css")));
					toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["Save"]));
					string grid = File.ReadAllText(storage.Path2("lib", "Blue1", "ig_grid.css"));
					Assert.Contains(".igg_Blue1Row\r\n{\r\n\tcolor:Red;", grid);
					Assert.DoesNotContain("igg_BlueRow", grid);
					Assert.Equal("Blue1", ((WslStyleSet)new WslObject(wsl).StyleSets[2]).Name);
				}
				finally
				{
					dialog.Close();
				}
			}
		}
	}
}
