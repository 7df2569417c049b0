using System;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace WebAppStylist.Tests
{
	/// <summary>
	/// The preview canvases: their controls rendered in-process with the style set's style sheets
	/// and role classes, and their options.
	/// </summary>
	public class CanvasTests
	{
		/// <summary>
		/// A canvas over a new library whose selected style set is Blue, pointed at it as the main
		/// window does when a style set is selected.
		/// </summary>
		internal static WebCanvasBase Make(Type canvasType, out AppStylistSupport support)
		{
			support = new AppStylistSupport();
			WebCanvasBase canvas = (WebCanvasBase)Activator.CreateInstance(canvasType, support, false);
			support.SetComponentRoles(canvas.ComponentRoles);
			support.NewStyleLibrary(null);
			support.SelectedStyleSet = (StyleSetSettings)MainWindow.Call(support, "AddStyleSet", "Blue");
			WebCanvasBase.StyleSetName = support.SelectedStyleSetName;
			canvas.StyleSetPath = support.ApplicationStyleLibrary.ActualLocationResolved;
			return canvas;
		}

		internal static string Render(WebCanvasBase canvas)
		{
			IGPage page = new IGPage(null, new BrowserInformation(null));
			IGForm form = new IGForm();
			MainWindow.Call(canvas, "AddWebControlsToForm", form);
			return (string)MainWindow.Call(canvas, "Render", page, form);
		}

		[Theory]
		[InlineData(typeof(TreeWebCanvas), "ig_navigatorcomponent.css", "igtree_BlueParent")]
		[InlineData(typeof(MenuWebCanvas), "ig_applicationmenu.css", "igmnu_BlueIsland")]
		[InlineData(typeof(ToolbarWebCanvas), "ig_ultrawebtoolbar.css", "igtbar_BlueButton")]
		[InlineData(typeof(ListbarWebCanvas), "ig_listbar.css", "iglbar_BlueGroupHeader")]
		[InlineData(typeof(EditorsWebCanvas), "ig_editor.css", "igte_BlueEditDisabled")]
		[InlineData(typeof(TabWebCanvas), "ig_tab.css", "igtab_BlueDisabledTab")]
		[InlineData(typeof(MiscWebCanvas), "ig_webpanel.css", "igwpnl_BlueHeaderExpanded")]
		[InlineData(typeof(GridWebCanvas), "ig_webcombo.css", "igcmbo_BlueEdit")]
		public void CanvasRendersItsControlsWithTheStyleSetsSheetAndRoleClasses(Type canvasType, string sheet, string roleClass)
		{
			using (TempStorage storage = new TempStorage())
			{
				AppStylistSupport support;
				WebCanvasBase canvas = Make(canvasType, out support);

				string html = Render(canvas);

				Assert.Contains("href=\"" + canvas.StyleSetPath.Replace('\\', '/').TrimEnd('/') + "/Blue/" + sheet + "\"", html);
				Assert.Contains("class=\"" + roleClass + "\"", html.Replace("class=\"igtbar_BlueItem ", "class=\""));
				Assert.Contains("AppStylist_RegisterControl(", html);
			}
		}

		[Fact]
		public void FirstRefreshCopiesTheStyleSetsImagesFromItsOriginalLocation()
		{
			using (TempStorage storage = new TempStorage())
			using (Form host = new Form { IsMdiContainer = true })
			{
				AppStylistSupport support;
				WebCanvasBase canvas = Make(typeof(TreeWebCanvas), out support);
				support.SelectedStyleSet.OriginalLocation = storage.Path2("original");
				// The first image the refresh writes is found at the original location.
				string first = null;
				foreach (ComponentRoleInfo role in canvas.ComponentRoles)
					if (role.Enabled && first == null && role.ImageInfoList.Count > 0)
						first = ((ImageInfo)role.ImageInfoList[0]).FileName;
				Directory.CreateDirectory(storage.Path2("original", "Blue", "images"));
				File.WriteAllText(storage.Path2("original", "Blue", "images", first), "original");
				// The set's folder holds no images folder yet.
				string images = canvas.StyleSetPath.Replace('\\', '/').TrimEnd('/') + "/Blue/images";
				Directory.Delete(images, true);

				canvas.MdiParent = host;
				host.Show();
				canvas.Show();

				Assert.Equal("original", File.ReadAllText(Path.Combine(images, first)));
			}
		}

		[Fact]
		public void ScheduleCanvasMeetsTheScheduleViewsLicenceRefusal()
		{
			using (TempStorage storage = new TempStorage())
			{
			AppStylistSupport support;
			WebCanvasBase canvas = Make(typeof(ScheduleWebCanvas), out support);
			Exception e = Assert.ThrowsAny<Exception>(() => Render(canvas));
			Assert.IsType<System.ComponentModel.LicenseException>(e.GetBaseException());
			}
		}

		[Fact]
		public void GridCanvasRendersWithAPagerModeTypedThatNamesNone()
		{
			using (TempStorage storage = new TempStorage())
			{
			AppStylistSupport support;
			WebCanvasBase canvas = Make(typeof(GridWebCanvas), out support);
			((UltraCheckEditor)MainWindow.Get(canvas.OptionsControl, "paging")).Checked = true;
			((UltraComboEditor)MainWindow.Get(canvas.OptionsControl, "pagerStyleMode")).Text = "Pages";
			Assert.Contains("AppStylist_RegisterControl(", Render(canvas));
			}
		}

		[Fact]
		public void TreeOptionChangesTheRender()
		{
			using (TempStorage storage = new TempStorage())
			{
			AppStylistSupport support;
			WebCanvasBase canvas = Make(typeof(TreeWebCanvas), out support);
			Assert.Contains("ig_treeOplus.gif", Render(canvas));

			UltraComboEditor target = (UltraComboEditor)MainWindow.Get(canvas.OptionsControl, "webTreeTarget");
			target.Text = "HierarchicalTree";
			string html = Render(canvas);
			Assert.DoesNotContain("ig_treeOplus.gif", html);
			Assert.Contains("ig_treePlus.gif", html);
			}
		}
	}
}
