#region Using directives

using System;
using System.Text;
using System.Web;
using System.ComponentModel;
using System.Security.Permissions;
using System.Web.UI;

using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Shared;

#endregion // Using directives

namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>
    /// Holds names used to locate the calendar's client script and type; the values are matched as
    /// exact strings.
    /// </summary>
    internal class CalendarAssemblyRef
    {
        internal const string CalendarTypeName = "Infragistics.Web.UI.WebMonthCalendar";

        internal const string CalendarBehavior = "igCalendar.js";
        internal const string CalendarFolder = "Infragistics.Web.UI.EditorControls.WebMonthCalendar.js";
        /// <summary>
        /// This folder name differs from CalendarFolder only by its suffix; both must name the same
        /// script resources.
        /// </summary>
        internal const string CalendarFolder_release = "Infragistics.Web.UI.EditorControls.WebMonthCalendar.js_obf";

        public CalendarAssemblyRef()
        {
        }
    }

    #region CalendarAutoPostBackFlags Class

    /// <summary>
    /// Provides access to the default settings for automatic postbacks on the Framework server control (i.e.- when the Framework server control's ClientEvents are set to Server within the script that is automatically rendered for a postback).
    /// </summary>
    public class CalendarAutoPostBackFlags : Infragistics.Web.UI.Framework.ObjectBase
    {
        // Expose all the viewstate property id's
        // (for faster access to the Values collection)
        //
        private const string SelectionChangedID = "A";
        /// <summary>
        /// These one-letter keys identify entries in persisted state; renaming or reusing one would
        /// mismatch state saved by an earlier request.
        /// </summary>
        private const string VisibleMonthChangedID = "B";

        #region Constructor
        /// <summary>
        /// Creates a new CalendarAutoPostBackFlags instance to track the default settings for automatic postbacks between the WebMonthCalendar client control and server control.
        /// </summary>
        /// <param name="trackViewState">Indicates whether to enable viewstate tracking or not.</param>
        public CalendarAutoPostBackFlags( bool trackViewState )
            : base( trackViewState )
        {
        }
        #endregion // Constructor

        #region Properties

        #region SelectionChanged
        /// <summary>
        /// Gets/sets the autopostback flags for when the date in the control has changed.
        /// </summary>
        [NotifyParentProperty( true )]
        [DefaultValue( AutoPostBackFlag.Off )]
        [LocalizedDescription( "LD_CalendarAutoPostBackFlags_SelectionChanged" )]
        public AutoPostBackFlag SelectionChanged
        {
            get
            {
                // An unset entry falls back to Off, matching the DefaultValue attribute; the two
                // must stay equal or designer serialization and IsEmpty disagree.
                return ( AutoPostBackFlag )this.GetValue( SelectionChangedID, ( int )AutoPostBackFlag.Off );
            }
            set
            {
                // The enum is stored as int, so the getter must cast back; changing the stored
                // type would break values already held in page state.
                this.SetValue( SelectionChangedID, ( int )value );
            }
        }
        #endregion // SelectionChanged

        #region VisibleMonthChanged
        /// <summary>
        /// Gets/sets the autopostback flags for when the visible month of the control has changed.
        /// </summary>
        [DefaultValue( AutoPostBackFlag.Off )]
        [NotifyParentProperty( true )]
        [LocalizedDescription( "LD_CalendarAutoPostBackFlags_VisibleMonthChanged" )]
        public AutoPostBackFlag VisibleMonthChanged
        {
            get
            {
                return ( AutoPostBackFlag )this.GetValue( VisibleMonthChangedID, ( int )AutoPostBackFlag.Off );
            }
            set
            {
                this.SetValue( VisibleMonthChangedID, ( int )value );
            }
        }
        #endregion // VisibleMonthChanged

        #endregion // Properties

        #region Base Class Overrides

        #region IsEmpty
        /// <summary>
        /// Gets a value indicating if any of the properties have been set. 
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                // IsEmpty compares against Off rather than checking whether a value was stored, so
                // a property explicitly set to Off still counts as unset.
                return ( AutoPostBackFlag.Off == this.SelectionChanged
                && AutoPostBackFlag.Off == this.VisibleMonthChanged );
            }
        }
        #endregion // IsEmpty

        #region ToString
        /// <summary>
        /// Generates a useful string representation of the current CalendarAutoPostBackFlags.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that summarizes the current CalendarAutoPostBackFlags, or an empty string when no property has been set.</returns>
        public override string ToString()
        {
            // An empty string here signals that the object has nothing to show, so it stays blank
            // when both flags are Off.
            if ( this.IsEmpty )
                return string.Empty;

            // Any non-default setting yields the same fixed localized text; the actual flag values
            // are not included.
            string resStr = SR.GetString( "LD_HasData" );
            return resStr;
        }
        #endregion // ToString

        #endregion // Base Class Overrides
    }
    #endregion // CalendarAutoPostBackFlags Class
}
