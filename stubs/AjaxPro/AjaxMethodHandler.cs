// Stands in for the AJAX library's method handler: calls an [AjaxMethod] with the posted JSON arguments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Script.Serialization;

namespace AjaxPro
{
	/// <summary>
	/// Reads the posted JSON object of arguments (by parameter name), calls the method (on a
	/// new instance of its type unless static) and writes {"value": result}, or
	/// {"error": {"Message", "Type"}} when the call throws.
	/// </summary>
	public class AjaxMethodHandler : IHttpHandler
	{
		private readonly Type type;
		private readonly MethodInfo method;

		public AjaxMethodHandler(Type type, MethodInfo method)
		{
			this.type = type;
			this.method = method;
		}

		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest(HttpContext context)
		{
			JavaScriptSerializer json = new JavaScriptSerializer();
			context.Response.ContentType = "application/json";
			context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
			object result;
			try
			{
				string body;
				using (StreamReader r = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding))
					body = r.ReadToEnd();
				Dictionary<string, object> given = string.IsNullOrEmpty(body.Trim()) ? new Dictionary<string, object>()
					: json.Deserialize<Dictionary<string, object>>(body);
				ParameterInfo[] parameters = this.method.GetParameters();
				object[] args = new object[parameters.Length];
				for (int i = 0; i < parameters.Length; i++)
				{
					object value;
					if (given.TryGetValue(parameters[i].Name, out value) && value != null)
						args[i] = json.ConvertToType(value, parameters[i].ParameterType);
					else if (parameters[i].ParameterType.IsValueType)
						args[i] = Activator.CreateInstance(parameters[i].ParameterType);
				}
				object target = this.method.IsStatic ? null : Activator.CreateInstance(this.type);
				Dictionary<string, object> ok = new Dictionary<string, object>();
				ok["value"] = this.method.Invoke(target, args);
				result = ok;
			}
			catch (Exception e)
			{
				Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
				Dictionary<string, object> error = new Dictionary<string, object>();
				error["Message"] = inner.Message;
				error["Type"] = inner.GetType().FullName;
				Dictionary<string, object> failed = new Dictionary<string, object>();
				failed["error"] = error;
				result = failed;
			}
			context.Response.Write(json.Serialize(result));
		}
	}
}
