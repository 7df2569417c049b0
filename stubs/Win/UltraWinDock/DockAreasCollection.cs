// Stands in for the WinForms control suite's dock areas of a dock manager.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDock
{
	public class DockAreasCollection : List<DockAreaPane>
	{
		public DockAreaPane this[string key]
		{
			get
			{
				DockAreaPane p = this.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
				if (p == null)
					throw new ArgumentException("No dock area with key '" + key + "'.", "key");
				return p;
			}
		}

		public bool Exists(string key)
		{
			return this.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)) != null;
		}
	}
}
