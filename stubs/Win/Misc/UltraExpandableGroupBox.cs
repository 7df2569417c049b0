// Stands in for the WinForms control suite's expandable group box: a group box whose header collapses it to its caption.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public partial class UltraExpandableGroupBox : UltraGroupBox
	{
		private bool expanded = true;
		private Size expandedSize;

		public event EventHandler ExpandedStateChanged;

		public Size ExpandedSize
		{
			get { return this.expandedSize; }
			set
			{
				this.expandedSize = value;
				if (this.expanded)
					this.Size = value;
			}
		}

		/// <summary>
		/// Whether the content shows; a collapsed box keeps its header only.
		/// </summary>
		public bool Expanded
		{
			get { return this.expanded; }
			set
			{
				if (this.expanded == value)
					return;
				this.expanded = value;
				if (value)
					this.Size = this.expandedSize.IsEmpty ? this.Size : this.expandedSize;
				else
				{
					this.expandedSize = this.Size;
					this.Height = this.Font.Height + 8;
				}
				foreach (Control c in this.Controls)
					c.Visible = value;
				if (this.ExpandedStateChanged != null)
					this.ExpandedStateChanged(this, EventArgs.Empty);
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (e.Y < this.Font.Height + 4)
				this.Expanded = !this.Expanded;
		}
	}
}
