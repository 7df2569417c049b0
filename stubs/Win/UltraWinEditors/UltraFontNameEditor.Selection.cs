// Stands in for the WinForms control suite's font name editor: its drop-down style and selection event.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraFontNameEditor
	{
		private DropDownStyle dropDownStyle;

		/// <summary>
		/// Raised when another font is selected.
		/// </summary>
		public event EventHandler SelectionChanged;

		public new DropDownStyle DropDownStyle
		{
			get { return this.dropDownStyle; }
			set
			{
				this.dropDownStyle = value;
				base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			}
		}

		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (this.SelectionChanged != null)
				this.SelectionChanged(this, EventArgs.Empty);
		}
	}
}
