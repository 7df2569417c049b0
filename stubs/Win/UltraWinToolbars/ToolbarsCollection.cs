// Stands in for the WinForms control suite's toolbars of a toolbars manager.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
	public class ToolbarsCollection : List<UltraToolbar>
	{
		private readonly UltraToolbarsManager manager;

		internal ToolbarsCollection(UltraToolbarsManager manager)
		{
			this.manager = manager;
		}

		public UltraToolbar this[string key]
		{
			get
			{
				UltraToolbar t = this.Find(x => x.Key == key);
				if (t == null)
					throw new ArgumentException("No toolbar with key '" + key + "'.", "key");
				return t;
			}
		}

		public bool Exists(string key)
		{
			return this.Find(x => x.Key == key) != null;
		}

		public UltraToolbar AddToolbar(string key)
		{
			UltraToolbar t = new UltraToolbar(this.manager, key);
			this.Add(t);
			this.manager.OnLayoutChanged();
			return t;
		}
	}
}
