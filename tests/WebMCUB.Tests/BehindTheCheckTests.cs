using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace WebMCUB.Tests
{
	/// <summary>
	/// The jobs of the pages holding a date chooser, behind its licence check (see <see cref="Probe"/>).
	/// </summary>
	[Collection("site")]
	public class BehindTheCheckTests : IDisposable
	{
		readonly string copy = Path.Combine(Path.GetTempPath(), "mcub-probe-" + Guid.NewGuid().ToString("N"));
		readonly Probe probe;

		public BehindTheCheckTests()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "064_AllabexWebMCUB")))
				root = Path.GetDirectoryName(root);
			this.probe = Probe.Start(Path.Combine(root, "064_AllabexWebMCUB", "web"), this.copy);
		}

		[Fact]
		public void FrontPage_DrawsItsFourChartsOfTheWeek()
		{
			string[] charts = this.probe.FrontPageCharts("20240315");
			Assert.Equal(4, charts.Length);
			Assert.StartsWith("Иные поступления\n", charts[1]);
			Assert.Contains("data:image/png;base64,", charts[1]);
			// The five daily reports up to the work date, one point each.
			Assert.Equal(5, Regex.Matches(charts[1], "<area ").Count);
		}

		[Fact]
		public void Period_SavesTheWorkDates()
		{
			try
			{
				string result = this.probe.PeriodSubmit(new DateTime(2024, 3, 4), new DateTime(2024, 3, 29), new DateTime(2024, 3, 14));
				Assert.Equal("<font color=\"red\">Период обновлён</font><br /><br />|20240304-20240329:20240314|20240314", result);
			}
			finally
			{
				this.probe.PeriodSubmit(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), new DateTime(2024, 3, 15));
			}
		}

		[Fact]
		public void SessionEnd_ReleasesTheSessionsSettingsAndStore()
		{
			Assert.Equal("2-0", this.probe.SessionEnd());
		}

		public void Dispose()
		{
			try
			{
				Directory.Delete(this.copy, true);
			}
			catch (IOException)
			{
			}
		}
	}
}
