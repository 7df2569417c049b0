// Stands in for the WinForms control suite's grid column: a field of a band's rows (bound to the data, or unbound) and how it shows.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridColumn
	{
		private readonly HeaderBase header;
		private bool hidden;
		private int width = 100;

		internal event EventHandler Changed;

		internal UltraGridColumn(UltraGridBand band, string key, bool isBound, Type dataType, bool isChaptered)
		{
			this.Band = band;
			this.Key = key;
			this.IsBound = isBound;
			this.DataType = dataType ?? typeof(string);
			this.IsChaptered = isChaptered;
			this.header = new HeaderBase(key);
			this.header.Changed += (s, e) => this.OnChanged();
		}

		public UltraGridBand Band { get; private set; }

		public string Key { get; private set; }

		public bool IsBound { get; private set; }

		/// <summary>
		/// Whether the column holds child rows (a relation) rather than cell values.
		/// </summary>
		public bool IsChaptered { get; private set; }

		public Type DataType { get; set; }

		public HeaderBase Header
		{
			get { return this.header; }
		}

		public bool Hidden
		{
			get { return this.hidden; }
			set { this.hidden = value; this.OnChanged(); }
		}

		public int Width
		{
			get { return this.width; }
			set { this.width = value; this.OnChanged(); }
		}

		public Activation CellActivation { get; set; }

		public ButtonDisplayStyle ButtonDisplayStyle { get; set; }

		public SortIndicator SortIndicator { get; set; }

		/// <summary>
		/// The list the cell values are picked from (an UltraDropDown or value list).
		/// </summary>
		public object ValueList { get; set; }

		/// <summary>
		/// The editor component the cells are edited with.
		/// </summary>
		public Component EditorComponent { get; set; }

		public UltraGridGroup Group { get; set; }

		public string Formula { get; set; }

		/// <summary>
		/// Sizes the column to its header and the widest text of its values.
		/// </summary>
		public void PerformAutoResize()
		{
			System.Drawing.Font font = Control.DefaultFont;
			int w = TextRenderer.MeasureText(this.header.Caption ?? this.Key, font).Width;
			if (this.Band.List != null && this.IsBound)
				foreach (UltraGridRow row in this.Band.Rows)
				{
					object v = row.Cells[this.Key].Value;
					w = Math.Max(w, TextRenderer.MeasureText(v == null ? string.Empty : v.ToString(), font).Width);
				}
			this.Width = w + 12;
		}

		private void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}

		public override string ToString()
		{
			return this.Key;
		}
	}
}
