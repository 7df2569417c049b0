using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Infragistics.Diagnostics;
using Infragistics.Shared;
using Services.Diagnostics;
using Xunit;

namespace WinAppStylist.Tests
{
	public class ExceptionManagerTests : IDisposable
	{
		// The test's App.config points the exception manager at this machine; the replacement listens there.
		// Read once: Mono's SOAP client swaps the configuration a process reads settings from.
		static readonly Uri redirect = new Uri(ConfigurationManager.AppSettings["DiagnosticsRedirectUrl"]);

		// One service for all the tests: Mono's listener does not take a port back at once.
		static readonly IssueReporterService service = IssueReporterService.Start(redirect.Port);

		readonly int received = service.Received.Count;

		public ExceptionManagerTests()
		{
			ExceptionManager.ReportingMode = ExceptionManager.ReportingModeOptions.DisplayDialogsAutoReportUploadEnabled;
			Static("_initialized", false);
		}

		public void Dispose()
		{
			Static("_initialized", false);
		}

		static object Static(string name, object value = null)
		{
			FieldInfo f = typeof(ExceptionManager).GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
			if (value != null)
				f.SetValue(null, value);
			return f.GetValue(null);
		}

		static UltraLicense License()
		{
			// No licence can be had (the provider refuses): the test begins behind the check with the table's first product.
			var license = (UltraLicense)FormatterServices.GetUninitializedObject(typeof(UltraLicense));
			UltraProductInfoBase product = new UltraLicenseAttribute("AppStylist").GetLicensedWithProducts()[0];
			typeof(UltraLicense).GetField("productInfo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(license, product);
			return license;
		}

		/// <summary>
		/// Sends the report: OK on the first dialog, the e-mail and Send on the details dialog; the
		/// closing message box's text comes back.
		/// </summary>
		static string DriveDialogs(Func<bool> call, out bool result)
		{
			string message = null;
			result = TestHost.WithDialogs(f =>
			{
				string text = TestHost.MessageBoxText(f);
				if (text != null)
				{
					message = text;
					f.Close();
					return true;
				}
				Control send = f.Controls.Find("cmdSend", true).FirstOrDefault() ?? f.Controls.Find("cmdOK", true).FirstOrDefault();
				if (send == null)
					return false;
				foreach (Control box in f.Controls.Find("txtEmail", true))
					box.Text = "someone@localhost";
				// Clicked from the form's message loop, not inside the tick, so the timer keeps ticking in the nested dialogs.
				f.BeginInvoke((Action)(() => ((Button)send).PerformClick()));
				return true;
			}, call);
			return message;
		}

		[Fact]
		public void InitializeTakesOnlySameKeyCallersWithALicence()
		{
			MethodInfo initialize = typeof(ExceptionManager).GetMethod("Initialize");
			initialize.Invoke(null, new object[] { "Reflected", License() });
			Assert.False((bool)Static("_initialized"));

			ExceptionManager.Initialize("No licence", null);
			Assert.False((bool)Static("_initialized"));

			ExceptionManager.Initialize("Test App", License());
			Assert.True((bool)Static("_initialized"));
			Assert.Equal("Test App", Static("_applicationName"));
		}

		[Fact]
		public void AFailedAssertionIsReportedToTheIssueReportService()
		{
			ExceptionManager.Assert(false, "not reported before Initialize");
			Assert.Equal(this.received, service.Received.Count);

			ExceptionManager.Initialize("Test App", License());
			bool ignored;
			string message = DriveDialogs(() => { ExceptionManager.Assert(false, "the sample condition failed"); return true; }, out ignored);

			ReceivedReport report = service.Received.Skip(this.received).Single();
			Assert.Equal("SubmitApplicationDiagnosticReport", report.Operation);
			Assert.Equal("1", report.ApplicationId);
			Assert.Equal("Request", report.MessageType);
			Assert.Equal("xml", report.ContentType);
			Assert.Contains("<Type>Assertion</Type>", report.Text);
			Assert.Contains("<Message>the sample condition failed</Message>", report.Text);
			Assert.Contains("<Email>someone@localhost</Email>", report.Text);
			Assert.Contains("Test App", message);
			Assert.Equal(string.Empty, Static("_assertMessage"));
		}

		[Fact]
		public void AnExceptionIsReportedWithItsMessageSourceAndTarget()
		{
			ExceptionManager.Initialize("Test App", License());
			Exception thrown;
			try
			{
				throw new InvalidOperationException("the sample operation failed");
			}
			catch (InvalidOperationException e)
			{
				thrown = e;
			}

			bool handled;
			DriveDialogs(() => ExceptionManager.HandleException(thrown), out handled);
			// HandleException ends with Application.Exit: its quit message is taken off this thread's queue.
			TestHost.Pump();

			Assert.True(handled);
			ReceivedReport report = service.Received.Skip(this.received).Single();
			Assert.Contains("<Type>Exception</Type>", report.Text);
			Assert.Contains("<Message>the sample operation failed</Message>", report.Text);
			Assert.Contains("<Target>" + thrown.TargetSite.Name + "</Target>", report.Text);
			Assert.Contains("<Email>someone@localhost</Email>", report.Text);
		}
	}
}
