// Stands in for the WinForms control suite's tree: the settings of the nodes of each level.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
	public class OverridesCollection : List<Override>
	{
	}
}
