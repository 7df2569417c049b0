using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using ToolboxUtilitySupport.Loggers;
using ToolboxUtilitySupport.InfoObjects.ProductObjects;
using ToolboxUtilitySupport.InfoObjects.SettingsObjects;
using VisualStudio;

namespace ToolboxUtilitySupport
{
	/// <summary>
	/// Helpers of the Toolbox Utility: processes, Visual Studio versions, products and config files
	/// </summary>
	public static class UtilityFunctions
	{
		#region Processes

		/// <summary>
		/// Whether a process of the given name ("devenv.exe" or "devenv") is running
		/// </summary>
		public static bool IsProcessRunning( string processName )
		{
			return IsProcessRunning( processName, -1 );
		}

		/// <summary>
		/// Whether a process of the given name is running, other than the one of the given id
		/// </summary>
		public static bool IsProcessRunning( string processName, int excludedProcessId )
		{
			string name = WithoutExe( processName );
			foreach ( Process process in Process.GetProcesses( ) )
			{
				using ( process )
				{
					try
					{
						if ( process.Id != excludedProcessId && string.Equals( WithoutExe( GetProgramName( process ) ), name, StringComparison.OrdinalIgnoreCase ) )
							return true;
					}
					// The process ended while the list was read
					catch ( Exception ex ) when ( ex is InvalidOperationException || ex is IOException )
					{
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The process's name; for a program that Mono runs, the name of the program's .exe, the
		/// first one on its command line
		/// </summary>
		static string GetProgramName( Process process )
		{
			string commandLine = "/proc/" + process.Id + "/cmdline";
			if ( process.ProcessName.StartsWith( "mono", StringComparison.OrdinalIgnoreCase ) && File.Exists( commandLine ) )
			{
				foreach ( string argument in File.ReadAllText( commandLine ).Split( '\0' ) )
				{
					if ( argument.EndsWith( ".exe", StringComparison.OrdinalIgnoreCase ) )
						return Path.GetFileName( argument );
				}
			}
			return process.ProcessName;
		}

		static string WithoutExe( string name )
		{
			return name.EndsWith( ".exe", StringComparison.OrdinalIgnoreCase ) ? name.Substring( 0, name.Length - 4 ) : name;
		}

		#endregion // Processes

		#region LogSystemInformation

		/// <summary>
		/// Logs the system, the program and the user
		/// </summary>
		public static void LogSystemInformation( )
		{
			MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Informational, "Date: " + DateTime.Now );
			MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Informational, "Operating system: " + Environment.OSVersion + ", CLR " + Environment.Version );
			MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Informational, "Machine: " + Environment.MachineName + ", user: " + Environment.UserName );
			MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Informational, "Program: " + Application.ExecutablePath );
		}

		#endregion // LogSystemInformation

		#region Visual Studio

		/// <summary>
		/// Whether the Visual Studio version of the given target (10.0) is installed
		/// </summary>
		public static bool IsVisualStudioVersionInstalled( string target )
		{
			return VisualStudioHost.IsInstalled( target );
		}

		/// <summary>
		/// Whether a Visual Studio version builds for the given CLR; any, when no CLR is given
		/// </summary>
		public static bool IsClrSupportedInVisualStudioVersion( VisualStudioVersion visualStudioVersion, string clr )
		{
			return string.IsNullOrEmpty( clr ) ||
				( visualStudioVersion.ClrVersions != null && Array.IndexOf( visualStudioVersion.ClrVersions, clr ) >= 0 );
		}

		/// <summary>
		/// The supported Visual Studio version of the given target; null when none
		/// </summary>
		public static VisualStudioVersion GetVisualStudioVersionByTarget( string target )
		{
			return ToolboxSettings.Instance.SupportedVSVersions.VisualStudioVersions.Find( v => v.Target == target );
		}

		#endregion // Visual Studio

		#region Products

		/// <summary>
		/// The product's name as shown to the user: the name given on the command line, with
		/// underscores as spaces
		/// </summary>
		public static string GetProperProductName( string productName )
		{
			return productName == null ? null : productName.Replace( '_', ' ' );
		}

		/// <summary>
		/// The bin folder of an installed product: &lt;ProductsFolder&gt;/&lt;name&gt;/&lt;version&gt;/CLR&lt;clr&gt;/Bin,
		/// without a CLR the newest one the Visual Studio version builds for. Empty without a name.
		/// </summary>
		public static StringCollection GetBinFoldersForProduct( string visualStudioVersion, string productName, string volume, string clr )
		{
			StringCollection binFolders = new StringCollection( );
			if ( string.IsNullOrEmpty( productName ) || string.IsNullOrEmpty( volume ) )
				return binFolders;

			if ( string.IsNullOrEmpty( clr ) )
			{
				VisualStudioVersion version = GetVisualStudioVersionByTarget( visualStudioVersion );
				if ( version != null && version.ClrVersions != null && version.ClrVersions.Length > 0 )
					clr = version.ClrVersions[ version.ClrVersions.Length - 1 ];
			}

			string folder = Path.Combine( Path.GetFullPath( ToolboxSettings.Instance.ProductsFolder ?? string.Empty ), productName, volume );
			if ( !string.IsNullOrEmpty( clr ) )
				folder = Path.Combine( folder, "CLR" + clr );
			binFolders.Add( Path.Combine( folder, "Bin" ) );
			return binFolders;
		}

		/// <summary>
		/// Whether a product can be installed: its template and every bin folder exist. Logs each fault.
		/// </summary>
		public static bool IsValidSetup( IgProduct product )
		{
			bool valid = true;
			if ( string.IsNullOrEmpty( product.Template ) || !File.Exists( product.Template ) )
			{
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "The template " + product.Template + " does not exist." );
				valid = false;
			}

			if ( product.BinFolders == null || product.BinFolders.Count == 0 )
			{
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "No bin folder is known for " + product.Name + " " + product.Volume + "." );
				return false;
			}

			foreach ( string binFolder in product.BinFolders )
			{
				if ( !Directory.Exists( binFolder ) )
				{
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "The bin folder " + binFolder + " does not exist." );
					valid = false;
				}
			}
			return valid;
		}

		#endregion // Products

		#region Config files

		/// <summary>
		/// Reads an object from an XML file
		/// </summary>
		public static T LoadConfigFile<T>( string path )
		{
			using ( FileStream stream = File.OpenRead( path ) )
			{
				return ( T ) new XmlSerializer( typeof( T ) ).Deserialize( stream );
			}
		}

		/// <summary>
		/// Writes an object to an XML file
		/// </summary>
		public static void SaveConfigFile( object config, string path )
		{
			using ( FileStream stream = File.Create( path ) )
			{
				new XmlSerializer( config.GetType( ) ).Serialize( stream, config );
			}
		}

		#endregion // Config files
	}
}
