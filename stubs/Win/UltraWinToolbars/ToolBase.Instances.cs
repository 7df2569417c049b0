// Stands in for the WinForms control suite's tool: the settings of one placed instance, and its link to the manager's tool of the same key.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public abstract partial class ToolBase
	{
		private readonly InstanceProps instanceProps = new InstanceProps();
		private ToolBase root;

		/// <summary>
		/// The settings of this instance of the tool (on a toolbar).
		/// </summary>
		public InstanceProps InstanceProps
		{
			get { return this.instanceProps; }
		}

		/// <summary>
		/// The manager's tool this instance stands for (the tool itself when it is the manager's
		/// own): its shared settings, menu and state are the instance's.
		/// </summary>
		internal ToolBase Root
		{
			get { return this.root ?? this; }
			set { this.root = value == this ? null : value; }
		}

		/// <summary>
		/// The item showing this instance: its manager's tool's item, with the caption set on this
		/// instance, when there is one.
		/// </summary>
		internal ToolStripItem CreateInstanceItem(UltraToolbarsManager manager)
		{
			ToolStripItem item = this.Root.CreateItem(manager);
			if (this.instanceProps.Caption != null)
				item.Text = this.instanceProps.Caption;
			this.SharedProps.Show(item);
			return item;
		}
	}
}
