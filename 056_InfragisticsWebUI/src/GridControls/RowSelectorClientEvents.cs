/*
 * Declares the client-side handler slots for the WebDataGrid row selector feature. Each property
 * stores and reads a script string through the base GetProperty and SetProperty, keyed by a
 * numeric ID. The constructor registers six event names with the base in a fixed order, and that
 * order is what ties each ID to a name. Only four of the six names get a property here: the two
 * clicked events for the header and footer selectors, and both events for ordinary row selectors.
 */
namespace Infragistics.Web.UI.GridControls
{
    using System;

    using System.ComponentModel;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.Framework;

    /// <summary>
    ///  Contains the client-side event definitions for the RowSelector feature of the ig:WebDataGrid control.
    ///  These events can be accessed using the events property of the RowSelector property.        
    /// </summary>
    public class RowSelectorClientEvents : ClientEventsBase
    {
        // ids
        private const int RowSelectorClickingID = 3;
        /// <summary>
        /// Each ID selects an event slot after the base's three events, and the numbering leaves
        /// gaps: 3, 4, 6 and 8.
        /// </summary>
        private const int RowSelectorClickedID = 4;
        /// <summary>
        /// ID 6 pairs with "HeaderRowSelectorClicked", the fourth name in _namesLocal. ID 5,
        /// "HeaderRowSelectorClicking", has no property here.
        /// </summary>
        private const int HeaderRowSelectorClickedID = 6;
        /// <summary>
        /// ID 8 pairs with "FooterRowSelectorClicked", the sixth name. ID 7,
        /// "FooterRowSelectorClicking", has no property here.
        /// </summary>
        private const int FooterRowSelectorClickedID = 8;

        // the number of javascript events supported
        private const int NumberOfPropertiesLocal = 6;
        /// <summary>
        /// Nine is the six local names plus the three slots numbered below 3, so the highest local
        /// ID, 8, stays below this count.
        /// </summary>
        protected const int NumberOfProperties = 9;

        // cached copies of names 
        private static string[] _namesLocal = { 
                        "RowSelectorClicking",
                        "RowSelectorClicked",
                        "HeaderRowSelectorClicking",
                         "HeaderRowSelectorClicked",
                        "FooterRowSelectorClicking", 
                        "FooterRowSelectorClicked"
                        
                       };

        // creates new RowSelectorClientEvents instance
        public RowSelectorClientEvents(WebDataGrid owner, bool trackViewState)
            : base(owner, trackViewState)
        {
            // Names are registered in array order, so position i pairs with ID 3 + i. Reordering
            // _namesLocal would attach the properties below to different event names.
            AddNames(_namesLocal);
        }




        // RowSelectorClicking client event
        [Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid",
                    "eventArgs", "Infragistics.Web.UI.RowSelectorClickingEventArgs")]
        [Framework.SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_CV_RowSelectorClicking")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public String RowSelectorClicking
        {

            // Reads the script text for slot 3. The designer's default, from DefaultValue, is the
            // empty string.
            get { 
                return GetProperty(RowSelectorClickingID);
            } 
            // Writes the handler through the base, keyed by the same ID as the getter, so both
            // always address one slot.
            set {
                SetProperty(RowSelectorClickingID, value);
            }
        }

        /// <summary>
        /// The argument metadata differs from RowSelectorClicking only in the event-args type,
        /// RowSelectorClickedEventArgs, which the designer's script editor is given.
        /// </summary>
        [Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid",
                    "eventArgs", "Infragistics.Web.UI.RowSelectorClickedEventArgs")]
        [Framework.SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_CV_RowSelectorClicked")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public String RowSelectorClicked
        {

            // Slot 4 pairs with the second registered name, "RowSelectorClicked".
            get { 
                return GetProperty(RowSelectorClickedID);
            } 
            set {
                SetProperty(RowSelectorClickedID, value);
            }
        }



        /// <summary>
        /// The header and footer clicked events declare the same event-args type,
        /// MarginRowSelectorClickedEventArgs, so client handlers for either receive the same
        /// argument shape.
        /// </summary>
        [Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid",
                    "eventArgs", "Infragistics.Web.UI.MarginRowSelectorClickedEventArgs")]
        [Framework.SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_CV_HeaderRowSelectorClicked")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public String HeaderRowSelectorClicked
        {

            // Slot 6 has no clicking counterpart among these properties, so only the after-click
            // handler can be set for header selectors.
            get { 
                return GetProperty(HeaderRowSelectorClickedID);
            } 
            set {
                SetProperty(HeaderRowSelectorClickedID, value);
            }
        }



        /// <summary>
        /// Uses the same argument metadata as HeaderRowSelectorClicked. Only the description key
        /// and the slot differ.
        /// </summary>
        [Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid",
                    "eventArgs", "Infragistics.Web.UI.MarginRowSelectorClickedEventArgs")]
        [Framework.SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_CV_FooterRowSelectorClicked")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public String FooterRowSelectorClicked
        {

            // Slot 8 pairs with "FooterRowSelectorClicked", the last name in the array.
            get { 
                return GetProperty(FooterRowSelectorClickedID);
            } 
            set {
                SetProperty(FooterRowSelectorClickedID, value);
            }
        }

    }
}
