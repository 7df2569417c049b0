using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace WebMCUB.Tests
{
	/// <summary>
	/// Runs a served page's script in node (which the site's build needs for its npm scripts) as a
	/// click runs it: the document's fields are the page's inputs, <c>top</c> is the desktop top page
	/// (DeskWithMenu.Master's script, whose page meets the explorer bar's licence check on the site);
	/// answers the address the click goes to: the frame put in the middle block, or the location set.
	/// </summary>
	public static class PageScript
	{
		const string Harness = @"
const a = JSON.parse(require('fs').readFileSync(process.argv[2], 'utf8'));
let location = null, frame = null;
const document = {
	createElement: () => ({}),
	getElementById: id => id === 'BlockMiddle' ? { appendChild: f => frame = f.src } : { value: a.fields[id] },
	forms: [{ submit() {} }]
};
const top = (function () { eval(a.top); return { OpenInBlockMiddle, OpenInBlockMiddleFrame }; })();
(function () { for (const s of a.scripts) eval(s); eval(a.call); })();
console.log(frame || location);
";

		/// <summary>
		/// The top page's script as DeskWithMenu.Master carries it, with the screen height the master writes.
		/// </summary>
		static string TopScript()
		{
			string master = File.ReadAllText(Path.Combine(Site.Root, "064_AllabexWebMCUB", "web", "DeskWithMenu.Master"));
			return Regex.Replace(Regex.Match(master, "<script type=\"text/javascript\">(.*?)</script>", RegexOptions.Singleline).Groups[1].Value, "<asp:Literal[^>]*/>", "904");
		}

		/// <summary>
		/// Runs <paramref name="call"/> (a link's javascript: address, percent-decoded as a browser does, or a call) on <paramref name="page"/>.
		/// </summary>
		public static string Click(string page, string call)
		{
			Dictionary<string, string> fields = new Dictionary<string, string>();
			foreach (Match input in Regex.Matches(page, "<input [^>]*>"))
			{
				Match id = Regex.Match(input.Value, " id=\"([^\"]*)\""), value = Regex.Match(input.Value, " value=\"([^\"]*)\"");
				if (id.Success)
					fields[id.Groups[1].Value] = WebUtility.HtmlDecode(value.Groups[1].Value);
			}
			List<string> scripts = new List<string>();
			foreach (Match script in Regex.Matches(page, "<script type=[\"']text/javascript[\"']>(.*?)</script>", RegexOptions.Singleline))
				scripts.Add(script.Groups[1].Value);
			if (call.StartsWith("javascript:"))
				call = Uri.UnescapeDataString(call.Substring("javascript:".Length));

			string args = Path.GetTempFileName(), harness = args + ".js";
			try
			{
				File.WriteAllText(harness, Harness);
				File.WriteAllText(args, new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(new Dictionary<string, object> { { "top", TopScript() }, { "scripts", scripts }, { "call", call }, { "fields", fields } }));
				ProcessStartInfo start = new ProcessStartInfo("node", "\"" + harness + "\" \"" + args + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = Encoding.UTF8 };
				using (Process node = Process.Start(start))
				{
					string output = node.StandardOutput.ReadToEnd();
					string error = node.StandardError.ReadToEnd();
					node.WaitForExit();
					if (node.ExitCode != 0)
						throw new InvalidOperationException(error);
					return output.Trim();
				}
			}
			finally
			{
				File.Delete(args);
				File.Delete(harness);
			}
		}
	}
}
