// Stands in for the WinForms control suite's tools collection: the manager's tools, or the tools placed on a toolbar or ribbon group (by key).
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
	public partial class ToolsCollection : List<ToolBase>
	{
		private readonly UltraToolbarsManager manager;

		internal ToolsCollection(UltraToolbarsManager manager)
		{
			this.manager = manager;
		}

		public ToolBase this[string key]
		{
			get
			{
				ToolBase t = this.Find(x => x.Key == key);
				if (t == null)
					throw new ArgumentException("No tool with key '" + key + "'.", "key");
				return t;
			}
		}

		public bool Exists(string key)
		{
			return this.Find(x => x.Key == key) != null;
		}

		/// <summary>
		/// Places the manager's tool of key here.
		/// </summary>
		public ToolBase AddTool(string key)
		{
			ToolBase t = this.manager.Tools[key];
			this.Add(t);
			this.manager.OnLayoutChanged();
			return t;
		}

		public void AddToolRange(string[] keys)
		{
			foreach (string key in keys)
				this.Add(this.manager.Tools[key]);
			this.manager.OnLayoutChanged();
		}
	}
}
