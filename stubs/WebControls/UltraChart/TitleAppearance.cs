// Stands in for the chart control's title settings.
using System.Drawing;
namespace Infragistics.UltraChart.Resources.Appearance
{
	public class TitleAppearance
	{
		public TitleAppearance()
		{
			this.Text = "";
			this.HorizontalAlign = StringAlignment.Near;
		}

		public string Text { get; set; }
		public StringAlignment HorizontalAlign { get; set; }
		public bool Visible { get; set; }
		public Font Font { get; set; }
	}
}
