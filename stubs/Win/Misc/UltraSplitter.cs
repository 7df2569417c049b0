// Stands in for the WinForms control suite's splitter: resizes the control docked before it, and can collapse it.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraSplitter : Splitter, ISupportInitialize
	{
		private bool collapsed;

		public CollapseUIType CollapseUIType { get; set; }

		/// <summary>
		/// The size the collapsed control gets back.
		/// </summary>
		public int RestoreExtent { get; set; }

		/// <summary>
		/// Whether the control the splitter resizes is hidden.
		/// </summary>
		public bool Collapsed
		{
			get { return this.collapsed; }
			set
			{
				if (this.collapsed == value)
					return;
				this.collapsed = value;
				Control target = this.FindTarget();
				if (target != null)
					target.Visible = !value;
			}
		}

		public bool UseAppStyling { get; set; } = true;

		/// <summary>
		/// The sibling docked on the same side just before this splitter.
		/// </summary>
		private Control FindTarget()
		{
			if (this.Parent == null)
				return null;
			int index = this.Parent.Controls.GetChildIndex(this);
			for (int i = index + 1; i < this.Parent.Controls.Count; i++)
			{
				Control c = this.Parent.Controls[i];
				if (c.Dock == this.Dock)
					return c;
			}
			return null;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
