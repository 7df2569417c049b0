/*
 * Supplies the WebNavBar smart-tag panel with a header and three editable entries: GridID,
 * Position and Theme. The constructor captures the component's property descriptors, and the
 * public properties read and write through them, so edits made in the panel reach the nav bar the
 * same way property-grid edits do.
 */
namespace Infragistics.WebUI.WebNavBar.Design
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using Infragistics.WebUI.Design;
    using System.Resources;
    using System.Reflection;

    
    internal class WebNavBarActionList : DesignerBaseDesignerActionList
    {
        private PropertyDescriptor propGridID;
        private PropertyDescriptor propPosition;
        private PropertyDescriptor propTheme;
        private WebNavBar navbar;

        public WebNavBarActionList(IComponent component, EventHandler onQuickDesignClick) : base(component, onQuickDesignClick)
        {
            // For any other component the descriptors and navbar stay null, so the accessors below
            // must not be used then.
            if ((component != null) && (component is WebNavBar))
            {
                navbar = (WebNavBar)component; 
                // Descriptors are fetched once and reused, so each panel edit avoids a fresh
                // property lookup.
                propGridID = TypeDescriptor.GetProperties(navbar)["GridID"];
                propPosition = TypeDescriptor.GetProperties(navbar)["Position"];
                propTheme = TypeDescriptor.GetProperties(navbar)["Theme"];
            }
        }
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            // The base items are added first, so these entries appear after them.
            DesignerActionItemCollection coll = base.GetSortedActionItems();
			coll.Add(new DesignerActionHeaderItem(SR.GetString("SmartTag_WebNavBarProperties")));
			// The first argument must match a public property name on this class, because the
			// designer reads and writes the value through that property.
			coll.Add(new DesignerActionPropertyItem("GridID", "GridID", "Properties", SR.GetString("SmartTag_ToolTip_GridID")));
			coll.Add(new DesignerActionPropertyItem("Position", "Position","Properties", SR.GetString("SmartTag_ToolTip_Position")));
			coll.Add(new DesignerActionPropertyItem("Theme", "Theme", "Properties", SR.GetString("SmartTag_ToolTip_Theme")));

            return coll;
        }

        public NavBarTheme Theme
        {
            // The cast requires the Theme property of the nav bar to hold a NavBarTheme value.
            get { return (NavBarTheme)propTheme.GetValue(this.navbar); }
            set { propTheme.SetValue(this.navbar, value); }
        }

        public NavBarPosition Position
        {
            get { return (NavBarPosition)propPosition.GetValue(this.navbar); }
            set { propPosition.SetValue(this.navbar, value); }
        }

        public string GridID
        {
            get { return (string)propGridID.GetValue(this.navbar); }
            set { propGridID.SetValue(this.navbar, value); }
        }


    }
}
