// Stands in for the WinForms control suite's popup container: shows a control in a drop-down under another control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraPopupControlContainer : Component
	{
		private ToolStripDropDown dropDown;

		public UltraPopupControlContainer()
		{
		}

		public UltraPopupControlContainer(IContainer container)
		{
			container.Add(this);
		}

		public Control PopupControl { get; set; }

		public DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }

		public Size PreferredDropDownSize { get; set; }

		public bool IsDroppedDown
		{
			get { return this.dropDown != null && this.dropDown.Visible; }
		}

		/// <summary>
		/// Shows the popup control under owner.
		/// </summary>
		public void Show(Control owner)
		{
			if (this.PopupControl == null)
				return;
			if (this.dropDown == null)
			{
				this.dropDown = new ToolStripDropDown();
				this.dropDown.Items.Add(new ToolStripControlHost(this.PopupControl) { AutoSize = false, Size = this.PreferredDropDownSize.IsEmpty ? this.PopupControl.Size : this.PreferredDropDownSize });
			}
			this.dropDown.Show(owner, new Point(0, owner.Height));
		}

		public void Close()
		{
			if (this.dropDown != null)
				this.dropDown.Close();
		}
	}
}
