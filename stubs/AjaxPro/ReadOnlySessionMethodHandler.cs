// Stands in for the AJAX library's method handler with read-only session state.
using System;
using System.Reflection;
using System.Web.SessionState;

namespace AjaxPro
{
	public class ReadOnlySessionMethodHandler : AjaxMethodHandler, IReadOnlySessionState
	{
		public ReadOnlySessionMethodHandler(Type type, MethodInfo method) : base(type, method)
		{
		}
	}
}
