// Stands in for the AJAX library's script handlers: the core script and a type's proxy.
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;

namespace AjaxPro
{
	/// <summary>
	/// Writes the core script (no type), or the proxy object of a type: one function per
	/// [AjaxMethod], taking the method's arguments and an optional callback.
	/// </summary>
	public class ScriptHandler : IHttpHandler
	{
		private readonly Type type;

		public ScriptHandler(Type type)
		{
			this.type = type;
		}

		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest(HttpContext context)
		{
			context.Response.ContentType = "text/javascript";
			if (this.type == null)
			{
				using (Stream s = typeof(ScriptHandler).Assembly.GetManifestResourceStream("AjaxPro.core.js"))
				using (StreamReader r = new StreamReader(s))
					context.Response.Write(r.ReadToEnd());
				return;
			}
			context.Response.Write(GetProxy(this.type, context.Request.FilePath));
		}

		/// <summary>
		/// The proxy: the type's namespaces as nested objects, the type as an object with the
		/// handler's url and a function per AJAX method.
		/// </summary>
		public static string GetProxy(Type type, string url)
		{
			StringBuilder js = new StringBuilder();
			string path = "";
			foreach (string part in type.Namespace.Split('.'))
			{
				path = path == "" ? part : path + "." + part;
				js.AppendFormat("if (typeof {0} == 'undefined') {0} = {{}};\r\n", path == part ? "window." + part : path);
			}
			js.AppendFormat("{0} = {{\r\n\turl: '{1}'", type.FullName, url);
			foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
			{
				if (!Attribute.IsDefined(m, typeof(AjaxMethodAttribute)))
					continue;
				StringBuilder args = new StringBuilder();
				StringBuilder names = new StringBuilder();
				foreach (ParameterInfo p in m.GetParameters())
				{
					args.Append(p.Name).Append(", ");
					names.AppendFormat("{0}'{1}': {1}", names.Length > 0 ? ", " : "", p.Name);
				}
				js.AppendFormat(",\r\n\t{0}: function({1}callback) {{\r\n\t\treturn AjaxPro.invoke(this.url, '{0}', {{{2}}}, callback);\r\n\t}}", m.Name, args, names);
			}
			js.Append("\r\n};\r\n");
			return js.ToString();
		}
	}
}
