/*
 * Exposes the client-side handler names for the grid's cell activation events as string
 * properties, stored by integer ID in the base event collection. The constructor adds the local
 * names to the base list and keeps the Activation behavior so the class can reach its grid and its
 * postback flags. PostBackAction then decides, for each event index, whether firing that event
 * posts back and whether it does so synchronously or asynchronously.
 */
using System.ComponentModel;
using System.Web.UI;
using System.ComponentModel.Design;


namespace Infragistics.Web.UI.GridControls
{
    public class ActivationClientEvents : GridControls.BehaviorClientEventsBase
    {
        #region Private variables
        /// <summary>
        /// Source of both the owning grid and the AutoPostBackFlags read in PostBackAction; it must
        /// be non-null before Grid or PostBackAction is used.
        /// </summary>
        private GridControls.Activation _activation;
        #endregion // Private variables

        #region Constants

        /// <summary>
        /// IDs 3 and 4 index into the combined name list, so the entries of _namesLocal must stay
        /// in the same order: ActiveCellChanging first, then ActiveCellChanged.
        /// </summary>
        private const int ActiveCellChangingID = 3;
        private const int ActiveCellChangedID = 4;

        // Include the following in the bounds of the WhatID's
        // It's used to match the property index to its name               
        //
        private static string[] _namesLocal = new string[] {
            "ActiveCellChanging",
            "ActiveCellChanged"};

        private const int NumberOfPropertiesLocal = 2;

        /// <summary>
        /// Total of this class's properties and the base class's, exposed to subclasses as a
        /// protected constant.
        /// </summary>
        protected const int NumberOfProperties = NumberOfPropertiesLocal + GridControls.BehaviorClientEventsBase.NumberOfProperties;
        #endregion //Constants

        #region Constructor
        public ActivationClientEvents(GridControls.WebDataGrid owner, GridControls.Activation activation, bool trackViewState)
            : base(owner, trackViewState)
        {
            // Adds the local event names to the base list that matches each property index to its
            // name.
            this.AddNames(_namesLocal);
            _activation = activation;
        }
        #endregion //Constructor

        #region Properties

        #region Public Properties

        #region Private Properties

        private GridControls.WebDataGrid Grid
        {
            // Reaches the grid through the Activation behavior rather than keeping its own
            // reference.
            get { return this._activation.Grid; }
        }

        #endregion //Private Properties

        #region ActiveCellChanging
        [DefaultValue(""), NotifyParentProperty(true)]
        [LocalizedDescription("LD_CV_ActiveCellChanging")]
        [Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ActiveCellChangingEventArgs")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, " + Infragistics.Shared.AssemblyRef.WebDesign, typeof(System.Drawing.Design.UITypeEditor))]
        [Framework.SwitchToDesignView(true)]
        public string ActiveCellChanging
        {
            get { return this.GetProperty(ActivationClientEvents.ActiveCellChangingID); }
            set { this.SetProperty(ActivationClientEvents.ActiveCellChangingID, value); }
        }
        #endregion //ActiveCellChanging

        #region ActiveCellChanged

        [Framework.SwitchToDesignView(true)]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, " + Infragistics.Shared.AssemblyRef.WebDesign, typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_CV_ActiveCellChanged")]
        [Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ActiveCellChangedEventArgs")]

        [DefaultValue(""), NotifyParentProperty(true)]
        public string ActiveCellChanged
        {
            get { return this.GetProperty(ActivationClientEvents.ActiveCellChangedID); }
            set { this.SetProperty(ActivationClientEvents.ActiveCellChangedID, value); }
        }

        #endregion //ActiveCellChanged

        #endregion //Public Properties

        #endregion //Properties

        #region Methods

        #region Protected / Internal Methods

        #region PostBackAction
        protected override Framework.AutoPostBackFlag PostBackAction( int indexOfClientEventName )
        {
            // Only ActiveCellChanged is decided here; ActiveCellChanging and every other index
            // fall through to the base class.
            switch ( indexOfClientEventName )
            {
                case ActivationClientEvents.ActiveCellChangedID:
                    // With the ActiveCellChanged flag off there is no postback. With the flag on,
                    // a grid whose EnableAjax is true gets Async, and any other grid gets a full
                    // On postback.
                    if ( !this._activation.AutoPostBackFlags.ActiveCellChanged )
                        return Framework.AutoPostBackFlag.Off;

                    return this.Grid.EnableAjax ?
                        Framework.AutoPostBackFlag.Async :
                        Framework.AutoPostBackFlag.On;
            }

            return base.PostBackAction( indexOfClientEventName );
        }
        #endregion //PostBackAction

        #endregion //Protected / Internal Methods

        #endregion //Methods
    }
}
