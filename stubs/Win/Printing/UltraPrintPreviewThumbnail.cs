// Stands in for the WinForms control suite's print preview thumbnail: the pages of a preview control, small.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
	public class UltraPrintPreviewThumbnail : PrintPreviewControl
	{
		private UltraPrintPreviewControl previewControl;

		public UltraPrintPreviewThumbnail()
		{
			this.Zoom = 0.1;
			this.Columns = 3;
		}

		public Color BackColorInternal
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		/// <summary>
		/// The preview whose document the thumbnails show.
		/// </summary>
		public UltraPrintPreviewControl PreviewControl
		{
			get { return this.previewControl; }
			set
			{
				this.previewControl = value;
				this.Document = value == null ? null : value.Document;
			}
		}

		public bool UseAppStyling { get; set; } = true;
	}
}
