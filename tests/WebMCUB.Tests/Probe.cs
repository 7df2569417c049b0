using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Allabex.Web.MCUB;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.WebUI.WebSchedule;

namespace WebMCUB.Tests
{
	/// <summary>
	/// Runs the code of pages that hold a date chooser (whose licence check refuses on the site)
	/// behind that check: inside an application domain of a copy of the site, with a request and
	/// session of the logged-in user, the page's controls set by hand and date choosers made
	/// without their constructor.
	/// </summary>
	public class Probe : MarshalByRefObject
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// A probe in a copy of the site folder (this assembly in its bin).
		/// </summary>
		public static Probe Start(string site, string copy)
		{
			Copy(site, copy);
			File.Copy(typeof(Probe).Assembly.Location, Path.Combine(copy, "bin", Path.GetFileName(typeof(Probe).Assembly.Location)), true);
			return (Probe)ApplicationHost.CreateApplicationHost(typeof(Probe), "/", copy);
		}

		static void Copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from))
				File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
			foreach (string dir in Directory.GetDirectories(from))
				if (Path.GetFileName(dir) != "logs")
					Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}

		/// <summary>
		/// A request of <paramref name="page"/> with a session in which analyst has logged in.
		/// </summary>
		void Request(string page)
		{
			HttpContext context = new HttpContext(new BrowserRequest(page));
			SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer(Guid.NewGuid().ToString("N"),
				new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			HttpContext.Current = context;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
			Base.Vars.User.Name = "analyst";
			Base.Vars.User.Password = "analyst-2024";
			Base.Vars.User.SqlServer = "127.0.0.1,5417";
			Base.Vars.User.DataBase = "mcub";
			Base.Vars.Params = null;
		}

		/// <summary>
		/// A request from a desktop browser.
		/// </summary>
		class BrowserRequest : SimpleWorkerRequest
		{
			public BrowserRequest(string page) : base(page, "", new StringWriter())
			{
			}

			public override string GetKnownRequestHeader(int index)
			{
				return index == HeaderUserAgent ? Browser.Desktop : base.GetKnownRequestHeader(index);
			}
		}

		static void Set(object target, string field, object value)
		{
			Type type = target.GetType();
			while (type.GetField(field, Any | BindingFlags.DeclaredOnly) == null)
				type = type.BaseType;
			type.GetField(field, Any | BindingFlags.DeclaredOnly).SetValue(target, value);
		}

		static void Call(object target, string method, params object[] args)
		{
			try
			{
				target.GetType().GetMethod(method, Any).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw new InvalidOperationException(e.InnerException.ToString());
			}
		}

		static string Render(Control control)
		{
			StringWriter text = new StringWriter();
			control.RenderControl(new HtmlTextWriter(text));
			return text.ToString();
		}

		/// <summary>
		/// A date chooser given what its constructor sets after the licence check.
		/// </summary>
		static WebDateChooser DateChooser(string id)
		{
			WebDateChooser chooser = (WebDateChooser)FormatterServices.GetUninitializedObject(typeof(WebDateChooser));
			typeof(WebControl).GetConstructor(Any, null, Type.EmptyTypes, null).Invoke(chooser, null);
			Infragistics.WebUI.WebDropDown.WebDropDown dropDown = new Infragistics.WebUI.WebDropDown.WebDropDown();
			WebCalendar calendar = new WebCalendar();
			Set(chooser, "dropdown", dropDown);
			Set(chooser, "calendar", calendar);
			Set(calendar, "owner", chooser);
			typeof(WebDateChooser).GetMethod("InitID", Any).Invoke(chooser, new object[] { false });
			Set(dropDown.GetType().GetField("rp", Any).GetValue(dropDown), "owner", chooser);
			Set(chooser, "agent", new WebAgent(chooser, "WebDateChooser"));
			chooser.ID = id;
			return chooser;
		}

		/// <summary>
		/// FrontPage (its master holds the date chooser) on the work date: its four charts' titles and HTML.
		/// </summary>
		public string[] FrontPageCharts(string workDate)
		{
			this.Request("FrontPage.aspx");
			UserSqlDates.Instance.Current = workDate;
			FrontPage page = new FrontPage();
			// What the page takes from its request as it starts processing it.
			Set(page, "_context", HttpContext.Current);
			Set(page, "_request", HttpContext.Current.Request);
			Set(page, "_response", HttpContext.Current.Response);
			List<string> result = new List<string>();
			UltraChart[] charts = new UltraChart[4];
			for (int i = 0; i < charts.Length; i++)
				Set(page, "UltraChart" + (i + 1), charts[i] = new UltraChart());
			Call(page, "Page_Load", page, EventArgs.Empty);
			foreach (UltraChart chart in charts)
				result.Add(chart.TitleBottom.Text + "\n" + Render(chart));
			return result.ToArray();
		}

		/// <summary>
		/// DeskWithMenu's left menu on a request of <paramref name="page"/> (its explorer bar made as
		/// its constructor makes it, the check being in OnInit): each item's text and address.
		/// </summary>
		public string[] LeftMenu(string page)
		{
			this.Request(page);
			DeskWithMenu master = new DeskWithMenu();
			Page host = new Page();
			Set(host, "_context", HttpContext.Current);
			Set(host, "_request", HttpContext.Current.Request);
			Set(host, "_response", HttpContext.Current.Response);
			master.Page = host;
			Infragistics.Web.UI.NavigationControls.WebExplorerBar menu = new Infragistics.Web.UI.NavigationControls.WebExplorerBar();
			Set(master, "LeftMenu", menu);
			Set(master, "BlockLeft", new Literal());
			Set(master, "BodyBegin", new Literal());
			Set(master, "ScrHeightTxt", new Literal());
			Set(master, "ScrHeightTxt2", new Literal());
			Set(master, "btMenushow", new System.Web.UI.HtmlControls.HtmlImage());
			Set(master, "CPBlockLeft", new System.Web.UI.HtmlControls.HtmlGenericControl("div"));
			Call(master, "Page_Load", master, EventArgs.Empty);
			List<string> items = new List<string>();
			foreach (Infragistics.Web.UI.NavigationControls.ExplorerBarGroup group in menu.Groups)
			{
				items.Add(group.Text + "|" + group.NavigateUrl);
				foreach (Infragistics.Web.UI.NavigationControls.ExplorerBarItem item in group.Items)
					items.Add(item.Text + "|" + item.NavigateUrl);
			}
			return items.ToArray();
		}

		/// <summary>
		/// Period's Submit with the three dates picked: its message and the dates it stored.
		/// </summary>
		public string PeriodSubmit(DateTime begin, DateTime end, DateTime current)
		{
			this.Request("Period.aspx");
			Period page = new Period();
			WebDateChooser b = DateChooser("wdcDateBegin"), e = DateChooser("wdcDateEnd"), c = DateChooser("wdcDateCurrent");
			Set(page, "wdcDateBegin", b);
			Set(page, "wdcDateEnd", e);
			Set(page, "wdcDateCurrent", c);
			Set(page, "Result", new Label());
			b.Value = begin;
			e.Value = end;
			c.Value = current;
			Call(page, "Submit_Click", page, EventArgs.Empty);
			Label result = (Label)page.GetType().GetField("Result", Any).GetValue(page);
			UserSqlDates dates = UserSqlDates.Instance;
			return result.Text + "|" + dates.Begin + "-" + dates.End + ":" + dates.Current + "|" + SqlCommon.GetUserObjectPropertyValue("NASTR_RASH_DATE", "DATE_VALUE");
		}

		/// <summary>
		/// The entries of a session kept in Base.Trash before and after the session ends, as the
		/// runtime ends it: on a free application given the session, outside any request.
		/// </summary>
		public string SessionEnd()
		{
			this.Request("FrontPage.aspx");
			HttpSessionState session = HttpContext.Current.Session;
			Base.SessionTrash["TopMenu"] = "menu";
			int before = TrashOf(session.SessionID);
			Global application = new Global();
			typeof(HttpApplication).GetMethod("SetSession", Any).Invoke(application, new object[] { session });
			HttpContext.Current = null;
			Call(application, "Session_End", application, EventArgs.Empty);
			return before + "-" + TrashOf(session.SessionID);
		}

		static int TrashOf(string sessionID)
		{
			int count = 0;
			foreach (string key in Base.Trash.Keys)
				if (key.EndsWith(sessionID))
					count++;
			return count;
		}
	}
}
