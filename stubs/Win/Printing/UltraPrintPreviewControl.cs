// Stands in for the WinForms control suite's print preview control: shows the pages of its document side by side.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
	public class UltraPrintPreviewControl : Control, ISupportInitialize
	{
		private PrintDocument document;
		private List<Image> pages;

		public UltraPrintPreviewControl()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.BackColor = SystemColors.ControlDark;
		}

		/// <summary>
		/// Raised after the pages are printed again.
		/// </summary>
		public event EventHandler PreviewGenerated;

		public PrintDocument Document
		{
			get { return this.document; }
			set
			{
				this.document = value;
				this.pages = null;
				this.Invalidate();
			}
		}

		public Color BackColorInternal
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		public bool DisplayPreviewStatus { get; set; }

		public bool UseAppStyling { get; set; } = true;

		/// <summary>
		/// The printed pages (printed on first use).
		/// </summary>
		public IList<Image> Pages
		{
			get
			{
				if (this.pages == null)
					this.GeneratePreview(false);
				return this.pages.AsReadOnly();
			}
		}

		/// <summary>
		/// Prints the document again into the preview.
		/// </summary>
		public void GeneratePreview(bool reset)
		{
			this.pages = PreviewPages.Render(this.document);
			this.Invalidate();
			if (this.PreviewGenerated != null)
				this.PreviewGenerated(this, EventArgs.Empty);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			IList<Image> shown = this.Pages;
			int x = 8;
			foreach (Image page in shown)
			{
				int h = Math.Max(1, this.Height - 16), w = page.Width * h / page.Height;
				e.Graphics.DrawImage(page, new Rectangle(x, 8, w, h));
				e.Graphics.DrawRectangle(Pens.Black, x, 8, w, h);
				x += w + 8;
				if (x > this.Width)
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
