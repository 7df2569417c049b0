namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A boolean that can also defer to the default.
	/// </summary>
	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}
}
