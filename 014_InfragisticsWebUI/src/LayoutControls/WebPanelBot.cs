using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.LayoutControls
{
    /// <summary>
    /// This class acts as the server-callback manager to the <see cref="WebPanel"/> control.
    /// </summary>
    public class WebPanelBot : RunBot
    {

        #region Member Variables

        private WebPanel _webPanel;

        #endregion // Member Variables

        #region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="WebPanelBot"/> class.
		/// </summary>
		/// <param name="iControlMain">A reference to the WebPanel control.</param>
        public WebPanelBot(Infragistics.Web.UI.IControlMain iControlMain)
            : base(iControlMain)
        {
			// Stays null if the owner is not a WebPanel, and every override below uses _webPanel.
			_webPanel = iControlMain as WebPanel;
        }

        #endregion // Constructor
        #region Base Class Overrides

		/// <summary>
		/// Registers the client control script  for client side markup
		/// </summary>
		/// <param name="descriptor"></param>
        protected internal override void PopulateScriptDescriptor(ScriptBehaviorDescriptor descriptor)
        {
            base.PopulateScriptDescriptor(descriptor);

            // The client object gets the server control ID as its name.
            descriptor.Name = this.Control.ID;
            descriptor.Type = "Infragistics.Web.UI.WebPanel";          
        }

		/// <summary>
		/// Collection of script references
		/// </summary>
		/// <param name="scriptReferences"></param>
        protected override void RegisterScripts(List<ScriptReference> scriptReferences)
        {
			// The shared animation script is added before the panel script, so Fade animation code
			// is loaded first.
			scriptReferences.Add( this.ResolveScriptReference( "Infragistics.Web.UI.SharedScripts", "Infragistics.Web.UI.SharedScripts_obf", "igAnimation.js" ) );
			ScriptReference scriptReference = new ScriptReference( );
			// The panel script is read from this control's own assembly under
			// WebPanelAssemblyRef.WebPanelBehavior.
			scriptReference.Assembly = typeof( WebPanel ).Assembly.FullName;
			scriptReference.Name = WebPanelAssemblyRef.WebPanelBehavior;
			scriptReferences.Add( scriptReference );
        }

        /// <summary>
        /// Save all the client only proeprties.
        /// </summary>
        protected override void SaveClientProperties()
        {
            // Orientation is sent to the client under the key "o" as its int value.
            this.WriteClientOnlyProperty("o", (int)_webPanel.Orientation);
            base.SaveClientProperties();
        }

        /// <summary>
        /// Saves the client object properties to the collection.
        /// </summary>
        /// <param name="propertyObjectList">The collection that will contain the <see cref="ClientObject"/> objects.</param>
        protected override void SaveClientObjects(ArrayList propertyObjectList)
        {
            // The header is added ahead of the base objects, so its client properties go down with
            // the panel.
            propertyObjectList.Add(_webPanel.Header);
            base.SaveClientObjects(propertyObjectList);
        }

        /// <summary><see cref="RunBot.LoadPositionalProperty"/></summary>
        /// <param name="index">The positional property index</param>
        /// <param name="value">The deserialized value</param>
		protected override void LoadPositionalProperty(int index, object value)
		{
            // Posted Expanded values are queued, not handed to the base, so StateChanged can be
            // raised later in the postback cycle.
            if (index == (int)WebPanelProps.Expanded)
                this.EventList.Add(new Pair(WebPanelProps.Expanded, value));
			else
				base.LoadPositionalProperty(index, value);
		}

        /// <summary>
        /// Raises the events that were delayed until this point in the PostDataChanged cycle.
        /// </summary>
        protected override void RaisePostDataChangedEvent()
        {
            // Raises one StateChanged for each queued Expanded value, in the order the values
            // arrived.
            foreach (Pair pair in this.EventList)
            {
                if ((WebPanelProps)(pair.First) == WebPanelProps.Expanded)
                {
                    // Unboxes the posted value as a bool; any other type would throw
                    // InvalidCastException here.
                    _webPanel.OnStateChanged(new WebPanelStateChangedEventArgs((bool)(pair.Second)));
                }
                
            }

            base.RaisePostDataChangedEvent();
        }
        #endregion // Base Class Overrides    
		#region PropCount

		/// <summary>
		/// Gets the number of properties in this collection
		/// </summary>
		protected override int PropCount
		{
			// The property slot count used by the base class for this bot.
			get { return 6 + 1; }
		}

		#endregion // PropCount

		#region AppStyleInfo
		/// <summary>
		/// Enhanced Aikido Styling
		/// </summary>
		/// <returns></returns>
		protected override AppStyleInfo AppStyleInfo()
		{
			
			// Only the Control role has index 0; every other role is given -1.
			RoleInfo[] roleInfoList = new RoleInfo[] {
                                         new RoleInfo("Control", 0, null, 0),  
										 new RoleInfo("TopLeftCorner", -1, null, 0),
										 new RoleInfo("TopBorder", -1, null, 0),
										 new RoleInfo("TopRightCorner", -1, null, 0),										                 
										 new RoleInfo("LeftBorder", -1, null, 0),										
										 new RoleInfo("ContentArea", -1, null, 0),
										 new RoleInfo("Header", -1, null, 0),
										 new RoleInfo("RightBorder", -1, null, 0),
										 new RoleInfo("BottomLeftCorner", -1, null, 0),                        
										 new RoleInfo("BottomBorder", -1, null, 0),   
										 new RoleInfo("BottomRightCorner", -1, null, 0)};


			// The "igwp_" prefix, the css file and the role names together form the styling class
			// names.
			return new AppStyleInfo("Aikido WebPanel", "ig_webPanel.css", "igwp_", roleInfoList);
		}
		#endregion
	}
}
