// Stands in for the classic web tab control's rounded tab images.
namespace Infragistics.WebUI.UltraWebTab
{
	public class RoundedImage
	{
		public RoundedImageStyle FillStyle { get; set; }
	}

	public enum RoundedImageStyle
	{
		NotSet,
		FileBased,
		LeftMergedWithCenter
	}
}
