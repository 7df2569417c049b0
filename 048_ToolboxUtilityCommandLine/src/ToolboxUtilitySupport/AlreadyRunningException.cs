using System;

namespace ToolboxUtilitySupport
{
	/// <summary>
	/// Thrown when another instance of the Toolbox Utility is running
	/// </summary>
	public class AlreadyRunningException : Exception
	{
		public AlreadyRunningException( )
			: base( "Another instance of the Toolbox Utility is running." )
		{
		}
	}
}
