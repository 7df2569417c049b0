using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.AppStyling.Runtime.Canvases;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace WinAppStylist.Tests
{
	public class PreferencesTests
	{
		static string NewFile(string name, string text = "<styleLibrary><styleSets><styleSet name=\"Default\" /></styleSets></styleLibrary>")
		{
			string dir = Path.Combine(TestHost.Home, "libraries");
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, name);
			File.WriteAllText(path, text);
			return path;
		}

		[Fact]
		public void RecentFilesAreCappedDropMissingFilesAndSurviveSaveAndLoad()
		{
			var options = TestHost.NewOptions();
			options.MaxRecentFiles = 3;
			string[] files = Enumerable.Range(1, 5).Select(i => NewFile("recent" + i + ".isl")).ToArray();
			foreach (string f in files)
				options.AddRecentFile(f);
			options.AddRecentFile(files[2]);

			Assert.Equal(new[] { files[2], files[4], files[3] }, options.RecentFiles.Cast<string>());

			File.Delete(files[4]);
			options.VerifyRecentFiles();
			Assert.Equal(new[] { files[2], files[3] }, options.RecentFiles.Cast<string>());

			options.Save();
			var reloaded = new AppStylistOptions();
			reloaded.Load();
			Assert.Equal(3, reloaded.MaxRecentFiles);
			Assert.Equal(new[] { files[2], files[3] }, reloaded.RecentFiles.Cast<string>());
		}

		[Fact]
		public void ResetSectionPutsOneSectionBackToItsDefaults()
		{
			var options = TestHost.NewOptions();
			options.Grid_View = "CardView";
			options.Splitter_Extent = 12;
			options.ResetSection("GridCanvas");
			Assert.Equal("Flat", options.Grid_View);
			Assert.Equal(12, options.Splitter_Extent);
		}

		[Fact]
		public void EnumPreferencesComeBackAsTheTypeTheyWereSavedAs()
		{
			var options = TestHost.NewOptions();
			options.TabStyle = UltraTabControlStyle.PropertyPage;
			options.Office2007_ColorScheme = Office2007ColorScheme.Silver;
			options.Save();

			var reloaded = new AppStylistOptions();
			reloaded.Load();
			Assert.Equal(UltraTabControlStyle.PropertyPage, reloaded.TabStyle);
			Assert.Equal(Office2007ColorScheme.Silver, reloaded.Office2007_ColorScheme);
		}

		[Fact]
		public void TheOptionsDialogSavesOnSaveAndKeepsThePreferencesOnCancel()
		{
			var options = TestHost.NewOptions();
			options.ShowSplashScreen = true;
			options.MaxRecentFiles = 8;
			options.Save();

			using (var dialog = new OptionsDialog())
			{
				DialogResult result = TestHost.WithDialogs(f =>
				{
					if (f != dialog)
						return false;
					TestHost.Field<UltraCheckEditor>(dialog, "chkSplashScreen").Checked = false;
					TestHost.Field<UltraNumericEditor>(dialog, "numMaxRecentFiles").Value = 5;
					TestHost.Call(dialog, "btnOK_Click", null, EventArgs.Empty);
					return true;
				}, () => dialog.ShowDialog(null, options));
				Assert.Equal(DialogResult.OK, result);
			}
			var saved = new AppStylistOptions();
			saved.Load();
			Assert.False(saved.ShowSplashScreen);
			Assert.Equal(5, saved.MaxRecentFiles);

			Office2007ColorScheme scheme = saved.Office2007_ColorScheme;
			using (var dialog = new OptionsDialog())
			{
				DialogResult result = TestHost.WithDialogs(f =>
				{
					if (f != dialog)
						return false;
					TestHost.Field<UltraCheckEditor>(dialog, "chkSplashScreen").Checked = true;
					TestHost.Field<UltraComboEditor>(dialog, "cboOffice2007ColorScheme").Value = Office2007ColorScheme.Blue;
					TestHost.Call(dialog, "btnCancel_Click", null, EventArgs.Empty);
					return true;
				}, () => dialog.ShowDialog(null, saved));
				Assert.Equal(DialogResult.Cancel, result);
			}
			Assert.False(saved.ShowSplashScreen);
			Assert.Equal(scheme, saved.Office2007_ColorScheme);
		}

		[UltraLicense("AppStylist")]
		class LicensedComponent
		{
		}

		[Fact]
		public void TheAboutDialogShowsTheVersionAndTheRefusedLicenceStatus()
		{
			// The design-time provider refuses (no installed key): the dialog shows the looked-up product's status.
			Assert.Null(new UltraDesignTimeLicenseProvider().GetLicense(null, typeof(LicensedComponent), null, false));
			UltraProductInfoBase product = ((UltraLicenseAttribute)Attribute.GetCustomAttribute(typeof(LicensedComponent), typeof(UltraLicenseAttribute))).GetLicensedWithProducts()[0];
			var license = (UltraLicense)FormatterServices.GetUninitializedObject(typeof(UltraLicense));
			typeof(UltraLicense).GetField("productInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(license, product);

			using (var about = new AboutDialog(license))
			{
				Assert.Equal("v11.1", TestHost.Field<Label>(about, "lblVersionShort").Text);
				Assert.Equal(Application.ProductVersion, TestHost.Field<Control>(about, "lblVersionLong").Text);
				Assert.EndsWith(LicenseStatus.RegKeyNotFound.ToString(), TestHost.Field<Label>(about, "lblStatus").Text);
				Assert.Equal("Version", TestHost.Field<Control>(about, "lblVersion").Text);
			}
		}

		[Fact]
		public void AClickOnARecentFileOpensThatLibrary()
		{
			var options = TestHost.NewOptions();
			string first = NewFile("first.isl"), second = NewFile("second.isl");
			options.AddRecentFile(first);
			options.AddRecentFile(second);

			using (var shell = MainWindow.Create(options))
			using (var home = new HomeCanvas(shell, options))
			{
				shell.HomeCanvas = home;
				home.Show();
				TestHost.Pump();
				var tree = TestHost.Field<UltraTree>(home, "treRecentFiles");
				Assert.Equal(new[] { second, first }, tree.Nodes.Select(n => n.Key));

				TestHost.Call(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tree.Nodes[1], MouseButtons.Left, 1, 0, 0));

				Assert.Equal(first, StyleManager.LibraryFileName);
				Assert.Equal(new[] { "Default" }, StyleManager.StyleSetNames);
				Assert.Equal(first, options.RecentFiles[0]);
			}
		}

		[Fact]
		public void AFileThatIsNoStyleLibraryIsReportedAndNotAddedToTheRecentFiles()
		{
			var options = TestHost.NewOptions();
			string bad = NewFile("bad.isl", "<notALibrary />");
			using (var shell = MainWindow.Create(options))
			{
				string shown = null;
				bool opened = TestHost.WithDialogs(f =>
				{
					shown = TestHost.MessageBoxText(f);
					if (shown == null)
						return false;
					f.Close();
					return true;
				}, () => shell.OpenStyleLibrary(bad, false));

				Assert.False(opened);
				Assert.Contains("not a style library", shown);
				Assert.DoesNotContain(bad, options.RecentFiles.Cast<string>());
			}
		}
	}
}
