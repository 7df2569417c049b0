using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace WebAppStylist.Tests
{
	/// <summary>
	/// The main window with the plug-ins beside it. The program finds them in the Plugins folder
	/// beside the running program, and the test host runs from elsewhere: this assembly is also a
	/// small program (beside WebAppStylist.exe and the Plugins folder its build copies) that the test
	/// starts to run its job on the main window, made behind the licence check, in a process of its own.
	/// </summary>
	public class PluginCanvasTests
	{
		[Fact]
		public void NewStyleSetShowsThePluginCanvasesWithTheirImagesAndSaves()
		{
			string failed = Program.Run("NewStyleSet");
			Assert.True(failed == "", failed);
		}

		/// <summary>
		/// File > New Style Set adds Mint: every canvas, the plug-ins' too, renders Mint (their
		/// images written into its images folder); File > Save keeps it.
		/// </summary>
		internal static void NewStyleSet()
		{
			using (TempStorage storage = new TempStorage())
			{
				string wsl = MainWindow.NewLibraryFile(storage);
				// A process of its own: the window is left open, as on failing its closing would ask to save.
				AppStylistDialog dialog = MainWindow.Create(wsl);
				MainWindow.Show(dialog);
				AppStylistSupport support = (AppStylistSupport)MainWindow.Get(dialog, "appStylistSupport");
				UltraToolbarsManager toolbars = (UltraToolbarsManager)MainWindow.Get(dialog, "ultraToolbarsManager1");
				PlugInWebCanvas[] plugins = ((Hashtable)MainWindow.Get(dialog, "webCanvases")).Values.OfType<PlugInWebCanvas>().ToArray();
				Assert.Equal(16, plugins.Length);

				MainWindow.OnDialog<StyleSetManagerDialog>(manager =>
				{
					((TextBox)MainWindow.Get(manager, "txtName")).Text = "Mint";
					((Button)MainWindow.Get(manager, "btnAdd")).PerformClick();
					((Button)MainWindow.Get(manager, "btnClose")).PerformClick();
				});
				toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["NewStyleSet"]));

				Assert.Equal("Mint", support.SelectedStyleSet.Name);
				Assert.All(plugins, c => Assert.True(c.Visible, c.Category));
				Assert.NotEmpty(Directory.GetFiles(storage.Root, "*igdd_DropDownButton.png", SearchOption.AllDirectories));

				toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["Save"]));
				Assert.Equal("Mint", ((WslStyleSet)new WslObject(wsl).StyleSets[1]).Name);
			}
		}
	}

	/// <summary>
	/// This assembly run as a program, by the test only: runs the job named on its command line on
	/// the main window and prints what failed; without a job's name, prints its usage and fails.
	/// </summary>
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length != 1 || args[0] != "NewStyleSet")
			{
				Console.Error.WriteLine("usage: WebAppStylist.Tests.exe NewStyleSet (run by PluginCanvasTests)");
				return 2;
			}
			try
			{
				PluginCanvasTests.NewStyleSet();
				return 0;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				return 1;
			}
		}

		/// <summary>
		/// Runs the job in a process of this program and gives back what it printed on failing.
		/// </summary>
		internal static string Run(string job)
		{
			// The program in the output folder (the test host runs a shadow copy of it).
			string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(typeof(Program).Assembly.Location));
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + program + "\" " + job) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
			using (Process process = Process.Start(start))
			{
				process.StandardOutput.ReadToEndAsync();
				System.Threading.Tasks.Task<string> errors = process.StandardError.ReadToEndAsync();
				if (!process.WaitForExit(120000))
				{
					process.Kill();
					return "timed out: " + job;
				}
				return process.ExitCode == 0 ? "" : errors.Result;
			}
		}
	}
}
