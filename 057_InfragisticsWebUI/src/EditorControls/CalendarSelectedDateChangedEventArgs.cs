using System;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The selected date before and after the selection changed on the client; the calendar's
	/// SelectedDates hold every date of the new selection.
	/// </summary>
	public class CalendarSelectedDateChangedEventArgs : EventArgs
	{
		private readonly DateTime _oldValue;
		private readonly DateTime _newValue;

		public CalendarSelectedDateChangedEventArgs(DateTime oldValue, DateTime newValue)
		{
			_oldValue = oldValue;
			_newValue = newValue;
		}

		/// <summary>
		/// The selected date before; DateTime.MinValue for none.
		/// </summary>
		public DateTime OldValue
		{
			get { return _oldValue; }
		}

		/// <summary>
		/// The selected date now; DateTime.MinValue for none.
		/// </summary>
		public DateTime NewValue
		{
			get { return _newValue; }
		}
	}
}
