namespace Infragistics.Web.UI
{
	/// <summary>
	/// A boolean setting that can also be left to its owner's default.
	/// </summary>
	public enum DefaultableBoolean
	{
		/// <summary>
		/// Not set: the owner's setting applies.
		/// </summary>
		NotSet = 0,
		True = 1,
		False = 2
	}
}
