// Stands in for the WinForms control suite's text editor: its style set and value changed event.
using System;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraTextEditor
	{
		public string StyleSetName { get; set; }

		/// <summary>
		/// Raised when the text changes.
		/// </summary>
		public event EventHandler ValueChanged;

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (this.ValueChanged != null)
				this.ValueChanged(this, e);
		}
	}
}
