using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Web.UI.Design;
using System.Windows.Forms;
using DesignHost;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebScheduleDataProvider;
using Infragistics.WebUI.WebScheduleDataProvider.Design;
using Xunit;

namespace WebUI.Design.Tests
{
	public class DataProviderDesignerTests : IDisposable
	{
		readonly string site = Path.Combine(Path.GetTempPath(), "dataproviderdesign-" + Guid.NewGuid().ToString("N"));

		public DataProviderDesignerTests()
		{
			Directory.CreateDirectory(site);
		}

		public void Dispose()
		{
			Directory.Delete(site, true);
		}

		[Fact]
		public void TheProvidersBannerAndQuickDesignsFeaturePicker()
		{
			using (var session = new DesignSession(site, typeof(DesignerBase).Assembly))
			{
				var provider = session.Add<WebScheduleGenericDataProvider>("Provider");
				var designer = (ControlDesigner)session.Designer(provider);
				string html = designer.GetDesignTimeHtml();
				Assert.Contains(">Provider</div>", html);
				Assert.Contains("width='3'", html);
				Assert.Contains("<add assembly=\"" + typeof(Infragistics.WebUI.Shared.WebAgent).Assembly.FullName + "\" />", File.ReadAllText(Path.Combine(site, "web.config")));

				string[] nodes = null;
				string page = null;
				session.UI.OnShow = form =>
				{
					var tree = form.Controls.OfType<UltraTree>().Single();
					nodes = tree.Nodes.Select(n => n.Key).ToArray();
					var picker = form.Controls.OfType<UltraTabControl>().Single().SelectedTab.TabPage.Controls.Cast<Control>().Single();
					page = picker.GetType().Name + " of " + ((SmartFeaturePicker)picker).SmartWebControl.ID;
				};
				var list = designer.ActionLists[0];
				Assert.Equal(new[] { "Quick Design", "Properties", "WebScheduleInfoID", "ActivityDataSourceID", "VarianceDataSourceID", "ResourceDataSourceID" },
					list.GetSortedActionItems().Cast<System.ComponentModel.Design.DesignerActionItem>().Select(i => i.DisplayName));
				((System.ComponentModel.Design.DesignerActionMethodItem)list.GetSortedActionItems()[0]).Invoke();

				Assert.Equal(new[] { "DataProviderDesignerForm: WebScheduleDataProvider Quick Design" }, session.UI.Shown);
				Assert.Equal(new[] { "FeaturePicker" }, nodes);
				Assert.Equal("WebScheduleInfoFeaturePicker of Provider", page);
				Assert.Equal(new[] { "commit: QuickDesign" }, session.Transactions);
			}
		}

		[Fact]
		public void TheScheduleIDEditorListsTheSchedulesAndSetsThePickedOne()
		{
			using (var session = new DesignSession(site, typeof(DesignerBase).Assembly))
			{
				var provider = session.Add<WebScheduleGenericDataProvider>("Provider");
				session.Page.Controls.Add(new WebScheduleInfo { ID = "Days" });
				session.Page.Controls.Add(new System.Web.UI.WebControls.Label { ID = "Note" });
				session.Page.Controls.Add(new WebScheduleInfo { ID = "Weeks" });
				string[] listed = null;
				session.Editor.OnDropDown = control =>
				{
					var box = (ListBox)control;
					listed = box.Items.Cast<string>().ToArray();
					box.SelectedItem = "Weeks";
				};
				var list = ((ControlDesigner)session.Designer(provider)).ActionLists[0];
				var context = session.Context(list, "WebScheduleInfoID");
				var editor = (UITypeEditor)context.PropertyDescriptor.GetEditor(typeof(UITypeEditor));

				Assert.Equal("Weeks", editor.EditValue(context, context, ""));
				Assert.Equal(new[] { "Days", "Weeks" }, listed);
				Assert.Equal("Weeks", provider.WebScheduleInfoID);
				context.PropertyDescriptor.SetValue(list, "Days");
				Assert.Equal("Weeks", provider.WebScheduleInfoID);
			}
		}
	}
}
