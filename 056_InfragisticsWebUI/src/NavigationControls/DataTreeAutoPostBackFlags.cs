using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// Which client events of the tree post the page back.
	/// </summary>
	public class DataTreeAutoPostBackFlags : ObjectBase
	{
		public DataTreeAutoPostBackFlags(bool trackViewState)
			: base(trackViewState)
		{
		}

		public DataTreeAutoPostBackFlags()
		{
		}

		private AutoPostBackFlag Get(string id)
		{
			return (AutoPostBackFlag)this.GetValue(id, (int)AutoPostBackFlag.Off);
		}

		private void Set(string id, AutoPostBackFlag value)
		{
			this.SetValue(id, value == AutoPostBackFlag.Off ? (object)null : (int)value);
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag NodeClick
		{
			get { return this.Get("NC"); }
			set { this.Set("NC", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag NodeEditingTextChanged
		{
			get { return this.Get("TC"); }
			set { this.Set("TC", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag SelectionChanged
		{
			get { return this.Get("SC"); }
			set { this.Set("SC", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag CheckBoxSelectionChanged
		{
			get { return this.Get("CC"); }
			set { this.Set("CC", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag NodeExpanded
		{
			get { return this.Get("NE"); }
			set { this.Set("NE", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag NodeCollapsed
		{
			get { return this.Get("NCo"); }
			set { this.Set("NCo", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag NodeAdded
		{
			get { return this.Get("NA"); }
			set { this.Set("NA", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag NodeRemoved
		{
			get { return this.Get("NR"); }
			set { this.Set("NR", value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag NodeDropped
		{
			get { return this.Get("ND"); }
			set { this.Set("ND", value); }
		}

		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}
}
