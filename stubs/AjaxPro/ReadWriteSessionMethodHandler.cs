// Stands in for the AJAX library's method handler with read/write session state.
using System;
using System.Reflection;
using System.Web.SessionState;

namespace AjaxPro
{
	public class ReadWriteSessionMethodHandler : AjaxMethodHandler, IRequiresSessionState
	{
		public ReadWriteSessionMethodHandler(Type type, MethodInfo method) : base(type, method)
		{
		}
	}
}
