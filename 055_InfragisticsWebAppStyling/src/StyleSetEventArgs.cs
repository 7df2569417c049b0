using System;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// The arguments of the StyleSetSelectionCommittedEventHandler delegate: a style set was chosen.
	/// </summary>
	internal class StyleSetEventArgs : EventArgs
	{
	}
}
