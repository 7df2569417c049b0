// Stands in for the WinForms control suite's tool: a keyed command shown on toolbars, menus and ribbon groups.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public abstract partial class ToolBase
	{
		private readonly SharedProps sharedProps = new SharedProps();

		protected ToolBase(string key)
		{
			this.Key = key;
			this.sharedProps.Caption = key;
		}

		public string Key { get; private set; }

		/// <summary>
		/// The settings shared by every instance of the tool (an instance's are its manager's tool's).
		/// </summary>
		public SharedProps SharedProps { get { return this.root != null ? this.root.SharedProps : this.sharedProps; } }

		/// <summary>
		/// Raised when the tool is clicked.
		/// </summary>
		public event ToolClickEventHandler ToolClick;

		/// <summary>
		/// The tool strip item that shows the tool.
		/// </summary>
		internal virtual ToolStripItem CreateItem(UltraToolbarsManager manager)
		{
			ToolStripButton b = new ToolStripButton(this.sharedProps.Caption) { ToolTipText = this.sharedProps.ToolTipText, Name = this.Key };
			b.Click += (s, e) => this.OnToolClick();
			this.SharedProps.Show(b);
			return b;
		}

		protected void OnToolClick()
		{
			// A disabled tool does not click (Mono's PerformClick clicks a disabled item too).
			if (this.ToolClick != null && this.SharedProps.Enabled)
				this.ToolClick(this, new ToolClickEventArgs(this));
		}
	}
}
