using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace InstClass.Tests
{
	public class InstallHostTests : IDisposable
	{
		// A site folder whose path has capitals, as the budget site's folder has.
		readonly string root = Path.Combine(Path.GetTempPath(), "InstallHost-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			Directory.Delete(root, true);
		}

		[Fact]
		public void TheHostRunsTheInstallerGivenByAnAbsolutePathWithItsParametersCaseKept()
		{
			string site = Path.Combine(root, "Web") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(site + "KS_Scripts");
			Directory.CreateDirectory(site + "uploads_gate");
			File.WriteAllText(site + "KS_Scripts/Common.js", "function common() {}");
			File.WriteAllText(site + "Default.aspx", "<script src=\"KS_Scripts/Common.js\"></script>", Encoding.GetEncoding(1251));
			File.WriteAllText(site + "web.config", "<configuration><appSettings><add key=\"version_current\" value=\"2.0.25\" /></appSettings></configuration>");
			File.WriteAllText(site + "compression.bat", "#!/bin/sh\necho \"$1\" > compressed.txt\n");
			InstClassTests.Shell("chmod", "700 \"" + site + "uploads_gate\"");
			InstClassTests.Shell("chmod", "+x \"" + site + "compression.bat\"");

			// As the README starts it: the stand-ins of cacls/icacls on PATH, the installer assembly last.
			string bin = AppDomain.CurrentDomain.BaseDirectory;
			string stubs = bin;
			while (!Directory.Exists(Path.Combine(stubs, "stubs", "Windows")))
				stubs = Path.GetDirectoryName(stubs.TrimEnd(Path.DirectorySeparatorChar));
			ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" /targetpath={1} \"{2}\"", Path.Combine(bin, "InstallHost.exe"), site, Path.Combine(bin, "InstClass.dll")))
			{
				UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
			};
			start.EnvironmentVariables["PATH"] = Path.Combine(stubs, "stubs", "Windows") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
			start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(root, "eventlog");
			string output;
			using (Process host = Process.Start(start))
			{
				host.StandardInput.Close();
				System.Threading.Tasks.Task<string> read = host.StandardOutput.ReadToEndAsync();
				bool exited = host.WaitForExit(60000);
				if (!exited)
					host.Kill();
				output = exited ? read.Result : null;
			}

			// A lowercased folder would show error boxes and wait for them.
			Assert.NotNull(output);
			Assert.Contains("Installed: InstClass.InstClass", output);
			Assert.True(File.Exists(site + "KS_Scripts/Common_vksredir_2_0_25.js"));
			Assert.Equal("<script src=\"ks_scripts\\common_vksredir_2_0_25.js\"></script>", File.ReadAllText(site + "Default.aspx", Encoding.GetEncoding(1251)));
			Assert.Equal("777", InstClassTests.Shell("stat", "-c %a \"" + site + "uploads_gate\""));
			Assert.Equal("Web", File.ReadAllText(site + "compressed.txt").Trim());
		}
	}
}
