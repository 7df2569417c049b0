using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;

using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.DisplayControls
{
	/// <summary>
	/// The commercials of a player: linked commercials (videos of their own, played at a time of
	/// the video) and embedded commercials (spans of the video itself). Written as the player's
	/// commercials option, or not at all when it holds none.
	/// </summary>
	public class VideoPlayerCommercials : ClientObjectBase
	{
		#region Members

		VideoPlayerLinkedSourceCollection _linkedCommercials;
		VideoPlayerEmbeddedCommercialCollection _embeddedCommercials;

		#endregion // Members

		#region Properties

		/// <summary>
		/// Gets the commercials that are videos of their own.
		/// </summary>
		[Editor("Infragistics.Web.UI.jQuery.Design.LinkedSourceItemCollectionEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("LD_P_VP_C_LinkedCommercials")]
		public VideoPlayerLinkedSourceCollection LinkedCommercials
		{
			get
			{
				if (this._linkedCommercials == null)
				{
					this._linkedCommercials = new VideoPlayerLinkedSourceCollection();
					if (((IStateManager)this).IsTrackingViewState)
						((IStateManager)this._linkedCommercials).TrackViewState();
				}
				return this._linkedCommercials;
			}
		}

		/// <summary>
		/// Gets the commercials that are spans of the video.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("LD_P_VP_C_EmbeddedCommercials")]
		public VideoPlayerEmbeddedCommercialCollection EmbeddedCommercials
		{
			get
			{
				if (this._embeddedCommercials == null)
				{
					this._embeddedCommercials = new VideoPlayerEmbeddedCommercialCollection();
					if (((IStateManager)this).IsTrackingViewState)
						((IStateManager)this._embeddedCommercials).TrackViewState();
				}
				return this._embeddedCommercials;
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Returns "commercials:{…}" with the commercials held, or an empty string when none is.
		/// </summary>
		protected override string ToOption()
		{
			string option = string.Empty;
			if (this._linkedCommercials != null && this._linkedCommercials.Count > 0)
				option += "linkedCommercials:" + ((IJQueryOption)this._linkedCommercials).ToOption();
			if (this._embeddedCommercials != null && this._embeddedCommercials.Count > 0)
				option += (option.Length > 0 ? "," : "") + "embeddedCommercials:" + ((IJQueryOption)this._embeddedCommercials).ToOption();
			return option.Length == 0 ? option : "commercials:{" + option + "}";
		}

		public override string ToString()
		{
			if (((IJQueryOption)this).ToOption().Length == 0)
				return string.Empty;
			return SR.GetString("LD_HasData") ?? "(Has Data)";
		}

		protected override void LoadViewState(object savedState)
		{
			ArrayList state = (ArrayList)savedState;
			base.LoadViewState(state[0]);
			if (state[1] != null)
				((IStateManager)this.LinkedCommercials).LoadViewState(state[1]);
			if (state[2] != null)
				((IStateManager)this.EmbeddedCommercials).LoadViewState(state[2]);
		}

		protected override object SaveViewState()
		{
			return new ArrayList
			{
				base.SaveViewState(),
				this._linkedCommercials == null ? null : ((IStateManager)this._linkedCommercials).SaveViewState(),
				this._embeddedCommercials == null ? null : ((IStateManager)this._embeddedCommercials).SaveViewState()
			};
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			if (this._linkedCommercials != null)
				((IStateManager)this._linkedCommercials).TrackViewState();
			if (this._embeddedCommercials != null)
				((IStateManager)this._embeddedCommercials).TrackViewState();
		}

		#endregion // Methods
	}
}
