using System;
using System.IO;

namespace ToolboxUtilitySupport.Loggers
{
	/// <summary>
	/// Writes the messages of a run, timed, to ToolboxUtility.log in the current directory
	/// </summary>
	public class FileLogger : MessageLogger
	{
		#region Members

		/// <summary>
		/// Name of the log file
		/// </summary>
		public const string FileName = "ToolboxUtility.log";

		StreamWriter writer;

		#endregion // Members

		/// <summary>
		/// Starts a new log file
		/// </summary>
		public FileLogger( DiagnosticLoggingLevel level )
			: base( level )
		{
			this.LogFileName = Path.GetFullPath( FileName );
			this.writer = new StreamWriter( this.LogFileName, false );
			this.writer.AutoFlush = true;
		}

		/// <summary>
		/// Full path of the log file
		/// </summary>
		public string LogFileName { get; private set; }

		public override void Write( DiagnosticLoggingLevel level, string message )
		{
			this.writer.WriteLine( "{0:yyyy-MM-dd HH:mm:ss} {1,-13} {2}", DateTime.Now, level, message );
		}

		public override void Dispose( )
		{
			this.writer.Dispose( );
		}
	}
}
