// Stands in for the drop-down's item binding: the fields an item's text and value are read from.
using System.ComponentModel;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.ListControls
{
	public class DropDownItemBinding : DataBinding
	{
		private readonly WebDropDown _dropDown;

		public DropDownItemBinding()
		{
		}

		public DropDownItemBinding(WebDropDown dropDown)
		{
			_dropDown = dropDown;
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string TextField
		{
			get { return this.GetValue("TextField", string.Empty); }
			set { this.SetValue("TextField", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ValueField
		{
			get { return this.GetValue("ValueField", string.Empty); }
			set { this.SetValue("ValueField", value); }
		}
	}

	public class DropDownItemBoundEventArgs : System.EventArgs
	{
		private readonly DropDownItem _item;

		public DropDownItemBoundEventArgs(DropDownItem item)
		{
			_item = item;
		}

		public DropDownItem Item
		{
			get { return _item; }
		}
	}

	public delegate void DropDownItemBoundEventHandler(object sender, DropDownItemBoundEventArgs e);
}
