// Stands in for the absent gauge control: how the gauge's image reaches the browser.
namespace Infragistics.WebUI.UltraWebGauge
{
	public enum ImageDeploymentMode
	{
		/// <summary>The image is kept in the session and served by the image pipe page.</summary>
		Session,
		/// <summary>The image is written to a folder of the site.</summary>
		FileSystem,
		/// <summary>The image is written to a folder and served by the image pipe page when it changed.</summary>
		LocalModified
	}
}
