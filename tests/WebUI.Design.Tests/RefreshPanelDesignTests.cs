using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Web.UI.Design;
using System.Windows.Forms;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.Misc;
using Xunit;
using WebForms = System.Web.UI.WebControls;

namespace WebUI.Design.Tests
{
	public class RefreshPanelDesignTests
	{
		/// <summary>
		/// Edits a property of the refresh panel, on a page of a button, a text box, a label and a
		/// drop-down list: the items listed, with those whose text starts with one of check
		/// checked before the list loses its focus.
		/// </summary>
		static string[] Edit(string property, string value, out string result, params string[] check)
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var panel = session.Add<WebAsyncRefreshPanel>("Panel");
				session.Page.Controls.Add(new WebForms.Button { ID = "Go" });
				session.Page.Controls.Add(new WebForms.TextBox { ID = "Name" });
				session.Page.Controls.Add(new WebForms.Label { ID = "Info" });
				session.Page.Controls.Add(new WebForms.DropDownList { ID = "Choice" });
				string[] listed = null;
				session.Editor.OnDropDown = control =>
				{
					var list = (CheckedListBox)control;
					listed = list.Items.Cast<object>().Select(i => i.ToString()).ToArray();
					for (int i = 0; i < list.Items.Count; i++)
						if (check.Any(c => listed[i].StartsWith(c + " ")))
							list.SetItemChecked(i, true);
					typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
				};
				var context = session.Context(panel, property);
				var editor = (UITypeEditor)context.PropertyDescriptor.GetEditor(typeof(UITypeEditor));
				Assert.Equal(value, editor.EditValue(context, context, value));
				result = (string)context.PropertyDescriptor.GetValue(panel);
				Assert.Equal(1, session.Editor.Closed);
				return listed;
			}
		}

		[Fact]
		public void TheTriggerEditorListsThePostingControlsAndSetsTheCheckedOnes()
		{
			string result;
			Assert.Equal(new[] { "Go [Button]", "Name [TextBox]", "Choice [DropDownList]" }, Edit("TriggerControlIDs", "NAME", out result, "Choice"));
			Assert.Equal("Name,Choice", result);
		}

		[Fact]
		public void TheRefreshTargetEditorListsTheEditableControls()
		{
			string result;
			Assert.Equal(new[] { "Name [TextBox]", "Info [Label]", "Choice [DropDownList]" }, Edit("RefreshTargetIDs", "", out result, "Info"));
			Assert.Equal("Info", result);
		}

		[Fact]
		public void TheRefreshTargetEditorListsTheControlsAgainAfterAPanelInAUserControl()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var panel = session.Add<WebAsyncRefreshPanel>("Panel");
				var userControl = new System.Web.UI.UserControl { ID = "Part" };
				var inner = new WebAsyncRefreshPanel { ID = "Inner" };
				userControl.Controls.Add(inner);
				session.Page.Controls.Add(userControl);
				var shown = new System.Collections.Generic.List<string>();
				session.Editor.OnDropDown = control => shown.Add(control.GetType().Name);
				var editor = new Infragistics.WebUI.Misc.Design.RefreshTargetIDsEditor();
				editor.EditValue(session.Context(inner, "RefreshTargetIDs"), session.Context(inner, "RefreshTargetIDs"), "");
				editor.EditValue(session.Context(panel, "RefreshTargetIDs"), session.Context(panel, "RefreshTargetIDs"), "");
				Assert.Equal(new[] { "ListBox", "CheckedListBox" }, shown);
			}
		}

		[Fact]
		public void ThePanelDesignerMarksItsRegionsAndEditsTheContentsHeaderAndExpansion()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var panel = session.Add<WebPanel>("Panel");
				var designer = (ControlDesigner)session.Designer(panel);
				var regions = new DesignerRegionCollection();
				designer.GetDesignTimeHtml(regions);
				Assert.Equal(new[] { "TemplateArea", "HeaderText", "ImageButton" }, regions.Cast<DesignerRegion>().Select(r => r.Name));

				designer.SetEditableDesignerRegionContent((EditableDesignerRegion)regions[0], "<b>inside</b>");
				designer.SetEditableDesignerRegionContent((EditableDesignerRegion)regions[1], "Header");
				typeof(ControlDesigner).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(designer, new object[] { new DesignerRegionMouseEventArgs(regions[2], System.Drawing.Point.Empty) });

				Assert.Equal("<b>inside</b>", designer.GetEditableDesignerRegionContent((EditableDesignerRegion)regions[0]));
				Assert.False(panel.Expanded);
				Assert.Equal(
					"<div id=\"Panel\">\n\t<div>\n\t\t<span _designerRegion=\"1\">Header</span><span _designerRegion=\"2\">[+]</span>\n\t</div><div _designerRegion=\"0\" style=\"display:none;\">\n\t\t<b>inside</b>\n\t</div>\n</div>",
					designer.GetDesignTimeHtml(new DesignerRegionCollection()).Replace("\r\n", "\n"));
				var items = designer.ActionLists[0].GetSortedActionItems().Cast<System.ComponentModel.Design.DesignerActionItem>();
				Assert.Equal(new[] { "Quick Design", "Load Preset", "Properties", "Expand Effect", "Header Text" }, items.Select(i => i.DisplayName));
			}
		}
	}
}
