using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Allabex.Core.Repmaker;
using Allabex.WCF.Common;
using Allabex.WCF.RepmakerService.Client;
using Xunit;

namespace Reports.Tests
{
	public class ReportMakerTests : IDisposable
	{
		readonly ServiceHost host;
		readonly int port;
		readonly string outDir = Path.Combine(Path.GetTempPath(), "reports-" + Guid.NewGuid().ToString("N"));

		public ReportMakerTests()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			host = Services.Repmaker.RepmakerService.Open(port);
		}

		public void Dispose()
		{
			host.Abort();
			if (Directory.Exists(outDir))
				Directory.Delete(outDir, true);
		}

		ReportMaker Connect()
		{
			return new ReportMaker(new ConnectionParams(string.Format("net.tcp://127.0.0.1:{0}/", port)));
		}

		static ReportParams Report(string name, int rows)
		{
			var t = new DataTable("Суммы");
			t.Columns.Add("Счет");
			t.Columns.Add("Сумма", typeof(decimal));
			for (int i = 0; i < rows; i++)
				t.Rows.Add("40" + i, 100m + i);
			var ds = new DataSet();
			ds.Tables.Add(t);
			return new ReportParams { ReportName = name, Parameters = new Dictionary<string, string> { { "Дата", "01.03.2024" } }, Data = ds };
		}

		static void WaitFor(Func<bool> condition)
		{
			for (int i = 0; i < 100 && !condition(); i++)
				Thread.Sleep(50);
		}

		[Fact]
		public void GenerateReport_WritesTheReturnedFile_AndEventsFire()
		{
			var maker = Connect();
			var events = new List<string>();
			maker.ClientConnected += (s, e) => { lock (events) events.Add("connected"); };
			maker.ClientDisconnected += (s, e) => { lock (events) events.Add("disconnected"); };
			maker.ReportGenerated += (s, e) => { lock (events) events.Add("generated " + e.ReportName); };

			StringBuilder protocol;
			List<string> files = maker.GenerateReport(Report("Обороты", 2), outDir, out protocol);

			Assert.Equal(new[] { Path.Combine(outDir, "Обороты.html") }, files);
			string html = WebUtility.HtmlDecode(File.ReadAllText(files[0]));
			Assert.Contains("<th>Дата</th><td>01.03.2024</td>", html);
			Assert.Contains("<tr><td>401</td><td>101</td></tr>", html);
			Assert.Contains("Отчет сформирован", protocol.ToString());

			var other = Connect();
			// Mono's duplex client waits out the binding's close timeout after disconnecting, so the
			// close runs aside while the other client sees the disconnect.
			Task.Run(() => other.Close());
			WaitFor(() => { lock (events) return events.Count == 3; });
			Assert.Equal(new[] { "generated Обороты", "connected", "disconnected" }, events);
		}

		[Fact]
		public void GenerateReport_ErrorNames_And_PathGuard_And_NoService()
		{
			var maker = Connect();
			StringBuilder protocol;

			var empty = new ReportParams { ReportName = "Пустой", Data = new DataSet() };
			Assert.Equal(new[] { "#Нет данных для отчета Пустой" }, maker.GenerateReport(empty, outDir, out protocol));
			Assert.Empty(Directory.GetFiles(outDir));

			var ex = Assert.Throws<Exception>(() => maker.GenerateReport(Report("../Обороты", 1), outDir, out protocol));
			Assert.IsType<IOException>(ex.InnerException);
			Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(outDir), "Обороты.html")));

			Assert.Throws<ConnectionException>(() => new ReportMaker(new ConnectionParams("net.tcp://127.0.0.1:1/")));
		}

		[Fact]
		public void BreakReportGenerating_CancelsTheRunningReport()
		{
			var maker = Connect();
			string message = null;
			maker.ReportGenerated += (s, e) => message = e.Message;
			StringBuilder protocol = null;
			var run = Task.Run(() => maker.GenerateReport(Report("Большой", 50000), outDir, out protocol));

			// Mono serves one call of a session at a time: the break comes from a second connection of
			// the same client, as a page would send it.
			var breaker = Connect();
			while (!run.IsCompleted)
			{
				breaker.BreakReportGenerating();
				Thread.Sleep(10);
			}

			Assert.StartsWith("Сервис не вернул данные", run.Exception.InnerException.InnerException.Message);
			Assert.Contains("прервано", protocol.ToString());
			WaitFor(() => message != null);
			Assert.Equal("Формирование прервано", message);
			Assert.False(File.Exists(Path.Combine(outDir, "Большой.html")));
		}
	}
}
