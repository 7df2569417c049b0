// Stand-in for the servers the program talks to: hosts each service replacement on 127.0.0.1 until Ctrl+C.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace Services
{
	public static class Program
	{
		public static void Main()
		{
			var hosts = new List<ServiceHost>();
			hosts.Add(Repmaker.RepmakerService.Open(int.Parse(ConfigurationManager.AppSettings["RepmakerServicePort"])));
			hosts.Add(Upload.UploadService.Open(int.Parse(ConfigurationManager.AppSettings["UploadServicePort"]),
				Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["UploadServiceFolder"])));
			Diagnostics.IssueReporterService.Start(int.Parse(ConfigurationManager.AppSettings["IssueReporterPort"]));

			foreach (ServiceHost host in hosts)
				foreach (var endpoint in host.Description.Endpoints)
					Console.WriteLine("listening on {0}", endpoint.Address);

			var stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
			stop.WaitOne();

			foreach (ServiceHost host in hosts)
				host.Close();
		}
	}
}
