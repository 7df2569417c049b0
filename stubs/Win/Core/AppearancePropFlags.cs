// Stands in for the WinForms control suite's appearance property flags.
using System;

namespace Infragistics.Win
{
	[Flags]
	public enum AppearancePropFlags
	{
		BackColor = 0x1,
		BackColor2 = 0x2,
		BackGradientStyle = 0x4,
		ForeColor = 0x8,
		BorderColor = 0x10,
		TextHAlign = 0x20,
		TextVAlign = 0x40,
		AllRender = 0x7f
	}
}
