// Stands in for the WinForms control suite's print preview thumbnail: the pages of a preview control, small, one under another.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
	public class UltraPrintPreviewThumbnail : Control, ISupportInitialize
	{
		private UltraPrintPreviewControl previewControl;

		public UltraPrintPreviewThumbnail()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public Color BackColorInternal
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		/// <summary>
		/// The preview whose pages the thumbnails show.
		/// </summary>
		public UltraPrintPreviewControl PreviewControl
		{
			get { return this.previewControl; }
			set
			{
				if (this.previewControl != null)
					this.previewControl.PreviewGenerated -= this.OnPreviewGenerated;
				this.previewControl = value;
				if (value != null)
					value.PreviewGenerated += this.OnPreviewGenerated;
				this.Invalidate();
			}
		}

		public bool UseAppStyling { get; set; } = true;

		private void OnPreviewGenerated(object sender, EventArgs e)
		{
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.previewControl == null)
				return;
			int y = 4, w = Math.Max(1, this.Width / 3);
			foreach (Image page in this.previewControl.Pages)
			{
				int h = page.Height * w / page.Width;
				e.Graphics.DrawImage(page, new Rectangle((this.Width - w) / 2, y, w, h));
				y += h + 4;
				if (y > this.Height)
					break;
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
