// Stands in for the AJAX library's handler factory (path ajaxpro/*.ashx): scripts on GET, method calls on POST.
using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Compilation;

namespace AjaxPro
{
	/// <summary>
	/// ajaxpro/core.ashx gives the core script; ajaxpro/&lt;type&gt;,&lt;assembly&gt;.ashx gives the type's
	/// proxy on GET and, on POST, calls the method named in the X-AjaxPro-Method header with the
	/// session state that method asks for.
	/// </summary>
	public class AjaxHandlerFactory : IHttpHandlerFactory
	{
		public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
		{
			string name = Path.GetFileNameWithoutExtension(context.Request.FilePath);
			if (string.Compare(name, "core", true) == 0)
				return new ScriptHandler(null);
			Type type = FindType(name);
			if (type == null)
				throw new HttpException(404, "Type not found: " + name);
			if (requestType != "POST")
				return new ScriptHandler(type);

			string methodName = context.Request.Headers["X-AjaxPro-Method"];
			MethodInfo method = methodName == null ? null : type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);
			AjaxMethodAttribute ajax = method == null ? null : (AjaxMethodAttribute)Attribute.GetCustomAttribute(method, typeof(AjaxMethodAttribute));
			if (ajax == null)
				throw new HttpException(404, "No AJAX method " + methodName + " in " + type.FullName);
			switch (ajax.RequireSessionState)
			{
				case HttpSessionStateRequirement.ReadWrite:
					return new ReadWriteSessionMethodHandler(type, method);
				case HttpSessionStateRequirement.Read:
					return new ReadOnlySessionMethodHandler(type, method);
				default:
					return new AjaxMethodHandler(type, method);
			}
		}

		/// <summary>
		/// The type of a "&lt;type&gt;,&lt;assembly&gt;" name among the application's assemblies.
		/// </summary>
		private static Type FindType(string name)
		{
			int comma = name.IndexOf(',');
			string typeName = comma < 0 ? name : name.Substring(0, comma).Trim();
			string assemblyName = comma < 0 ? null : name.Substring(comma + 1).Trim();
			foreach (Assembly assembly in BuildManager.GetReferencedAssemblies())
			{
				if (assemblyName != null && string.Compare(assembly.GetName().Name, assemblyName, true) != 0)
					continue;
				Type type = assembly.GetType(typeName, false, true);
				if (type != null)
					return type;
			}
			return null;
		}

		public void ReleaseHandler(IHttpHandler handler)
		{
		}
	}
}
