// Stands in for the WinForms control suite's MDI tab event data and handlers.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
	public class CancelableMdiTabEventArgs : CancelEventArgs
	{
		public CancelableMdiTabEventArgs(MdiTab tab)
		{
			this.Tab = tab;
		}

		public MdiTab Tab { get; private set; }
	}

	public class StoreTabEventArgs : EventArgs
	{
		public StoreTabEventArgs(MdiTab tab)
		{
			this.Tab = tab;
		}

		public MdiTab Tab { get; private set; }
	}

	public class RestoreTabEventArgs : EventArgs
	{
		public RestoreTabEventArgs(MdiTab tab, bool wasVisible)
		{
			this.Tab = tab;
			this.WasVisible = wasVisible;
		}

		public MdiTab Tab { get; private set; }

		/// <summary>
		/// The form the restored tab stands for (set by the handler).
		/// </summary>
		public Form Form { get; set; }

		public bool WasVisible { get; private set; }
	}

	public delegate void CancelableMdiTabEventHandler(object sender, CancelableMdiTabEventArgs e);

	public delegate void StoreTabEventHandler(object sender, StoreTabEventArgs e);

	public delegate void RestoreTabEventHandler(object sender, RestoreTabEventArgs e);
}
