// Stands in for the chart control's 3D view settings (the stand-in draws flat).
namespace Infragistics.UltraChart.Resources.Appearance
{
	public class Transform3DAppearance
	{
		public Transform3DAppearance()
		{
			this.Scale = 100;
		}

		public int Scale { get; set; }
	}
}
