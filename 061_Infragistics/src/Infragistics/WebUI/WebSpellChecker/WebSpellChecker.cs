using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebSpellChecker
{
	/// <summary>
	/// Checks the spelling of a page's text in a dialog; its settings, auto-postback flags and
	/// client-side events are kept in its view state.
	/// </summary>
	[UltraLicense("WebSpellChecker")]
	[LicenseProvider(typeof(UltraLicenseProvider))]
	[Designer("Infragistics.WebUI.WebSpellChecker.Design.WebSpellCheckerDesigner, " + AssemblyRef.WebSpellCheckerDesigner)]
	public class WebSpellChecker : WebControl, IUltraLicensedComponent
	{
		#region Private Members

		private Settings settings;
		private AutoPostBackFlags autoPostBackFlags;
		private WebSpellCheckerClientEvents clientEvents;

		private UltraLicense license;

		#endregion Private Members

		#region Properties

		/// <summary>
		/// The spelling and dialog options.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty(true)]
		public Settings Settings
		{
			get
			{
				if (this.settings == null)
					this.settings = (Settings)this.Track(new Settings(this));
				return this.settings;
			}
		}

		/// <summary>
		/// The events that post back to the server.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (this.autoPostBackFlags == null)
					this.autoPostBackFlags = (AutoPostBackFlags)this.Track(new AutoPostBackFlags());
				return this.autoPostBackFlags;
			}
		}

		/// <summary>
		/// The handlers of the client-side events.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty(true)]
		public WebSpellCheckerClientEvents ClientEvents
		{
			get
			{
				if (this.clientEvents == null)
					this.clientEvents = new WebSpellCheckerClientEvents(this, this.IsTrackingViewState);
				return this.clientEvents;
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

		private IStateManager Track(IStateManager part)
		{
			if (this.IsTrackingViewState)
				part.TrackViewState();
			return part;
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
		/// The spell checker is validated against its licence when it joins a page.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			this.license = LicenseManager.Validate(typeof(WebSpellChecker), this) as UltraLicense;
			base.OnInit(e);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			foreach (IStateManager part in new IStateManager[] { this.settings, this.autoPostBackFlags, this.clientEvents })
				if (part != null)
					part.TrackViewState();
		}

		protected override object SaveViewState()
		{
			object[] state = new object[]
			{
				base.SaveViewState(),
				this.settings == null ? null : ((IStateManager)this.settings).SaveViewState(),
				this.autoPostBackFlags == null ? null : ((IStateManager)this.autoPostBackFlags).SaveViewState(),
				this.clientEvents == null ? null : ((IStateManager)this.clientEvents).SaveViewState()
			};
			return Array.TrueForAll(state, delegate(object part) { return part == null; }) ? null : state;
		}

		protected override void LoadViewState(object savedState)
		{
			object[] state = savedState as object[];
			if (state == null)
				return;
			base.LoadViewState(state[0]);
			if (state[1] != null)
				((IStateManager)this.Settings).LoadViewState(state[1]);
			if (state[2] != null)
				((IStateManager)this.AutoPostBackFlags).LoadViewState(state[2]);
			if (state[3] != null)
				((IStateManager)this.ClientEvents).LoadViewState(state[3]);
		}

		#endregion Methods
	}
}
