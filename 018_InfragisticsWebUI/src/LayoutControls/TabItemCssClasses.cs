using System.ComponentModel;

namespace Infragistics.Web.UI.LayoutControls
{
	/// <summary>
	/// The css classes of one tab in each of its states, kept in the tab's values.
	/// </summary>
	public class TabItemCssClasses
	{
		#region ID Strings
		private const string CssClassID = "CS0";
		private const string HoverCssClassID = "CS1";
		private const string SelectedCssClassID = "CS2";
		private const string DisabledCssClassID = "CS3";
		private const string ActiveCssClassID = "CS4";
		private const int NumberOfProps = 5;
		#endregion

		private readonly ContentTabItem _owner;
		private readonly string _prefix;

		/// <summary>
		/// Creates the css classes of a tab; prefix precedes their value names.
		/// </summary>
		internal TabItemCssClasses(ContentTabItem owner, string prefix)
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

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string SelectedCssClass
		{
			get { return GetValue(SelectedCssClassID); }
			set { SetValue(SelectedCssClassID, value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string DisabledCssClass
		{
			get { return GetValue(DisabledCssClassID); }
			set { SetValue(DisabledCssClassID, value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ActiveCssClass
		{
			get { return GetValue(ActiveCssClassID); }
			set { SetValue(ActiveCssClassID, value); }
		}

		internal string GetValue(string id)
		{
			return _owner == null ? string.Empty : _owner.GetSubValue(_prefix + id);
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

		public override string ToString()
		{
			if (IsEmpty)
				return string.Empty;
			string toString = SR.GetString("LD_HasData");
			return string.IsNullOrEmpty(toString) ? "(Has Data)" : toString;
		}
	}
}
