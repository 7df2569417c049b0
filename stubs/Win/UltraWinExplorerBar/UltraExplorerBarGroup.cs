// Stands in for the WinForms control suite's explorer bar group: a header over items or a container control.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public class UltraExplorerBarGroup
	{
		private readonly ItemsCollection items = new ItemsCollection();
		private readonly GroupSettings settings = new GroupSettings();

		public string Key { get; set; }

		public string Text { get; set; }

		public bool Expanded { get; set; } = true;

		public ItemsCollection Items { get { return this.items; } }

		public GroupSettings Settings { get { return this.settings; } }

		/// <summary>
		/// The control shown as the group's content when its style is ControlContainer.
		/// </summary>
		public UltraExplorerBarContainerControl Container { get; set; }

		/// <summary>
		/// The items of a group.
		/// </summary>
		public class ItemsCollection : List<UltraExplorerBarItem>
		{
		}
	}
}
