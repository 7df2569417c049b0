// Stands in for the AJAX library's session requirement of an [AjaxMethod].
namespace AjaxPro
{
	/// <summary>
	/// The session state an AJAX method needs while it runs.
	/// </summary>
	public enum HttpSessionStateRequirement
	{
		ReadWrite,
		Read,
		None
	}
}
