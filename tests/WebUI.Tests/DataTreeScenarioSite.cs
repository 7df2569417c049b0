using System;
using System.Collections.Specialized;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The site of part 056's tests, with a scenario host in its application domain; its tests run
	/// one at a time and apart from the others, whose sites start their application domains at
	/// the same time.
	/// </summary>
	public class ScenarioSite : FrameworkSite
	{
		public readonly ScenarioHost Scenarios;

		public ScenarioSite()
		{
			Scenarios = ScenarioHost.Create(this);
		}
	}

	[CollectionDefinition("Part 056", DisableParallelization = true)]
	public class Part056Collection : ICollectionFixture<ScenarioSite>
	{
	}

	/// <summary>
	/// Runs a test's scenario (a static method) inside the site's ASP.NET application domain,
	/// within a request, so that controls can be put on a page that is not processed: they render
	/// and take posted data directly, behind their licence check, which runs only as a control
	/// joins a processed page.
	/// </summary>
	public class ScenarioHost : MarshalByRefObject
	{
		public static ScenarioHost Create(FrameworkSite site)
		{
			return (ScenarioHost)ApplicationHost.CreateApplicationHost(typeof(ScenarioHost), "/", site.Folder);
		}

		public string Run(Func<string> scenario)
		{
			HttpContext.Current = new HttpContext(new SimpleWorkerRequest("default.aspx", "", new StringWriter()));
			try
			{
				return scenario();
			}
			finally
			{
				HttpContext.Current = null;
			}
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}

		/// <summary>
		/// A page holding control, as the page it renders on.
		/// </summary>
		public static Page PageOf(Control control)
		{
			Page page = new Page();
			page.Controls.Add(control);
			return page;
		}

		public static string Render(Control control)
		{
			StringWriter text = new StringWriter();
			control.RenderControl(new HtmlTextWriter(text));
			return text.ToString();
		}

		/// <summary>
		/// Posts form to the control as its page does; true when it raised events.
		/// </summary>
		public static bool Post(Control control, NameValueCollection form)
		{
			IPostBackDataHandler handler = (IPostBackDataHandler)control;
			bool changed = handler.LoadPostData(control.UniqueID, form);
			if (changed)
				handler.RaisePostDataChangedEvent();
			return changed;
		}
	}
}
