// Stands in for the WinForms control suite's tile: a captioned box in a tile panel that shows one control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraTile : Panel, ISupportInitialize
	{
		private readonly Label captionLabel = new Label();
		private Control control;

		public UltraTile()
		{
			this.BorderStyle = BorderStyle.FixedSingle;
			this.captionLabel.Dock = DockStyle.Top;
			this.captionLabel.Height = 20;
			this.captionLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.captionLabel.BackColor = SystemColors.ActiveCaption;
			this.captionLabel.ForeColor = SystemColors.ActiveCaptionText;
			this.Controls.Add(this.captionLabel);
		}

		public string Caption
		{
			get { return this.captionLabel.Text; }
			set { this.captionLabel.Text = value; }
		}

		/// <summary>
		/// The control shown in the tile's content area.
		/// </summary>
		public Control Control
		{
			get { return this.control; }
			set
			{
				this.control = value;
				if (value != null)
				{
					if (value.Parent != this)
						this.Controls.Add(value);
					value.Dock = DockStyle.Fill;
					value.BringToFront();
				}
			}
		}

		public Point PositionInNormalMode { get; set; }

		public int IndexInLargeTileCollection { get; set; }

		public TileState State { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
