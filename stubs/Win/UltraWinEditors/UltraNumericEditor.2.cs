// Stands in for the WinForms control suite's numeric editor: its null and mask settings, and the element (spin button or text) the mouse enters.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraNumericEditor
	{
		/// <summary>
		/// Raised when the mouse enters one of the editor's elements: a ScrollButtonUIElement for
		/// the spin buttons, a UIElement for the text.
		/// </summary>
		public event UIElementEventHandler MouseEnterElement;

		public bool Nullable { get; set; }

		public string NullText { get; set; }

		public MaskMode MaskDisplayMode { get; set; }

		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

		public bool AlwaysInEditMode { get; set; }

		/// <summary>
		/// value as the NumericType's type.
		/// </summary>
		private object AsNumericType(decimal value)
		{
			switch (this.numericType)
			{
				case NumericType.Double:
					return (double)value;
				case NumericType.Decimal:
					return value;
				default:
					return (int)value;
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);

			foreach (Control child in this.Controls)
			{
				child.MouseEnter -= this.child_MouseEnter;
				child.MouseEnter += this.child_MouseEnter;
				child.MouseUp -= this.child_MouseUp;
				child.MouseUp += this.child_MouseUp;
			}
		}

		private void child_MouseEnter(object sender, EventArgs e)
		{
			Control child = (Control)sender;
			UIElement control = new UIElement(null, this.ClientRectangle, this);
			Rectangle rect = child.Bounds;
			UIElement element = child is TextBoxBase ? new UIElement(control, rect, child) : new ScrollButtonUIElement(control, rect, child);
			if (this.MouseEnterElement != null)
				this.MouseEnterElement(this, new UIElementEventArgs(element));
		}

		private void child_MouseUp(object sender, MouseEventArgs e)
		{
			this.OnClick(EventArgs.Empty);
		}
	}
}
