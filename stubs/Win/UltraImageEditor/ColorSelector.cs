// Stands in for the WinForms control suite's colour selector: a grid of palette colours; a click picks one (ColorClicked), the colour dialog adds others.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraImageEditor
{
	public class ColorSelector : Control
	{
		private const int Cell = 12;

		private IList colorPalette = new ArrayList();
		private Color selectedForeColor = Color.Black;

		public ColorSelector()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
		}

		public event EventHandler ColorClicked;

		public ColorSelectorMode ColorSelectorMode { get; set; }

		public bool IncludeKnownColors { get; set; }

		public bool UseAppStyling { get; set; } = true;

		/// <summary>
		/// The colours shown, in rows from the top left.
		/// </summary>
		public IList ColorPalette
		{
			get { return this.colorPalette; }
			set
			{
				this.colorPalette = value ?? new ArrayList();
				this.Invalidate();
			}
		}

		/// <summary>
		/// The colour picked last.
		/// </summary>
		public Color SelectedForeColor
		{
			get { return this.selectedForeColor; }
			set
			{
				this.selectedForeColor = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Puts color first in the palette unless it is there already.
		/// </summary>
		public void AddColorToPalette(Color color)
		{
			foreach (object c in this.colorPalette)
				if (c is Color && ((Color)c).ToArgb() == color.ToArgb())
					return;
			this.colorPalette.Insert(0, color);
			this.Invalidate();
		}

		/// <summary>
		/// True when the palette holds color's value.
		/// </summary>
		public bool ContainsColor(Color color)
		{
			foreach (object c in this.colorPalette)
				if (c is Color && IsSameColor((Color)c, color))
					return true;
			return false;
		}

		/// <summary>
		/// True when both are empty, or both show the same value.
		/// </summary>
		public static bool IsSameColor(Color a, Color b)
		{
			if (a.IsEmpty || b.IsEmpty)
				return a.IsEmpty && b.IsEmpty;
			return a.ToArgb() == b.ToArgb();
		}

		/// <summary>
		/// Shows the colour dialog starting at color; a colour chosen there is added to the
		/// palette (when addToPalette) and picked.
		/// </summary>
		public void ShowColorChooserDialog(bool addToPalette, Color color)
		{
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.FullOpen = true;
				if (!color.IsEmpty)
					dialog.Color = color;
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				if (addToPalette)
					this.AddColorToPalette(dialog.Color);
				this.PickColor(dialog.Color);
			}
		}

		/// <summary>
		/// The palette colour at point, or null.
		/// </summary>
		public Color? ColorFromPoint(Point point)
		{
			int columns = Math.Max(1, this.ClientSize.Width / Cell);
			int index = (point.Y / Cell) * columns + point.X / Cell;
			if (point.X < 0 || point.Y < 0 || point.X >= columns * Cell || index >= this.colorPalette.Count)
				return null;
			return this.colorPalette[index] as Color?;
		}

		private void PickColor(Color color)
		{
			this.SelectedForeColor = color;
			if (this.ColorClicked != null)
				this.ColorClicked(this, EventArgs.Empty);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			Color? color = this.ColorFromPoint(e.Location);
			if (color.HasValue)
				this.PickColor(color.Value);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(this.BackColor);
			int columns = Math.Max(1, this.ClientSize.Width / Cell);
			for (int i = 0; i < this.colorPalette.Count; i++)
			{
				if (!(this.colorPalette[i] is Color))
					continue;
				Rectangle r = new Rectangle((i % columns) * Cell, (i / columns) * Cell, Cell - 1, Cell - 1);
				using (SolidBrush b = new SolidBrush((Color)this.colorPalette[i]))
					e.Graphics.FillRectangle(b, r);
				if (((Color)this.colorPalette[i]).ToArgb() == this.selectedForeColor.ToArgb())
					e.Graphics.DrawRectangle(Pens.Black, r);
			}
		}
	}
}
