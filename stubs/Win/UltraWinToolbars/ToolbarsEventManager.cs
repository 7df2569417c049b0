// Stands in for the WinForms control suite's toolbars event manager: which of the manager's events are raised.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolbarsEventManager
	{
		private readonly HashSet<ToolbarEventIds> disabled = new HashSet<ToolbarEventIds>();

		public void SetEnabled(ToolbarEventIds eventId, bool enabled)
		{
			if (enabled)
				this.disabled.Remove(eventId);
			else
				this.disabled.Add(eventId);
		}

		public bool IsEnabled(ToolbarEventIds eventId)
		{
			return !this.disabled.Contains(eventId);
		}
	}
}
