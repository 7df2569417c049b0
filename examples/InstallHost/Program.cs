// Plays the part of the setup program that runs an installer custom action: Mono's installutil
// passes no /name=value parameters to the installer's Context, and Mono's InstallContext keeps
// the leading '/' in a parameter's name and lowercases its value, so this host strips the '/' as
// .NET's parser does and hands the values on as given.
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
			// An absolute path begins with '/' too: the assembly is the argument that is no pair.
			Func<string, bool> pair = a => a.StartsWith("/") && a.Contains("=");
			string[] parameters = args.Where(pair).Select(a => a.TrimStart('/', '-')).ToArray();
			string assemblyPath = args.FirstOrDefault(a => !pair(a));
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
				foreach (string parameter in parameters)
				{
					int equals = parameter.IndexOf('=');
					installer.Context.Parameters[parameter.Substring(0, equals)] = parameter.Substring(equals + 1);
				}
				installer.Install(new Hashtable());
				Console.WriteLine("Installed: " + type.FullName);
			}
			return 0;
		}
	}
}
