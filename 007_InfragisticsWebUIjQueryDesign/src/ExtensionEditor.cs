/*
 * Drop-down property editor that lets a FileUploadExtension's value be picked from a fixed, sorted
 * list of file extensions. EditValue stores the descriptor context and editor service in fields,
 * builds the list box, and blocks in DropDownControl until the drop-down closes. The list box's
 * selection handler writes the chosen string straight to the instance's Extension property, raises
 * component-changed and closes the drop-down. EditValue then returns the selected item. The
 * handler depends on the fields set by EditValue, so it only works during an EditValue call.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.jQuery.Design
{
    public sealed class ExtensionEditor : UITypeEditor
    {
        private IWindowsFormsEditorService edSvc;
        private ITypeDescriptorContext context;
        FileUploadExtension extension;

        public ExtensionEditor()
            : base()
        {
        }

        /// <summary>
        /// value is cast to string, so a non-string value throws InvalidCastException. FillValues
        /// does not use it, so the current value is not preselected.
        /// </summary>
        private ListBox CreateListBox(ITypeDescriptorContext context, object value)
        {
            CursorEditorListBox cursorEditorListBox = new CursorEditorListBox(this);

            // Subscribed before filling; adding items does not select one, so the handler fires on
            // a user pick.
            cursorEditorListBox.SelectedValueChanged += OnSelectedValueChanged;

            // fill the list of values
            this.FillValues(cursorEditorListBox, context, (string)value);
            return cursorEditorListBox;
        }

        [ComVisible(false)]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // If any of these is null, no drop-down is shown and the incoming value is returned
            // unchanged.
            if (context != null && context.Instance != null && provider != null)
            {
                this.context = context;
                // An instance of another type leaves extension null. The handler then skips the
                // assignment but still raises component-changed.
                extension = context.Instance as FileUploadExtension;
                
                edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                if (edSvc != null)
                {
                    ListBox listBox = CreateListBox(context, value);
                    
                    // Blocks until CloseDropDown is called from the selection handler or the user
                    // dismisses the drop-down.
                    edSvc.DropDownControl(listBox);
                    
                    // If nothing was picked, SelectedItem is null and the value passed in is kept.
                    value = listBox.SelectedItem ?? value;
                }
            }

            return value;
        }

        private void FillValues(ListBox listBox, ITypeDescriptorContext context, string value)
        {
            // Entries have no leading dot. After Sort, which uses culture-aware string comparison,
            // "3gp" comes first and "yuv" last.
            List<string> featuredExtensions = new List<string>(){  
                    "exe",	
                    "app",	
                    "gif",	
                    "jpg",	
                    "jpeg",	
                    "png",	
                    "bmp",	
                    "yuv",	
                    "tif",	
                    "thm",	
                    "psd",	
                    "mp3",	
                    "wav",	
                    "mp4",	
                    "aac",	
                    "wma",	
                    "ra",	
                    "iff",	
                    "aif",	
                    "m3u",	
                    "mpa",	
                    "doc",	
                    "docx",	
                    "xls",	
                    "xlsx",	
                    "txt",	
                    "ppt",	
                    "pptx",	
                    "pdf",	
                    "3gp",	
                    "asf",	
                    "asx",	
                    "avi",	
                    "flv",	
                    "mov",	
                    "mp4",	
                    "mpg",	
                    "rm",	
                    "swf",	
                    "vob",	
                    "wmv",
                };

            featuredExtensions.Sort();
            foreach (string e in featuredExtensions)
                listBox.Items.Add(e);
        }

        //Supports the painting of a representation of a property 
        //value within a representative object
        [ComVisible(false)]
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // No preview is painted next to the value in the property grid.
            return false;
        }

        //Gets the editor style used by the EditValue method.
        [ComVisible(false)]
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Without an instance the base style is used, which for UITypeEditor is None, so no
            // drop-down button appears.
            if (context != null && context.Instance != null)
                return UITypeEditorEditStyle.DropDown;

            return base.GetEditStyle(context);
        }

        /// <summary>
        /// Runs inside the DropDownControl call, using the context and service stored by EditValue.
        /// </summary>
        private void OnSelectedValueChanged(Object sender, EventArgs e)
        {
            if (edSvc != null)
            {
                ListBox listBox = (ListBox)sender;
                string value = (string)listBox.SelectedItem;

                if (this.extension != null)
                {
                    // Assigned directly on the instance rather than through a property descriptor,
                    // which is why component-changed is raised by hand next.
                    this.extension.Extension = value;
                }

                this.context.OnComponentChanged();

                // Close the selection dropdown
                edSvc.CloseDropDown();
            }
        }

        public void PaintValue(object value, Graphics graphics, Rectangle rectangle)
        {
        }

        #region CursorEditorListBox Class

        /// <summary>
        /// List box that lets Enter confirm a choice, since Return would otherwise be handled as a
        /// dialog key.
        /// </summary>
        class CursorEditorListBox : ListBox
        {
            ExtensionEditor editor;

            internal CursorEditorListBox(ExtensionEditor editor)
            {
                this.editor = editor;
                this.Visible = true;
                this.IntegralHeight = false;
                this.BorderStyle = BorderStyle.None;
            }

            [ComVisible(false)]
            protected override bool IsInputKey(Keys keyData)
            {
                // Claiming Return as an input key makes it reach OnKeyDown instead of being
                // consumed by dialog key processing.
                if (keyData == Keys.Return)
                    return true;

                return base.IsInputKey(keyData);
            }

            [ComVisible(false)]
            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Raises Click without changing the selection, and the base key handling is
                    // skipped for Return.
                    this.OnClick(EventArgs.Empty);
                    return;
                }

                base.OnKeyDown(e);
            }
        }

        #endregion
    }
}
