using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls.Buttons;

namespace Infragistics.WebUI.WebDataInput
{
	/// <summary>
	/// A button drawn from images, with rounded corners and client-side events kept in its view state.
	/// </summary>
	[UltraLicense("WebImageButton")]
	[LicenseProvider(typeof(UltraLicenseProvider))]
	public class WebImageButton : WebControl, IUltraLicensedComponent
	{
		#region Private Members

		private ButtonRoundedCorners roundedCorners;
		private ButtonClientSideEvents clientSideEvents;

		private UltraLicense license;

		#endregion Private Members

		#region Properties

		/// <summary>
		/// The rounded corners; their values are kept in this button's view state bag.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public ButtonRoundedCorners RoundedCorners
		{
			get
			{
				if (this.roundedCorners == null)
					this.roundedCorners = new ButtonRoundedCorners(this);
				return this.roundedCorners;
			}
		}

		/// <summary>
		/// The handlers of the button's client-side events.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public ButtonClientSideEvents ClientSideEvents
		{
			get
			{
				if (this.clientSideEvents == null)
					this.clientSideEvents = new ButtonClientSideEvents(this.IsTrackingViewState);
				return this.clientSideEvents;
			}
		}

		/// <summary>
		/// The licence the control was validated with when it joined a page.
		/// </summary>
		UltraLicense IUltraLicensedComponent.License
		{
			get { return this.license; }
		}

		#endregion Properties

		#region Methods

		internal StateBag GetBag()
		{
			return this.ViewState;
		}

		/// <summary>
		/// Tells the designer, when there is one, that the named property changed.
		/// </summary>
		internal void UpdateDesigner(string propertyName)
		{
			if (this.Site == null || !this.Site.DesignMode)
				return;
			IComponentChangeService changes = (IComponentChangeService)this.Site.GetService(typeof(IComponentChangeService));
			if (changes != null)
				changes.OnComponentChanged(this, TypeDescriptor.GetProperties(this)[propertyName], null, null);
		}

		/// <summary>
		/// The button is validated against its licence when it joins a page.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			this.license = LicenseManager.Validate(typeof(WebImageButton), this) as UltraLicense;
			base.OnInit(e);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			if (this.clientSideEvents != null)
				((IStateManager)this.clientSideEvents).TrackViewState();
		}

		protected override object SaveViewState()
		{
			object state = base.SaveViewState();
			object events = this.clientSideEvents == null ? null : ((IStateManager)this.clientSideEvents).SaveViewState();
			return state == null && events == null ? null : new Pair(state, events);
		}

		protected override void LoadViewState(object savedState)
		{
			Pair state = savedState as Pair;
			if (state == null)
				return;
			base.LoadViewState(state.First);
			if (state.Second != null)
				((IStateManager)this.ClientSideEvents).LoadViewState(state.Second);
		}

		#endregion Methods
	}
}
