// Stands in for the WinForms control suite's toolbar: one made on its own (to be added to a manager), its row and column, and its settings.
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class UltraToolbar
	{
		private readonly ToolbarSettings settings = new ToolbarSettings();

		/// <summary>
		/// A toolbar for a manager's Toolbars; its tools are instances of the manager's tools of
		/// the same keys.
		/// </summary>
		public UltraToolbar(string key)
			: this(null, key)
		{
		}

		public int DockedColumn { get; set; }

		public int DockedRow { get; set; }

		public ToolbarSettings Settings
		{
			get { return this.settings; }
		}

		/// <summary>
		/// Joins a toolbar made on its own to the manager whose Toolbars hold it.
		/// </summary>
		internal void JoinManager(UltraToolbarsManager manager)
		{
			if (this.manager != null)
				return;
			this.manager = manager;
			ToolsCollection placed = this.tools;
			this.tools = new ToolsCollection(manager);
			this.tools.AddRange(placed);
		}

		/// <summary>
		/// The tools placed on this toolbar.
		/// </summary>
		public ToolsCollection NonInheritedTools
		{
			get { return this.Tools; }
		}
	}
}
