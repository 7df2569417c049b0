// Stands in for the WinForms control suite's grid-bag layout manager: lays out a container's controls in a grid of weighted rows and columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Layout;

namespace Infragistics.Win.Misc
{
	public class UltraGridBagLayoutManager : Component, ISupportInitialize
	{
		private readonly Dictionary<Control, GridBagConstraint> constraints = new Dictionary<Control, GridBagConstraint>();
		private readonly Dictionary<Control, Size> preferredSizes = new Dictionary<Control, Size>();
		private Control container;

		public UltraGridBagLayoutManager()
		{
		}

		public UltraGridBagLayoutManager(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>
		/// The control whose children are laid out, each time it resizes or lays out.
		/// </summary>
		public Control ContainerControl
		{
			get { return this.container; }
			set
			{
				if (this.container != null)
					this.container.Layout -= this.OnContainerLayout;
				this.container = value;
				if (this.container != null)
				{
					this.container.Layout += this.OnContainerLayout;
					this.container.PerformLayout();
				}
			}
		}

		public void SetGridBagConstraint(Control control, GridBagConstraint constraint)
		{
			this.constraints[control] = constraint;
		}

		public GridBagConstraint GetGridBagConstraint(Control control)
		{
			GridBagConstraint c;
			return this.constraints.TryGetValue(control, out c) ? c : null;
		}

		public void SetPreferredSize(Control control, Size size)
		{
			this.preferredSizes[control] = size;
		}

		private void OnContainerLayout(object sender, LayoutEventArgs e)
		{
			this.LayoutContainer();
		}

		/// <summary>
		/// Places each visible child in its cell. A column is as wide as its widest preferred
		/// control, a row as high as its highest; the space left over goes to the columns and rows
		/// by their weights.
		/// </summary>
		public void LayoutContainer()
		{
			if (this.container == null)
				return;

			List<Control> items = new List<Control>();
			List<Point> cells = new List<Point>();
			int nextX = 0, nextY = 0;
			foreach (Control c in this.container.Controls)
			{
				GridBagConstraint gc = this.GetGridBagConstraint(c);
				if (gc == null || !c.Visible)
					continue;
				int x = gc.OriginX >= 0 ? gc.OriginX : nextX;
				int y = gc.OriginY >= 0 ? gc.OriginY : nextY;
				nextX = x + 1;
				nextY = y;
				items.Add(c);
				cells.Add(new Point(x, y));
			}
			if (items.Count == 0)
				return;

			int columns = 0, rows = 0;
			foreach (Point p in cells)
			{
				columns = Math.Max(columns, p.X + 1);
				rows = Math.Max(rows, p.Y + 1);
			}
			int[] widths = new int[columns], heights = new int[rows];
			float[] weightsX = new float[columns], weightsY = new float[rows];
			for (int i = 0; i < items.Count; i++)
			{
				Size pref = this.GetPreferredSize(items[i]);
				GridBagConstraint gc = this.constraints[items[i]];
				widths[cells[i].X] = Math.Max(widths[cells[i].X], pref.Width);
				heights[cells[i].Y] = Math.Max(heights[cells[i].Y], pref.Height);
				weightsX[cells[i].X] = Math.Max(weightsX[cells[i].X], gc.WeightX);
				weightsY[cells[i].Y] = Math.Max(weightsY[cells[i].Y], gc.WeightY);
			}

			Rectangle area = this.container.DisplayRectangle;
			Distribute(widths, weightsX, area.Width);
			Distribute(heights, weightsY, area.Height);

			for (int i = 0; i < items.Count; i++)
			{
				int left = area.Left, top = area.Top;
				for (int x = 0; x < cells[i].X; x++)
					left += widths[x];
				for (int y = 0; y < cells[i].Y; y++)
					top += heights[y];
				Rectangle cell = new Rectangle(left, top, widths[cells[i].X], heights[cells[i].Y]);
				items[i].Bounds = Place(cell, this.GetPreferredSize(items[i]), this.constraints[items[i]]);
			}
		}

		private Size GetPreferredSize(Control c)
		{
			Size s;
			return this.preferredSizes.TryGetValue(c, out s) ? s : c.Size;
		}

		private static void Distribute(int[] sizes, float[] weights, int total)
		{
			int used = 0;
			float weight = 0;
			for (int i = 0; i < sizes.Length; i++)
			{
				used += sizes[i];
				weight += weights[i];
			}
			int extra = total - used;
			for (int i = 0; i < sizes.Length; i++)
			{
				float share = weight > 0 ? weights[i] / weight : 1f / sizes.Length;
				sizes[i] = Math.Max(0, sizes[i] + (int)(extra * share));
			}
		}

		private static Rectangle Place(Rectangle cell, Size pref, GridBagConstraint gc)
		{
			bool fillX = gc.Fill == FillType.Both || gc.Fill == FillType.Horizontal;
			bool fillY = gc.Fill == FillType.Both || gc.Fill == FillType.Vertical;
			int w = fillX ? cell.Width : Math.Min(pref.Width, cell.Width);
			int h = fillY ? cell.Height : Math.Min(pref.Height, cell.Height);
			string a = gc.Anchor.ToString();
			int x = a.EndsWith("West") ? cell.Left : a.EndsWith("East") ? cell.Right - w : cell.Left + (cell.Width - w) / 2;
			int y = a.StartsWith("North") ? cell.Top : a.StartsWith("South") ? cell.Bottom - h : cell.Top + (cell.Height - h) / 2;
			return new Rectangle(x, y, w, h);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
