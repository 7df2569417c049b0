using System;
using System.Linq;

using System.Web.UI;
using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;


namespace Infragistics.Web.UI.ListControls
{
    /// <summary>
    /// Record of client-side event assignments.
    /// </summary>
	public class ImageViewerClientEvents : ClientEventsBase
	{
		#region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageViewerClientEvents"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="trackViewState">if set to <c>true</c> [track view state].</param>
        protected internal ImageViewerClientEvents(WebImageViewer owner, bool trackViewState) : base(owner, trackViewState)
        { AddNames(_namesLocal); }

        #endregion Constructor

		#region Private Consts

        /// <summary>
        /// Each ID is the slot this event's handler name uses in the base property store, and
        /// ImageMouseOverID through ImageItemInsertedID run from 3 to 11 with no gaps. The base
        /// class appears to hold slots 0 to 2, so a new event should take 12 and a renumbering
        /// would make these properties read and write another event's handler.
        /// </summary>
        private const int ImageMouseOverID = 3;
        private const int ImageMouseOutID = 4;
        private const int ImageClickID = 5;
        private const int NextButtonClickedID = 6;
        private const int PrevButtonClickedID = 7;
        private const int ImageSelectedId = 8;
        private const int ImageItemAddedID = 9;
        private const int ImageItemRemovedID = 10;
        private const int ImageItemInsertedID = 11;
        /// <summary>
        /// This is the count of local events from 3 to 11, which is 9. It must match the length of
        /// _namesLocal, and it must grow along with it when an event is added.
        /// </summary>
        private const int NumberOfPropertiesLocal = 9;
        /// <summary>
        /// This is the local count plus the three slots below ID 3, so 9 + 3 = 12. A derived class
        /// can use this total to start its own IDs just past the ones used here.
        /// </summary>
        protected const int NumberOfProperties = NumberOfPropertiesLocal + 3;

       #endregion
		
       #region Public Properties

		/// <summary>
		/// Returns or sets a value that indicates the name of the function to execute when the mouse is over an image item. For detailed description see the <i>ImageMouseOver</i> topic in the <i>WebImageViewer for ASP.NET Getting Started</i>.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// <div class="tableNote">
		/// <table class="wide"><tr>
		/// <td class="note">
		/// <span>Note</span>
		/// </td>
		/// <td>For general information on the <i>Infragistics ASP.NET</i> client-side event model see <a class="kLink" href="06b2f13c-d3eb-4251-9990-f8927f2fa061.htm">Client-Side Events</a> topic. </td></tr></table>
		/// </div>
		/// </p>
		/// </remarks>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))] 
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_CV_ImageMouseOver")]
        [NotifyParentProperty(true)]
		[DefaultValue("")]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        public string ImageMouseOver
        {
            get
            {
                // An empty string is the designer default and means no handler is assigned for
                // this event.
                return GetProperty(ImageMouseOverID);
            }
            set
            {
                SetProperty(ImageMouseOverID, value);
            }
        }

        /// <summary>
        /// Returns or sets a value that indicates the name of the function to execute when the mouse is moved away from an image item. For detailed description see the <i>ImageMouseOut</i> topic in the <i>WebImageViewer for ASP.NET Getting Started</i>.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <div class="tableNote">
        /// <table class="wide"><tr>
        /// <td class="note">
        /// <span>Note</span>
        /// </td>
        /// <td>For general information on the <i>Infragistics ASP.NET</i> client-side event model see <a class="kLink" href="06b2f13c-d3eb-4251-9990-f8927f2fa061.htm">Client-Side Events</a> topic. </td></tr></table>
        /// </div>
        /// </p>
        /// </remarks>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_ImageMouseOut")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer", "eventArgs", "Infragistics.Web.UI.EventArgs")]
        public string ImageMouseOut
        {
            get
            {
                return GetProperty(ImageMouseOutID);
            }
            set
            {
                SetProperty(ImageMouseOutID, value);
            }
        }

        /// <summary>
        /// Returns or sets a value that indicates the name of the function to execute when an image item is clicked. For detailed description see the <i>ImageClick</i> topic in the <i>WebImageViewer for ASP.NET Getting Started</i>.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <div class="tableNote">
        /// <table class="wide"><tr>
        /// <td class="note">
        /// <span>Note</span>
        /// </td>
        /// <td>For general information on the <i>Infragistics ASP.NET</i> client-side event model see <a class="kLink" href="06b2f13c-d3eb-4251-9990-f8927f2fa061.htm">Client-Side Events</a> topic. </td></tr></table>
        /// </div>
        /// </p>
        /// </remarks>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_ImageClick")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer", "eventArgs", "Infragistics.Web.UI.ImageViewerEventArgs")]
        public string ImageClick
        {
            get
            {
                return GetProperty(ImageClickID);
            }
            set
            {
                SetProperty(ImageClickID, value);
            }
        }

        /// <summary>
        /// Returns or sets a value that indicates the name of the function to execute when the next button is clicked. For detailed description see the <i>NextButtonClicked</i> topic in the <i>WebImageViewer for ASP.NET Getting Started</i>.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <div class="tableNote">
        /// <table class="wide"><tr>
        /// <td class="note">
        /// <span>Note</span>
        /// </td>
        /// <td>For general information on the <i>Infragistics ASP.NET</i> client-side event model see <a class="kLink" href="06b2f13c-d3eb-4251-9990-f8927f2fa061.htm">Client-Side Events</a> topic. </td></tr></table>
        /// </div>
        /// </p>
        /// </remarks>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_NextButtonClicked")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer", "eventArgs", "Infragistics.Web.UI.ImageViewerButtonEventArgs")]
        public string NextButtonClicked
        {
            get
            {
                return GetProperty(NextButtonClickedID);
            }
            set
            {
                SetProperty(NextButtonClickedID, value);
            }
        }

        /// <summary>
        /// Returns or sets a value that indicates the name of the function to execute when the previous button is clicked. For detailed description see the <i>PrevButtonClicked</i> topic in the <i>WebImageViewer for ASP.NET Getting Started</i>.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <div class="tableNote">
        /// <table class="wide"><tr>
        /// <td class="note">
        /// <span>Note</span> </td>
        /// <td>For general information on the <i>Infragistics ASP.NET</i> client-side event model see <a class="kLink" href="06b2f13c-d3eb-4251-9990-f8927f2fa061.htm">Client-Side Events</a> topic. </td></tr></table>
        /// </div>
        /// </p>
        /// </remarks>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_PrevButtonClicked")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer", "eventArgs", "Infragistics.Web.UI.ImageViewerButtonEventArgs")]
        public string PrevButtonClicked
        {
            get
            {
                return GetProperty(PrevButtonClickedID);
            }
            set
            {
                SetProperty(PrevButtonClickedID, value);
            }
        }
        
        /// <summary>
        /// Returns or sets a value that indicates the name of the function to execute when a different image item is selected as the current one. For detailed description see the <i>ImageSelected</i> topic in the <i>WebImageViewer for ASP.NET Getting Started</i>.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <div class="tableNote">
        /// <table class="wide"><tr>
        /// <td class="note">
        /// <span>Note</span></td>
        /// <td>For general information on the <i>Infragistics ASP.NET</i> client-side event model see <a class="kLink" href="06b2f13c-d3eb-4251-9990-f8927f2fa061.htm">Client-Side Events</a> topic. </td></tr></table>
        /// </div>
        /// </p>
        /// </remarks>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_ImageSelected")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer", "eventArgs", "Infragistics.Web.UI.ImageViewerEventArgs")]
        public string ImageSelected
        {
            get
            {
                // The name is stored under ImageSelectedId. PostBackAction checks this same ID to
                // decide whether a selection change must post back.
                return GetProperty(ImageSelectedId);
            }
            set
            {
                SetProperty(ImageSelectedId, value);
            }
        }

        /// <summary>
        /// Returns or sets a value that indicates the name of the function to execute when an image item is added.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <div class="tableNote">
        /// <table class="wide"><tr>
        /// <td class="note">
        /// <span>Note</span></td>
        /// <td>For general information on the <i>Infragistics ASP.NET</i> client-side event model see <a class="kLink" href="06b2f13c-d3eb-4251-9990-f8927f2fa061.htm">Client-Side Events</a> topic. </td></tr></table>
        /// </div>
        /// </p>
        /// </remarks>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_ImageItemAdded")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer", "eventArgs", "Infragistics.Web.UI.ImageViewerEventArgs")]
        public string ImageItemAdded
        {
            get
            {
                return GetProperty(ImageItemAddedID);
            }
            set
            {
                SetProperty(ImageItemAddedID, value);
            }
        }

        /// <summary>
        /// Returns or sets a value that indicates the name of the function to execute when an image item is removed.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <div class="tableNote">
        /// <table class="wide"><tr>
        /// <td class="note">
        /// <span>Note</span></td>
        /// <td>For general information on the <i>Infragistics ASP.NET</i> client-side event model see <a class="kLink" href="06b2f13c-d3eb-4251-9990-f8927f2fa061.htm">Client-Side Events</a> topic. </td></tr></table>
        /// </div>
        /// </p>
        /// </remarks>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_ImageItemRemoved")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer", "eventArgs", "Infragistics.Web.UI.ImageViewerEventArgs")]
        public string ImageItemRemoved
        {
            get
            {
                return GetProperty(ImageItemRemovedID);
            }
            set
            {
                SetProperty(ImageItemRemovedID, value);
            }
        }

        /// <summary>
        /// Returns or sets a value that indicates the name of the function to execute when an image item is inserted.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// <div class="tableNote">
        /// <table class="wide"><tr>
        /// <td class="note">
        /// <span>Note</span></td>
        /// <td>For general information on the <i>Infragistics ASP.NET</i> client-side event model see <a class="kLink" href="06b2f13c-d3eb-4251-9990-f8927f2fa061.htm">Client-Side Events</a> topic. </td></tr></table></div>
        /// </p>
        /// </remarks>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_CV_ImageItemInserted")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebImageViewer", "eventArgs", "Infragistics.Web.UI.ImageViewerEventArgs")]
        public string ImageItemInserted
        {
            get
            {
                return GetProperty(ImageItemInsertedID);
            }
            set
            {
                SetProperty(ImageItemInsertedID, value);
            }
        }

        #endregion

        #region Private 

        /// <summary>
        /// The order here is assumed to follow the IDs, so "ImageMouseOver" sits at ID 3 and
        /// "ImageItemInserted" at ID 11. If a name is inserted or moved out of step with its
        /// constant, the handler can be written under the wrong client event name. Any new entry
        /// must go at the end, with the next free ID.
        /// </summary>
        private static string[] _namesLocal = new String[] { 
            "ImageMouseOver", 
            "ImageMouseOut", 
            "ImageClick", 
            "NextButtonClicked", 
            "PrevButtonClicked", 
            "ImageSelected", 
            "ImageItemAdded", 
            "ImageItemRemoved", 
            "ImageItemInserted" };

		#endregion //Private
		
		#region Methods

        /// <summary>
        /// Postback action for specified event
        /// </summary>
        /// <param name="indexOfClientEventName">The index of ClientEvent name</param>
        /// <returns>Auto postback flag</returns>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // A selection change forces a postback only when the owner reports a server-side
            // selection-changed handler through HasSelectedIndexChanged. The cast assumes Owner is
            // always a WebImageViewer, which the constructor enforces by taking only that type.
            if (indexOfClientEventName == ImageSelectedId && ((WebImageViewer)Owner).HasSelectedIndexChanged)
            {
                return AutoPostBackFlag.On;
            }
            
            // Every other event, and ImageSelected when there is no server listener, falls back to
            // the base rule. The base rule may still post back, depending on how the event was set
            // up.
            return base.PostBackAction(indexOfClientEventName);
        }

        #endregion Methods

	}
}
