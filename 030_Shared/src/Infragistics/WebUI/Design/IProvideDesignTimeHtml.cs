namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// A control or renderer that supplies its own design-time HTML.
	/// </summary>
	public interface IProvideDesignTimeHtml
	{
		string GetDesignTimeHtml();
	}
}
