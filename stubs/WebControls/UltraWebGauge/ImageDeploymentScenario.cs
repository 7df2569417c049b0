// Stands in for the absent gauge control: where its image is written and from where it is served.
using System.ComponentModel;

namespace Infragistics.WebUI.UltraWebGauge
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ImageDeploymentScenario
	{
		[DefaultValue(ImageDeploymentMode.Session)]
		public ImageDeploymentMode Mode { get; set; }

		/// <summary>
		/// The page of the site serving the image.
		/// </summary>
		[DefaultValue("GaugeImage.aspx")]
		public string ImagePipeURL { get; set; } = "GaugeImage.aspx";

		[DefaultValue("~/GaugeImages")]
		public string FilePath { get; set; } = "~/GaugeImages";
	}
}
