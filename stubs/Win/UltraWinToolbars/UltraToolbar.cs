// Stands in for the WinForms control suite's toolbar: a keyed, captioned row of tools docked to a side.
namespace Infragistics.Win.UltraWinToolbars
{
	public partial class UltraToolbar
	{
		private ToolsCollection tools;
		private bool visible = true;
		private DockedPosition dockedPosition;
		private UltraToolbarsManager manager;

		internal UltraToolbar(UltraToolbarsManager manager, string key)
		{
			this.manager = manager;
			this.Key = key;
			this.Text = key;
			this.tools = new ToolsCollection(manager);
		}

		public string Key { get; private set; }

		public string Text { get; set; }

		public ToolsCollection Tools { get { return this.tools; } }

		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; this.manager.OnLayoutChanged(); }
		}

		public DockedPosition DockedPosition
		{
			get { return this.dockedPosition; }
			set { this.dockedPosition = value; this.manager.OnLayoutChanged(); }
		}

		public bool IsMainMenuBar { get; set; }
	}
}
