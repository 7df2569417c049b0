// Plays the part of the setup program that runs an installer custom action: Mono's installutil
// passes no /name=value parameters to the installer's Context, and Mono's InstallContext keeps
// the leading '/' in a parameter's name, so this host strips it as .NET's parser does.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Linq;
using System.Reflection;

namespace InstallHost
{
	static class Program
	{
		/// <summary>
		/// InstallHost.exe /targetpath=&lt;folder&gt;/ [/name=value ...] &lt;installer assembly&gt;
		/// </summary>
		static int Main(string[] args)
		{
			string[] parameters = args.Where(a => a.StartsWith("/")).Select(a => a.TrimStart('/', '-')).ToArray();
			string assemblyPath = args.FirstOrDefault(a => !a.StartsWith("/"));
			if (assemblyPath == null)
			{
				Console.WriteLine("Usage: InstallHost.exe /targetpath=<folder>/ [/name=value ...] <installer assembly>");
				return 1;
			}
			Assembly assembly = Assembly.LoadFrom(assemblyPath);
			foreach (Type type in assembly.GetTypes())
			{
				RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
				if (!typeof(Installer).IsAssignableFrom(type) || run == null || !run.RunInstaller)
					continue;
				Installer installer = (Installer)Activator.CreateInstance(type);
				installer.Context = new InstallContext(null, parameters);
				installer.Install(new Hashtable());
				Console.WriteLine("Installed: " + type.FullName);
			}
			return 0;
		}
	}
}
