using System;
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// The owner of the data menu's client events, with what they ask of it: whether a server
	/// ItemClick handler is attached, and which events post back.
	/// </summary>
	public partial class WebDataMenu : NavControl
	{
		private static readonly object ItemClickEvent = new object();
		private DataMenuAutoPostBackFlags _autoPostBackFlags;

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DataMenuClientEvents ClientEvents
		{
			get { return (DataMenuClientEvents)this.GetClientEventsObject(); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DataMenuAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new DataMenuAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		public event EventHandler ItemClick
		{
			add { this.Events.AddHandler(ItemClickEvent, value); }
			remove { this.Events.RemoveHandler(ItemClickEvent, value); }
		}

		/// <summary>
		/// Whether a server ItemClick handler is attached.
		/// </summary>
		protected internal bool HasItemClick
		{
			get { return this.Events[ItemClickEvent] != null; }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new DataMenuClientEvents(this, this.IsTrackingViewState);
		}

		protected override RunBot CreateRunBot()
		{
			return new DataMenuBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new DataMenuRenderer();
		}
	}

	/// <summary>
	/// Which client events of the data menu post the page back.
	/// </summary>
	public class DataMenuAutoPostBackFlags : ObjectBase
	{
		public DataMenuAutoPostBackFlags(bool trackViewState)
			: base(trackViewState)
		{
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag ItemClick
		{
			get { return (AutoPostBackFlag)this.GetValue("IC", (int)AutoPostBackFlag.Off); }
			set { this.SetValue("IC", (int)value); }
		}

		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag ItemSelected
		{
			get { return (AutoPostBackFlag)this.GetValue("IS", (int)AutoPostBackFlag.Off); }
			set { this.SetValue("IS", (int)value); }
		}
	}
}
