using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.AppStyling.Runtime.Canvases;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace WinAppStylist.Tests
{
	/// <summary>
	/// The program's main window made behind its licence check: the form without its constructor,
	/// then what the constructor sets after the check (options, menu and options panel, the
	/// Reset Layouts handler).
	/// </summary>
	static class MainWindow
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

		public static AppStylistDialog Create(AppStylistOptions options)
		{
			var dialog = (AppStylistDialog)FormatterServices.GetUninitializedObject(typeof(AppStylistDialog));
			typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(dialog, null);
			typeof(AppStylistDialog).GetField("options", Flags).SetValue(dialog, options);
			CanvasBase.CanvasOptions = options;
			TestHost.Call(dialog, "InitializeComponent");
			typeof(OptionsDialog).GetEvent("ResetLayout", Flags).GetAddMethod(true).Invoke(null, new object[]
			{
				Delegate.CreateDelegate(typeof(EventHandler), dialog, typeof(AppStylistDialog).GetMethod("OptionsDialog_ResetLayout", Flags))
			});
			return dialog;
		}

		/// <summary>
		/// Clicks an item of the window's menu.
		/// </summary>
		public static void Click(AppStylistDialog dialog, string menu, string item)
		{
			MenuStrip strip = TestHost.Field<MenuStrip>(dialog, "mainMenu");
			var top = (ToolStripMenuItem)strip.Items.Cast<ToolStripItem>().Single(i => i.Text == menu);
			top.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
			TestHost.Pump();
		}
	}

	public class MainWindowTests
	{
		[Fact]
		public void TheStartShowsTheLicenceRefusalAndEnds()
		{
			TestHost.NewOptions();
			string shown = null;
			TestHost.WithDialogs(f =>
			{
				string text = TestHost.MessageBoxText(f);
				if (text == null)
					return false;
				shown = text;
				f.Close();
				return true;
			}, () => typeof(AppStylistDialog).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));

			Assert.Equal("No installed licence key was found for AppStylistDialog.", shown);
			Assert.True((bool)typeof(AppStylistDialog).GetField("constructorExceptionGeneratedAndHandled", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is AppStylistDialog);
		}

		[Fact]
		public void TheWindowOpensOnHomeItsMenuShowsTheToolbarCanvasWithItsOptionsAndResetLayoutsRestoresIt()
		{
			AppStylistDialog dialog = MainWindow.Create(TestHost.NewOptions());
			try
			{
				dialog.Show();
				TestHost.Pump();
				Panel pnlOptions = TestHost.Field<Panel>(dialog, "pnlOptions");
				Assert.IsType<HomeCanvas>(dialog.ActiveMdiChild);
				Assert.Same(dialog.HomeCanvas, dialog.ActiveMdiChild);
				Assert.False(pnlOptions.Visible);

				MainWindow.Click(dialog, "&View", "Toolbars");
				var canvas = Assert.IsType<ToolbarCanvas>(dialog.ActiveMdiChild);
				var toolbarOptions = Assert.IsType<ToolbarOptionsUC>(pnlOptions.Controls.Cast<Control>().Single());
				Assert.True(pnlOptions.Visible);

				// The options panel's Reset puts back a removed toolbar.
				UltraToolbarsManager toolbars = ((ToolbarMainUC)canvas.pnlMain.Controls[0]).ToolbarsManager;
				toolbars.Toolbars.Remove(toolbars.Toolbars["Formatting"]);
				TestHost.Field<UltraButton>(toolbarOptions, "btnReset").PerformClick();
				Assert.Equal(new[] { "MenuBar", "Standard", "Formatting" }, toolbars.Toolbars.Select(t => t.Key));

				// Tools > Options > Reset Layouts puts back a removed tool.
				toolbars.Toolbars["Standard"].Tools.RemoveAt(0);
				TestHost.WithDialogs(f =>
				{
					if (!(f is OptionsDialog))
						return false;
					TestHost.Call(f, "btnResetLayouts_Click", null, EventArgs.Empty);
					TestHost.Call(f, "btnCancel_Click", null, EventArgs.Empty);
					return true;
				}, () => { MainWindow.Click(dialog, "&Tools", "&Options..."); return 0; });
				Assert.Equal("New", toolbars.Toolbars["Standard"].Tools[0].Key);

				MainWindow.Click(dialog, "&View", "Home");
				Assert.Same(dialog.HomeCanvas, dialog.ActiveMdiChild);
				Assert.False(pnlOptions.Visible);
			}
			finally
			{
				dialog.Close();
			}
		}

		[Fact]
		public void HelpAboutShowsTheLicenceStatus()
		{
			AppStylistDialog dialog = MainWindow.Create(TestHost.NewOptions());
			try
			{
				// The licence as the refusing provider finds the product: no installed key.
				UltraProductInfoBase product = ((UltraLicenseAttribute)Attribute.GetCustomAttribute(typeof(AppStylistDialog), typeof(UltraLicenseAttribute))).GetLicensedWithProducts()[0];
				TestHost.Call(product, "LookForInstalledKey");
				var license = (UltraLicense)FormatterServices.GetUninitializedObject(typeof(UltraLicense));
				typeof(UltraLicense).GetField("productInfo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(license, product);
				typeof(AppStylistDialog).GetField("license", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, license);
				dialog.Show();
				TestHost.Pump();

				string status = null;
				TestHost.WithDialogs(f =>
				{
					if (!(f is AboutDialog))
						return false;
					status = TestHost.Field<Label>(f, "lblStatus").Text;
					f.Close();
					return true;
				}, () => { MainWindow.Click(dialog, "&Help", "&About..."); return 0; });

				Assert.EndsWith(LicenseStatus.RegKeyNotFound.ToString(), status);
			}
			finally
			{
				dialog.Close();
			}
		}
	}
}
