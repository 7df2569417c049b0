namespace Infragistics.WebUI.WebNavBar.Design
{
    using System;
	using System.Drawing.Design;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    /// <summary>
	/// This UI editor will be used to change the Theme property value for the WebNavBar control.
	/// </summary>
	public class ThemeUIEditor : UITypeEditor
	{
		private ListBox themeNames;
		private ToolTip tt;
		private System.Windows.Forms.Design.IWindowsFormsEditorService edSvc;
        private ITypeDescriptorContext context;
        
		public ThemeUIEditor()
		{
			themeNames = new ListBox();
			themeNames.BorderStyle = BorderStyle.None;
			tt = new ToolTip();

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Without a property context no drop-down is offered, so EditValue is not reached from
            // the grid.
            if (context == null || context.PropertyDescriptor == null)
            {
                return UITypeEditorEditStyle.None;
            }

            return UITypeEditorEditStyle.DropDown;
        }
        public override object EditValue(
            System.ComponentModel.ITypeDescriptorContext context,
            IServiceProvider provider,
            object currentValue)
        {
            this.context = context;
            edSvc = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService))
                as System.Windows.Forms.Design.IWindowsFormsEditorService;
            if (edSvc == null)
                return currentValue;

            // Clear the list box
            themeNames.Items.Clear();

            // Listed in reverse declaration order. Names are shown up to their first underscore
            // plus " (Embedded)", so e.g. "Blue_Embedded" appears as "Blue (Embedded)".
            string[] enumValues = Enum.GetNames(typeof(NavBarTheme));

            // Add the embedded themes first since the "_Embedded" text adds uneccessary
            // text to the list.
            int embeddedIndex, i;
            for (i = enumValues.Length - 1; i >= 0; i--)
            {
                embeddedIndex = enumValues[i].IndexOf('_');
                if (embeddedIndex >= 0)
                {
                    enumValues[i] = enumValues[i].Substring(0, embeddedIndex) + " (Embedded)";
                }
                themeNames.Items.Add(enumValues[i]);
            }

            // Set the height of the list box to resize properly for the entire list.
			themeNames.Height = themeNames.ItemHeight * themeNames.Items.Count;

			// Add the Click event handler for when a Theme is selected.
			themeNames.Click += new EventHandler(ListBox_Click);
			// Handlers are added on every EditValue call and never removed, so each open adds
			// another subscription to the reused list box.
			themeNames.MouseMove += new MouseEventHandler(ListBox_MouseMove);

            // Display the list box
            edSvc.DropDownControl(themeNames);

            // Closing without a click leaves SelectedItem as before, so the value returned may be
            // the last pick rather than the current one.
            string result = themeNames.SelectedItem != null ? themeNames.SelectedItem.ToString() : null;
            if (result != null && result.Length > 0)
            {
                // enum doesn't allow spaces so the embedded text will substitute the space for an underscore.
				result = result.Replace(" (Embedded)", "_Embedded");

                // Enum.Parse throws ArgumentException for an unknown name, and only
                // FormatException is caught here.
                try
                {
                    // Parse the string to get the enum value selected from the list
                    currentValue = (NavBarTheme)Enum.Parse(typeof(NavBarTheme), result, true);
                }
                catch (FormatException) {}
            }

            return currentValue;
        }

		// This event is used to specify which theme is chosen from the ListBox
		private void ListBox_Click(object sender, EventArgs e)
		{
			if (edSvc != null)
			{
				// Clears the hover tip so it does not stay on screen after the drop-down closes.
				tt.SetToolTip(this.themeNames, string.Empty);
				edSvc.CloseDropDown();			
			}
		}

		// Event handler to display the tooltip of the theme while hovering over the item in the list.
		private void ListBox_MouseMove(object sender, MouseEventArgs e)
		{
			// IndexFromPoint returns -1 below the last item, so the tip is left as it was.
			int index = themeNames.IndexFromPoint(new System.Drawing.Point(e.X, e.Y));
			if (index >= 0)
				tt.SetToolTip(this.themeNames, themeNames.Items[index].ToString());
		}
	}
}
