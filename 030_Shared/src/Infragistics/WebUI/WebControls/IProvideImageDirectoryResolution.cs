namespace Infragistics.WebUI.WebControls
{
	/// <summary>
	/// A control that turns the file name of one of its images into the image's URL.
	/// </summary>
	public interface IProvideImageDirectoryResolution
	{
		string ResolveImageUrl(string imageFileName);
	}
}
