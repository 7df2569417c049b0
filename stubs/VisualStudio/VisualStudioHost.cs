// Stands in for the Visual Studio installs on this machine and the automation object a DTE ProgId creates: one folder per version under a root folder.
using System;
using System.IO;
using System.Runtime.InteropServices;
using EnvDTE;

namespace VisualStudio
{
	/// <summary>
	/// The Visual Studio versions "installed" here are the folders named by version ("10.0", …) under
	/// <see cref="RootFolder"/>; each keeps its toolbox in ToolBox.xml.
	/// </summary>
	public static class VisualStudioHost
	{
		/// <summary>The environment variable that points the stand-in at its root folder.</summary>
		public const string RootVariable = "VISUALSTUDIO_ROOT";

		/// <summary>The root folder: $VISUALSTUDIO_ROOT, else VisualStudio under the local application data folder.</summary>
		public static string RootFolder
		{
			get
			{
				string root = Environment.GetEnvironmentVariable( RootVariable );
				return string.IsNullOrEmpty( root )
					? Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData ), "VisualStudio" )
					: root;
			}
		}

		/// <summary>Whether the given version ("10.0") is installed.</summary>
		public static bool IsInstalled( string version )
		{
			return !string.IsNullOrEmpty( version ) && Directory.Exists( Path.Combine( RootFolder, version ) );
		}

		/// <summary>
		/// The toolbox of the instance a ProgId such as "VisualStudio.DTE.10.0" starts. Throws
		/// COMException (class not registered) when that version is not installed.
		/// </summary>
		public static ToolBox GetToolBox( string progId )
		{
			int at = progId == null ? -1 : progId.LastIndexOf( "DTE.", StringComparison.OrdinalIgnoreCase );
			string version = at < 0 ? null : progId.Substring( at + 4 );
			if ( !IsInstalled( version ) )
				throw new COMException( "Class not registered: " + progId, unchecked( ( int ) 0x80040154 ) );
			return new FileToolBox( Path.Combine( RootFolder, version, "ToolBox.xml" ) );
		}
	}
}
