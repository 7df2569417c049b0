// Stands in for the WinForms control suite's state button tool: a button that stays down while checked.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class StateButtonTool : ToolBase
	{
		public StateButtonTool(string key)
			: base(key)
		{
		}

		public bool Checked { get; set; }

		internal override ToolStripItem CreateItem(UltraToolbarsManager manager)
		{
			ToolStripButton b = (ToolStripButton)base.CreateItem(manager);
			b.CheckOnClick = true;
			b.Checked = this.Checked;
			b.CheckedChanged += (s, e) => this.Checked = b.Checked;
			return b;
		}
	}
}
