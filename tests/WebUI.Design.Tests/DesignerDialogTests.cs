using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using DesignHost;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.DisplayControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Xunit;

namespace WebUI.Design.Tests
{
	/// <summary>
	/// The designer dialogs of the Web.UI and jQuery designers (parts 039 and 007) as they open:
	/// their layout and the texts their designers show.
	/// </summary>
	[Collection("Design surface")]
	public class DesignerDialogTests
	{
		static DesignerDialogTests()
		{
			DesignPatches.Apply();
		}

		/// <summary>The title and size of the dialog, and the places and captions of its parts (the header's label sizes itself to its text).</summary>
		static string Layout(Form form)
		{
			return form.Text + "|" + form.ClientSize + "|" + string.Join("|", new[] { "lblComponentName", "pnlHeader", "ContentPanel", "pnlFooter", "Ok", "Cancel", "Apply" }
				.Select(name => form.Controls.Find(name, true).Single()).Select(c => c.Name + " " + (c is Label ? (object)c.Location : c.Bounds) + " " + c.Text));
		}

		[Fact]
		public void WebUIAndJQueryDesignerDialogsOpenLaidOutWithCaptionedButtons()
		{
			string parts = "lblComponentName {X=12,Y=12} {0} Designer|pnlHeader {X=0,Y=0,Width=700,Height=40} |ContentPanel {X=0,Y=40,Width=700,Height=420} "
				+ "|pnlFooter {X=0,Y=460,Width=700,Height=40} |Ok {X=451,Y=8,Width=75,Height=23} OK|Cancel {X=532,Y=8,Width=75,Height=23} Cancel|Apply {X=613,Y=8,Width=75,Height=23} Apply";
			string grid = null, player = null;
			using (DesignSession session = new DesignSession(typeof(Infragistics.Web.UI.Design.DesignerBase).Assembly))
			{
				IDesigner designer = session.Designer(session.Add<WebHierarchicalDataGrid>("hgrid"));
				session.UI.OnShow = form => grid = Layout(form);
				Dialog.SmartTag(designer, "Edit Bands");
			}
			using (DesignSession session = new DesignSession(typeof(Infragistics.Web.UI.jQuery.Design.WebUploadDesigner).Assembly))
			{
				IDesigner designer = session.Designer(session.Add<WebVideoPlayer>("player"));
				session.UI.OnShow = form => player = Layout(form);
				Dialog.SmartTag(designer, "Edit Sources");
			}

			Assert.Equal("Edit Bands|{Width=700, Height=500}|" + parts.Replace("{0}", "WebHierarchicalDataGrid"), grid);
			Assert.Equal("Source|{Width=700, Height=500}|" + parts.Replace("{0}", "WebVideoPlayer"), player);
		}

		[Fact]
		public void DesignersShowTheTextsWrittenForTheirKeys()
		{
			using (DesignSession session = new DesignSession(typeof(Infragistics.Web.UI.Design.DesignerBase).Assembly))
			{
				string behavior = null;
				session.UI.OnShow = form => behavior = Dialog.Find<TreeView>(form, "tvAvailObjects").Nodes.Find(typeof(RowSelectors).FullName, true)[0].Text;
				Dialog.SmartTag(session.Designer(session.Add<WebDataGrid>("grid")), "Edit Behaviors");
				session.UI.OnShow = null;
				Dialog.SmartTag(session.Designer(session.Add<WebHierarchicalDataSource>("hierarchy")), "Configure Data Source");

				Assert.Equal("Row Selectors", behavior);
				Assert.Equal(new[] { "DesignerFormBase: Edit Grid Behaviors", "DesignerFormBase: Edit WebHierarchicalDataSource" }, session.UI.Shown);
			}
			using (DesignSession session = new DesignSession(typeof(Infragistics.Web.UI.jQuery.Design.WebUploadDesigner).Assembly))
			{
				IDesigner designer = session.Designer(session.Add<WebUpload>("upload"));
				Assert.Equal(new[] { "Upload Button Label", "Width", "Height", "Auto Start Upload", "Mode", "Max Simultaneous Files Uploads", "Add Script and Style Files", "About" },
					Dialog.SmartTagItems(designer));
				DesignerActionList upload = ((System.Web.UI.Design.ControlDesigner)designer).ActionLists.Cast<DesignerActionList>().Last();
				Assert.Equal("Upload", upload.GetType().GetProperty("LabelUploadButton").GetValue(upload, null));
			}
		}
	}
}
