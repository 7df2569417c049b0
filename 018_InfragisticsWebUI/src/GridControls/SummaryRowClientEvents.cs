using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// This class is for the exposing of the properties of the eventType.
	/// Every property callback function will have different signature and value type 
	/// depending on the property that is exposed. Develper will use this class to access 
	/// those properties by name to attach event handler functions to those callbacks 
	/// </summary>
	public class SummaryRowClientEvents : BehaviorClientEventsBase
	{

        /// <summary>
        /// The id value from SummaryCalculatedID
        /// </summary>
		private const int SummaryCalculatedID = 3;

        /// <summary>
        /// The id value from SummaryDropdownDisplayingID
        /// </summary>
        private const int SummaryDropdownDisplayingID = 4;

        /// <summary>
        /// The id value from SummaryDropdownDisplayedID
        /// </summary>
        private const int SummaryDropdownDisplayedID = 5;

        /// <summary>
        /// The id value from SummaryDropdownHidingID
        /// </summary>
        private const int SummaryDropdownHidingID = 6;

        /// <summary>
        /// The id value from SummaryDropdownHiddenID
        /// </summary>
        private const int SummaryDropdownHiddenID = 7;

        /// <summary>
        /// The id value from CalculateCustomSummaryID
        /// </summary>
        private const int CalculateCustomSummaryID = 8;

        /// <summary>
        /// The summary row numebr of local properties
        /// </summary>
		private const int NumberOfPropertiesLocal = 6;
		/// <summary>
        /// The summary row numebr of properties
		/// </summary>
        protected const int NumberOfProperties = BehaviorClientEventsBase.NumberOfProperties + NumberOfPropertiesLocal;

		// Static fields for names
        /// <summary>
        /// The srarry of names
        /// </summary>
        private static string[] _namesLocal = { "SummaryCalculated", "SummaryDropdownDisplaying", "SummaryDropdownDisplayed", "SummaryDropdownHiding", "SummaryDropdownHidden", "CalculateCustomSummary" };
					
        // Reference to outter class
        private SummaryRow _gridSummaryRow = null;
		/// <summary>
		/// Gives the class access to the summary row it belongs to, as passed in by the
		/// constructor.
		/// </summary>
		private SummaryRow SummaryRow { get { return _gridSummaryRow; } }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner">The webdatagrid</param>
        /// <param name="gridSummaryRow">The summary row object</param>
        /// <param name="trackViewState">A boolean indicate whether the track the view state or not</param>
		public SummaryRowClientEvents( WebDataGrid owner, SummaryRow gridSummaryRow, bool trackViewState )
			: base( owner, trackViewState )
		{
            // The local names are appended after the base class names, so their order has to match
            // the IDs 3 to 8 declared above; reordering the array or the constants would attach a
            // handler to the wrong event.
            this.AddNames(_namesLocal);
            // The summary row is stored after the names are registered and can be null if the
            // caller passes null; nothing in this class checks it.
            _gridSummaryRow = gridSummaryRow;
		}

        /// <summary>
        /// Gets or sets the value of summarycalculatedclientstryhandler
        /// Happens when a summary has been calculated
        /// </summary>
		[DefaultValue( "" )]
		[LocalizedDescription("LD_CV_SummaryCalculated")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.SummaryCalculatedArgs")]
		[NotifyParentProperty(true), SwitchToDesignView(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		public string SummaryCalculated
        {
            // Reads the handler name stored under ID 3, which is the first entry of the local
            // names array.
            get { return this.GetProperty(SummaryCalculatedID); }
            // Stores the handler under ID 3; an empty string matches the declared default value.
            set { this.SetProperty(SummaryCalculatedID, value); }
        }

        /// <summary>
        /// Gets or sets the value of summarydropdowndisplayingclientstryhandler
        /// Happens before the summary dropdown is displayed
        /// </summary>
        [DefaultValue("")]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelDropDownEventArgs")]
        [NotifyParentProperty(true), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_CV_SummaryDropdownDisplaying")]
        public string SummaryDropdownDisplaying
        {
            // ID 4 lines up with "SummaryDropdownDisplaying", the second local name.
            get { return this.GetProperty(SummaryDropdownDisplayingID); }
            set { this.SetProperty(SummaryDropdownDisplayingID, value); }
        }

        /// <summary>
        /// Gets or sets the value of SummaryDropdownDisplayedClientStryHandler
        /// Happens after the summary dropdown is displayed
        /// </summary>
        [DefaultValue("")]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.DropDownEventArgs")]
        [NotifyParentProperty(true), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_CV_SummaryDropdownDisplayed")]
        public string SummaryDropdownDisplayed
        {
            // ID 5 lines up with "SummaryDropdownDisplayed", the third local name.
            get { return this.GetProperty(SummaryDropdownDisplayedID); }
            set { this.SetProperty(SummaryDropdownDisplayedID, value); }
        }

        /// <summary>
        /// Gets or sets the value of summarydropdownhidingclientstryhandler
        /// Happens before the summary dropdown closes
        /// </summary>
        [DefaultValue("")]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelDropDownEventArgs")]
        [NotifyParentProperty(true), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_CV_SummaryDropdownHiding")]
        public string SummaryDropdownHiding
        {
            // ID 6 lines up with "SummaryDropdownHiding", the fourth local name.
            get { return this.GetProperty(SummaryDropdownHidingID); }
            set { this.SetProperty(SummaryDropdownHidingID, value); }
        }

        /// <summary>
        /// Gets or sets the value of summarydropdownhiddenclientstryhandler
        /// Happens after the summary dropdown closes
        /// </summary>
        [DefaultValue("")]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments( "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.DropDownEventArgs" )]
        [NotifyParentProperty(true), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
        [LocalizedDescription("LD_CV_SummaryDropdownHidden")]
        public string SummaryDropdownHidden
        {
            // ID 7 lines up with "SummaryDropdownHidden", the fifth local name.
            get { return this.GetProperty(SummaryDropdownHiddenID); }
            set { this.SetProperty(SummaryDropdownHiddenID, value); }
        }

        /// <summary>
        /// Gets or sets the value of CalculateCustomSummaryClientStryHandler
        /// This event is Raised when calculating the value of user-defined summaries.
        /// </summary>
        [DefaultValue("")]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CalculateCustomSummaryArgs")]
        [NotifyParentProperty(true), SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("LD_CV_CalculateCustomSummary")]
        public string CalculateCustomSummary
        {
            // ID 8 lines up with "CalculateCustomSummary", the last local name; adding an event
            // needs a new ID, a new name and a higher NumberOfPropertiesLocal together.
            get { return this.GetProperty(CalculateCustomSummaryID); }
            set { this.SetProperty(CalculateCustomSummaryID, value); }
        }
	}
}
