// Stands in for the AJAX library's Utility: registers a type's script proxy on the page.
using System;
using System.Web;
using System.Web.UI;

namespace AjaxPro
{
	/// <summary>
	/// Registers types whose [AjaxMethod]s the page's script calls.
	/// </summary>
	public static class Utility
	{
		/// <summary>
		/// The handler's folder under the application.
		/// </summary>
		public const string HandlerPath = "ajaxpro/";

		public static void RegisterTypeForAjax(Type type)
		{
			RegisterTypeForAjax(type, HttpContext.Current.Handler as Page);
		}

		/// <summary>
		/// Adds the library's core script and the type's proxy (ajaxpro/&lt;type&gt;,&lt;assembly&gt;.ashx)
		/// to the page.
		/// </summary>
		public static void RegisterTypeForAjax(Type type, Page page)
		{
			string root = VirtualPathUtility.AppendTrailingSlash(HttpRuntime.AppDomainAppVirtualPath) + HandlerPath;
			page.ClientScript.RegisterClientScriptInclude(typeof(Utility), "core", root + "core.ashx");
			page.ClientScript.RegisterClientScriptInclude(typeof(Utility), type.FullName, root + GetTypeUrlName(type) + ".ashx");
		}

		public static string GetTypeUrlName(Type type)
		{
			return type.FullName + "," + type.Assembly.GetName().Name;
		}
	}
}
