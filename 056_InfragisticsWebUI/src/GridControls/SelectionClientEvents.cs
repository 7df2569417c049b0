/*
 * Exposes six client-side handler settings for grid selection: a changing and a changed event each
 * for rows, cells and columns. Each is a string property stored under a numeric ID through the
 * base class's GetProperty and SetProperty. The constructor registers the local event names with
 * AddNames and keeps the Selection, which supplies both the grid and the auto-postback flags.
 * PostBackAction then decides, for the three changed events only, whether raising one on the
 * client posts back: not at all when the matching flag is false, a full postback when the grid's
 * EnableAjax is false, and an async one otherwise.
 */
using System;
using Infragistics.Web.UI.Framework;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Drawing.Design;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>
    /// A Class defining the Client Side Events for the WebDataGrid
    /// </summary>
    public class SelectionClientEvents : ClientEventsBase
    {
        /// <summary>
        /// IDs 1 to 6 key the stored handler strings and are compared in PostBackAction; they
        /// follow the same order as the names in _namesLocal.
        /// </summary>
        private const int RowSelectionChangingID = 1;
        private const int RowSelectionChangedID = 2;
        private const int CellSelectionChangingID = 3;
        private const int CellSelectionChangedID = 4;
        private const int ColumnSelectionChangingID = 5;
        private const int ColumnSelectionChangedID = 6;
        /// <summary>
        /// Six local events, one per ID above; the NumberOfProperties constant below adds one to
        /// this and, through new, hides the base member of that name.
        /// </summary>
        private const int NumberOfPropertiesLocal = 6;

        // The number of client events in this class 
        // and all its base classes
        // Properties do not count, just base classes
        // for example SelectionClientEvents and WebDataGridClientEvents
        protected new const int NumberOfProperties =
            NumberOfPropertiesLocal + 1;

        /// <summary>
        /// Set only by the constructor; Grid and PostBackAction both dereference it, so a null
        /// selection makes them throw NullReferenceException.
        /// </summary>
        private Selection _selection = null;

        /// <summary>
        /// The base constructor runs first with the owner and trackViewState, and the six local
        /// names are then registered before the selection is stored.
        /// </summary>
        public SelectionClientEvents(WebDataGrid owner, Selection selection, bool trackViewState)
            : base(owner, trackViewState)
        {
            AddNames(_namesLocal);
            _selection = selection;
        }

        /// <summary>
        /// Reached through the selection rather than the owner argument, which this class does not
        /// keep.
        /// </summary>
        private WebDataGrid Grid
        {
            get
            {
                return _selection.Grid;
            }
        }

        /// <summary>
        /// Every event property carries the same attribute set: a client-side event editor, a
        /// localized description key, the client signature of a grid sender plus typed event args,
        /// and an empty default.
        /// </summary>
        [
        Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
        SwitchToDesignView(true),
        LocalizedDescription("LD_CV_RowSelectionChanging"),
        NotifyParentProperty(true),
        ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowSelectionChangingEventArgs"),
        DefaultValue("")
        ]
        public string RowSelectionChanging
        {
            get
            {
                // The value is the client handler text stored under this ID; setting it goes
                // through the base class under the same ID.
                return GetProperty(RowSelectionChangingID);
            }
            set
            {
                SetProperty(RowSelectionChangingID, value);
            }
        }

        [
        Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
        SwitchToDesignView(true),
        LocalizedDescription("LD_CV_RowSelectionChanged"),
        NotifyParentProperty(true),
        ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.RowSelectionChangedEventArgs"),
        DefaultValue("")
        ]
        public string RowSelectionChanged
        {
            get
            {
                return GetProperty(RowSelectionChangedID);
            }
            set
            {
                SetProperty(RowSelectionChangedID, value);
            }
        }

        [
        Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
        SwitchToDesignView(true),
        LocalizedDescription("LD_CV_CellSelectionChanging"),
        NotifyParentProperty(true),
        ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CellSelectionChangingEventArgs"),
        DefaultValue("")
        ]
        public string CellSelectionChanging
        {
            get
            {
                return GetProperty(CellSelectionChangingID);
            }
            set
            {
                SetProperty(CellSelectionChangingID, value);
            }
        }

        [
        Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
        SwitchToDesignView(true),
        LocalizedDescription("LD_CV_CellSelectionChanged"),
        NotifyParentProperty(true),
        ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CellSelectionChangedEventArgs"),
        DefaultValue("")
        ]
        public string CellSelectionChanged
        {
            get
            {
                return GetProperty(CellSelectionChangedID);
            }
            set
            {
                SetProperty(CellSelectionChangedID, value);
            }
        }

        [
        Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
        SwitchToDesignView(true),
        LocalizedDescription("LD_CV_ColumnSelectionChanging"),
        NotifyParentProperty(true),
        ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ColumnSelectionChangingEventArgs"),
        DefaultValue("")
        ]
        public string ColumnSelectionChanging
        {
            get
            {
                return GetProperty(ColumnSelectionChangingID);
            }
            set
            {
                SetProperty(ColumnSelectionChangingID, value);
            }
        }

        [
        Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
        SwitchToDesignView(true),
        LocalizedDescription("LD_CV_ColumnSelectionChanged"),
        NotifyParentProperty(true),
        ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ColumnSelectionChangedEventArgs"),
        DefaultValue("")
        ]
        public string ColumnSelectionChanged
        {
            get
            {
                return GetProperty(ColumnSelectionChangedID);
            }
            set
            {
                SetProperty(ColumnSelectionChangedID, value);
            }
        }

		/// <summary>
		/// Returns the Post Back Action for the given EventName
		/// </summary>
		/// <param name="indexOfClientEventName">The index of the event name being tested.</param>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{		
			// For example, with AutoPostBackFlags.CellSelectionChanged true and EnableAjax false
			// this returns On; with EnableAjax true it returns Async; with the flag false it
			// returns Off whatever EnableAjax is.
			if (indexOfClientEventName == CellSelectionChangedID)
			{
                if (!this._selection.AutoPostBackFlags.CellSelectionChanged)
                {
                    return AutoPostBackFlag.Off;
                }

				return !this.Grid.EnableAjax ? AutoPostBackFlag.On : AutoPostBackFlag.Async;
			}
            else if (indexOfClientEventName == ColumnSelectionChangedID)
            {
                // Same three-way choice as the cell case, driven by the column flag.
                if (!this._selection.AutoPostBackFlags.ColumnSelectionChanged)
                {
                    return AutoPostBackFlag.Off;
                }

                return !this.Grid.EnableAjax ? AutoPostBackFlag.On : AutoPostBackFlag.Async;
            }
            else if (indexOfClientEventName == RowSelectionChangedID)
            {
                // Same three-way choice, driven by the row flag.
                if (!this._selection.AutoPostBackFlags.RowSelectionChanged)
                {
                    return AutoPostBackFlag.Off;
                }

                return !this.Grid.EnableAjax ? AutoPostBackFlag.On : AutoPostBackFlag.Async;
            }

			// Any other index, including the three changing events (IDs 1, 3 and 5), gets whatever
			// the base class decides.
			return base.PostBackAction(indexOfClientEventName);
		}

        /// <summary>
        /// Static and shared by all instances; the entries run in ID order, so RowSelectionChanging
        /// pairs with ID 1 and ColumnSelectionChanged with ID 6.
        /// </summary>
        private static string[] _namesLocal = new string[]{
            "RowSelectionChanging",
            "RowSelectionChanged",
            "CellSelectionChanging",
            "CellSelectionChanged",
            "ColumnSelectionChanging",
            "ColumnSelectionChanged"
        };

    }
}
