using System;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The visible month before and after it changed on the client.
	/// </summary>
	public class CalendarVisibleMonthChangedEventArgs : EventArgs
	{
		private readonly DateTime _oldValue;
		private readonly DateTime _newValue;

		public CalendarVisibleMonthChangedEventArgs(DateTime oldValue, DateTime newValue)
		{
			_oldValue = oldValue;
			_newValue = newValue;
		}

		public DateTime OldValue
		{
			get { return _oldValue; }
		}

		public DateTime NewValue
		{
			get { return _newValue; }
		}
	}
}
