// Plays the part of the web server (IIS, xsp4) for the sites here: Debian's xsp4 does not start
// under Mono 6.8 (it needs TLS types that Mono.Security no longer holds), so this serves a site
// folder through ASP.NET's own hosting API over HttpListener, with xsp4's arguments.
using System;
using System.IO;
using System.Net;
using System.Web.Hosting;

namespace WebHost
{
	static class Program
	{
		/// <summary>
		/// WebHost.exe --port 8080 --root &lt;site folder&gt; [--nonstop]
		/// </summary>
		static int Main(string[] args)
		{
			int port = 8080;
			string root = ".";
			for (int i = 0; i < args.Length - 1; i++)
			{
				if (args[i] == "--port")
					port = int.Parse(args[i + 1]);
				else if (args[i] == "--root")
					root = args[i + 1];
			}
			root = Path.GetFullPath(root);

			// ASP.NET loads the host class in the site's domain from the site's bin folder.
			string bin = Path.Combine(root, "bin");
			Directory.CreateDirectory(bin);
			string self = typeof(Program).Assembly.Location;
			File.Copy(self, Path.Combine(bin, Path.GetFileName(self)), true);

			Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
			host.Start(port);
			Console.WriteLine("Listening on http://127.0.0.1:{0}/, root {1}", port, root);
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
			return 0;
		}
	}

	/// <summary>
	/// Lives in the site's application domain and hands each request to ASP.NET.
	/// </summary>
	public class Host : MarshalByRefObject
	{
		HttpListener listener;

		public override object InitializeLifetimeService()
		{
			return null;
		}

		public void Start(int port)
		{
			listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Prefixes.Add("http://localhost:" + port + "/");
			listener.Start();
			listener.BeginGetContext(OnContext, null);
		}

		void OnContext(IAsyncResult result)
		{
			HttpListenerContext context = listener.EndGetContext(result);
			listener.BeginGetContext(OnContext, null);
			try
			{
				System.Web.HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context));
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				context.Response.Abort();
			}
		}
	}
}
