// Stands in for the WinForms control suite's grid summary display areas.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	[Flags]
	public enum SummaryDisplayAreas
	{
		Default = 0,
		None = 0x1,
		Top = 0x2,
		TopFixed = 0x4,
		Bottom = 0x8,
		BottomFixed = 0x10,
		InGroupByRows = 0x20,
		GroupByRowsFooter = 0x40
	}
}
