using System;
using System.Collections.Generic;

using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Infragistics.Web.UI;
using Infragistics.Shared;
using System.ComponentModel.Design;
using Infragistics.Web.UI.Miscellaneous;
using System.Collections;
using System.Reflection;
using System.Web;
using Infragistics.Web.UI.Framework;


namespace Infragistics.Web.UI.EditorControls
{
	internal class WebRatingAssemblyRef
	{
		internal const string WebRating = "igWebRating.js";

		internal const string WebRatingEx = "igWebRatingEx.js";

		internal const string WebRatingFolder = "Infragistics.Web.UI.EditorControls.WebRating.js";
		
		internal const string WebRatingFolder_release = "Infragistics.Web.UI.EditorControls.WebRating.js_obf";
	}

	/// <summary>
	/// Entire purpose of this object is to be defined as a param defaultValue and serialized
	/// when one of the properties is changed causing the serializer to create it. 
	/// As this object is configured auto posts are turned off.
	/// </summary>
	public class RatingAutoPostBackFlags : ObjectBase
	{
        /// <summary>
        /// This key names the only stored value, so IsEmpty depends on it alone.
        /// </summary>
        private const string RateFlagID = "A";
        
        
        /// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="trackViewState"></param>
		public RatingAutoPostBackFlags(bool trackViewState) : base(trackViewState)
		{}

		/// <summary>
		/// Class constructor.
		/// </summary>
		public RatingAutoPostBackFlags()
		{}
		/// <summary>
		/// Gets/sets the auto postback flag for the Rate event.
		/// </summary>
		[LocalizedDescription("LD_WR_APF_P_Rated")]
		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag Rated
		{
			// The flag is stored as an int and cast back on read. Off is the value when nothing
			// has been set.
			get { return (AutoPostBackFlag)base.GetValue(RateFlagID, (int)AutoPostBackFlag.Off); }
			set { base.SetValue(RateFlagID, (int)value); }
		}

		/// <summary>
		/// Returns a "has data" text if IsEmpty returns false.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// An empty object shows as blank text, so the designer shows text only once a flag is
			// on.
			if (IsEmpty)
				return string.Empty;

			string hasData = SR.GetString("LD_HasData");
			// If the localized resource is missing, fixed English text is used instead.
			return string.IsNullOrEmpty(hasData) ? "(Has Data)" : hasData;
		}

		/// <summary>
		/// Returns true if there are no default values. This method is used by the property serializer to 
		/// deterimine whether a property should be serialized.
		/// </summary>
		public override bool IsEmpty
		{
			// Off is the only state treated as empty, so setting Rated back to Off stops it from
			// being serialized.
			get { return this.Rated == AutoPostBackFlag.Off; }
		}
	}
	
	public class RatingBot : RunBot
	{
		#region Private Members

		WebRating _webRating = null;
		
		#endregion

		#region Constructors

		public RatingBot(IControlMain iControlMain) : base(iControlMain)
		{
			// This is null when the host is not a WebRating. The overrides below dereference it
			// without checking, so this bot expects a WebRating owner.
			_webRating = iControlMain as WebRating;
		}

		#endregion //Constructors

		#region Base class overrides

		#region PopulateScriptDescriptor

		protected internal override void PopulateScriptDescriptor(ScriptBehaviorDescriptor descriptor)
		{
			// The base fills the descriptor first. Name and Type are then set here so they
			// override whatever the base set.
			base.PopulateScriptDescriptor(descriptor);

            // The client object is registered under the server ID.
            descriptor.Name = this.Control.ID;
			// This type name must match the client class defined in the rating script.
			descriptor.Type = "Infragistics.Web.UI.WebRating";
		}

		#endregion //PopulateScriptDescriptor

		#region RegisterScripts

		/// <summary>
		/// The animation script is added before the rating script, so it is listed first for the
		/// client.
		/// </summary>
		protected override void RegisterScripts(List<System.Web.UI.ScriptReference> scriptReferences)
		{
			scriptReferences.Add(base.ResolveScriptReference("Infragistics.Web.UI.SharedScripts", "Infragistics.Web.UI.SharedScripts_obf", "igAnimation.js"));
			// The first folder is used for debug builds and the second for release builds.
			scriptReferences.Add(base.ResolveScriptReference(WebRatingAssemblyRef.WebRatingFolder, WebRatingAssemblyRef.WebRatingFolder_release, WebRatingAssemblyRef.WebRating));
			if (this._webRating.EnableHtml5RenderingResolved)
				scriptReferences.Add(base.ResolveScriptReference(WebRatingAssemblyRef.WebRatingFolder, WebRatingAssemblyRef.WebRatingFolder_release, WebRatingAssemblyRef.WebRatingEx));
		}

		#endregion //RegisterScripts

		#region SaveClientProperties

		protected override void SaveClientProperties()
		{
			this.WriteClientOnlyProperty("wrmv", this._webRating.MinimumValue);
			this.WriteClientOnlyProperty("wree", this._webRating.Enabled);
			this.WriteClientOnlyProperty("wro", (int)this._webRating.Orientation);
			
			// The item count sent to the client is ItemCount for plain stars. For custom images it
			// is the number of images, so each image is one rating step.
			if (this._webRating.IsCustom == false)
				this.WriteClientOnlyProperty("wrni", this._webRating.ItemCount);
			else
				this.WriteClientOnlyProperty("wrni", this._webRating.CustomImages.Count);

			// Tool tips are built in fill direction order, so the client can pair them with the
			// images as laid out.
			this.WriteClientOnlyProperty("writ", this._webRating.CustomImages.ToolTips(this._webRating.FillDirection));

			this.WriteClientOnlyProperty("wriv", this._webRating.CustomImages.Values);

			this.WriteClientOnlyProperty("wrih", this._webRating.ImageHeight);
			this.WriteClientOnlyProperty("wriw", this._webRating.ImageWidth);
			this.WriteClientOnlyProperty("wrfd", this._webRating.FillDirection);
			this.WriteClientOnlyProperty("wrt", this._webRating.ToolTip);

			this.WriteClientOnlyProperty("wrtf", this._webRating.RatingImage.ToolTipFormat);
			this.WriteClientOnlyProperty("wrf", this.StyleBot.GetStyleClassString(RatingStyles.Container));
			
			this.WriteClientOnlyProperty("wrea", this._webRating.EnableAnimations);
			this.WriteClientOnlyProperty("wrti", this._webRating.TabIndex);
			this.WriteClientOnlyProperty("wrfc", this._webRating.EnableFocusOnClick);

			this.WriteClientOnlyProperty("wre", this.StyleBot.GetStyleClassString(RatingStyles.EdgeContainer));
			this.WriteClientOnlyProperty("wrh5", this._webRating.EnableHtml5RenderingResolved);

			// The HTML5 class names are sent only when that rendering is active. This matches
			// RegisterScripts, which loads the extra script only in that case.
			if (this._webRating.EnableHtml5RenderingResolved)
			{
				// The selected container class depends on orientation, so a horizontal and a
				// vertical control each get their own layout class.
				if (this._webRating.Orientation == Orientation.Horizontal)
					this.WriteClientOnlyProperty("wrsc", this.StyleBot.GetStyleClassString(RatingStyles.SelectedContainerHorz));
				else
					this.WriteClientOnlyProperty("wrsc", this.StyleBot.GetStyleClassString(RatingStyles.SelectedContainerVert));

				if (this._webRating.IsCustom)
				{
					// The inactive and selected classes depend on whether the control is enabled.
					// The hovered classes always use the enabled set, so a disabled control never
					// gets a disabled hover class.
					this.WriteClientOnlyProperty("wriic", this._webRating.CustomImages.CssClasses(ItemState.Inactive, this._webRating.Enabled));
					this.WriteClientOnlyProperty("wrisc", this._webRating.CustomImages.CssClasses(ItemState.Selected, this._webRating.Enabled));
					this.WriteClientOnlyProperty("wrihc", this._webRating.CustomImages.CssClasses(ItemState.Hovered, false));
				}
			}

			// The base properties are written after the control's own keys.
			base.SaveClientProperties();
		}

		#endregion //SaveClientProperties

		#region SaveClientObjects

		/// <summary>
		/// The base objects must be added before RatingImage, because LoadClientObjects reads
		/// RatingImage at the slot that follows them.
		/// </summary>
		protected override void SaveClientObjects(ArrayList propertyObjectList)
		{
			base.SaveClientObjects(propertyObjectList);
			propertyObjectList.Add(this._webRating.RatingImage);
		}

		#endregion //SaveClientObjects

		#region LoadClientObjects

		/// <summary>
		/// The objects come back in the order SaveClientObjects added them. The base entries come
		/// first, then RatingImage at the index the base returns. The returned count moves past
		/// that entry so any override that adds more objects reads from the right slot.
		/// </summary>
		protected override int LoadClientObjects(object[] objects)
		{
			int i = base.LoadClientObjects(objects);

			((IClientState)this._webRating.RatingImage).LoadClientState(objects[i] as object[]);
		
			// One slot is used here, for RatingImage.
			return i + 1;
		}

		#endregion //LoadClientObjects	
    
		#region LoadTransactionList

		protected override void LoadTransactionList(bool deferLoadPostDataProcessing)
		{
			base.LoadTransactionList(deferLoadPostDataProcessing);

			((IClientState)this._webRating.RatingImage).LoadTransationList(false); 
		}

		#endregion //LoadTransactionList

		#region LoadAdditionalClientState		
		
		/// <summary>
		/// The client sends the rating and a "was rated" flag as "rating|flag". Empty pieces are
		/// dropped, so the string must hold both fields, with the rating first and the flag second.
		/// </summary>
		protected override void LoadAdditionalClientState(object state)
		{
			// A missing or non-string state means nothing was rated on the client, and postback
			// handling does nothing.
			string client = state is string ? (string)state : null;

			if (client == null)
				return;

            string[] items = client.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
			
			// The flag is at index 1 and the rating at index 0. They are parsed before anything is
			// queued, so a malformed field stops the method before the event list changes.
			bool has = bool.Parse(items[1]);
			double rat = double.Parse(items[0]);

			// The control's current Value is read before any change, so the event args carry both
			// the client rating and this value.
			double rating = this._webRating.Value;

			if (has)
			{
				// The event is only queued here. It is raised later, in RaisePostDataChangedEvent,
				// once the post data pass is complete.
				this.EventList.Add(new Pair("value", new RatingRatedEventArgs(rat, rating)));
				this._webRating.Value = rat;
			}
			
		}

		#endregion //LoadAdditionalClientState

		#region RaisePostDataChangedEvent

		/// <summary>
		/// Only entries tagged "value" are handled. They are raised in the order
		/// LoadAdditionalClientState queued them.
		/// </summary>
		protected override void RaisePostDataChangedEvent()
		{
			// iterate through the pair events calling the appropriate events
			foreach (Pair pair in this.EventList)
			{
				string str = (string)pair.First;

				if (str == "value")
					this._webRating.OnRated(pair.Second as RatingRatedEventArgs);				

			}
		}

		#endregion //RaisePostDataChangedEvent

		#region AppStyleInfo
		/// <summary>
		/// Configures the <see cref="AppStyleInfo"/> object with information needed to apply appearance to the control.
		/// </summary>
		/// <returns><see cref="AppStyleInfo"/> object configured</returns>
		protected override Infragistics.Web.UI.Framework.AppStyling.AppStyleInfo AppStyleInfo()
		{
			Framework.AppStyling.RoleInfo[] roles = new Framework.AppStyling.RoleInfo[] {
				new Framework.AppStyling.RoleInfo("Control", 0, null, default(Framework.AppStyling.RoleState)), 
				new Framework.AppStyling.RoleInfo("EmptyContainer", -1, null, default(Framework.AppStyling.RoleState)), 
				new Framework.AppStyling.RoleInfo("SelectedContainer", -1, null, default(Framework.AppStyling.RoleState)), 
				new Framework.AppStyling.RoleInfo("HoveredContainer", -1, null, default(Framework.AppStyling.RoleState)),
				new Framework.AppStyling.RoleInfo("ImageSpan", -1, null, default(Framework.AppStyling.RoleState)), 
				new Framework.AppStyling.RoleInfo("ImageSpanVert", -1, null, default(Framework.AppStyling.RoleState)), 
				new Framework.AppStyling.RoleInfo("ControlFocus", -1, null, Framework.AppStyling.RoleState.Edge), 
				new Framework.AppStyling.RoleInfo("EmptyImg", -1, null, default(Framework.AppStyling.RoleState)),
				new Framework.AppStyling.RoleInfo("SelectedImg", -1, null, default(Framework.AppStyling.RoleState)), 
				new Framework.AppStyling.RoleInfo("HoveredImg", -1, null, default(Framework.AppStyling.RoleState)),
				new Framework.AppStyling.RoleInfo("DisabledEmptyImg", -1, null, default(Framework.AppStyling.RoleState)), 
				new Framework.AppStyling.RoleInfo("DisabledSelectedImg", -1, null, default(Framework.AppStyling.RoleState)),
				new Framework.AppStyling.RoleInfo("ControlDisabled", -1, null, Framework.AppStyling.RoleState.Edge)
			};

			return new Framework.AppStyling.AppStyleInfo("WebRating", "ig_rating.css", "igr_", roles);
		} 
		#endregion

		#endregion //Base class overrides

		#region Protected/Public Properties

		/// <summary>
		/// This counts the client property slots this bot writes. It must stay in step with the
		/// client's property layout.
		/// </summary>
		protected override int PropCount
		{
			get { return 8; }
		}
		#endregion
	}
    
    /// <summary>
    /// This class holds the names of client handler functions, one per event ID. The ID order must
    /// match the order of the names array.
    /// </summary>
    public class RatingClientEvents : ClientEventsBase
    {
        #region Private members
        private const int KeyDownID = 3;
        private const int MouseOverID = 4;
        private const int MouseOutID = 5;
        private const int MouseMoveID = 6;
        private const int RatingID = 7;
        private const int RatedId = 8;
        private const int FocusID = 9;
        private const int BlurID = 10;
        /// <summary>
        /// The eight local events use IDs 3 to 10. IDs 0 to 2 are the base class's.
        /// </summary>
        private const int NumberOfPropertiesLocal = 8;

        /// <summary>
        /// This gives derived classes a start index past the local IDs.
        /// </summary>
        protected const int NumberOfProperties = 11;

        /// <summary>
        /// The array order is the ID order minus three: KeyDown is 3 and Blur is 10. Adding an event
        /// means adding a name and an ID together.
        /// </summary>
        private static string[] _namesLocal = new string[] { "KeyDown", "MouseOver", "MouseOut", "MouseMove", "Rating", "Rated", "Focus", "Blur" };

        private WebRating _webRating;
        #endregion //Private members

        #region Constructors
        /// <summary>
        /// Class constructor.
        /// </summary>
        public RatingClientEvents()
            : base(null, false)
        {
            AddNames(_namesLocal);
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="trackViewState"></param>
        public RatingClientEvents(WebRating owner, bool trackViewState)
            : base(owner, trackViewState)
        {
            this.AddNames(_namesLocal);
            // The owner is kept only so PostBackAction can read the AutoPostBackFlags. With the
            // parameterless constructor it stays null and no event posts back.
            _webRating = owner;
        }
        #endregion //Constructors

        #region Properties

        #region Public Properties

        #region KeyDown

        /// <summary>
        /// Client-side event that is fired when a key has been pressed down.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// You can use javascript to define a method that you would like to execute when a specific KeyDown event occurs. You can then assign 
        /// the client-side name of your javascript method to the WebRating.KeyDown property. At runtime, whenever this event occurs the 
        /// JavaScript code will automatically execute your method.
        /// </p>
        /// <p class="body">
        /// WebRating events are fired in the following sequence:
        /// <ul class="body">
        /// <li><b>KeyDown</b></li>
        /// <li><b>Rating</b></li>
        /// <li><b>Rated</b></li>
        /// </ul>
        /// </p>
        /// <p class="body">
        /// <b>Note:</b> using an AutoPostBackFlags=Rated(true) feature will trigger an ASP.NET PostBack after Rated event fires. This property 
        /// is attached to a <see cref="WebRating.AutoPostBackFlags">RatingAutoPostBackFlags</see> object which has its own constructor, ToString
        /// and IsEmpty implementations to support it in the WebDataGrid.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The function should be declared to accept two arguments, as described in <see cref="ClientSideEventArguments"/>. 
        /// The first argument will always be sender, and the second should be a WebRatingEventArgs class.
        /// <br/>
        /// To determine the key code, inspect the WebRatingEventArgs.KeyCode property.
        /// </p>
        /// </remarks>
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebRating", "eventArgs", "Infragistics.Web.UI.EventArgs" })]
        [DefaultValue(""), NotifyParentProperty(true), LocalizedDescription("LD_WR_CE_KeyDown")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string KeyDown
        {
            get
            {
                return this.GetProperty(KeyDownID);
            }
            set
            {
                this.SetProperty(KeyDownID, value);
            }
        }
        #endregion KeyDown

        #region MouseOver

        /// <summary>
        /// Client-side event that is fired when the mouse has hovered over the control. 
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// You can use javascript to define a method that you would like to execute when a specific MouseOver event occurs. You can then assign 
        /// the client-side name of your javascript method to the WebRating.MouseOver property. At runtime, whenever this event occurs the 
        /// JavaScript code will automatically execute your method.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The function should be declared to accept two arguments, as described in <see cref="ClientSideEventArguments"/>. 
        /// The first argument will always be sender, and the second should be a WebRatingEventArgs class.
        /// </p>
        /// </remarks>
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebRating", "eventArgs", "Infragistics.Web.UI.EventArgs" })]
        [DefaultValue(""), NotifyParentProperty(true), LocalizedDescription("LD_WR_CE_MouseOver")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string MouseOver
        {
            get
            {
                return this.GetProperty(MouseOverID);
            }
            set
            {
                this.SetProperty(MouseOverID, value);
            }
        }
        #endregion MouseOver

        #region MouseOut

        /// <summary>
        /// Client-side event that is fired when the mouse leaves the control. 
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// You can use javascript to define a method that you would like to execute when a specific MouseOut event occurs. You can then assign 
        /// the client-side name of your javascript method to the WebRating.MouseOut property. At runtime, whenever this event occurs the 
        /// JavaScript code will automatically execute your method.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The function should be declared to accept two arguments, as described in <see cref="ClientSideEventArguments"/>. 
        /// The first argument will always be sender, and the second should be a WebRatingEventArgs class.
        /// </p>
        /// </remarks>
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebRating", "eventArgs", "Infragistics.Web.UI.EventArgs" })]
        [DefaultValue(""), NotifyParentProperty(true), LocalizedDescription("LD_WR_CE_MouseOut")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string MouseOut
        {
            get
            {
                return this.GetProperty(MouseOutID);
            }
            set
            {
                this.SetProperty(MouseOutID, value);
            }
        }
        #endregion MouseOut

        #region MouseMove

        /// <summary>
        /// Client-side event that is fired when the mouse is moved over the control. 
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// You can use javascript to define a method that you would like to execute when a specific MouseMove event occurs. You can then assign 
        /// the client-side name of your javascript method to the WebRating.MouseMove property. At runtime, whenever this event occurs the 
        /// JavaScript code will automatically execute your method.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The function should be declared to accept two arguments, as described in <see cref="ClientSideEventArguments"/>. 
        /// The first argument will always be sender, and the second should be a WebRatingEventArgs class.
        /// </p>
        /// </remarks>
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebRating", "eventArgs", "Infragistics.Web.UI.EventArgs" })]
        [DefaultValue(""), NotifyParentProperty(true), LocalizedDescription("LD_WR_CE_MouseMove")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string MouseMove
        {
            get
            {
                return this.GetProperty(MouseMoveID);
            }
            set
            {
                this.SetProperty(MouseMoveID, value);
            }
        }
        #endregion MouseMove

        #region Rating

        /// <summary>
        /// Client-side event that is fired
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// You can use javascript to define a method that you would like to execute when a specific Rating event occurs. You can then assign 
        /// the client-side name of your javascript method to the WebRating.Rating property. At runtime, whenever this event occurs the 
        /// JavaScript code will automatically execute your method.
        /// </p>
        /// <p class="body">
        /// WebRating events are fired in the following sequence:
        /// <ul class="body">
        /// <li><b>KeyDown</b></li>
        /// <li><b>Rating</b></li>
        /// <li><b>Rated</b></li>
        /// </ul>
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The function should be declared to accept two arguments, as described in <see cref="ClientSideEventArguments"/>.
        /// The first argument will always be sender, and the second should be a WebRatingEventArgs class.
        /// <p class="body">
        /// To determine the KeyDown the event is to respond to, inspect the WebRatingEventArgs.KeyCode property. To determine which Rating value was selected, inspect the WebRatingEventArgs.Rating property.
        /// </p>
        /// </p>
        /// </remarks>
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebRating", "eventArgs", "Infragistics.Web.UI.RatingEventArgs" })]
        [DefaultValue(""), NotifyParentProperty(true), LocalizedDescription("LD_WR_CE_Rating")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string Rating
        {
            get
            {
                return this.GetProperty(RatingID);
            }
            set
            {
                this.SetProperty(RatingID, value);
            }
        }
        #endregion Rating

        #region Rated

        /// <summary>
        /// Client-side event that is fired when a value has been rated, after the WebRating.Rating event.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// You can use javascript to define a method that you would like to execute when a specific Rated event occurs. You
        /// can then assign the client-side name of your javascript method to the WebRating.Rated property. At runtime, whenever
        /// this event occurs the JavaScript code will automatically execute your method.
        /// </p>
        /// <p class="body">
        /// WebRating events are fired in the following sequence:
        /// <ul class="body">
        /// <li><b>KeyDown</b></li>
        /// <li><b>Rating</b></li>
        /// <li><b>Rated</b></li>
        /// </ul>
        /// </p>
        /// <p class="body">
        /// <b>Note:</b> using an AutoPostBackFlags=Rated(true) feature will trigger an ASP.NET PostBack after Rated event fires. This property 
        /// is attached to a <see cref="WebRating.AutoPostBackFlags">RatingAutoPostBackFlags</see> object which has its own constructor, ToString
        /// and IsEmpty implementations to support it in the WebDataGrid.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The function should be declared to accept two arguments, as described in <see cref="ClientSideEventArguments"/>.
        /// The first argument will always be sender, and the second should be a WebRatingEventArgs class.
        /// To determine the KeyDown the event is to respond to, inspect the WebRatingEventArgs.KeyCode property. To determine which Rating value was selected, inspect the WebRatingEventArgs.Rating property.
        /// </p>
        /// </remarks>
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebRating", "eventArgs", "Infragistics.Web.UI.RatedEventArgs" })]
        [DefaultValue(""), NotifyParentProperty(true), LocalizedDescription("LD_WR_CE_Rated")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string Rated
        {
            get
            {
                return this.GetProperty(RatedId);
            }
            set
            {
                this.SetProperty(RatedId, value);
            }
        }
        #endregion Rated

        #region Focus

        /// <summary>
        /// Client-side event that is fired when the control receives focus. 
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// You can use javascript to define a method that you would like to execute when a specific Focus event occurs. You can then assign 
        /// the client-side name of your javascript method to the WebRating.Focus property. At runtime, whenever this event occurs the 
        /// JavaScript code will automatically execute your method.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The function should be declared to accept two arguments, as described in <see cref="ClientSideEventArguments"/>. 
        /// The first argument will always be sender, and the second should be a WebRatingEventArgs class.
        /// </p>
        /// </remarks>
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebRating", "eventArgs", "Infragistics.Web.UI.EventArgs" })]
        [DefaultValue(""), NotifyParentProperty(true), LocalizedDescription("LD_WR_CE_Focus")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string Focus
        {
            get
            {
                return this.GetProperty(FocusID);
            }
            set
            {
                this.SetProperty(FocusID, value);
            }
        }
        #endregion Focus

        #region Blur

        /// <summary>
        /// Client-side event that is fired when the control loses focus. 
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// You can use javascript to define a method that you would like to execute when a specific Blur event occurs. You can then assign 
        /// the client-side name of your javascript method to the WebRating.Blur property. At runtime, whenever this event occurs the 
        /// JavaScript code will automatically execute your method.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The function should be declared to accept two arguments, as described in <see cref="ClientSideEventArguments"/>. 
        /// The first argument will always be sender, and the second should be a WebRatingEventArgs class.
        /// </p>
        /// </remarks>
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebRating", "eventArgs", "Infragistics.Web.UI.EventArgs" })]
        [DefaultValue(""), NotifyParentProperty(true), LocalizedDescription("LD_WR_CE_Blur")]
        [SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string Blur
        {
            get
            {
                return this.GetProperty(BlurID);
            }
            set
            {
                this.SetProperty(BlurID, value);
            }
        }
        #endregion Blur

        #endregion Public Properties

        #region Overridden base class methods

        /// <summary>
        /// Returns the AutoPostBackFlag based.
        /// </summary>
        /// <param name="indexOfClientEventName"></param>
        /// <returns></returns>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // if webrating is not null and the client event being interrogated is a 
            // value changed event
            if ((this._webRating != null) && (indexOfClientEventName == RatedId))
                return this._webRating.AutoPostBackFlags.Rated;

            // Every event other than Rated always returns Off, so only Rated can trigger a
            // postback.
            return AutoPostBackFlag.Off;
        }

        #endregion //Overridden base class methods

        #endregion Public Members
    }

	/// <summary>
	/// RatingBaseImage
	/// </summary>
	public class RatingBaseImage : ObjectBase
	{
		private const string ToolTipFormatID = "RI0";

        /// <summary>
        /// This default is read from resources once for each instance. ToString compares against it
        /// to tell whether the format has been changed.
        /// </summary>
        private string DefaultToolTipFormat = SR.GetString("LD_WR_P_ToolTipFormatString");
        
		#region Constructor
		public RatingBaseImage()
			: base()
		{
		}
		#endregion Constructor

        #region Properties

		#region ImageCssClass
		
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WR_P_EmptyImageUrl")]
		public string ImageCssClass
		{
			// Slots 0 to 4 are the five CSS class properties, matching PropCount. The tool tip
			// format uses a named key instead.
			get { return this.GetValue(0, string.Empty); }
			set { this.SetValue(0, value); }
		}

		#endregion ImageCssClass

		#region SelectedImageCssClass

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WR_P_SelectedImageUrl")]
		public string SelectedImageCssClass
		{
			get { return this.GetValue(1, string.Empty); }
			set { this.SetValue(1, value); }
		}

		#endregion SelectedImageCssClass

		#region DisabledImageCssClass

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WR_P_EmptyImageUrl")]
		public string DisabledImageCssClass
		{
			// The disabled classes use slots 3 and 4, after the hovered class in slot 2.
			get { return this.GetValue(3, string.Empty); }
			set { this.SetValue(3, value); }
		}

		#endregion DisabledImageCssClass

		#region DisabledSelectedImageCssClass

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WR_P_SelectedImageUrl")]
		public string DisabledSelectedImageCssClass
		{
			get { return this.GetValue(4, string.Empty); }
			set { this.SetValue(4, value); }
		}

		#endregion DisabledSelectedImageCssClass

		#region HoveredImageCssClass

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WR_P_HoveredImageUrl")]
		public string HoveredImageCssClass
		{
			get { return this.GetValue(2, string.Empty); }
			set { this.SetValue(2, value); }
		}

		#endregion HoveredImageCssClass

		#region ToolTipFormat

		[LocalizedDefaultValue("LD_WR_P_ToolTipFormatString")]
		[NotifyParentProperty(true)]
		[LocalizedDescription("LD_WR_P_ToolTipFormat")]
		public virtual string ToolTipFormat
		{
			get { return this.GetValue(ToolTipFormatID, DefaultToolTipFormat); }
			set { this.SetValue(ToolTipFormatID, value); }
		}

        #endregion ToolTipFormat
        #endregion Properties

        #region Methods

		#region ToString

		public override string ToString()
		{
			// ToString ignores the disabled classes, so a value set only there still shows as
			// blank.
			if (this.ImageCssClass.Length == 0
				&& this.SelectedImageCssClass.Length == 0
				&& this.HoveredImageCssClass.Length == 0
				&& this.ToolTipFormat == this.DefaultToolTipFormat)
				return string.Empty;

			string hasData = SR.GetString("LD_HasData");
			return string.IsNullOrEmpty(hasData) ? "(Has Data)" : hasData;
		}

		#endregion ToString

        #endregion Methods

        #region Base Overrides

        /// <summary>
        /// This counts the indexed slots 0 to 4 used by the CSS class properties.
        /// </summary>
        protected override int PropCount
		{
			get { return 5; }
		}
        #endregion
	}

	#region RatingImageItem
	/// <summary>
	/// RatingImageItem - 
	/// <seealso cref="RatingImageCollection"/>
	/// </summary>
	public class RatingImageItem : RatingBaseImage, ICollectionObject
	{
		#region Member Vars

		private const string ValueID = "RI1";
		private WebRatingImageCollection _ownerCollection;

		#endregion Member Vars
		//  ===========================================================================

		#region Properties

		#region CalculatedValue

		/// <summary>
		/// Calculated Image Value
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double CalculatedValue
		{
			get
			{
				if (this._ownerCollection != null)
				{
					int index = this.Index;
					double val = this.Value;
					if (double.IsNaN(val))
					{
                        // The first item measures from the owner's MinimumValue. Later items read
                        // the previous item's calculated value, so a run of items without values
                        // steps on from the one before.
                        double prevValue = index == 0
                            ? ((WebRating)_ownerCollection.Owner).MinimumValue
                            : this._ownerCollection[index - 1].CalculatedValue;

                        double nextValue = double.NaN;
                        // This is kept as a double so the item count below is computed in floating
                        // point.
                        double nextIndex = -1;
                        for (int i = index + 1; i < this._ownerCollection.Count; i++)
                        {
                            if (!double.IsNaN(this._ownerCollection[i].Value))
                            {
                                nextValue = this._ownerCollection[i].Value;
                                nextIndex = i;
                                break;
                            }
                        }

                        // When no later item has a value there is nothing to spread across, so the
                        // step is a fixed 1.
                        if (double.IsNaN(nextValue))
                            return prevValue + 1;
                        else
                        {
                            // This counts the steps from the item before this one up to the next
                            // item that has a value.
                            double nrOfImgs = (nextIndex - (index - 1));
                            return ((nextValue - prevValue) / nrOfImgs) + prevValue;
                        }
					}
				}
				// This is reached only when the item has a value of its own or has no owning
				// collection, so a lone item with no value returns NaN.
				return this.Value;
			}
		}

		#endregion CalculatedValue

		#region Value

		/// <summary>
		/// Image Value for the <see cref="WebRating.RatingImage.Custom"/> property.
		/// </summary>
		/// <remarks>
		/// <p class="body">The value is used to determine which value in a list of values will be selected when clicked on.
		/// There may be any number of images, each having its own value.
		/// This can be accomplished by setting the <b>WebRating.MinimumValue</b> and <b>WebRating.MaximumValue</b>
		/// to values that are not just simple integers
		/// (e.g. 1, 2, 3, 4, 5), e.g. 0.25, 0.5, 0.75, 1.0.
		/// </p>
		/// </remarks>
		[NotifyParentProperty(true), LocalizedDescription("LD_WR_P_CustomValue"), DefaultValue(double.NaN)]
		public double Value
		{
			get
			{
				// NaN marks "not set", matching the DefaultValue attribute, and is what makes
				// CalculatedValue fill the gap.
				double defaultValue = double.NaN;

				return (double)this.GetValue(ValueID, defaultValue);
			}
			set
			{
				this.SetValue(ValueID, value);
			}
		}

		#endregion Value

		#endregion Properties
		//  ===========================================================================

		#region Methods


		#region ToString

		public override string ToString()
		{
			return SR.GetString("LD_WR_RatingImageItem");
		}

		#endregion ToString

		#endregion Methods

		#region Public Methods

		#region ICollectionObject Members

		string ICollectionObject.GetObjectType()
		{
			// Dots are replaced with tildes, which gives the type name in the form the
			// collection's type key uses.
			return this.GetType().FullName.Replace('.', '~');
		}

		void ICollectionObject.OnRemovedFromCollection(Infragistics.Web.UI.Framework.ObjectCollection owner)
		{
			// The owner is cleared only when the removal comes from the current owning collection.
			if (this._ownerCollection == owner)
				_ownerCollection = null;
		}

		void ICollectionObject.OnAddedToCollection(Infragistics.Web.UI.Framework.ObjectCollection owner)
		{
			// An item keeps the first WebRatingImageCollection it joins. If the collection is of
			// another type, the owner stays null and CalculatedValue returns the raw Value.
			if (this._ownerCollection == null)
				this._ownerCollection = owner as WebRatingImageCollection;

			// When the item is added to a collection that is already tracking view state, it
			// starts tracking too. Every key is marked dirty so values set before the add are
			// still saved.
			if (((IStateManager)owner).IsTrackingViewState)
			{
				this.TrackViewState();
				((ICollectionObject)this).SetDirty();
			}
		}

		/// <summary>
		/// Every stored key is marked dirty so all of the item's values are written to view state.
		/// </summary>
		void ICollectionObject.SetDirty()
		{
			System.Collections.ICollection keys = this.ViewState.Keys;
			foreach (string key in keys)
				this.ViewState.SetItemDirty(key, true);
		}

		/// <summary>
		/// This returns -1 when the item has no owner. CalculatedValue reads it only after checking
		/// for an owner.
		/// </summary>
		private int Index
		{
			get
			{
				if (this._ownerCollection != null)
					return this._ownerCollection.IndexOf(((ICollectionObject)this));
				return -1;
			}
		}

		int ICollectionObject.Index
		{
			get
			{
				if (this._ownerCollection != null)
					return this._ownerCollection.IndexOf(((ICollectionObject)this));
				return -1;
			}
		}
		#endregion

		#endregion Public Methods
	}
	#endregion RatingImageItem
}
