// Stands in for the WinForms control suite's style-changed event data.
using System;

namespace Infragistics.Win.AppStyling
{
	public class StyleChangedEventArgs : EventArgs
	{
	}
}
