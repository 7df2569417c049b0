// Stands in for the absent web grid control: the arguments of its InitializeDataSource event.
using System;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// Raised before the grid reads its data source, so a handler can set it.
	/// </summary>
	public class UltraGridEventArgs : EventArgs
	{
	}
}
