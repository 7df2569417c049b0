using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Page that builds a request in memory, so a control tree can be processed and rendered
	/// without a web server.
	/// </summary>
	public class IGPage : Page
	{
		public IGPage(BrowserInformation browserSettings)
		{
			this.Initialize(null, browserSettings);
		}

		public IGPage(Array postData, BrowserInformation browserSettings)
		{
			this.Initialize(postData, browserSettings);
		}

		protected override NameValueCollection DeterminePostBackMode()
		{
			NameValueCollection postVars = base.DeterminePostBackMode ();
			return postVars;
		}

		private void Initialize(Array postData, BrowserInformation browserSettings)
		{
			// Application path data is stored on the app domain before the context is created,
			// which gives the in-memory request a root virtual path of "/".
			Thread.GetDomain().SetData(".appPath", "");
			Thread.GetDomain().SetData(".appDomain", "");
			Thread.GetDomain().SetData(".appVPath", "/");
			TextWriter tw = new StringWriter();
			// The response text goes to a StringWriter that is never read here; IGForm writes the
			// markup into the caller's builder instead.
			IGHttpWorkerRequest wr = new IGHttpWorkerRequest("", tw, postData, browserSettings);
			HttpContext ctx = new HttpContext(wr);

			
			try
			{
				// HttpContext.Current is set through reflection. If that throws, a second context
				// over the same worker request is stored in the call context under "HttpContext".
				Type t = typeof(HttpContext);
				t.GetProperty("Current").SetValue(HttpContext.Current, ctx, BindingFlags.Static, null, new object[] {}, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch
			{
				System.Runtime.Remoting.Messaging.CallContext.SetData("HttpContext", new HttpContext(wr));
			}
			
			// This must follow the context setup, since it is reached through HttpContext.Current.
			HttpContext.Current.Request.Browser = new IGHttpBrowserCapabilities(browserSettings);
			this.SetupWebConfig();
		}

		private void SetupWebConfig()
		{
			// Setup the WebResource settings so that things like the validation script work...
			// This current solution is very hacky - i.e. need to use reflection to setup a new Config
			// Section and we need to make sure that we reset things when we are done.  VSWhidbey bug 171560
			BindingFlags staticFlags = BindingFlags.Static | BindingFlags.NonPublic;
			BindingFlags instanceFlags = BindingFlags.Instance | BindingFlags.NonPublic;
			// RuntimeConfig and its _results field are internal to System.Web. The assembly is
			// taken from the ClientScript type so the lookup uses the System.Web that is loaded.
			Type configType = ClientScript.GetType().Assembly.GetType("System.Web.Configuration.RuntimeConfig");
			// Mono's System.Web has no such internal type (its WebResource.axd handler is built in).
			if (configType == null)
				return;
			MethodInfo getConfigMethodInfo = configType.GetMethod("GetConfig", staticFlags, null, new Type[] {}, null);
			object runtimeConfig = getConfigMethodInfo.Invoke(null, null);
			FieldInfo fieldInfo = configType.GetField("_results", instanceFlags);
			
			object[] configResults = fieldInfo.GetValue(runtimeConfig) as object[];
			// Section index 9 is the HttpHandlerInheritance section
			/*
			<httpHandlers>
				<add verb="GET" path="WebResource.axd" type="System.Web.Handlers.AssemblyResourceLoader" />
			</httpHandlers>
			*/
			System.Web.Configuration.HttpHandlerAction handlerActionConfig = new System.Web.Configuration.HttpHandlerAction("WebResource.axd", "System.Web.Handlers.AssemblyResourceLoader", "GET");
			System.Web.Configuration.HttpHandlersSection sectionConfig = new System.Web.Configuration.HttpHandlersSection();
			sectionConfig.Handlers.Add(handlerActionConfig);
			configResults[9] = sectionConfig;

			fieldInfo.SetValue(runtimeConfig, configResults);

		}

		public void RenderForm(IGForm form, StringBuilder sb)
		{
			// The builder must be set before ProcessRequest, because rendering writes into it.
			// Each call adds the form to the page again.
			form.SetStringBuilder(sb);
			this.Controls.Add(form);
			this.ProcessRequest(HttpContext.Current);
		}

		public void Render()
		{
			ProcessRequest ( HttpContext.Current );
		}
	}
}
