// Stands in for the AJAX library's [AjaxMethod]: marks a method the browser may call.
using System;

namespace AjaxPro
{
	/// <summary>
	/// Marks a public method of a registered type as callable from the page's script.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class AjaxMethodAttribute : Attribute
	{
		private HttpSessionStateRequirement requireSessionState = HttpSessionStateRequirement.None;

		public AjaxMethodAttribute()
		{
		}

		public AjaxMethodAttribute(HttpSessionStateRequirement requireSessionState)
		{
			this.requireSessionState = requireSessionState;
		}

		public HttpSessionStateRequirement RequireSessionState
		{
			get { return this.requireSessionState; }
		}
	}
}
