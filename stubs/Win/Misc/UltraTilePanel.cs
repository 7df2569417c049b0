// Stands in for the WinForms control suite's tile panel: arranges its tiles in a grid by their positions.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraTilePanel : Panel, ISupportInitialize
	{
		private readonly TileCollection tiles;
		private readonly TileSettings tileSettings = new TileSettings();

		public UltraTilePanel()
		{
			this.tiles = new TileCollection(this);
		}

		public Collection<UltraTile> Tiles
		{
			get { return this.tiles; }
		}

		public TileSettings TileSettings
		{
			get { return this.tileSettings; }
		}

		/// <summary>
		/// Columns and rows of the grid the tiles sit in.
		/// </summary>
		public Size NormalModeDimensions { get; set; } = new Size(2, 2);

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			int columns = Math.Max(1, this.NormalModeDimensions.Width), rows = Math.Max(1, this.NormalModeDimensions.Height);
			Rectangle area = this.DisplayRectangle;
			int w = area.Width / columns, h = area.Height / rows;
			foreach (UltraTile tile in this.tiles)
			{
				Point p = tile.PositionInNormalMode;
				tile.Bounds = new Rectangle(area.Left + p.X * w + 2, area.Top + p.Y * h + 2, Math.Max(0, w - 4), Math.Max(0, h - 4));
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private sealed class TileCollection : Collection<UltraTile>
		{
			private readonly UltraTilePanel owner;

			public TileCollection(UltraTilePanel owner)
			{
				this.owner = owner;
			}

			protected override void InsertItem(int index, UltraTile item)
			{
				base.InsertItem(index, item);
				this.owner.Controls.Add(item);
			}

			protected override void RemoveItem(int index)
			{
				this.owner.Controls.Remove(this[index]);
				base.RemoveItem(index);
			}
		}
	}
}
