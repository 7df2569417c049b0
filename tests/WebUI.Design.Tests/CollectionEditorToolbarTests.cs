using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.WebUI.Design;
using Xunit;

// The designers' dialogs and forms run on Mono's one WinForms driver: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebUI.Design.Tests
{
	public class CollectionEditorToolbarTests
	{
		static IEnumerable<ToolStrip> Strips(Control control)
		{
			foreach (Control child in control.Controls)
			{
				if (child is ToolStrip && ((ToolStrip)child).Items.Count > 0)
					yield return (ToolStrip)child;
				foreach (ToolStrip strip in Strips(child))
					yield return strip;
			}
		}

		[Fact]
		public void ItsButtonsRaiseTheSixEventsOnAForm()
		{
			var raised = new List<string>();
			using (var form = new Form())
			{
				var toolbar = new CollectionEditorToolbar();
				toolbar.AddButtonClicked += (s, e) => raised.Add("Add " + e.Tool.Key);
				toolbar.RemoveButtonClicked += (s, e) => raised.Add("Remove " + e.Tool.Key);
				toolbar.MoveUpButtonClicked += (s, e) => raised.Add("MoveUp " + e.Tool.Key);
				toolbar.MoveDownButtonClicked += (s, e) => raised.Add("MoveDown " + e.Tool.Key);
				toolbar.ClearButtonClicked += (s, e) => raised.Add("Clear " + e.Tool.Key);
				toolbar.ButtonDropDown += (s, e) => raised.Add("DropDown " + e.Tool.Key);
				form.Controls.Add(toolbar);
				form.Show();
				Application.DoEvents();

				ToolStrip strip = Assert.Single(Strips(toolbar));
				var buttons = strip.Items.Cast<ToolStripItem>().Where(i => !(i is ToolStripSeparator)).ToList();
				Assert.Equal(new[] { "Add", "Remove", "Move Up", "Move Down", "Clear" }, buttons.Select(b => b.Text));
				Assert.Equal(new[] { "Add", "Remove", "MoveUp", "MoveDown", "Clear" }, toolbar.Buttons.Select(t => t.Key));
				foreach (ToolStripItem button in buttons)
					button.PerformClick();
				((ToolStripDropDownItem)buttons[0]).ShowDropDown();
			}
			Assert.Equal(new[] { "Add Add", "Remove Remove", "MoveUp MoveUp", "MoveDown MoveDown", "Clear Clear", "DropDown Add" }, raised);
		}
	}
}
