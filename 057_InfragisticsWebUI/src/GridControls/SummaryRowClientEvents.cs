/*
 * Exposes seven client-side summary-row events of the grid as string properties that the ASP.NET
 * designer can edit. Each property reads and writes a slot in the base class's property store,
 * keyed by an integer ID constant. The constructor registers the matching event names from a
 * static array with AddNames. That array lists the names in the same order as IDs 3 to 9. The
 * attributes on each property tell the designer which sender and event-argument types the client
 * handler receives.
 */
#region Using directives

using System;
using System.ComponentModel;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.GridControls;

#endregion

namespace Infragistics.Web.UI.GridControls
{
    // events for the SummaryRow
    public class SummaryRowClientEvents : BehaviorClientEventsBase
    {
        #region Private Members

        /// <summary>
        /// Local IDs run from 3 to 9, one per event property below, so adding an event means taking
        /// the next free number and updating the counts and the name array together.
        /// </summary>
        private const int SummaryCalculatedID              = 3;
        private const int SummaryDropdownDisplayingID      = 4;
        private const int SummaryDropdownDisplayedID       = 5;
        private const int SummaryDropdownHidingID          = 6;
        private const int SummaryDropdownHiddenID          = 7;
        private const int CalculateCustomSummaryID         = 8;         
        private const int CalculateSummaryID               = 9;
      
        // number of client event properties local to this class
        private const int NumberOfPropertiesLocal = 7;

        /// <summary>
        /// Ten is one more than the highest local ID of 9, so it counts every ID slot from 0 up
        /// through this class's last one.
        /// </summary>
        protected const int NumberOfProperties = 10;
        /// <summary>
        /// Set once by the constructor; in this class only the private SummaryRow getter reads it.
        /// </summary>
        private SummaryRow _gridSummaryRow;
        private SummaryRow SummaryRow { get { return _gridSummaryRow; } }

        #endregion

        #region Constructor

        /// <summary>
        /// The owner grid and the view-state tracking flag go straight to the base constructor
        /// before the local names are registered.
        /// </summary>
        public SummaryRowClientEvents(WebDataGrid owner, SummaryRow gridSummaryRow, bool trackViewState) : base(owner, trackViewState)
        {
            // _namesLocal is static, so its initializer has already run and the array is filled
            // before any instance constructor reaches this call.
            AddNames(_namesLocal);
            _gridSummaryRow = gridSummaryRow;
        }

        #endregion // Constructor

        /// <summary>
        /// The client handler receives the grid as sender and SummaryCalculatedArgs; an empty
        /// string is the designer default, meaning no handler is set.
        /// </summary>
        [LocalizedDescription("LD_CV_SummaryCalculated")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.SummaryCalculatedArgs"})]
        [DefaultValue("")] 
        [NotifyParentProperty(true)]
        public string SummaryCalculated
        {
            get
            {
                // Reads the stored handler string for ID 3 from the base property store.
                return GetProperty(SummaryCalculatedID);
            }
            set
            {
                SetProperty(SummaryCalculatedID, value);
            }
        }


        /// <summary>
        /// The -ing events declare CancelDropDownEventArgs, while the Displayed and Hidden events
        /// declare plain DropDownEventArgs.
        /// </summary>
        [LocalizedDescription("LD_CV_SummaryDropdownDisplaying")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelDropDownEventArgs"})]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string SummaryDropdownDisplaying
        {
            get
            {
                return GetProperty(SummaryDropdownDisplayingID);
            }
            set
            {
                SetProperty(SummaryDropdownDisplayingID, value);
            }
        }


        [LocalizedDescription("LD_CV_SummaryDropdownDisplayed")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.DropDownEventArgs"})]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string SummaryDropdownDisplayed
        {
            get
            {
                return GetProperty(SummaryDropdownDisplayedID);
            }
            set
            {
                SetProperty(SummaryDropdownDisplayedID, value);
            }
        }


        [LocalizedDescription("LD_CV_SummaryDropdownHiding")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelDropDownEventArgs"})]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string SummaryDropdownHiding
        {
            get
            {
                return GetProperty(SummaryDropdownHidingID);
            }
            set
            {
                SetProperty(SummaryDropdownHidingID, value);
            }
        }


        [LocalizedDescription("LD_CV_SummaryDropdownHidden")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.DropDownEventArgs"})]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string SummaryDropdownHidden
        {
            get
            {
                return GetProperty(SummaryDropdownHiddenID);
            }
            set
            {
                SetProperty(SummaryDropdownHiddenID, value);
            }
        }


        /// <summary>
        /// Declares CalculateCustomSummaryArgs for its handler, a separate type from the
        /// CalculateSummaryArgs used by CalculateSummary below.
        /// </summary>
        [LocalizedDescription("LD_CV_CalculateCustomSummary")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CalculateCustomSummaryArgs"})]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string CalculateCustomSummary
        {
            get
            {
                return GetProperty(CalculateCustomSummaryID);
            }
            set
            {
                SetProperty(CalculateCustomSummaryID, value);
            }
        }


        [LocalizedDescription("LD_CV_CalculateSummary")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments(new string[] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CalculateSummaryArgs"})]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string CalculateSummary
        {
            get
            {
                return GetProperty(CalculateSummaryID);
            }
            set
            {
                SetProperty(CalculateSummaryID, value);
            }
        }


        /// <summary>
        /// Seven names, matching NumberOfPropertiesLocal, in ID order: the first name pairs with ID
        /// 3 and the last with ID 9.
        /// </summary>
        private static string[] _namesLocal = new string[] {
            "SummaryCalculated",
            "SummaryDropdownDisplaying",
            "SummaryDropdownDisplayed",
            "SummaryDropdownHiding",
            "SummaryDropdownHidden",
            "CalculateCustomSummary",
            "CalculateSummary"
        };
    }
}
