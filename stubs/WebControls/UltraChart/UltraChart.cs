// Stands in for the web chart control: draws the series of its data source into a PNG (columns or lines) with a clickable image map.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.WebUI.UltraWebChart.WebChartHelper;

namespace Infragistics.WebUI.UltraWebChart
{
	/// <summary>
	/// A chart of a table: each row is a series, each numeric column an item (the x axis, by
	/// column name), a text column the series' label. Rendered as an &lt;img&gt; holding the PNG and
	/// an image map whose areas post the clicked point back (<see cref="ChartDataClicked"/>).
	/// </summary>
	[ControlBuilder(typeof(UltraWebChartBuilder))]
	public class UltraChart : WebControl, IPostBackEventHandler
	{
		private static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod };

		private readonly TitleAppearance titleTop = new TitleAppearance();
		private readonly TitleAppearance titleLeft = new TitleAppearance();
		private readonly TitleAppearance titleBottom = new TitleAppearance();
		private readonly AxisAppearances axis = new AxisAppearances();
		private readonly TooltipsAppearance tooltips = new TooltipsAppearance();
		private readonly LegendAppearance legend = new LegendAppearance();
		private readonly Transform3DAppearance transform3D = new Transform3DAppearance();
		private readonly ColumnChartAppearance columnChart = new ColumnChartAppearance();
		private readonly DataAppearance data;
		private DataTable table;

		public UltraChart() : base(HtmlTextWriterTag.Div)
		{
			this.data = new DataAppearance(this.BindData);
			this.ChartType = ChartType.ColumnChart;
			this.titleTop.Visible = true;
			this.Width = 400;
			this.Height = 300;
		}

		public event ChartDataClickedEventHandler ChartDataClicked;

		#region Settings
		public ChartType ChartType { get; set; }
		public TitleAppearance TitleTop { get { return this.titleTop; } }
		public TitleAppearance TitleLeft { get { return this.titleLeft; } }
		public TitleAppearance TitleBottom { get { return this.titleBottom; } }
		public AxisAppearances Axis { get { return this.axis; } }
		public TooltipsAppearance Tooltips { get { return this.tooltips; } }
		public LegendAppearance Legend { get { return this.legend; } }
		public Transform3DAppearance Transform3D { get { return this.transform3D; } }
		public ColumnChartAppearance ColumnChart { get { return this.columnChart; } }
		public DataAppearance Data { get { return this.data; } }

		public object DataSource
		{
			get { return this.data.DataSource; }
			set { this.data.DataSource = value; }
		}
		#endregion

		#region Data
		public override void DataBind()
		{
			this.BindData();
			base.DataBind();
		}

		/// <summary>
		/// Takes the table (or a DataSet's first table, a DataView's table) to draw.
		/// </summary>
		private void BindData()
		{
			object source = this.data.DataSource;
			if (source is DataSet && ((DataSet)source).Tables.Count > 0)
				source = ((DataSet)source).Tables[0];
			if (source is DataView)
				source = ((DataView)source).ToTable();
			this.table = source as DataTable;
		}

		/// <summary>
		/// The numeric columns (items) of the table.
		/// </summary>
		private List<DataColumn> Items()
		{
			List<DataColumn> items = new List<DataColumn>();
			if (this.table != null)
				foreach (DataColumn c in this.table.Columns)
					if (c.DataType != typeof(string) && c.DataType != typeof(DateTime) && c.DataType != typeof(bool))
						items.Add(c);
			return items;
		}

		private string RowLabel(DataRow row)
		{
			foreach (DataColumn c in row.Table.Columns)
				if (c.DataType == typeof(string) && row[c] != DBNull.Value)
					return (string)row[c];
			return "";
		}

		private static double? Value(DataRow row, DataColumn c)
		{
			if (row[c] == DBNull.Value)
				return null;
			return Convert.ToDouble(row[c], CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Fills a format such as "&lt;DATA_VALUE:#,##0,,.00&gt;" with a point's value and labels.
		/// </summary>
		public static string FormatLabel(string format, double value, string itemLabel, string seriesLabel)
		{
			if (string.IsNullOrEmpty(format))
				return value.ToString(CultureInfo.CurrentCulture);
			string text = Regex.Replace(format, "<DATA_VALUE(?::([^>]*))?>", m => m.Groups[1].Success ? value.ToString(m.Groups[1].Value, CultureInfo.CurrentCulture) : value.ToString(CultureInfo.CurrentCulture));
			return text.Replace("<ITEM_LABEL>", itemLabel).Replace("<SERIES_LABEL>", seriesLabel);
		}
		#endregion

		#region Drawing
		/// <summary>
		/// One drawn point: where it is on the image, for the image map.
		/// </summary>
		private class Point
		{
			public int Row;
			public int Column;
			public Rectangle Bounds;
			public string Tip;
		}

		private int PixelWidth
		{
			get { return this.Width.Type == UnitType.Pixel && this.Width.Value > 0 ? (int)this.Width.Value : 400; }
		}

		private int PixelHeight
		{
			get { return this.Height.Type == UnitType.Pixel && this.Height.Value > 0 ? (int)this.Height.Value : 300; }
		}

		/// <summary>
		/// Draws the chart; the points' areas come back in <paramref name="points"/>.
		/// </summary>
		private byte[] Draw(List<Point> points)
		{
			int width = this.PixelWidth, height = this.PixelHeight;
			List<DataColumn> items = this.Items();
			using (Bitmap bmp = new Bitmap(width, height))
			using (Graphics g = Graphics.FromImage(bmp))
			using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.Clear(Color.White);
				int top = 8, left = 8, right = 8, bottom = 8;
				if (this.titleTop.Visible && this.titleTop.Text != "")
					top += this.DrawTitle(g, this.titleTop, new Rectangle(0, 2, width, 18), false);
				if (this.titleBottom.Visible && this.titleBottom.Text != "")
					bottom += this.DrawTitle(g, this.titleBottom, new Rectangle(0, height - 20, width, 18), false);
				if (this.titleLeft.Visible && this.titleLeft.Text != "")
					left += this.DrawTitle(g, this.titleLeft, new Rectangle(0, 0, 18, height), true);
				left += 60;
				bottom += 18;
				Rectangle plot = new Rectangle(left, top, Math.Max(10, width - left - right), Math.Max(10, height - top - bottom));

				List<DataRow> rows = new List<DataRow>();
				if (this.table != null)
					foreach (DataRow r in this.table.Rows)
						rows.Add(r);
				double min = 0, max = 0;
				foreach (DataRow r in rows)
					foreach (DataColumn c in items)
					{
						double? v = Value(r, c);
						if (v.HasValue)
						{
							min = Math.Min(min, v.Value);
							max = Math.Max(max, v.Value);
						}
					}
				if (max == min)
					max = min + 1;
				Func<double, int> y = v => plot.Bottom - (int)Math.Round((v - min) / (max - min) * plot.Height);

				// Axes, grid and the value labels.
				g.DrawRectangle(Pens.Gray, plot);
				for (int i = 0; i <= 4; i++)
				{
					double v = min + (max - min) * i / 4;
					int py = y(v);
					g.DrawLine(Pens.Gainsboro, plot.Left + 1, py, plot.Right - 1, py);
					if (this.axis.Y.Labels.Visible)
					{
						string label = FormatLabel(this.axis.Y.Labels.ItemFormatString, v, "", "");
						SizeF size = g.MeasureString(label, font);
						g.DrawString(label, font, Brushes.Black, plot.Left - size.Width - 2, py - size.Height / 2);
					}
				}
				if (items.Count == 0 || rows.Count == 0)
					return Png(bmp);

				float slot = (float)plot.Width / items.Count;
				for (int c = 0; c < items.Count; c++)
					if (this.axis.X.Labels.Visible)
					{
						string label = items[c].ColumnName;
						SizeF size = g.MeasureString(label, font);
						g.DrawString(label, font, Brushes.Black, plot.Left + slot * c + (slot - size.Width) / 2, plot.Bottom + 2);
					}

				bool lines = this.ChartType == ChartType.LineChart || this.ChartType == ChartType.FinancialLine || this.ChartType == ChartType.LineChart3D || this.ChartType == ChartType.AreaChart;
				for (int r = 0; r < rows.Count; r++)
				{
					Color color = palette[r % palette.Length];
					string series = this.RowLabel(rows[r]);
					PointF? previous = null;
					for (int c = 0; c < items.Count; c++)
					{
						double? v = Value(rows[r], items[c]);
						if (!v.HasValue)
						{
							previous = null;
							continue;
						}
						Point point = new Point { Row = r, Column = c, Tip = FormatLabel(this.tooltips.FormatString, v.Value, items[c].ColumnName, series) };
						if (lines)
						{
							PointF at = new PointF(plot.Left + slot * c + slot / 2, y(v.Value));
							using (Pen pen = new Pen(color, 2))
								if (previous.HasValue)
									g.DrawLine(pen, previous.Value, at);
							using (Brush brush = new SolidBrush(color))
								g.FillEllipse(brush, at.X - 3, at.Y - 3, 6, 6);
							previous = at;
							point.Bounds = new Rectangle((int)at.X - 5, (int)at.Y - 5, 10, 10);
						}
						else
						{
							float barWidth = slot * 0.7f / rows.Count;
							float x = plot.Left + slot * c + slot * 0.15f + barWidth * r;
							int y0 = y(Math.Max(0, min)), y1 = y(v.Value);
							Rectangle bar = new Rectangle((int)x, Math.Min(y0, y1), Math.Max(1, (int)barWidth), Math.Max(1, Math.Abs(y0 - y1)));
							using (Brush brush = new SolidBrush(color))
								g.FillRectangle(brush, bar);
							point.Bounds = bar;
						}
						points.Add(point);
					}
				}
				if (this.legend.Visible)
					for (int r = 0; r < rows.Count; r++)
						using (Brush brush = new SolidBrush(palette[r % palette.Length]))
							g.DrawString(this.RowLabel(rows[r]), font, brush, plot.Left + 4, plot.Top + 4 + 12 * r);
				return Png(bmp);
			}
		}

		/// <summary>
		/// Draws a title in its band (turned for the left one); returns the band's width.
		/// </summary>
		private int DrawTitle(Graphics g, TitleAppearance title, Rectangle band, bool turned)
		{
			using (Font font = title.Font != null ? new Font(FontFamily.GenericSansSerif, Math.Min(title.Font.Size, 12f)) : new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = title.HorizontalAlign;
				format.LineAlignment = StringAlignment.Center;
				if (turned)
				{
					GraphicsState state = g.Save();
					g.TranslateTransform(band.Left, band.Bottom);
					g.RotateTransform(-90);
					g.DrawString(title.Text, font, Brushes.Black, new RectangleF(0, 0, band.Height, band.Width), format);
					g.Restore(state);
					return band.Width;
				}
				g.DrawString(title.Text, font, Brushes.Black, band, format);
				return band.Height;
			}
		}

		private static byte[] Png(Bitmap bmp)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				bmp.Save(ms, ImageFormat.Png);
				return ms.ToArray();
			}
		}
		#endregion

		#region Rendering and post back
		protected override void RenderContents(HtmlTextWriter writer)
		{
			List<Point> points = new List<Point>();
			byte[] png = this.Draw(points);
			string map = this.ClientID + "_map";
			writer.AddAttribute(HtmlTextWriterAttribute.Src, "data:image/png;base64," + Convert.ToBase64String(png));
			writer.AddAttribute(HtmlTextWriterAttribute.Width, this.PixelWidth.ToString(CultureInfo.InvariantCulture));
			writer.AddAttribute(HtmlTextWriterAttribute.Height, this.PixelHeight.ToString(CultureInfo.InvariantCulture));
			writer.AddAttribute(HtmlTextWriterAttribute.Alt, this.titleTop.Text != "" ? this.titleTop.Text : this.titleBottom.Text);
			writer.AddAttribute("usemap", "#" + map);
			writer.AddStyleAttribute(HtmlTextWriterStyle.BorderWidth, "0");
			writer.RenderBeginTag(HtmlTextWriterTag.Img);
			writer.RenderEndTag();
			writer.AddAttribute(HtmlTextWriterAttribute.Name, map);
			writer.AddAttribute(HtmlTextWriterAttribute.Id, map);
			writer.RenderBeginTag(HtmlTextWriterTag.Map);
			foreach (Point p in points)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Shape, "rect");
				writer.AddAttribute(HtmlTextWriterAttribute.Coords, string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", p.Bounds.Left, p.Bounds.Top, p.Bounds.Right, p.Bounds.Bottom));
				writer.AddAttribute(HtmlTextWriterAttribute.Title, p.Tip);
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, p.Tip);
				if (this.Page != null)
					writer.AddAttribute(HtmlTextWriterAttribute.Href, this.Page.ClientScript.GetPostBackClientHyperlink(this, p.Row + "," + p.Column));
				writer.RenderBeginTag(HtmlTextWriterTag.Area);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		/// <summary>
		/// A click on a point ("row,column") raises <see cref="ChartDataClicked"/>.
		/// </summary>
		public void RaisePostBackEvent(string eventArgument)
		{
			string[] parts = (eventArgument ?? "").Split(',');
			int row, column;
			if (parts.Length != 2 || !int.TryParse(parts[0], out row) || !int.TryParse(parts[1], out column))
				return;
			this.BindData();
			List<DataColumn> items = this.Items();
			double value = 0;
			string rowLabel = "", columnLabel = "";
			if (this.table != null && row < this.table.Rows.Count && column < items.Count)
			{
				value = Value(this.table.Rows[row], items[column]) ?? 0;
				rowLabel = this.RowLabel(this.table.Rows[row]);
				columnLabel = items[column].ColumnName;
			}
			if (this.ChartDataClicked != null)
				this.ChartDataClicked(this, new ChartDataEventArgs(row, column, value, rowLabel, columnLabel));
		}
		#endregion
	}
}
