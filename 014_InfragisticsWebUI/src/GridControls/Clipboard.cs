using System;
using System.Web.UI;
using System.Collections.Generic;
using Infragistics.Web.UI.Framework;
using System.Drawing.Design;
using System.ComponentModel;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>
    /// Specifies the copy mode for the WebDataGrid.
    /// </summary>
    public enum CopyMode
    {
        /// <summary>
        /// Represents inherited settings from the parent object
        /// </summary>
        Inherit,
        /// <summary>
        /// Copy mode is enabled on the client.
        /// </summary>
        Enabled,
        /// <summary>
        /// Copy mode is disabled on the client.
        /// </summary>
        Disabled
    }

    /// <summary>
    /// Specifies the cut mode for the WebDataGrid.
    /// </summary>
    public enum CutMode
    {
        /// <summary>
        /// Represents inherited settings from the parent object
        /// </summary>
        Inherit,
        /// <summary>
        /// Cut mode is enabled on the client.
        /// </summary>
        Enabled,
        /// <summary>
        /// Cut mode is disabled on the client.
        /// </summary>
        Disabled
    }

    /// <summary>
    /// Specifies the paste mode for the <see cref="Clipboard"/> behavior.
    /// </summary>
    public enum PasteMode
    {
        /// <summary>
        /// Represents inherited settings from the parent object 
        /// </summary>
        Inherit,
        /// <summary>
        /// Paste is permitted on the client.
        /// </summary>
        Client,
        /// <summary>
        /// Paste is prevented.
        /// </summary>
        Disabled,
        /// <summary>
        /// Paste is permitted on the server.
        /// </summary>
        Server
    }

	/// <summary>
	/// Represents a behavior controlling the clipboard copy/cut operations for the WebDataGrid.
	/// </summary>
	[LocalizedDisplayName("BHVR_Clipboard")]
    [LocalizedDescription("BHVRD_Clipboard")]
	[BandLevelSupport(false)]
	public class Clipboard : GridBehavior
	{
		#region Member Variables
        /// <summary>
        /// Returned by Name, so the behavior is found in the GridBehaviors collection under this
        /// key.
        /// </summary>
        internal const string BehaviorName = "Clipboard";

        /// <summary>
        /// Short state keys for the three mode properties; each key must stay distinct, or two
        /// modes would share one stored value.
        /// </summary>
        private const string COPYMODE = "P0";
        private const string CUTMODE = "P1";
        private const string PASTEMODE = "P2";

		#endregion // Member Variables

		#region Base class overrides

        /// <summary>
        /// Returns the name used to retractively access the GridBehavior through the <see cref="GridBehaviors"/> collection.
        /// </summary>
        public override string Name { get { return Clipboard.BehaviorName; } }

        /// <summary>
        /// Called when this Behavior is loaded.
        /// </summary>
        protected override void OnLoad() { 
        }

        /// <summary>
        /// Called when this Behavior is unloaded.
        /// </summary>
        protected override void OnUnload() {
        }

		/// <summary>
		/// Reports how many property slots this behavior declares to the base class.
		/// </summary>
		protected override int PropCount
		{
			get { return 1; }
		}
		#endregion // Base class overrides
		#region Public Properties

        /// <summary>
        /// Gets/sets the CopyMode for the WebDataGrid.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WDG_C_CopyMode")]
        [DefaultValue(CopyMode.Enabled)]
        [NotifyParentProperty(true)]
        public CopyMode CopyMode
        {
            // Falls back to Enabled when nothing is stored, which matches the DefaultValue
            // attribute, so the designer does not persist the default.
            get
            {
                return (CopyMode)this.GetValue(COPYMODE, (int)CopyMode.Enabled);
            }
            set
            {
                // Stored as an int under COPYMODE; the getter casts it back, so the enum member
                // order must stay stable.
                this.SetValue(COPYMODE, (int)value);
            }
        }

        /// <summary>
        /// Gets/sets the CutMode for the WebDataGrid.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(CutMode.Enabled)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WDG_C_CutMode")]
        public CutMode CutMode
        {
            get
            {
                // Falls back to Enabled when unset, in step with the DefaultValue attribute above.
                return (CutMode)this.GetValue(CUTMODE, (int)CutMode.Enabled);
            }
            set
            {
                // Stored as an int, so reordering CutMode members would change how saved values
                // are read back.
                this.SetValue(CUTMODE, (int)value);
            }
        }

        /// <summary>
        /// Gets/sets the PasteMode for the WebDataGrid.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(PasteMode.Client)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_WDG_C_PasteMode")]
        public PasteMode PasteMode
        {
            get
            {
                // Falls back to Client when unset, which matches DefaultValue(PasteMode.Client).
                return (PasteMode)this.GetValue(PASTEMODE, (int)PasteMode.Client);
            }
            set
            {
                // Stored as an int, so the position of Server after Disabled in PasteMode must not
                // change.
                this.SetValue(PASTEMODE, (int)value);
            }
        }

		#endregion //Public Properties
        #region Client Properties

        /// <summary>
        /// Prepares control properties for rendering. Called by the rendering special renderer.
        /// </summary>
        protected override void SaveClientProperties()
        {
            // Adds nothing of its own; the mode values reach the client through the base class.
            base.SaveClientProperties();

        }

        #endregion // Client Properties

        #region Script Registration

        /// <summary>
        /// Registers the client-side javascript libraries for the behavior.
        /// </summary>
        /// <param name="scriptReferences">A list of script references.</param>
        protected override void RegisterScripts(List<ScriptReference> scriptReferences)
        {
            base.RegisterScripts(scriptReferences);
            // The base scripts are added first, so the clipboard script comes after the grid
            // scripts in the list.
            scriptReferences.Add(ControlRunBot.ResolveScriptReference("Infragistics.Web.UI.GridControls.WebDataGrid.js", "Infragistics.Web.UI.GridControls.WebDataGrid.js_obf", WebDataGridAssemblyRefPreview.WebDataGridClipboardScript));
        }

        #endregion // Script Registration

        #region ClipboardClientEvents
        /// <summary>
        /// Gets the object representing the ClipboardClientEvents.
        /// </summary>
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_P_ClientEvents")]
        [LocalizedCategory("LC_Behavior")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public ClipboardClientEvents ClipboardClientEvents
        {
            // Returns null if the base ClientEvents object is not a ClipboardClientEvents;
            // CreateClientEvents below makes sure it is.
            get { return this.ClientEvents as ClipboardClientEvents; }
        }

        /// <summary>
        /// Creates an instance of the Grid ClientEvent object.
        /// </summary>
        /// <returns>The overridden object of class WebGridClientEvents.</returns>
        protected override ClientEventsBase CreateClientEvents()
        {
            // Always tracks view state, so event handler names set at run time survive postbacks.
            return new ClipboardClientEvents(this.Grid, true);
        }
        #endregion ClipboardClientEvents
        #region CopyTo

        /// <summary>
        /// Copies this controls properties into the specified control (used by the VS designer experience)
        /// </summary>
        /// <param name="obj"></param>
        public override void CopyTo(ObjectBase obj)
        {
            base.CopyTo(obj);

            // The cast throws InvalidCastException when obj is not a Clipboard.
            Clipboard c = (Clipboard)obj;
        }
        #endregion // CopyTo

    }
    /// <summary>
    /// Represents the client events on the <see cref="Clipboard"/> Behavior.
    /// </summary>
    public class ClipboardClientEvents : BehaviorClientEventsBase
    {
        /// <summary>
        /// The order must match the ID constants below: Copying is 3 and Pasted is 8, each name one
        /// step after the last.
        /// </summary>
        private static string[] _namesLocal = {
												  "Copying",
                                                  "Copied",
                                                  "Cutting",
                                                  "Cut",
                                                  "Pasting",
                                                  "Pasted"
                                              };
        /// <summary>
        /// The IDs are consecutive and start at 3; changing one without moving its name in
        /// _namesLocal links a handler to the wrong event.
        /// </summary>
        private const int CopyingID = 3;
        private const int CopiedID = 4;
        private const int CuttingID = 5;
        private const int CutID = 6;
        private const int PastingID = 7;
        private const int PastedID = 8;

        /// <summary>
        /// Must equal the number of entries in _namesLocal (6) so that NumberOfProperties covers
        /// every event slot.
        /// </summary>
        private const int NumberOfPropertiesLocal = 6;
        // Increment NumberOfProperties if you add more properties
        /// <summary>
        /// The number of properties in this class
        /// </summary>
        protected const int NumberOfProperties = BehaviorClientEventsBase.NumberOfProperties + NumberOfPropertiesLocal;

        /// <summary>
        /// Initializes a new instance of <see cref="ClipboardClientEvents"/>
        /// </summary>
        /// <param name="owner">The control that owns this object</param>
        /// <param name="trackViewState">Indicates whether or not the object is tracking its state</param>
        public ClipboardClientEvents(WebDataGrid owner, bool trackViewState)
            : base((WebControl)owner, trackViewState)
        {
            // Adds the local names after those of the base class, which is why the local IDs do
            // not start at zero.
            AddNames(_namesLocal);
        }

        /// <summary>
        /// Client side event that is raised when text has been copied from the grid.
        /// Function takes two parameters; the first parameter will be the WebDataGrid object that raised 
        /// the event and the second parameter will be an event object which exposes the following properties:
        /// <ul>
        ///  <li>text</li>
        ///  <li>rows</li>
        ///  <li>cells</li>
        /// </ul>
        /// </summary>
        [LocalizedDescription("LD_WDG_BHVR_C_Copied")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Infragistics4.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ClipboardEventArgs")]
        public string Copied
        {
            get
            {
                // Holds the name of the client function, not script text; it is empty when no
                // handler is set.
                return GetProperty(CopiedID);
            }
            set
            {
                SetProperty(CopiedID, value);
            }
        }


        /// <summary>
        /// Client side event that is raised when text is being copied from the grid.
        /// Function takes two parameters; the first parameter will be the WebDataGrid object that raised 
        /// the event and the second parameter will be an event object which exposes the following properties:
        /// <ul>
        ///  <li>text</li>
        ///  <li>rows</li>
        ///  <li>cells</li>
        /// </ul>
        /// </summary>
        [LocalizedDescription("LD_WDG_BHVR_C_Copying")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Infragistics4.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ClipboardEventArgs")]
        public string Copying
        {
            get
            {
                // Copying fires before Copied, so a handler here sees the copy before it takes
                // place.
                return GetProperty(CopyingID);
            }
            set
            {
                SetProperty(CopyingID, value);
            }
        }

        /// <summary>
        /// Client side event that is raised when the text is being cut from the grid.
        /// Function takes two parameters; the first parameter will be the WebDataGrid object that raised 
        /// the event and the second parameter will be an event object which exposes the following properties:
        /// <ul>
        ///  <li>text</li>
        ///  <li>rows</li>
        ///  <li>cells</li>
        /// </ul>
        /// </summary>
        [LocalizedDescription("LD_WDG_BHVR_C_Cutting")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Infragistics4.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ClipboardEventArgs")]
        public string Cutting
        {
            get
            {
                // Cutting fires before Cut, in the same way as Copying comes before Copied.
                return GetProperty(CuttingID);
            }
            set
            {
                SetProperty(CuttingID, value);
            }
        }

        /// <summary>
        /// Client side event that is raised when text has been cut from the grid.
        /// Function takes two parameters; the first parameter will be the WebDataGrid object that raised 
        /// the event and the second parameter will be an event object which exposes the following properties:
        /// <ul>
        ///  <li>text</li>
        ///  <li>rows</li>
        ///  <li>cells</li>
        /// </ul>
        /// </summary>
        [LocalizedDescription("LD_WDG_BHVR_C_Cut")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Infragistics4.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ClipboardEventArgs")]
        public string Cut
        {
            get
            {
                return GetProperty(CutID);
            }
            set
            {
                SetProperty(CutID, value);
            }
        }


        /// <summary>
        /// Client side event that is raised when text is being pasted into the grid.
        /// Function takes two parameters; the first parameter will be the WebDataGrid object that raised 
        /// the event and the second parameter will be an event object which exposes the following properties:
        /// <ul>
        ///  <li>text</li>
        ///  <li>currentRow</li>
        ///  <li>currentCell</li>
        ///  <li>numRows</li>
        ///  <li>numCols</li>
        /// </ul>
        /// </summary>
        [LocalizedDescription("LD_WDG_BHVR_C_Pasting")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Infragistics4.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ClipboardEventArgs")]
        public string Pasting
        {
            get
            {
                // Pasting gets currentRow, currentCell, numRows and numCols, not the rows and
                // cells that the copy and cut events get.
                return GetProperty(PastingID);
            }
            set
            {
                SetProperty(PastingID, value);
            }
        }

        /// <summary>
        /// Client side event that is raised when text has been pasted into the grid.
        /// Function takes two parameters; the first parameter will be the WebDataGrid object that raised 
        /// the event and the second parameter will be an event object which exposes the following properties:
        /// <ul>
        ///  <li>text</li>
        ///  <li>currentRow</li>
        ///  <li>currentCell</li>
        ///  <li>numRows</li>
        ///  <li>numCols</li>
        /// </ul>
        /// </summary>
        [LocalizedDescription("LD_WDG_BHVR_C_Pasted")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Infragistics4.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [SwitchToDesignView(true)]
        [ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.ClipboardEventArgs")]
        public string Pasted
        {
            get
            {
                return GetProperty(PastedID);
            }
            set
            {
                SetProperty(PastedID, value);
            }
        }
    }
}
