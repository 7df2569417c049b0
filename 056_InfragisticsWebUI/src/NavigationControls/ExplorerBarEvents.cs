using System;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// An item (or group) of the explorer bar that was clicked.
	/// </summary>
	public class ExplorerBarItemClickEventArgs : EventArgs
	{
		private readonly ExplorerBarItemBase _item;
		private readonly ExplorerBarItemType _type;

		public ExplorerBarItemClickEventArgs(ExplorerBarItemBase item, ExplorerBarItemType type)
		{
			_item = item;
			_type = type;
		}

		public ExplorerBarItemBase Item
		{
			get { return _item; }
		}

		public ExplorerBarItemType ItemType
		{
			get { return _type; }
		}
	}

	/// <summary>
	/// The item selected before and the item selected now.
	/// </summary>
	public class ExplorerBarItemSelectedEventArgs : EventArgs
	{
		private readonly ExplorerBarItemBase _oldItem;
		private readonly ExplorerBarItemBase _newItem;
		private readonly ExplorerBarItemType _type;

		public ExplorerBarItemSelectedEventArgs(ExplorerBarItemBase oldSelectedItem, ExplorerBarItemBase newSelectedItem, ExplorerBarItemType type)
		{
			_oldItem = oldSelectedItem;
			_newItem = newSelectedItem;
			_type = type;
		}

		public ExplorerBarItemBase OldSelectedItem
		{
			get { return _oldItem; }
		}

		public ExplorerBarItemBase NewSelectedItem
		{
			get { return _newItem; }
		}

		public ExplorerBarItemType ItemType
		{
			get { return _type; }
		}
	}

	/// <summary>
	/// A group made from a data record.
	/// </summary>
	public class ExplorerBarGroupEventArgs : EventArgs
	{
		private readonly ExplorerBarGroup _group;

		public ExplorerBarGroupEventArgs(ExplorerBarGroup group)
		{
			_group = group;
		}

		public ExplorerBarGroup Group
		{
			get { return _group; }
		}
	}

	/// <summary>
	/// An item made from a data record.
	/// </summary>
	public class ExplorerBarItemEventArgs : EventArgs
	{
		private readonly ExplorerBarItem _item;

		public ExplorerBarItemEventArgs(ExplorerBarItem item)
		{
			_item = item;
		}

		public ExplorerBarItem Item
		{
			get { return _item; }
		}
	}

	public delegate void ExplorerBarItemClickEventHandler(object sender, ExplorerBarItemClickEventArgs e);

	public delegate void ExplorerBarItemSelectedEventHandler(object sender, ExplorerBarItemSelectedEventArgs e);

	public delegate void ExplorerBarGroupEventHandler(object sender, ExplorerBarGroupEventArgs e);

	public delegate void ExplorerBarItemEventHandler(object sender, ExplorerBarItemEventArgs e);
}
