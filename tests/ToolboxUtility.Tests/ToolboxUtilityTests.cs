using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using ToolboxUtilityCommandLine;
using ToolboxUtilityCommandLine.InfoObjects.ConfigObjects;
using ToolboxUtilitySupport;
using Xunit;

namespace ToolboxUtility.Tests
{
	// Runs the program with mono as a user would, over a temporary home folder (its run records) and
	// Visual Studio root (versions 10.0 and 9.0 installed). One class: two runs at once refuse each other.
	public class ToolboxUtilityTests : IDisposable
	{
		static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ToolboxUtilityCommandLine.exe");
		readonly string dir = Path.Combine(Path.GetTempPath(), "tbu-" + Guid.NewGuid().ToString("N"));
		readonly string template, bin;

		public ToolboxUtilityTests()
		{
			bin = Path.Combine(dir, "bin");
			Directory.CreateDirectory(bin);
			Directory.CreateDirectory(Path.Combine(dir, "home"));
			Directory.CreateDirectory(Path.Combine(dir, "vs", "10.0"));
			Directory.CreateDirectory(Path.Combine(dir, "vs", "9.0"));
			File.WriteAllText(Path.Combine(bin, "Sample.Web.dll"), "");
			File.WriteAllText(Path.Combine(bin, "Sample.Web.Design.dll"), "");
			template = Path.Combine(dir, "template.xml");
			File.WriteAllText(template, "<Toolbox><Tab Name=\"Sample Web\"><Item Name=\"WebGrid\" Assembly=\"Sample.Web.dll\" /><Item Name=\"WebMenu\" Assembly=\"Sample.Web.dll\" /></Tab>" +
				"<Tab Name=\"Sample Design\"><Item Name=\"WebGridDesigner\" Assembly=\"Sample.Web.Design.dll\" /></Tab></Toolbox>");
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		string Install => "/productname:Sample_Web /productversion:11.1 /template:" + template + " /clr:4.0 /binfolder:" + bin + " /q";

		Process Start(string file, string args, bool input = false)
		{
			var start = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = input };
			start.EnvironmentVariables["HOME"] = Path.Combine(dir, "home");
			start.EnvironmentVariables["VISUALSTUDIO_ROOT"] = Path.Combine(dir, "vs");
			return Process.Start(start);
		}

		string Run(string args)
		{
			using (Process process = Start("mono", "\"" + Exe + "\" " + args))
			{
				var output = process.StandardOutput.ReadToEndAsync();
				bool exited = process.WaitForExit(60000);
				if (!exited)
					process.Kill();
				Assert.True(exited, "the run did not end");
				return output.Result;
			}
		}

		// the tabs of a version's toolbox store, each with its items' names
		string[] Toolbox(string version)
		{
			string store = Path.Combine(dir, "vs", version, "ToolBox.xml");
			return !File.Exists(store) ? new string[0] : XDocument.Load(store).Root.Elements("Tab")
				.Select(t => t.Attribute("Name").Value + ": " + string.Join(", ", t.Elements("Item").Select(i => i.Attribute("Name").Value))).ToArray();
		}

		string[] RunRecords() => Directory.GetFiles(Path.Combine(dir, "home"), "Run_*.xml", SearchOption.AllDirectories).Select(Path.GetFileName).OrderBy(n => n).ToArray();

		Process FakeDevenv()
		{
			string devenv = Path.Combine(dir, "devenv.exe");
			File.Copy("/bin/sleep", devenv);
			Process process = Start(devenv, "60");
			for (int i = 0; i < 50 && !UtilityFunctions.IsProcessRunning("devenv.exe"); i++)
				System.Threading.Thread.Sleep(100);
			return process;
		}

		static readonly string[] Installed = { "Sample Web 11.1: WebGrid, WebMenu", "Sample Design 11.1: WebGridDesigner" };

		[Fact]
		public void HelpPrintsTheUsage()
		{
			string output = Run("/?");

			Assert.Contains("Toolbox Utility: adds a product's tabs to the Visual Studio toolbox, or removes them.", output);
			Assert.Contains("    /prompt\n        Waits for a key before the program ends.", output.Replace("\r", ""));
			Assert.Contains("    /config:<file>\n        A file that lists the products", output.Replace("\r", ""));
		}

		[Fact]
		public void InstallAddsTheTemplatesTabsAndKeepsARunRecord()
		{
			string output = Run(Install + " /target:10");

			Assert.Contains("Sample Web 11.1 (CLR 4.0) was added to the toolbox of Visual Studio 2010.", output);
			Assert.Equal(Installed, Toolbox("10.0"));
			Assert.Contains("Data=\"" + Path.Combine(bin, "Sample.Web.dll") + "\"", File.ReadAllText(Path.Combine(dir, "vs", "10.0", "ToolBox.xml")));
			Assert.Empty(Toolbox("9.0"));
			Assert.Equal(new[] { "Run_1_11.1_Sample_Web_4.0_VSVersion_10.0.xml" }, RunRecords());
			// the record is a config file of the run
			string record = Directory.GetFiles(Path.Combine(dir, "home"), "Run_1_*.xml", SearchOption.AllDirectories).Single();
			var product = Program.LoadCommandLineSettingsFile(record).Products.Single();
			Assert.Equal(new object[] { "Sample_Web", "11.1", "10.0", template, bin, true },
				new object[] { product.Name, product.Volume, product.VisualStudioVersion, product.Template, product.BinFolders[0], product.Success });
		}

		[Fact]
		public void UninstallRemovesTheTabsAgain()
		{
			Run(Install + " /target:10");
			string output = Run("/u /productversion:11.1 /template:" + template + " /target:10.0 /q");

			Assert.Contains("The tabs of " + template + " (11.1) were removed from the toolbox of Visual Studio 2010.", output);
			Assert.Empty(Toolbox("10.0"));
			Assert.Equal("Run_2_11.1_VSVersion_10.0_Uninstall.xml", RunRecords()[1]);
			// nothing left to remove
			Assert.Contains("could not be removed from the toolbox of Visual Studio 2010.", Run("/u /productversion:11.1 /template:" + template + " /target:10.0 /q"));
		}

		[Fact]
		public void ConfigRunsTheBatchOfProductsItLists()
		{
			string config = Path.Combine(dir, "batch.xml");
			var settings = new CommandLineSettings();
			foreach (var target in new[] { "10.0", "9.0", "8.0" })
				settings.Products.Add(new ToolboxUtilitySupport.InfoObjects.ProductObjects.IgProduct { Name = "Sample_Web", Volume = "11.1", CLR = "2.0", Template = template, VisualStudioVersion = target, BinFolders = new System.Collections.Specialized.StringCollection { bin } });
			UtilityFunctions.SaveConfigFile(settings, config);

			string output = Run("/config:" + config + " /q");

			Assert.Equal(Installed, Toolbox("10.0"));
			Assert.Equal(Installed, Toolbox("9.0"));
			Assert.Contains("Visual Studio 8.0 is not installed.", output);
			Assert.Contains("Sample Web 11.1 (CLR 2.0) was added to the toolbox of Visual Studio 2008.", output);
			Assert.Contains("Sample Web 11.1 (CLR 2.0) could not be added to the toolbox of Visual Studio 2005.", output);
			Assert.Empty(RunRecords());

			// with /u the batch is removed
			Run("/config:" + config + " /u /q");
			Assert.Empty(Toolbox("10.0"));
			Assert.Empty(Toolbox("9.0"));
		}

		[Fact]
		public void ABatchGoesOnPastAnInstalledVersionTheSettingsDoNotList()
		{
			Directory.CreateDirectory(Path.Combine(dir, "vs", "12.0"));
			string config = Path.Combine(dir, "batch.xml");
			var settings = new CommandLineSettings();
			foreach (var target in new[] { "12.0", "10.0" })
				settings.Products.Add(new ToolboxUtilitySupport.InfoObjects.ProductObjects.IgProduct { Name = "Sample_Web", Volume = "11.1", CLR = "2.0", Template = template, VisualStudioVersion = target, BinFolders = new System.Collections.Specialized.StringCollection { bin } });
			UtilityFunctions.SaveConfigFile(settings, config);

			Assert.Contains("Sample Web 11.1 (CLR 2.0) was added to the toolbox of Visual Studio 2010.", Run("/config:" + config + " /q"));
			Assert.Equal(Installed, Toolbox("10.0"));
		}

		[Fact]
		public void MissingArgumentPrintsTheErrorAndTheUsage()
		{
			string output = Run("/productname:Sample_Web /template:" + template + " /q");

			Assert.Contains("The product version is not given (/productversion).\nThe command line is not valid.\n\nToolbox Utility: adds", output.Replace("\r", ""));
			Assert.Empty(Toolbox("10.0"));
			Assert.Empty(RunRecords());
		}

		[Fact]
		public void PromptWaitsForAKey()
		{
			// a terminal for Console.ReadKey: script runs the program on a pseudo-terminal fed from our input
			using (Process process = Start("script", "-qfec \"mono '" + Exe + "' /? /prompt\" /dev/null", input: true))
			{
				Assert.False(process.WaitForExit(3000));
				process.StandardInput.Write("k");
				process.StandardInput.Flush();
				string output = process.StandardOutput.ReadToEnd();
				Assert.True(process.WaitForExit(10000));
				Assert.Contains("Press any key to continue...", output);
			}
		}

		[Fact]
		public void SecondInstanceIsRefused()
		{
			using (Process first = Start("script", "-qfec \"mono '" + Exe + "' /? /prompt\" /dev/null", input: true))
			{
				for (int i = 0; i < 100 && !UtilityFunctions.IsProcessRunning("ToolboxUtilityCommandLine.exe"); i++)
					System.Threading.Thread.Sleep(100);

				string output = Run(Install + " /target:10");

				first.StandardInput.Write("k");
				first.StandardInput.Close();
				Assert.True(first.WaitForExit(10000));
				// refused before any logger is added: nothing is printed, nothing changed
				Assert.Equal("", output.Trim());
				Assert.Empty(Toolbox("10.0"));
				Assert.Empty(RunRecords());
			}
		}

		[Fact]
		public void RunningDevenvIsRefusedAndQuietShowsNoBox()
		{
			using (Process devenv = FakeDevenv())
			{
				try
				{
					string output = Run(Install + " /target:10");

					Assert.Contains("Visual Studio is running. Close every instance of Visual Studio, then run the Toolbox Utility again.", output);
					Assert.Empty(Toolbox("10.0"));
					Assert.Empty(RunRecords());
				}
				finally
				{
					devenv.Kill();
				}
			}
			// a run that fails shows the error box and waits on it; with /q the failure is only logged
			string missing = Install.Replace(template, template + ".missing") + " /target:10";
			using (Process boxed = Start("mono", "\"" + Exe + "\" " + missing.Replace(" /q", "")))
			{
				Assert.False(boxed.WaitForExit(4000));
				boxed.Kill();
			}
			string failed = Run(missing);
			Assert.Contains("template.xml.missing", failed);
			Assert.DoesNotContain("was added", failed);
		}

		[Fact]
		public void WithoutQuietTheDialogAsksToCloseVisualStudioAndRetries()
		{
			Process devenv = FakeDevenv();
			string text = null;
			var timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic) != null);
				if (box == null)
					return;
				timer.Stop();
				text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
				devenv.Kill();
				devenv.WaitForExit();
				box.DialogResult = DialogResult.Retry;
			};
			try
			{
				Assert.True(Program.IsVisualStudioRunning(true));
				timer.Start();
				Assert.False(Program.IsVisualStudioRunning(false));
				Assert.Equal("Visual Studio is running. Close every instance of Visual Studio, then click Retry; click Cancel to stop.", text);
			}
			finally
			{
				timer.Dispose();
				if (!devenv.HasExited)
					devenv.Kill();
				devenv.Dispose();
			}
		}

		[Fact]
		public void RunRecordsKeepTheLastTen()
		{
			Run(Install + " /target:10");
			string folder = Path.GetDirectoryName(Directory.GetFiles(Path.Combine(dir, "home"), "Run_1_*.xml", SearchOption.AllDirectories).Single());
			for (int n = 2; n <= 10; n++)
				File.WriteAllText(Path.Combine(folder, "Run_" + n + "_11.1_VSVersion_10.0.xml"), "");

			Run(Install + " /target:10");

			string[] records = RunRecords();
			Assert.Equal(10, records.Length);
			Assert.DoesNotContain(records, r => r.StartsWith("Run_1_"));
			Assert.Contains("Run_11_11.1_Sample_Web_4.0_VSVersion_10.0.xml", records);
		}

		[Fact]
		public void WithoutTargetEachInstalledVersionForTheClrIsChanged()
		{
			Run(Install);

			Assert.Equal(Installed, Toolbox("10.0"));
			Assert.Empty(Toolbox("9.0"));
			Assert.Contains("Run_1_11.1_Sample_Web_4.0_VSVersion_10.0.xml", RunRecords());
		}

		[Fact]
		public void AnAssemblyMissingFromTheBinFolderFailsTheProduct()
		{
			File.Delete(Path.Combine(bin, "Sample.Web.Design.dll"));

			string output = Run(Install + " /target:10");

			Assert.Contains("Sample.Web.Design.dll is in none of the bin folders.", output);
			Assert.Contains("Sample Web 11.1 (CLR 4.0) could not be added to the toolbox of Visual Studio 2010.", output);
			Assert.Equal(new[] { "Sample Web 11.1: WebGrid, WebMenu", "Sample Design 11.1: " }, Toolbox("10.0"));
		}

		[Fact]
		public void ParametersAreReadAsCoded()
		{
			Assert.Equal("10.0", Program.GetParameters(new[] { "/target:10" })["target"]);
			Assert.Equal("Unexpected argument: bogus", Assert.Throws<ArgumentException>(() => Program.GetParameters(new[] { "/bogus" })).Message);
			Assert.Throws<ArgumentException>(() => Program.GetParameters(new[] { "/u", "/U" }));

			Program.GetParameters(new[] { "/u", "/productversion:11.1" });
			Assert.Equal(CommandLineType.Invalid, Program.CheckRequiredParameters());
			Program.GetParameters(new[] { "/u", "/config:c.xml", "/?" });
			Assert.Equal(CommandLineType.DisplayHelpMenu, Program.CheckRequiredParameters());
		}
	}
}
