using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebDropDown
{
	/// <summary>
	/// The drop-down a control is made of: an edit box with a drop button and a panel that drops
	/// down, with its value and behaviour; everything it keeps travels in its render properties'
	/// view state.
	/// </summary>
	public class WebDropDown : IStateManager
	{
		#region Members

		internal DropDownRenderProperties rp = new DropDownRenderProperties();

		/// <summary>
		/// The panel that drops down.
		/// </summary>
		internal DropDownPanel _panel;

		#endregion Members

		#region Properties

		private bool GetFlag(string name, bool defaultValue)
		{
			object value = this.rp.ViewState[name];
			return value is bool ? (bool)value : defaultValue;
		}

		public bool ShowDropDown
		{
			get { return this.GetFlag("ShowDropDown", false); }
			set { this.rp.ViewState["ShowDropDown"] = value; }
		}

		public bool AutoCloseUp
		{
			get { return this.GetFlag("AutoCloseUp", true); }
			set { this.rp.ViewState["AutoCloseUp"] = value; }
		}

		public bool Editable
		{
			get { return this.GetFlag("Editable", true); }
			set { this.rp.ViewState["Editable"] = value; }
		}

		public bool ReadOnly
		{
			get { return this.GetFlag("ReadOnly", false); }
			set { this.rp.ViewState["ReadOnly"] = value; }
		}

		public bool HideDropDowns
		{
			get { return this.GetFlag("HideDropDowns", true); }
			set { this.rp.ViewState["HideDropDowns"] = value; }
		}

		public DropDownAlignment DropDownAlignment
		{
			get { return this.rp.ViewState["DropDownAlignment"] is DropDownAlignment ? (DropDownAlignment)this.rp.ViewState["DropDownAlignment"] : DropDownAlignment.Left; }
			set { this.rp.ViewState["DropDownAlignment"] = value; }
		}

		public string JavaScriptFileName
		{
			get { return this.rp.ViewState["JavaScriptFileName"] as string ?? string.Empty; }
			set { this.rp.ViewState["JavaScriptFileName"] = value; }
		}

		public string JavaScriptFileNameCommon
		{
			get { return this.rp.ViewState["JavaScriptFileNameCommon"] as string ?? string.Empty; }
			set { this.rp.ViewState["JavaScriptFileNameCommon"] = value; }
		}

		/// <summary>
		/// The value, as set or posted (a date, text or null).
		/// </summary>
		public object Value
		{
			get { return this.rp.date; }
			set { this.rp.date = value; }
		}

		public Style PanelStyle
		{
			get { return this.rp.PanelStyle; }
		}

		public Style EditStyle
		{
			get { return this.rp.EditStyle; }
		}

		#endregion Properties

		#region IStateManager

		bool IStateManager.IsTrackingViewState
		{
			get { return ((IStateManager)this.rp).IsTrackingViewState; }
		}

		void IStateManager.TrackViewState()
		{
			((IStateManager)this.rp).TrackViewState();
		}

		object IStateManager.SaveViewState()
		{
			return ((IStateManager)this.rp).SaveViewState();
		}

		void IStateManager.LoadViewState(object savedState)
		{
			((IStateManager)this.rp).LoadViewState(savedState);
		}

		#endregion IStateManager
	}
}
