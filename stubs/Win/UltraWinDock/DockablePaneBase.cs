// Stands in for the WinForms control suite's dockable pane: a keyed, captioned part of a dock layout.
using System;
using System.Drawing;

namespace Infragistics.Win.UltraWinDock
{
	public abstract partial class DockablePaneBase
	{
		private string text;

		protected DockablePaneBase(Guid id)
		{
			this.Id = id;
		}

		public Guid Id { get; private set; }

		public string Key { get; set; }

		public DockableGroupPane Parent { get; internal set; }

		public virtual string Text
		{
			get { return this.text; }
			set { this.text = value; }
		}

		public virtual Size Size { get; set; }

		public bool Closed { get; set; }
	}
}
