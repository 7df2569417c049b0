namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The markup a control writes for the page's document type.
	/// </summary>
	public enum DocType
	{
		NotSet,
		HTML,
		XHTML
	}
}
