using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace WebAppStylist.Tests
{
	/// <summary>
	/// What the main window keeps between runs, its style set metadata and its About box.
	/// </summary>
	public class OptionsTests
	{
		[Fact]
		public void OptionsGoToTheRegistryAndTheLayoutToTheDatFileAndBothComeBack()
		{
			using (TempStorage storage = new TempStorage())
			{
				AppStylistDialog dialog = MainWindow.Create();
				MainWindow.Show(dialog);
				UltraToolbarsManager toolbars = (UltraToolbarsManager)MainWindow.Get(dialog, "ultraToolbarsManager1");
				MainWindow.OnDialog<OptionsDialog>(options =>
				{
					((UltraNumericEditor)MainWindow.Get(options, "numMaxRecentFiles")).Value = 3;
					((Button)MainWindow.Get(options, "btnOK")).PerformClick();
				});
				toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["Options"]));
				UltraToolbar hidden = toolbars.Toolbars["Main Menu"];
				hidden.Visible = false;
				dialog.Close();

				AppStylistOptions saved = new AppStylistOptions();
				saved.Load();
				Assert.Equal(3, saved.MaxRecentFiles);
				Assert.True(File.Exists(AppStylistSupport.GetStoragePath() + "WebAppStylist.dat"));

				AppStylistDialog again = MainWindow.Create();
				try
				{
					UltraToolbarsManager restored = (UltraToolbarsManager)MainWindow.Get(again, "ultraToolbarsManager1");
					Assert.False(restored.Toolbars[hidden.Key].Visible);
					Assert.Equal(3, ((AppStylistOptions)MainWindow.Get(again, "options")).MaxRecentFiles);
				}
				finally
				{
					again.Dispose();
				}
			}
		}

		[Fact]
		public void StyleSetEditorEditsTheSetsMetadataAndAboutShowsTheLicenceStatus()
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
					StyleSetEditor editor = (StyleSetEditor)MainWindow.Get(dialog, "StyleSetEditorForm");
					Assert.Same(support.SelectedStyleSet.WslStyleSet, editor.StyleSet);
					((UltraTextEditor)MainWindow.Get(editor, "author")).Text = "Ann";
					((UltraTextEditor)MainWindow.Get(editor, "version")).Text = "2.1";
					toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["Save"]));
					WslStyleSet saved = (WslStyleSet)new WslObject(wsl).StyleSets[0];
					Assert.Equal(new[] { "Ann", "2.1" }, new[] { saved.Author, saved.Version });

					// The licence as the refusing provider finds the product: no installed key.
					Infragistics.Shared.UltraProductInfoBase product = ((Infragistics.Shared.UltraLicenseBaseAttribute)Attribute.GetCustomAttribute(typeof(AppStylistDialog), typeof(Infragistics.Shared.UltraLicenseBaseAttribute))).GetLicensedWithProducts()[0];
					MainWindow.Call(product, "LookForInstalledKey");
					object license = typeof(Infragistics.Shared.UltraLicense).GetConstructors(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)[0].Invoke(new object[] { "WebAppStylist", product, null });
					MainWindow.Set(dialog, "license", license);
					string status = null;
					MainWindow.OnDialog<AboutDialog>(about =>
					{
						status = ((Label)MainWindow.Get(about, "lblStatus")).Text;
						about.Close();
					});
					toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["About"]));
					Assert.Equal(Infragistics.Shared.SR.GetString("LicenseStatus_RegKeyNotFound"), status);
				}
				finally
				{
					dialog.Close();
				}
			}
		}
	}
}
