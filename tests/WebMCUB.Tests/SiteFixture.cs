using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace WebMCUB.Tests
{
	/// <summary>
	/// The budget site served by examples/WebHost on 127.0.0.1:8117, on the database .ci/run
	/// starts (db/start.sh); web requests out of the site go through a proxy on this machine that
	/// answers the news block's request.
	/// </summary>
	public class SiteFixture : IDisposable
	{
		public const string Url = "http://127.0.0.1:8117/";
		public const string News = "<a href='http://news.example/n1'>Вышла версия 2.0.25</a><a href='http://news.example/n2'>Семинар для пользователей</a>";

		readonly Process host;
		readonly TcpListener proxy;
		Exception failure;

		public SiteFixture()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(root, "064_AllabexWebMCUB")))
				root = Path.GetDirectoryName(root);
			this.proxy = new TcpListener(IPAddress.Loopback, 0);
			this.proxy.Start();
			new Thread(this.ServeProxy) { IsBackground = true }.Start();

			ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" --port 8117 --root \"{1}\" --nonstop",
				Path.Combine(root, "examples", "WebHost", "bin", "Debug", "net48", "WebHost.exe"), Path.Combine(root, "064_AllabexWebMCUB", "web")));
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + ((IPEndPoint)this.proxy.LocalEndpoint).Port + "/";
			this.host = Process.Start(start);
			this.host.StandardOutput.ReadLine();
			for (int i = 0; i < 60; i++)
			{
				try
				{
					if (new Browser(Browser.Desktop).Get("Login.aspx").StatusCode == HttpStatusCode.OK)
						return;
				}
				catch (AggregateException e)
				{
					this.failure = e.InnerException;
				}
				Thread.Sleep(1000);
			}
			this.Dispose();
			throw new InvalidOperationException("The site did not start: " + this.failure);
		}

		/// <summary>
		/// Answers every request with the news page.
		/// </summary>
		void ServeProxy()
		{
			while (true)
			{
				try
				{
					using (TcpClient client = this.proxy.AcceptTcpClient())
					using (NetworkStream s = client.GetStream())
					{
						byte[] buffer = new byte[8192];
						s.Read(buffer, 0, buffer.Length);
						byte[] body = Encoding.UTF8.GetBytes(News);
						byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
						s.Write(head, 0, head.Length);
						s.Write(body, 0, body.Length);
					}
				}
				catch (Exception)
				{
					return;
				}
			}
		}

		public void Dispose()
		{
			this.host.Kill();
			this.host.WaitForExit();
			this.proxy.Stop();
		}
	}

	[CollectionDefinition("site")]
	public class SiteCollection : ICollectionFixture<SiteFixture>
	{
	}
}
