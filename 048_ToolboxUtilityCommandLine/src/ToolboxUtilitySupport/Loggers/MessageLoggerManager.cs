using System.Collections.Generic;
using ToolboxUtility.ResourcesManager;

namespace ToolboxUtilitySupport.Loggers
{
	/// <summary>
	/// Hands each logged message to the loggers added
	/// </summary>
	public static class MessageLoggerManager
	{
		static readonly List<MessageLogger> loggers = new List<MessageLogger>( );

		/// <summary>
		/// Adds a logger; messages logged before it was added are not written to it
		/// </summary>
		public static void AddLogger( MessageLogger logger )
		{
			loggers.Add( logger );
		}

		/// <summary>
		/// Logs a message: a string resource key (formatted with args) or the text itself
		/// </summary>
		public static void LogMessage( DiagnosticLoggingLevel level, string message, params object[] args )
		{
			string text = ( string.IsNullOrEmpty( message ) ? null : SR.GetString( message, args ) ) ?? message ?? string.Empty;
			foreach ( MessageLogger logger in loggers )
			{
				if ( level <= logger.Level )
					logger.Write( level, text );
			}
		}

		/// <summary>
		/// Closes and removes every logger
		/// </summary>
		public static void Dispose( )
		{
			foreach ( MessageLogger logger in loggers )
				logger.Dispose( );
			loggers.Clear( );
		}
	}
}
