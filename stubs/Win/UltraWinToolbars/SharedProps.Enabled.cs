// Stands in for the WinForms control suite's shared tool properties: whether the tool can be clicked.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class SharedProps
	{
		private bool enabled = true;
		private readonly List<ToolStripItem> items = new List<ToolStripItem>();

		/// <summary>
		/// Whether the tool's instances can be clicked: the items showing the tool follow it.
		/// </summary>
		public bool Enabled
		{
			get { return this.enabled; }
			set
			{
				this.enabled = value;
				foreach (ToolStripItem item in this.items)
					item.Enabled = value;
			}
		}

		/// <summary>
		/// Makes an item showing the tool follow these settings while it lives.
		/// </summary>
		internal void Show(ToolStripItem item)
		{
			if (this.items.Contains(item))
				return;
			item.Enabled = this.enabled;
			this.items.Add(item);
			item.Disposed += (s, e) => this.items.Remove(item);
		}
	}
}
