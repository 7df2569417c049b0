// Stands in for the WinForms control suite's tab scroll button types.
using System;

namespace Infragistics.Win.UltraWinTabs
{
	[Flags]
	public enum ScrollButtonTypes
	{
		None = 0,
		PreviousItem = 0x1,
		NextItem = 0x2,
		PreviousPage = 0x4,
		NextPage = 0x8,
		First = 0x10,
		Last = 0x20
	}
}
