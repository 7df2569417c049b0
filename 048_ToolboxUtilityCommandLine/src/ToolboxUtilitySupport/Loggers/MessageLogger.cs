using System;

namespace ToolboxUtilitySupport.Loggers
{
	/// <summary>
	/// A destination of the logged messages
	/// </summary>
	public abstract class MessageLogger : IDisposable
	{
		/// <summary>
		/// Creates a logger that writes the messages up to the given level
		/// </summary>
		protected MessageLogger( DiagnosticLoggingLevel level )
		{
			this.Level = level;
		}

		/// <summary>
		/// The least important level this logger writes
		/// </summary>
		public DiagnosticLoggingLevel Level { get; private set; }

		/// <summary>
		/// Writes one message
		/// </summary>
		public abstract void Write( DiagnosticLoggingLevel level, string message );

		/// <summary>
		/// Releases what the logger holds
		/// </summary>
		public virtual void Dispose( )
		{
		}
	}
}
