// Stands in for the WinForms control suite's group pane: a pane holding other panes.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDock
{
	public class DockableGroupPane : DockablePaneBase
	{
		private readonly PanesCollection panes;
		private readonly GroupSettings groupSettings = new GroupSettings();

		public DockableGroupPane(Guid id)
			: base(id)
		{
			this.panes = new PanesCollection(this);
		}

		public PanesCollection Panes { get { return this.panes; } }

		public GroupSettings GroupSettings { get { return this.groupSettings; } }

		public ChildPaneStyle ChildPaneStyle { get; set; }

		public int SelectedTabIndex { get; set; }

		/// <summary>
		/// The panes of a group.
		/// </summary>
		public class PanesCollection : List<DockablePaneBase>
		{
			private readonly DockableGroupPane owner;

			internal PanesCollection(DockableGroupPane owner)
			{
				this.owner = owner;
			}

			public DockablePaneBase this[string key]
			{
				get
				{
					DockablePaneBase p = this.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
					if (p == null)
						throw new ArgumentException("No pane with key '" + key + "'.", "key");
					return p;
				}
			}

			public new void AddRange(IEnumerable<DockablePaneBase> panes)
			{
				foreach (DockablePaneBase p in panes)
				{
					p.Parent = this.owner;
					this.Add(p);
				}
			}
		}
	}
}
