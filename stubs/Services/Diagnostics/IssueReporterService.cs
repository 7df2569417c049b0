// Stands in for the issue-report web service and its redirect page: takes the diagnostic reports the program's exception manager sends (SOAP over HTTP on 127.0.0.1).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace Services.Diagnostics
{
	/// <summary>
	/// One received report: the operation it came with, the application id and the message's
	/// type, content type and text.
	/// </summary>
	public class ReceivedReport
	{
		public string Operation { get; set; }

		public string ApplicationId { get; set; }

		public string MessageType { get; set; }

		public string ContentType { get; set; }

		public string Text { get; set; }
	}

	/// <summary>
	/// Serves the redirect page (GET /scripts/redirects.aspx, answered with a redirect to the
	/// service) and the service (POST /scripts/WS/IssueReporter.asmx): RetrieveApplicationID,
	/// SubmitApplicationDiagnosticReport and SubmitIssueReport. Each report is kept and answered
	/// with ResponseSuccess.
	/// </summary>
	public class IssueReporterService : IDisposable
	{
		public const string RedirectPath = "/scripts/redirects.aspx";
		public const string ServicePath = "/scripts/WS/IssueReporter.asmx";

		private readonly HttpListener listener = new HttpListener();
		private readonly List<ReceivedReport> received = new List<ReceivedReport>();
		private readonly Thread thread;

		private IssueReporterService(int port)
		{
			this.Port = port;
			this.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			this.listener.Start();
			this.thread = new Thread(this.Serve) { IsBackground = true, Name = "IssueReporter" };
			this.thread.Start();
		}

		/// <summary>
		/// Starts the service on 127.0.0.1:port.
		/// </summary>
		public static IssueReporterService Start(int port)
		{
			IssueReporterService service = new IssueReporterService(port);
			Console.WriteLine("listening on http://127.0.0.1:{0}{1}", port, ServicePath);
			return service;
		}

		public int Port { get; private set; }

		/// <summary>
		/// The address the program's redirect setting names.
		/// </summary>
		public string RedirectUrl
		{
			get { return "http://127.0.0.1:" + this.Port + RedirectPath + "?ID=WSISRPTR"; }
		}

		/// <summary>
		/// The reports received so far.
		/// </summary>
		public IList<ReceivedReport> Received
		{
			get
			{
				lock (this.received)
					return this.received.ToArray();
			}
		}

		private void Serve()
		{
			while (this.listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = this.listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				try
				{
					this.Handle(context);
				}
				catch (Exception e)
				{
					Console.Error.WriteLine(e.Message);
					context.Response.StatusCode = 500;
				}
				finally
				{
					context.Response.Close();
				}
			}
		}

		private void Handle(HttpListenerContext context)
		{
			// Each request on its own connection: a client keeps no connection to a stopped service.
			context.Response.KeepAlive = false;
			string path = context.Request.Url.AbsolutePath;
			if (context.Request.HttpMethod == "GET" && string.Equals(path, RedirectPath, StringComparison.OrdinalIgnoreCase))
			{
				context.Response.Redirect("http://127.0.0.1:" + this.Port + ServicePath);
				return;
			}
			if (!string.Equals(path, ServicePath, StringComparison.OrdinalIgnoreCase))
			{
				context.Response.StatusCode = 404;
				return;
			}
			if (context.Request.HttpMethod == "GET")
			{
				Write(context.Response, "text/plain", "IssueReporter");
				return;
			}

			XmlDocument request = new XmlDocument();
			using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
				request.LoadXml(reader.ReadToEnd());
			XmlElement body = FirstElement(request.DocumentElement, "Body");
			XmlElement operation = body == null ? null : FirstElement(body, null);
			if (operation == null)
			{
				context.Response.StatusCode = 400;
				return;
			}

			string ns = operation.NamespaceURI;
			XmlElement message = FirstElement(operation, "message");
			XmlElement applicationId = FirstElement(operation, "applicationID") ?? FirstElement(operation, "applicationName");
			ReceivedReport report = new ReceivedReport
			{
				Operation = operation.LocalName,
				ApplicationId = applicationId == null ? null : applicationId.InnerText,
				MessageType = message == null || FirstElement(message, "MessageType") == null ? null : FirstElement(message, "MessageType").InnerText,
				ContentType = message == null || FirstElement(message, "ContentType") == null ? null : FirstElement(message, "ContentType").InnerText,
				Text = message == null ? null : TextOf(message)
			};
			lock (this.received)
				this.received.Add(report);
			Console.WriteLine("received {0} ({1} characters)", report.Operation, report.Text == null ? 0 : report.Text.Length);

			string reply = report.Operation == "RetrieveApplicationID" ? "1" : "Report received.";
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
				w.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
				w.WriteStartElement(report.Operation + "Response", ns);
				w.WriteStartElement(report.Operation + "Result", ns);
				w.WriteElementString("MessageType", ns, "ResponseSuccess");
				w.WriteElementString("ContentType", ns, "text");
				w.WriteString(reply);
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
			}
			Write(context.Response, "text/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sb);
		}

		private static XmlElement FirstElement(XmlElement parent, string localName)
		{
			foreach (XmlNode n in parent.ChildNodes)
				if (n is XmlElement && (localName == null || n.LocalName == localName))
					return (XmlElement)n;
			return null;
		}

		private static string TextOf(XmlElement element)
		{
			StringBuilder sb = new StringBuilder();
			foreach (XmlNode n in element.ChildNodes)
				if (n is XmlText || n is XmlCDataSection)
					sb.Append(n.Value);
			return sb.ToString();
		}

		private static void Write(HttpListenerResponse response, string contentType, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			response.ContentType = contentType;
			response.ContentLength64 = bytes.Length;
			response.OutputStream.Write(bytes, 0, bytes.Length);
		}

		public void Dispose()
		{
			this.listener.Close();
		}
	}
}
