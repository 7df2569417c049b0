/*
 * Represents a tab's content area as a naming-container control. While the pane is detached, its
 * properties live in private fields. Once SetOwner links it to a Tab, each getter reads from that
 * Tab and each setter writes to both the Tab and the field. The Tab's own owner serves as the
 * containing tab control. Controls uses it to auto-add the pane or to force child creation, and
 * IsAsyncPostBack asks it whether this tab is the callback tab.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.WebUI.Shared;


namespace Infragistics.WebUI.WebSchedule.UltraWebTab
{
	#region ContentPane
	/// <summary>
	/// Content pane object. Represents tab's content area.
	/// </summary>
	[ToolboxItem(false)]
	[PersistChildren(false)]
	[ParseChildren(false)]
	public class ContentPane : System.Web.UI.Control, INamingContainer
	{
		#region construction/initialization

        /// <summary>
        /// Creates an instance of the ContentPane control/
        /// </summary>
        public ContentPane()
		{
		}

		/// <summary>
		/// The order of steps matters. The previous owner's values are first copied into the
		/// fields, so a detached pane keeps them, and only then is the owner replaced. With init
		/// true, or a null owner, nothing is pushed. Otherwise the fields and base ID overwrite the
		/// new owner's values.
		/// </summary>
		internal void SetOwner(Tab owner, bool init)
		{
			if (this.owner != null)
			{
				this.targetUrl = this.owner.TargetUrl;
				this.userControlUrl = this.owner.UserControlUrl;
				this.borderColor = this.owner.BorderColor;
				this.borderStyle = this.owner.BorderStyle;
				this.borderWidth = this.owner.BorderWidth;
				this.scrollable = this.owner.Scrollable;
				this.frameTitle = this.owner.FrameTitle;
				this.enableRelativeLayout = this.owner.EnableRelativeLayout;

				base.ID = this.owner.ID;
			}
			this.owner = owner;
			if (owner == null || init)
				return;

			owner.TargetUrl = this.targetUrl;
			owner.UserControlUrl = this.userControlUrl;
			owner.BorderColor = this.borderColor;
			owner.BorderStyle = this.borderStyle;
			owner.BorderWidth = this.borderWidth;
			owner.Scrollable = this.scrollable;
			owner.FrameTitle = this.frameTitle;
			owner.EnableRelativeLayout = this.enableRelativeLayout;
			
			owner.ID = base.ID;
		}

		#endregion
	
		#region members/properties and overidden members/properties

		/// <summary>
		/// Setting the ID also stores it in base.ID, so the value survives a later SetOwner(null).
		/// </summary>
		[DefaultValue("")]
		public override string ID
		{
			get
			{
				if (this.owner != null)
					return this.owner.ID;
				return base.ID;
			}
			set
			{
				base.ID = value;
				if (this.owner != null)
					this.owner.ID = value;
			}
		}
		/// <summary>
		/// Reads and writes the control's own ID without forwarding to the owner.
		/// </summary>
		internal string BaseID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}


		#region TargetUrl

		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ContentPane_P_TargetUrl")]
		public string TargetUrl
		{
			get 
			{
				if (this.owner != null)
					return this.owner.TargetUrl;
				return this.targetUrl;
			}
			set 
			{
				if (this.owner != null)
					this.owner.TargetUrl = value;
				// The owner receives the raw value, while the field stores the String0 result.
				this.targetUrl = StyleHelper.String0(value); 
			}
		}
		#endregion TargetUrl

		#region UserControlUrl

		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ContentPane_P_UserControlUrl")]
		public string UserControlUrl
		{
			get 
			{
				if (this.owner != null)
					return this.owner.UserControlUrl; 
				return this.userControlUrl;
			}
			set 
			{
				if (this.owner != null)
					this.owner.UserControlUrl = value;
				this.userControlUrl = StyleHelper.String0(value); 
			}
		}

		#endregion UserControlUrl

		#region UserControl

		/// <summary>
		/// Forces the tab control to build its children first, so that a user control loaded from
		/// UserControlUrl is present. Returns the first UserControl child, or null if there is
		/// none.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UserControl UserControl
		{
			get
			{
				if (this.owner != null && this.owner.owner != null)
					this.owner.owner.EnsureChildren();
				if (this.HasControls())
				{
					foreach (object child in this.Controls)
					{
						if (child is UserControl)
							return (UserControl)child;
					}
				}
				return null;
			}
		}
		#endregion UserControl

		#region Visible

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override bool Visible
		{
			get { return base.Visible; }
			set { base.Visible = value; }
		} 

		#endregion Visible

		#region BorderColor

		[DefaultValue(typeof(Color), "")]
		[LocalizedDescriptionAttribute("LD_ContentPane_P_BorderColor")]
		public Color BorderColor
		{
			get 
			{
				if (this.owner != null)
					return this.owner.BorderColor;
				return this.borderColor;
			}
			set
			{
				if (this.owner != null)
					this.owner.BorderColor = value; 
				this.borderColor = value;
			}
		}

		#endregion BorderColor

		#region BorderWidth

		[DefaultValue(typeof(Unit), "")]
		[LocalizedDescriptionAttribute("LD_ContentPane_P_BorderWidth")]
		public Unit BorderWidth
		{
			get
			{
				if (this.owner != null)
					return this.owner.BorderWidth;
				return this.borderWidth;
			}
			set 
			{
				if (this.owner != null)
					this.owner.BorderWidth = value;
				this.borderWidth = value;
			}
		}


		#endregion BorderWidth

		#region BorderStyle

		[DefaultValue(BorderStyle.NotSet)]
		[LocalizedDescriptionAttribute("LD_ContentPane_P_BorderStyle")]
		public BorderStyle BorderStyle
		{
			get
			{ 
				if (this.owner != null)
					return this.owner.BorderStyle;
				return this.borderStyle;

			}
			set 
			{ 
				if (this.owner != null)
					this.owner.BorderStyle = value;
				this.borderStyle = value;
			}
		}


		#endregion BorderStyle

		#region FrameTitle

		[DefaultValue("")]
		[LocalizedDescriptionAttribute("LD_ContentPane_P_FrameTitle")]
		public string FrameTitle
		{
			get
			{
				if (this.owner != null)
					return this.owner.FrameTitle;
				return this.frameTitle;
			}
			set
			{
				if (this.owner != null)
					this.owner.FrameTitle = value;
				this.frameTitle = StyleHelper.String0(value); 
			}
		}


		#endregion FrameTitle

		#region EnableRelativeLayout

		[DefaultValue(false)]
		[LocalizedDescriptionAttribute("LD_ContentPane_P_EnableRelativeLayout")]
		public bool EnableRelativeLayout
		{
			get
			{
				if (this.owner != null)
					return this.owner.EnableRelativeLayout;
				return this.enableRelativeLayout;
			}
			set
			{
				if (this.owner != null)
					this.owner.EnableRelativeLayout = value;
				this.enableRelativeLayout = value;					
			}
		}

		#endregion EnableRelativeLayout

		#region Scrollable

		[DefaultValue(OverflowType.Visible)]
		[LocalizedDescriptionAttribute("LD_ContentPane_P_Scrollable")]
		public OverflowType Scrollable
		{
			get
			{
				if (this.owner != null)
					return this.owner.Scrollable;
				return this.scrollable;
			}
			set
			{
				if (this.owner != null)
					this.owner.Scrollable = value;
				this.scrollable = value;
			}
		}

		#endregion Scrollable

		#region IsAsyncPostBack

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsAsyncPostBack
		{
			get 
			{
				// Returns false when the pane has no Tab, or when that Tab has no tab control.
				if (this.owner == null || this.owner.owner == null)
					return false;

				return this.owner.owner.IsCallBackTab(this.owner);
			}
		}

		#endregion IsAsyncPostBack

		#region Children / Controls / HasControls
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ControlCollection Children
		{
			get { return base.Controls; }
		}

		/// <summary>
		/// Getting this collection has side effects. If auto-add is on, the pane is inserted into
		/// the tab control's Controls. Outside design mode, with no template and no user-control
		/// URL, the tab control's children are ensured instead.
		/// </summary>
		public override ControlCollection Controls
		{
			get 
			{
				if (this.owner == null || this.owner.owner == null)
					return base.Controls;

				if (this.owner.owner.allowAutoAdd)
				{
					if (!this.owner.owner.Controls.Contains(this))
					{
						try
						{
							// If adding throws HttpException, the pane is simply not added, and
							// its own collection is still returned.
							this.owner.owner.Controls.Add(this);
						}
						catch (HttpException)
						{
						}
					}
				}
				else if (!this.owner.owner.IsDesign && this.owner.ContentTemplate == null && this.UserControlUrl.Length == 0)
				{
					this.owner.owner.EnsureChildren();
				}
				return base.Controls;
			}
		}

		/// <summary>
		/// A lone LiteralControl with no ContentTemplate counts as content only if it has a
		/// character above space. For example, "\r\n  " gives false, and "\r\n x" gives true.
		/// </summary>
		public override bool HasControls()
		{
			int size = base.HasControls() ? base.Controls.Count : 0;
			if (size == 1)
			{
				if (this.owner == null || this.owner.ContentTemplate == null)
				{
					if (base.Controls[0] is LiteralControl)
					{
						string x = ((LiteralControl)base.Controls[0]).Text;
						int i = x.Length;
						while (i-- > 0)
						{
							if (x[i] > ' ')
								return true;
						}
						return false;
					}

				}
			}
			return size > 0;
		}

		#endregion Children / Controls / HasControls

		#endregion members/properties and overidden members/properties

		#region ContentPane Additions

		/// <summary>
		/// Returns text representation of the content pane
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// A null from HasData means nothing is set, so the result is empty. A URL is shown
			// directly. Otherwise a localized text is chosen by whether child controls exist.
			string res = this.HasData();
			if (res == null) return "";
			if (res.Length > 0) return res;
			return SR.GetString(base.Controls.Count > 0 ? "UltraWebTab_ContentPane_HasControls" : "UltraWebTab_HasData");
		}

		/// <summary>
		/// Returns the TargetUrl when it is non-empty, or else the UserControlUrl when it is longer
		/// than 4 characters. It returns null when border, scrolling and child controls are all at
		/// their defaults, and "" when only those are set. FrameTitle and EnableRelativeLayout are
		/// not checked.
		/// </summary>
		internal string HasData()
		{
			string x = this.TargetUrl;
			if (StyleHelper.String0(x).Length > 0) return x;
			x = this.UserControlUrl;
			if (StyleHelper.String0(x).Length > 4) return x;
			if (
				this.BorderColor.IsEmpty &&
				this.BorderWidth.IsEmpty &&
				this.BorderStyle == BorderStyle.NotSet &&
				this.Scrollable == OverflowType.Visible &&
				base.Controls.Count == 0) return null;
			return "";
		}


		#region TrackState
		/// <summary>
		/// Skips the call when tracking is already on, so TrackViewState runs at most once.
		/// </summary>
		internal void TrackState()
		{
			if (this.IsTrackingViewState) return;
			TrackViewState();
		}
		#endregion TrackState

		#region LoadState
		internal void LoadState(object savedState)
		{
			this.LoadViewState(savedState);
		}
		#endregion LoadState

		#region SaveState
		internal object SaveState()
		{
			return this.SaveViewState();
		}
		#endregion SaveState
		#endregion ContentPane Additions
		#region private members
		/// <summary>
		/// The Tab this pane belongs to. Its own owner field is used as the tab control.
		/// </summary>
		internal Tab owner;
		/// <summary>
		/// These fields hold the values while the pane is detached, and their initial values match
		/// the DefaultValue attributes on the properties.
		/// </summary>
		private string userControlUrl = string.Empty;
		private string targetUrl = string.Empty;		
		private OverflowType scrollable = OverflowType.Visible;
		private bool enableRelativeLayout = false;
		private Color borderColor = Color.Empty;
		private Unit borderWidth = Unit.Empty;
		private System.Web.UI.WebControls.BorderStyle borderStyle = BorderStyle.NotSet;
		private string frameTitle = string.Empty;

		/// <summary>
		/// Equals the initial value of scrollable and the Scrollable DefaultValue.
		/// </summary>
		internal const OverflowType DefOverflowType = OverflowType.Visible;
		#endregion private members
	}
	#endregion ContentPane
}
