using Infragistics.Web.UI.Framework;
using System.ComponentModel;

namespace Infragistics.Web.UI.LayoutControls
{
    /// <summary>
    /// <see cref="ClientEventsBase"/> derivative exposing client events for <see cref="WebPanel"/>.
    /// </summary>
    public class WebPanelClientEvents : ClientEventsBase
    {
        /// <summary>
        /// The order must match the IDs below: Expanding is 3 through Collapsed at 6.
        /// </summary>
        private static string[] _namesLocal = {
                                                  "Expanding",
                                                  "Expanded",
                                                  "Collapsing",
                                                  "Collapsed"
                                              };

        /// <summary>
        /// The IDs start at 3 because NumberOfProperties counts three base entries first.
        /// </summary>
        private const int ExpandingID = 3;
        private const int ExpandedID = 4;
        private const int CollapsingID = 5;
        private const int CollapsedID = 6;

        /// <summary>
        /// Must equal the length of _namesLocal, which is 4.
        /// </summary>
        private const int NumberOfPropertiesLocal = 4;
        // Increment NumberOfProperties if you add more properties
        /// <summary>
        /// The number of properties in this class
        /// </summary>
        protected const int NumberOfProperties = 3 + NumberOfPropertiesLocal;

        /// <summary>
        /// Constructor for WebPanelClientEvents.
        /// </summary>
        /// <param name="owner">A reference to the WebPanel control</param>
        /// <param name="trackViewState">Whether to track state changes in the ViewState.</param>
        protected internal WebPanelClientEvents(WebPanel owner, bool trackViewState)
            : base(owner, trackViewState)
        {
            // Adds the local names after the base names, in step with the IDs starting at 3.
            AddNames(_namesLocal);
        }

        /// <summary>
        /// Client side event that is raised when the WebPanel is beginning to slide to expanded state.
        /// </summary>
        /// <seealso cref="WebPanelClientEvents.Collapsing"/>
        [LocalizedDescription("LD_WebPanelClientEvents_P_Expanding")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string Expanding
        {
            get
            {
                return GetProperty(ExpandingID);
            }
            set
            {
                SetProperty(ExpandingID, value);
            }
        }

        /// <summary>
        /// Client side event that is raised when the WebPanel has expanded.
        /// </summary>
        /// <seealso cref="WebPanelClientEvents.Collapsing"/>
        [LocalizedDescription("LD_WebPanelClientEvents_P_Expanded")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string Expanded
        {
            get
            {
                return GetProperty(ExpandedID);
            }
            set
            {
                SetProperty(ExpandedID, value);
            }
        }

        /// <summary>
        /// Client side event that is raised when the WebPanel is beginning to slide to collapsed state.
        /// Function takes two parameters, the first parameter will be the WebPanel object that raised the event
        /// and the second parameter will be an event object which exposes isCollapsed/isExpanded property.
        /// </summary>
        /// <seealso cref="WebPanelClientEvents.Expanding"/>
        [LocalizedDescription("LD_WebPanelClientEvents_P_Collapsing")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string Collapsing
        {
            get
            {
                return GetProperty(CollapsingID);
            }
            set
            {
                SetProperty(CollapsingID, value);
            }
        }

        /// <summary>
        /// Client side event that fires when the WebPanel has collapsed.
        /// Function takes two parameters, the first parameter will be the WebPanel object that raised the event
        /// and the second parameter will be an event object which exposes isCollapsed/isExpanded property.
        /// </summary>
        /// <seealso cref="WebPanelClientEvents.Expanding"/>
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WebPanelClientEvents_P_Collapsed")]
        public string Collapsed
        {
            get
            {
                return GetProperty(CollapsedID);
            }
            set
            {
                SetProperty(CollapsedID, value);
            }
        }
    }
}
