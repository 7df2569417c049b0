using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace WebMCUB.Tests
{
	/// <summary>
	/// A browser for the tests: keeps its cookies (the session), follows no redirects.
	/// </summary>
	public class Browser
	{
		public const string Desktop = "Mozilla/5.0 (X11; Linux x86_64; rv:115.0) Gecko/20100101 Firefox/115.0";
		public const string Pda = "Opera/9.80 (J2ME/MIDP; Opera Mini/9.80; U; ru) Presto/2.5.25 Version/10.54";

		readonly HttpClient client;

		public Browser(string userAgent)
		{
			HttpClientHandler handler = new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() };
			this.client = new HttpClient(handler);
			this.client.DefaultRequestHeaders.UserAgent.ParseAdd(userAgent);
		}

		public HttpResponseMessage Get(string path)
		{
			return this.client.GetAsync(SiteFixture.Url + path).Result;
		}

		public string Text(string path)
		{
			return this.Get(path).Content.ReadAsStringAsync().Result;
		}

		/// <summary>
		/// Posts a page's form back: its hidden state fields from <paramref name="page"/> and the given fields.
		/// </summary>
		public HttpResponseMessage PostBack(string path, string page, Dictionary<string, string> fields)
		{
			Dictionary<string, string> form = new Dictionary<string, string>(fields);
			foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
				if (!form.ContainsKey(m.Groups[1].Value))
					form[m.Groups[1].Value] = m.Groups[2].Value;
			return this.client.PostAsync(SiteFixture.Url + path, new FormUrlEncodedContent(form)).Result;
		}

		public HttpResponseMessage Post(string path, HttpContent content)
		{
			return this.client.PostAsync(SiteFixture.Url + path, content).Result;
		}

		/// <summary>
		/// Fills and posts the login form.
		/// </summary>
		public HttpResponseMessage LogIn(string user, string password, bool pdaMode = false)
		{
			Dictionary<string, string> fields = new Dictionary<string, string>
			{
				{ "tbUser", user }, { "tbPassword", password }, { "btOk", "Войти" }, { "ScrWidth", "1280" }, { "ScrHeight", "1024" }
			};
			if (pdaMode)
				fields["PDAMode"] = "on";
			return this.PostBack("Login.aspx", this.Text("Login.aspx"), fields);
		}

		public static Browser LoggedIn(string userAgent)
		{
			Browser b = new Browser(userAgent);
			b.LogIn("analyst", "analyst-2024", userAgent == Pda);
			return b;
		}
	}
}
