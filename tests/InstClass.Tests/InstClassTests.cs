using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace InstClass.Tests
{
	public class InstClassTests : IDisposable
	{
		readonly string site = Path.Combine(Path.GetTempPath(), "instclass-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
		readonly string cwd = Directory.GetCurrentDirectory();

		public InstClassTests()
		{
			// cacls.exe / icacls.exe stand-ins, found on PATH as the installer runs them
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(dir, "stubs", "Windows")))
				dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
			Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs", "Windows") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(site, "eventlog"));

			foreach (string folder in new[] { "KS_Scripts", "TEMP", "LOGS", "htmlreps", "log", "logs", "temp", "eod", "uploads", "uploads_gate" })
				Directory.CreateDirectory(site + folder);
			File.WriteAllText(site + "KS_Scripts/Common.js", "function common() {}");
			File.WriteAllText(site + "KS_Scripts/Menu.js", "function menu() {}");
			File.WriteAllText(site + "KS_Scripts/ig_shared.js", "");
			File.WriteAllText(site + "Default.aspx", "<script src=\"KS_Scripts/Common.js\"></script><script src=\"ks_scripts\\menu.js\"></script><script src=\"KS_Scripts/ig_shared.js\"></script>", Encoding.GetEncoding(1251));
			File.WriteAllText(site + "compression.bat", "#!/bin/sh\necho \"$1\" > compressed.txt\n");
			Shell("chmod", "700 \"" + site + "uploads_gate\"");
			Shell("chmod", "+x \"" + site + "compression.bat\"");
			Console.SetIn(new StringReader("\n"));
		}

		public void Dispose()
		{
			Directory.SetCurrentDirectory(cwd);
			Directory.Delete(site, true);
		}

		internal static string Shell(string command, string arguments)
		{
			var start = new System.Diagnostics.ProcessStartInfo(command, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
			using (var process = System.Diagnostics.Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd().Trim();
				process.WaitForExit();
				return output;
			}
		}

		void Install()
		{
			InstClass installer = new InstClass();
			installer.Context = new InstallContext(null, new[] { "targetpath=" + site });
			installer.Install(new Hashtable());
		}

		[Fact]
		public void InstallStampsScriptsAndRewritesReferences()
		{
			File.WriteAllText(site + "web.config", "<configuration><appSettings><add key=\"version_current\" value=\"2.0.25\" /></appSettings></configuration>");

			Install();

			Assert.True(File.Exists(site + "KS_Scripts/Common_vksredir_2_0_25.js"));
			Assert.True(File.Exists(site + "KS_Scripts/Menu_vksredir_2_0_25.js"));
			Assert.False(File.Exists(site + "KS_Scripts/ig_shared_vksredir_2_0_25.js"));
			Assert.Equal("<script src=\"ks_scripts\\common_vksredir_2_0_25.js\"></script><script src=\"ks_scripts\\menu_vksredir_2_0_25.js\"></script><script src=\"KS_Scripts/ig_shared.js\"></script>",
				File.ReadAllText(site + "Default.aspx", Encoding.GetEncoding(1251)));
			// the grants (chmod through the stand-ins), compression.bat with the application name, the event log source
			Assert.Equal("777", Shell("stat", "-c %a \"" + site + "uploads_gate\""));
			Assert.Equal(Path.GetFileName(site.TrimEnd(Path.DirectorySeparatorChar)), File.ReadAllText(site + "compressed.txt").Trim());
			Assert.True(Directory.Exists(Path.Combine(site, "eventlog", "KS_WB Log", "KS_WB")));
		}

		[Fact]
		public void MissingVersionShowsMessageAndRenamesNothing()
		{
			File.WriteAllText(site + "web.config", "<configuration><appSettings><add key=\"server\" value=\"127.0.0.1\" /></appSettings></configuration>");
			string shown = null;
			Timer closer = new Timer { Interval = 200 };
			closer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					// Mono's message box draws its text itself and keeps it in a private field
					shown = (string)form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
					form.Close();
					break;
				}
			};
			closer.Start();

			Install();
			closer.Stop();

			Assert.Equal("Внимание! Произошла ошибка! version не определен", shown);
			Assert.Empty(Directory.GetFiles(site + "KS_Scripts", "*_vksredir_*"));
			Assert.Contains("KS_Scripts/Common.js", File.ReadAllText(site + "Default.aspx", Encoding.GetEncoding(1251)));
		}
	}
}
