// Stands in for the WinForms control suite's colour picker: its default colour, filters and drop-down settings.
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraColorPicker
	{
		/// <summary>
		/// Raised before the colour drop-down opens; cancelling keeps it closed.
		/// </summary>
		public event CancelEventHandler BeforeDropDown;

		/// <summary>
		/// The colour the picker resets to.
		/// </summary>
		public Color DefaultColor { get; set; }

		public IUIElementDrawFilter DrawFilter { get; set; }

		public IEditorDataFilter DataFilter { get; set; }

		public bool AlwaysInEditMode { get; set; }

		public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }

		/// <summary>
		/// Raises BeforeDropDown; true when a handler cancelled the drop-down.
		/// </summary>
		protected virtual bool OnBeforeDropDown()
		{
			CancelEventArgs e = new CancelEventArgs();
			if (this.BeforeDropDown != null)
				this.BeforeDropDown(this, e);
			return e.Cancel;
		}
	}
}
