// Stands in for the WinForms control suite's drawing phases a draw filter can take over.
using System;

namespace Infragistics.Win
{
	[Flags]
	public enum DrawPhase
	{
		None = 0,
		BeforeDrawBackColor = 0x1,
		BeforeDrawForeground = 0x2,
		BeforeDrawFocus = 0x4,
		AfterDrawFocus = 0x8
	}
}
