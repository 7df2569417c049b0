using System;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// No date given where one is required.
	/// </summary>
	public class NullDateException : ArgumentException
	{
		public NullDateException() : base(SR.GetString("LE_NullDateException"))
		{
		}
	}
}
