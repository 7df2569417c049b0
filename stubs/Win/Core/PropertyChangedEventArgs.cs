// Stands in for the WinForms control suite's property-changed event data.
using System;
using Infragistics.Shared;

namespace Infragistics.Win
{
	public class PropertyChangedEventArgs : EventArgs
	{
		public PropertyChangedEventArgs(PropChangeInfo changeInfo)
		{
			this.ChangeInfo = changeInfo;
		}

		public PropChangeInfo ChangeInfo { get; private set; }
	}
}
