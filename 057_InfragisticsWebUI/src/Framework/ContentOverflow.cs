namespace Infragistics.Web.UI
{
	/// <summary>
	/// How content larger than its box is shown (the css overflow values).
	/// </summary>
	public enum ContentOverflow
	{
		Auto = 0,
		Visible = 1,
		Hidden = 2,
		Scroll = 3
	}
}
