using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.UI.Design;
using Unit = System.Web.UI.WebControls.Unit;
using TreeNode = System.Windows.Forms.TreeNode;
using TreeView = System.Windows.Forms.TreeView;
using System.Windows.Forms;
using DesignHost;
using Infragistics.UltraGauge.Design;
using Infragistics.UltraGauge.Resources;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebGauge;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace WebUI.Design.Tests
{
	public class GaugeDesignerTests
	{
		static T Find<T>(System.Windows.Forms.Control parent) where T : System.Windows.Forms.Control
		{
			foreach (System.Windows.Forms.Control child in parent.Controls)
			{
				T found = child as T ?? Find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}

		static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		static double Value(SelectionTab tab, string editor)
		{
			object control = Field(tab, editor);
			return (double)control.GetType().GetProperty("Value").GetValue(control, null);
		}

		static string[] ShownTabs(SelectionTab tab)
		{
			return ((UltraTabControl)Field(tab, "ultraTabControl1")).TabPages.Cast<UltraTabPageControl>().Select(p => p.Tab.Key).ToArray();
		}

		[Fact]
		public void TheWizardStartsTheGaugeAndTheSelectionTabShowsTheTabsAndValuesOfTheElementSelected()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var gauge = session.Add<UltraGauge>("Gauge");
				gauge.Width = Unit.Pixel(200);
				gauge.Height = Unit.Pixel(180);
				var designer = (ControlDesigner)session.Designer(gauge);
				Assert.Equal("<div style=\"width:200px;height:180px;\"></div>", designer.GetDesignTimeHtml());

				designer.Verbs.Cast<DesignerVerb>().Single(v => v.Text == "Gauge Wizard...").Invoke();
				var radial = Assert.IsType<RadialGauge>(gauge.Gauges.Single());
				session.UI.OnShow = form => Find<ListBox>(form).SelectedIndex = 1;
				var items = designer.ActionLists[0].GetSortedActionItems().Cast<DesignerActionItem>().ToArray();
				((DesignerActionMethodItem)items.Single(i => i.DisplayName == "Gauge Wizard...")).Invoke();
				Assert.IsType<LinearGauge>(gauge.Gauges.Single());
				Assert.Equal(new[] { "UltraGaugeWizardForm2: Gauge Wizard", "UltraGaugeWizardForm2: Gauge Wizard" }, session.UI.Shown);

				gauge.Gauges.Clear();
				gauge.Gauges.Add(radial);
				radial.Dial.StartAngle = 30;
				var scale = radial.Scales[0];
				scale.Labels.Frequency = 20;
				string[] dialTabs = null, labelTabs = null, needleTabs = null;
				double dialStart = 0, labelFrequency = 0;
				session.UI.OnShow = form =>
				{
					Find<UltraTree>(form).GetNodeByKey(WebGaugeDesignerForm.GaugeElementsKey).Selected = true;
					var elements = Find<TreeView>(Find<SelectionTab>(form).Parent);
					var tab = ((WebGaugeDesignerForm)form).SelectionTab;
					Func<object, TreeNode> node = element => elements.Nodes.Cast<TreeNode>().SelectMany(Flatten).Single(n => n.Tag == element);

					elements.SelectedNode = node(radial.Dial);
					dialTabs = ShownTabs(tab);
					dialStart = Value(tab, "dialStartAngle");
					Field(tab, "dialEndAngle").GetType().GetProperty("Value").SetValue(Field(tab, "dialEndAngle"), 300.0, null);

					elements.SelectedNode = node(scale.Labels);
					labelTabs = ShownTabs(tab);
					labelFrequency = Value(tab, "labelFrequency");

					elements.SelectedNode = node(scale.Markers[0]);
					needleTabs = ShownTabs(tab);
					using (var image = new Bitmap(tab.Width, tab.Height))
					{
						using (var g = Graphics.FromImage(image))
							Draw(tab, g, tab.PointToScreen(Point.Empty));
						image.Save(Path.Combine(Path.GetTempPath(), "gauge-selection-tab.png"));
					}
				};
				((DesignerActionMethodItem)items.Single(i => i.DisplayName == "Quick Design")).Invoke();

				Assert.Equal(new[] { "dialLayout", "appearance", "effects" }, dialTabs);
				Assert.Equal(30, dialStart);
				Assert.Equal(300, radial.Dial.EndAngle);
				Assert.Equal(new[] { "labelsLayout", "labelsAppearance", "effects" }, labelTabs);
				Assert.Equal(20, labelFrequency);
				Assert.Equal(new[] { "needleMarkerLayout", "appearance", "effects" }, needleTabs);
			}
		}

		// Mono's DrawToBitmap draws a control without its children: each visible one is drawn in its place.
		static void Draw(System.Windows.Forms.Control control, Graphics g, Point origin)
		{
			if (!control.Visible || control.Width <= 0 || control.Height <= 0)
				return;
			Point at = control.PointToScreen(Point.Empty);
			using (var b = new Bitmap(control.Width, control.Height))
			{
				control.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
				g.DrawImage(b, at.X - origin.X, at.Y - origin.Y);
			}
			for (int i = control.Controls.Count - 1; i >= 0; i--)
				Draw(control.Controls[i], g, origin);
		}

		static System.Collections.Generic.IEnumerable<TreeNode> Flatten(TreeNode node)
		{
			return new[] { node }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Flatten));
		}
	}
}
