using System;

using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.Framework;


namespace Infragistics.Web.UI.GridControls
{
	#region FilteringClientEvents

	/// <summary>
	/// Collection of client side events.
	/// </summary>
	public class FilteringClientEvents : EditableClientEvents
	{	
		/// <summary>
		/// Event IDs continue after the base class's own slots, so DataFiltering takes index 7 and
		/// the seven local events fill indices 7 through 13 in the same order as _namesLocal.
		/// </summary>
		private const int DataFilteringID                           = NumberOfPropertiesLocal;// 7;
		private const int DataFilteredID                            = NumberOfPropertiesLocal + 1;// 8;
		private const int ColumnFilterAddedID                       = NumberOfPropertiesLocal + 2;// 9;
		private const int FilterDropdownDisplayingID                = NumberOfPropertiesLocal + 3;// 10;
		private const int FilterDropdownDisplayedID                 = NumberOfPropertiesLocal + 4;// 11;
		private const int FilterDropdownHidingID                    = NumberOfPropertiesLocal + 5;// 12;
		private const int FilterDropdownHiddenID                    = NumberOfPropertiesLocal + 6;// 13;

		/// <summary>
		/// The base class is expected to own indices 0 through 6; if the base ever adds an event,
		/// this value and NumberOfProperties must move together or the IDs will overlap the base
		/// entries.
		/// </summary>
		private const int NumberOfPropertiesLocal = 7;
		/// <summary>
		/// Hides the base constant with the total slot count: 7 inherited plus 7 local gives 14,
		/// one past the highest ID here.
		/// </summary>
		protected new const int NumberOfProperties = 14; 
		/// <summary>
		/// The order of these names must match the ID constants, because AddNames appends them
		/// after the base names and the position of each name becomes its property index.
		/// </summary>
		private static string[] _namesLocal = new String[] {
				"DataFiltering",
				"DataFiltered",
				"ColumnFilterAdded",
				"FilterDropdownDisplaying",
				"FilterDropdownDisplayed",
				"FilterDropdownHiding",
				"FilterDropdownHidden"
			};

		/// <summary>
		/// Stays null until the constructor runs; PostBackAction dereferences it, so a null
		/// gridFiltering would fail only when the DataFiltering postback action is requested.
		/// </summary>
		private Filtering _gridFiltering = null;
		private Filtering Filtering { get { return _gridFiltering; } }

		/// <summary>
		/// Collection of client side events for the <see cref="Infragistics.Web.UI.GridControls.WebDataGrid">WebDataGrid</see> control.
		/// </summary>
		public FilteringClientEvents(WebDataGrid owner, Filtering gridFiltering, bool trackViewState)
			: base(owner, trackViewState)
		{
			// Names are registered before any property is read or set, so that each ID resolves to
			// its matching client event name.
			AddNames(_namesLocal);
			_gridFiltering = gridFiltering;
		}

		#region Filtering events

		#region Data Filtering Event

		/// <summary>
		/// Gets or sets the script to execute when a Filtering request has started.
		/// </summary>
		/// <remarks>
		/// the sender argument is the WebDataGrid control itself. 
		/// </remarks>
		/// <value>
		/// The <see cref="System.String"></see> value of the script to execute.
		/// </value>
		[LocalizedDescription("LD_CV_DataFiltering")]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelApplyFiltersEventArgs")]
		[DefaultValue("")]
		[SwitchToDesignView(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor))]
		public string DataFiltering
		{
			get { return GetProperty(DataFilteringID); }
			set { SetProperty(DataFilteringID, value); }
		}

		/// <summary>
		/// Gets or sets the script to execute when a Filtering request has completed.
		/// </summary>
		/// <remarks>
		/// the sender argument is the WebDataGrid control itself. 
		/// </remarks>
		/// <value>
		/// The <see cref="System.String"></see> value of the script to execute.
		/// </value>
		[LocalizedDescription("LD_CV_DataFiltered")]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.DataFilteredArgs")]
		[DefaultValue("")]
		[SwitchToDesignView(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor))]
		public string DataFiltered
		{
			get { return GetProperty(DataFilteredID); }
			set { SetProperty(DataFilteredID, value); }
		}

		/// <summary>
		/// Gets or sets the script to execute when a New column filter is added on the client.
		/// </summary>
		/// <remarks>
		/// the sender argument is the WebDataGrid control itself. 
		/// </remarks>
		/// <value>
		/// The <see cref="System.String"></see> value of the script to execute.
		/// </value>
		[LocalizedDescription("LD_CV_ColumnFilterAdded")]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ColumnFilterAddedArgs")]
		[DefaultValue("")]
		[SwitchToDesignView(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor))]
		public string ColumnFilterAdded
		{
			get { return GetProperty(ColumnFilterAddedID); }
			set { SetProperty(ColumnFilterAddedID, value); }
		}

		/// <summary>
		/// Gets or sets the script to execute when a filter drop-down is about to display.
		/// </summary>
		/// <remarks>
		/// the sender argument is the WebDataGrid control itself. 
		/// </remarks>
		/// <value>
		/// The <see cref="System.String"></see> value of the script to execute.
		/// </value>
		[LocalizedDescription("LD_CV_FilterDropdownDisplaying")]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelDropDownEventArgs")]
		[DefaultValue("")]
		[SwitchToDesignView(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor))]
		public string FilterDropdownDisplaying
		{
			get { return GetProperty(FilterDropdownDisplayingID); }
			set { SetProperty(FilterDropdownDisplayingID, value); }
		}

		/// <summary>
		/// Gets or sets the script to execute when a filter drop-down has just been displayed.
		/// </summary>
		/// <remarks>
		/// the sender argument is the WebDataGrid control itself. 
		/// </remarks>
		/// <value>
		/// The <see cref="System.String"></see> value of the script to execute.
		/// </value>
		[LocalizedDescription("LD_CV_FilterDropdownDisplayed")]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.DropDownEventArgs")]
		[DefaultValue("")]
		[SwitchToDesignView(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor))]
		public string FilterDropdownDisplayed
		{
			get { return GetProperty(FilterDropdownDisplayedID); }
			set { SetProperty(FilterDropdownDisplayedID, value); }
		}

		/// <summary>
		/// Gets or sets the script to execute when a filter drop-down is about to hide.
		/// </summary>
		/// <remarks>
		/// the sender argument is the WebDataGrid control itself. 
		/// </remarks>
		/// <value>
		/// The <see cref="System.String"></see> value of the script to execute.
		/// </value>
		[LocalizedDescription("LD_CV_FilterDropdownHiding")]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelDropDownEventArgs")]
		[DefaultValue("")]
		[SwitchToDesignView(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor))]
		public string FilterDropdownHiding
		{
			get { return GetProperty(FilterDropdownHidingID); }
			set { SetProperty(FilterDropdownHidingID, value); }
		}

		/// <summary>
		/// Gets or sets the script to execute when a filter dropdown has just been closed.
		/// </summary>
		/// <remarks>
		/// the sender argument is the WebDataGrid control itself. 
		/// </remarks>
		/// <value>
		/// The <see cref="System.String"></see> value of the script to execute.
		/// </value>
		[LocalizedDescription("LD_CV_FilterDropdownHidden")]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.DropDownEventArgs")]
		[DefaultValue("")]
		[SwitchToDesignView(true)]
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",
			typeof(System.Drawing.Design.UITypeEditor))]
		public string FilterDropdownHidden
		{
			get { return GetProperty(FilterDropdownHiddenID); }
			set { SetProperty(FilterDropdownHiddenID, value); }
		}
		#endregion

		#region Client PostBack action

		/// <summary>
		/// Only DataFiltering forces a round trip, since applying a filter needs the server to
		/// rebuild the rows; every other event keeps whatever postback behaviour the base class
		/// gives it.
		/// </summary>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
			if (indexOfClientEventName == DataFilteringID)
			{
				// The choice follows the grid's EnableAjax setting at the time of the call: true
				// gives an asynchronous callback, false gives a full page postback.
				if (this.Filtering.Grid.EnableAjax)
				{
					return AutoPostBackFlag.Async;
				}
				else
				{
					return AutoPostBackFlag.On;
				}
			}
			// Indices outside the filtering request, including the drop-down and column-added
			// events, fall through to the base rules.
			return base.PostBackAction(indexOfClientEventName);
		}

		#endregion

		#endregion
	}

	#endregion

	#region FilteringEventArgs

    /// <summary>
    /// Provides data for the ApplyingFilter event.
    /// </summary>
	public class FilteringEventArgs : EventArgs
	{
        /// <summary>
        /// Holds the reference passed in and never copies it, so handlers see the same
        /// ColumnFilters instance the grid will use.
        /// </summary>
        private ColumnFilters _columnFilters;
        /// <summary>
        /// Defaults to false, so the filter is applied unless a handler sets Cancel to true.
        /// </summary>
        private bool _cancel;

        /// <summary>
        /// Create a new instance of the FilteringEventArgs Type.
        /// </summary>
        /// <param name="columnFilters">The definition of the specified column.</param>
        public FilteringEventArgs(ColumnFilters columnFilters)
		{
			// No null check is made; a null argument is stored as is and returned by
			// ColumnFilters.
			_columnFilters = columnFilters;
		}

        /// <summary>
        /// Gets information relative to the current status of the ColumnFilters associated to a Column.
        /// </summary>
        public Infragistics.Web.UI.GridControls.ColumnFilters ColumnFilters
        {
            get { return _columnFilters; }
        }


        /// <summary>
        /// Gets or sets a value indicating whether the event should be discarded.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
            }
        }
	}

    /// <summary>
    /// Provides data for the AppliedFilter event.
    /// </summary>
    public class FilteredEventArgs : EventArgs
    {
        /// <summary>
        /// Read-only after construction, because the filter has already been applied by the time
        /// this notification is raised.
        /// </summary>
        private ColumnFilters _columnFilters;

        /// <summary>
        /// Create a new instance of the FilteredEventArgs Type.
        /// </summary>
        /// <param name="columnFilters">The definition of the specified column.</param>
        public FilteredEventArgs(ColumnFilters columnFilters)
        {
            // Stored as given, including null, with no copy made.
            _columnFilters = columnFilters;
        }

        /// <summary>
        /// Gets information relative to the current status of the ColumnFilters associated to a Column.
        /// </summary>
        public Infragistics.Web.UI.GridControls.ColumnFilters ColumnFilters
        {
            get { return _columnFilters; }
        }
    }


    #endregion
}
