using System;

namespace ToolboxUtilitySupport.Loggers
{
	/// <summary>
	/// Writes the messages to the console
	/// </summary>
	public class ConsoleLogger : MessageLogger
	{
		public ConsoleLogger( DiagnosticLoggingLevel level )
			: base( level )
		{
		}

		public override void Write( DiagnosticLoggingLevel level, string message )
		{
			Console.WriteLine( message );
		}
	}
}
