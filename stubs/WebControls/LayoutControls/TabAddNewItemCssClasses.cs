// Stands in for the css classes of the tab control's add-new item, kept in the tab control's values.
using System.ComponentModel;

namespace Infragistics.Web.UI.LayoutControls
{
	public class TabAddNewItemCssClasses
	{
		private const string CssClassID = "CS0";
		private const string HoverCssClassID = "CS1";
		private const int NumberOfProps = 2;

		private readonly WebTab _owner;
		private readonly string _prefix;

		/// <summary>
		/// Creates the css classes of the add-new item; prefix precedes their value names.
		/// </summary>
		internal TabAddNewItemCssClasses(WebTab owner, string prefix)
		{
			_owner = owner;
			_prefix = prefix ?? string.Empty;
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string CssClass
		{
			get { return GetValue(CssClassID); }
			set { SetValue(CssClassID, value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string HoverCssClass
		{
			get { return GetValue(HoverCssClassID); }
			set { SetValue(HoverCssClassID, value); }
		}

		internal string GetValue(string id)
		{
			return _owner == null ? string.Empty : _owner.GetSubValue(_prefix + id, string.Empty);
		}

		internal void SetValue(string id, string val)
		{
			if (_owner != null)
				_owner.SetSubValue(_prefix + id, val);
		}

		/// <summary>
		/// Clears every css class.
		/// </summary>
		public void Reset()
		{
			for (int i = 0; i < NumberOfProps; i++)
			{
				if (GetValue("CS" + i).Length > 0)
					SetValue("CS" + i, string.Empty);
			}
		}

		[Browsable(false)]
		public bool IsEmpty
		{
			get
			{
				for (int i = 0; i < NumberOfProps; i++)
				{
					if (GetValue("CS" + i).Length > 0)
						return false;
				}
				return true;
			}
		}
	}
}
