// Stands in for the WinForms control suite's base of components that manage controls on a form (toolbars, dock manager): update batching.
using System.ComponentModel;

namespace Infragistics.Win
{
	public abstract class UltraComponentControlManagerBase : Component, ISupportInitialize
	{
		private int updateCount;

		public bool IsUpdating
		{
			get { return this.updateCount > 0; }
		}

		public void BeginUpdate()
		{
			this.updateCount++;
		}

		/// <summary>
		/// Ends one BeginUpdate; the last one lets the managed controls lay out again.
		/// </summary>
		public void EndUpdate()
		{
			if (this.updateCount > 0 && --this.updateCount == 0)
				this.OnEndUpdate();
		}

		protected virtual void OnEndUpdate()
		{
		}

		public virtual void BeginInit()
		{
		}

		public virtual void EndInit()
		{
		}
	}
}
