// Stands in for the WinForms control suite's print preview control.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
	public class UltraPrintPreviewControl : PrintPreviewControl
	{
		public Color BackColorInternal
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		public bool DisplayPreviewStatus { get; set; }

		public bool UseAppStyling { get; set; } = true;

		/// <summary>
		/// Prints the document again into the preview.
		/// </summary>
		public void GeneratePreview(bool reset)
		{
			this.InvalidatePreview();
		}
	}
}
