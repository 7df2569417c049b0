using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxSHDocVw;
using Infragistics.Web.AppStyling;
using Infragistics.Win.UltraWinToolbars;
using mshtml;
using Xunit;

namespace WebAppStylist.Tests
{
	/// <summary>
	/// The preview in its browser: a click on a role selects it, an edited role refreshes its
	/// canvas.
	/// </summary>
	public class PreviewTests
	{
		static HTMLDocument Document(WebCanvasBase canvas)
		{
			BrowserControl browser = (BrowserControl)MainWindow.Get(canvas, "browserControl");
			return (HTMLDocument)((AxWebBrowser)MainWindow.Get(browser, "browser")).Document;
		}

		[Fact]
		public void ClickOrDigitKeyOnARoleInThePreviewSelectsItInTheRoleExplorer()
		{
			using (TempStorage storage = new TempStorage())
			using (Form host = new Form { IsMdiContainer = true })
			{
				AppStylistSupport support;
				WebCanvasBase canvas = CanvasTests.Make(typeof(TreeWebCanvas), out support);
				canvas.MdiParent = host;
				host.Show();
				canvas.Show();
				Application.DoEvents();
				MainWindow.Call(canvas, "ParentForm_Activated", host, EventArgs.Empty);

				// What the preview script tells of a click on a node: its roles, then where.
				HTMLDocument document = Document(canvas);
				Assert.Contains("class=\"igtree_BlueParent\"", document.documentElementText);
				document.title = "role:Parent,Island|UltraWebTree|Control";
				document.title = "location:40,30";

				PopupMenuTool menu = (PopupMenuTool)((UltraToolbarsManager)MainWindow.Get(canvas, "tbManager")).Tools["contextMenu"];
				ToolStripItem node = menu.ShownMenu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Parent");
				Assert.Contains(menu.ShownMenu.Items.Cast<ToolStripItem>(), i => i.Text == "Island");
				node.PerformClick();

				Assert.Equal("Parent", support.SelectedObjectName);

				// Two numbered roles, so keys 1 and 2; the digit 4 names none of them.
				document.title = "keyDown:50";
				Assert.Equal("Island", support.SelectedObjectName);
				document.title = "keyDown:52";
				Assert.Equal("Island", support.SelectedObjectName);
			}
		}

		[Fact]
		public void EditingARolesCssRefreshesItsCategorysCanvas()
		{
			using (TempStorage storage = new TempStorage())
			{
				AppStylistDialog dialog = MainWindow.Create();
				try
				{
					MainWindow.Show(dialog);
					UltraToolbarsManager toolbars = (UltraToolbarsManager)MainWindow.Get(dialog, "ultraToolbarsManager1");
					toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["New"]));
					AppStylistSupport support = (AppStylistSupport)MainWindow.Get(dialog, "appStylistSupport");
					WebCanvasBase tree = (WebCanvasBase)MainWindow.Get(dialog, "TreeCanvasForm");
					WebCanvasBase menu = (WebCanvasBase)MainWindow.Get(dialog, "MenuCanvasForm");
					HTMLDocument treeDocument = Document(tree);
					HTMLDocument menuDocument = Document(menu);
					int treeLoads = treeDocument.StyleSheetRequests, menuLoads = menuDocument.StyleSheetRequests;

					Assert.True(support.SelecUIRole("WebTree", "Node"));
					CssStyleEditor editor = (CssStyleEditor)MainWindow.Get(support.PropertyEditor, "cssStyleEditor");
					object text = MainWindow.Get(editor, "cssEditor");
					MainWindow.Call(text, "SetCss", "color: red;");
					editor.cssTextEditor_ValueChanged(text, EventArgs.Empty);

					Assert.True(support.IsDirty);
					Assert.True(treeDocument.StyleSheetRequests > treeLoads);
					Assert.Equal(menuLoads, menuDocument.StyleSheetRequests);
				}
				finally
				{
					// The edit is not kept: closing does not ask to save it.
					MainWindow.Call(MainWindow.Get(dialog, "appStylistSupport"), "SetDirty", false);
					dialog.Close();
				}
			}
		}
	}
}
