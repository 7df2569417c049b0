namespace Infragistics.WebUI.WebDataInput
{
	/// <summary>
	/// How a button draws its rounded corners.
	/// </summary>
	public enum ButtonRoundedCornersType
	{
		/// <summary>
		/// Chosen from the images set and the browser.
		/// </summary>
		Auto,
		/// <summary>
		/// Drawn from the corner images.
		/// </summary>
		Images,
		/// <summary>
		/// Not drawn.
		/// </summary>
		None
	}
}
