namespace ToolboxUtilitySupport.Loggers
{
	/// <summary>
	/// Levels of the logged messages, most important first. A logger writes the messages whose
	/// level is at or above its own in importance.
	/// </summary>
	public enum DiagnosticLoggingLevel
	{
		/// <summary>
		/// Errors
		/// </summary>
		Error = 0,

		/// <summary>
		/// Warnings
		/// </summary>
		Warning = 1,

		/// <summary>
		/// The results the user reads
		/// </summary>
		Standard = 2,

		/// <summary>
		/// What the run did, step by step
		/// </summary>
		Informational = 3,

		/// <summary>
		/// Everything
		/// </summary>
		Debug = 4
	}
}
