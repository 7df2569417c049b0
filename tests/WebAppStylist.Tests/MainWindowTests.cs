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
				string wsl = storage.Path2("lib", "Library.wsl");
				Directory.CreateDirectory(storage.Path2("lib"));
				AppStylistSupport maker = new AppStylistSupport();
				maker.NewStyleLibrary(null);
				MainWindow.Call(maker, "SaveStyleLibrary", wsl);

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
				}
				finally
				{
					dialog.Close();
				}
			}
		}
	}
}
