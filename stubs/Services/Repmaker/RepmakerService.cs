// Stand-in for the report generation service: makes a report's HTML file from the parameters and data it is sent.
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.ServiceModel;
using System.Text;
using Allabex.Core.Repmaker;
using Allabex.WCF.Common;
using Allabex.WCF.RepmakerService.Client.Repmaker;
using Allabex.WCF.RepmakerService.Common;

namespace Services.Repmaker
{
	/// <summary>
	/// One instance per session. Connecting and disconnecting is told to the other connected sessions;
	/// BreakReportGenerating stops the reports its client (machine and user) is making in any session.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class RepmakerService : IRepmakerService
	{
		private static readonly List<RepmakerService> sessions = new List<RepmakerService>();
		private IRepmakerServiceCallback callback;
		private ClientInfo client;
		private volatile bool breakRequested;

		/// <summary>
		/// Opens the service at net.tcp://127.0.0.1:port/RepmakerService.
		/// </summary>
		public static ServiceHost Open(int port)
		{
			var binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
			binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
			binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
			var host = new ServiceHost(typeof(RepmakerService));
			host.AddServiceEndpoint(typeof(IRepmakerService), binding, string.Format("net.tcp://127.0.0.1:{0}/RepmakerService", port));
			host.Open();
			return host;
		}

		public bool Connect(ClientInfo clientInfo)
		{
			if (clientInfo == null)
				return false;
			callback = OperationContext.Current.GetCallbackChannel<IRepmakerServiceCallback>();
			client = clientInfo;
			Console.WriteLine("connected: {0}@{1}", clientInfo.UserName, clientInfo.MachineName);
			Broadcast(ConnectionAction.Connect);
			lock (sessions)
				sessions.Add(this);
			return true;
		}

		public void Disconnect()
		{
			lock (sessions)
				sessions.Remove(this);
			Broadcast(ConnectionAction.Disconnect);
			callback = null;
		}

		/// <summary>
		/// Tells the other connected clients that a client connected or disconnected.
		/// </summary>
		private static void Broadcast(ConnectionAction action)
		{
			RepmakerService[] others;
			lock (sessions)
				others = sessions.ToArray();
			foreach (RepmakerService session in others)
			{
				try
				{
					session.callback.OnConnectionAction(new ConnectionEventArgs { Action = action });
				}
				catch (Exception)
				{
					lock (sessions)
						sessions.Remove(session);
				}
			}
		}

		public void BreakReportGenerating()
		{
			lock (sessions)
				foreach (RepmakerService session in sessions)
					if (client != null && session.client.MachineName == client.MachineName && session.client.UserName == client.UserName)
						session.breakRequested = true;
		}

		/// <summary>
		/// Returns one report: the file ReportName.html holding the parameters and each data table as
		/// HTML tables. Without data the file name is "#" and the error; a break returns no files.
		/// </summary>
		public Dictionary<string, byte[]>[] GenerateReport(out string protocol, ReportParams reportParams)
		{
			breakRequested = false;
			var prot = new StringBuilder();
			prot.AppendFormat("Отчет {0}: начало формирования", reportParams.ReportName).AppendLine();

			if (reportParams.Data == null || reportParams.Data.Tables.Count == 0)
			{
				prot.AppendLine("Нет данных для отчета");
				protocol = prot.ToString();
				return new[] { new Dictionary<string, byte[]> { { "#Нет данных для отчета " + reportParams.ReportName, new byte[0] } } };
			}

			var html = new StringBuilder();
			html.AppendFormat("<html><head><meta charset=\"utf-8\"><title>{0}</title></head><body>", WebUtility.HtmlEncode(reportParams.ReportName));
			if (reportParams.Parameters != null && reportParams.Parameters.Count > 0)
			{
				html.Append("<table class=\"params\">");
				foreach (var p in reportParams.Parameters)
					html.AppendFormat("<tr><th>{0}</th><td>{1}</td></tr>", WebUtility.HtmlEncode(p.Key), WebUtility.HtmlEncode(p.Value));
				html.Append("</table>");
			}
			foreach (DataTable table in reportParams.Data.Tables)
			{
				html.AppendFormat("<table class=\"data\" title=\"{0}\"><tr>", WebUtility.HtmlEncode(table.TableName));
				foreach (DataColumn column in table.Columns)
					html.AppendFormat("<th>{0}</th>", WebUtility.HtmlEncode(column.ColumnName));
				html.Append("</tr>");
				foreach (DataRow row in table.Rows)
				{
					if (breakRequested)
					{
						prot.AppendLine("Формирование прервано пользователем");
						protocol = prot.ToString();
						Notify(reportParams.ReportName, "Формирование прервано");
						return null;
					}
					html.Append("<tr>");
					foreach (object value in row.ItemArray)
						html.AppendFormat("<td>{0}</td>", WebUtility.HtmlEncode(Convert.ToString(value)));
					html.Append("</tr>");
				}
				html.Append("</table>");
				prot.AppendFormat("Таблица {0}: строк {1}", table.TableName, table.Rows.Count).AppendLine();
			}
			html.Append("</body></html>");

			prot.AppendLine("Отчет сформирован");
			protocol = prot.ToString();
			Notify(reportParams.ReportName, "Отчет сформирован");
			return new[] { new Dictionary<string, byte[]> { { reportParams.ReportName + ".html", Encoding.UTF8.GetBytes(html.ToString()) } } };
		}

		private void Notify(string reportName, string message)
		{
			if (callback != null)
				callback.OnGenerateReport(new CallbackEventArgs { ReportName = reportName, Message = message });
		}
	}
}
