// Plays the caller of the report libraries (parts 062 and 063): reads a report's settings into
// ReportControls, takes the report's parameters from its common controls and has the report
// service make the report from a data file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;
using Allabex.Core.Repmaker;
using Allabex.Reports;
using Allabex.WCF.Common;
using Allabex.WCF.RepmakerService.Client;

namespace ReportsExample
{
	static class Program
	{
		/// <summary>
		/// ReportsExample.exe &lt;settings.xml&gt; &lt;user values.xml&gt; &lt;user&gt; &lt;data.xml&gt; [output folder]
		/// </summary>
		static int Main(string[] args)
		{
			if (args.Length < 4)
			{
				Console.WriteLine("Usage: ReportsExample.exe <settings.xml> <user values.xml> <user> <data.xml> [output folder]");
				return 1;
			}
			string user = args[2];
			string outDir = args.Length > 4 ? args[4] : Path.Combine(Directory.GetCurrentDirectory(), "out");
			string today = DateTime.Today.ToString("yyyyMMdd");

			var settings = new DataSet();
			settings.ReadXml(args[0]);
			var controls = new ReportControls(settings, user, today, today, today);
			var userValues = new DataSet();
			userValues.ReadXml(args[1]);
			controls.SetUserValue(userValues);

			var parameters = new Dictionary<string, string>();
			foreach (ReportCommonControl control in controls.CommonControls())
				parameters[control.Code()] = control.Value();

			var data = new DataSet();
			data.ReadXml(args[3]);

			var maker = new ReportMaker(new ConnectionParams(ConfigurationManager.AppSettings["RepmakerServiceUrl"]));
			try
			{
				StringBuilder protocol;
				List<string> files = maker.GenerateReport(new ReportParams { ReportName = controls.Title(), Parameters = parameters, Data = data }, outDir, out protocol);
				Console.WriteLine("Report {0} ({1})", controls.Title(), controls.Code());
				foreach (KeyValuePair<string, string> p in parameters)
					Console.WriteLine("  {0} = {1}", p.Key, p.Value);
				foreach (string file in files)
					Console.WriteLine("File: {0}", file);
				Console.WriteLine("Protocol:");
				Console.WriteLine(protocol);
			}
			finally
			{
				maker.Close();
			}
			return 0;
		}
	}
}
