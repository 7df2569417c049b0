using System;
using System.Collections;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Web.UI.Design;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
    // UITypeEditor that provides a drop down with the OK and Cancel button IDs
    #region DropDownUITypeEditor

    internal abstract class DropDownUITypeEditor : UITypeEditor
    {
        /// <summary>
        /// One ListBox is reused for every edit, so it is cleared before it is filled.
        /// </summary>
        private ListBox _list = new ListBox();
        private IWindowsFormsEditorService _edSvc;
        private object _instance;
        private System.ComponentModel.PropertyDescriptor _property;

        /// <summary>
        /// Index selected before the current change. It is passed to OnValueChanged so a derived
        /// class can put the selection back.
        /// </summary>
        private int	_oldSelectedIndex	= -1;

        public DropDownUITypeEditor()
        {
            _list.BorderStyle = BorderStyle.None;
            _list.SelectedValueChanged += new EventHandler(ValueChanged);
        }

        #region Protected Members

        protected abstract ArrayList ProvideItemList();
        protected ListBox List { get { return _list; } }
        protected object Instance { get { return _instance; } }
        protected System.ComponentModel.PropertyDescriptor PropertyDescriptor { get { return _property; } }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            _instance = context.Instance;
            _property = context.PropertyDescriptor;

            _edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (_edSvc != null)
            {
                _list.Items.Clear();

                object currentValue = PropertyDescriptor.GetValue(Instance);

                int index;
                foreach (object o in ProvideItemList())
                {
                    // The entry equal to the current property value is preselected and saved as
                    // the old index.
                    index = _list.Items.Add(o);
                    if (currentValue != null && currentValue.Equals(o))
                    {
                        _list.SelectedIndex = index;
                        _oldSelectedIndex	= index;
                    }
                }

                // Blocks until the dropdown closes. The new value is written through the
                // PropertyDescriptor in OnValueChanged, so the incoming value is returned
                // unchanged.
                _edSvc.DropDownControl(_list);
            }
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(_oldSelectedIndex);
        }


        /// <summary>
        /// Notifies item list of value changed
        /// <para></para>
        /// Note: Sets the UIValue property for the underlying
        /// object, and then closes the modal list box.
        /// </summary>
        protected virtual void OnValueChanged(int oldSelectedIndex)
        {
            // Clearing the list for a new edit raises the change with no item selected.
            if (_list.SelectedIndex < 0)
                return;
            object selectedValue = _list.Items[_list.SelectedIndex];
            if (_edSvc != null)
            {
                PropertyDescriptor.SetValue(Instance, selectedValue);
                _edSvc.CloseDropDown();
            }

            _oldSelectedIndex = _list.SelectedIndex;
        }

        #endregion
    }

    #endregion //DropDownUITypeEditor
    #region TemplateButtonIDsUITypeEditor

    /// <summary>
    /// UITypeEditor that displays a ListBox containing the IDs
    /// of the button controls in the row editing template.
    /// </summary>
    internal class TemplateButtonIDsUITypeEditor : DropDownUITypeEditor
    {
        #region Construction

        public TemplateButtonIDsUITypeEditor()
        {
        }

        #endregion //Construction

        #region Base Class Overrides

        /// <summary>
        /// Offers the IDs of every IButtonControl at the template container's top level. Buttons
        /// nested deeper are not listed.
        /// </summary>
        protected override ArrayList ProvideItemList()
        {
            ArrayList keys = new ArrayList(2);
            RowEditingTemplate rowEditingTemplate = this.Instance as RowEditingTemplate;
            if ( rowEditingTemplate != null )
            {
                foreach ( System.Web.UI.Control control in rowEditingTemplate.TemplateContainer.Controls )
                {
                    if ( control is System.Web.UI.WebControls.IButtonControl )
                        keys.Add( control.ID );
                }
            }
            return keys;
        }

        protected override void OnValueChanged( int oldSelectedIndex )
        {
            // get the other button id
            PropertyDescriptor otherButton;

            if (this.List.SelectedIndex < 0)
                return;

            object selectedValue = this.List.Items[this.List.SelectedIndex];
            // OKButton and CancelButton must hold different IDs. The other property is checked
            // first.
            if (this.PropertyDescriptor.Name == "OKButton")
                otherButton = TypeDescriptor.GetProperties(this.Instance)["CancelButton"];
            else
                otherButton = TypeDescriptor.GetProperties(this.Instance)["OKButton"];

            // check if the newly selected value id is the same forthe other button id
            if (selectedValue.Equals(otherButton.GetValue(this.Instance)))
            {
                //if this is the case then revert to the old selected index and return.
                this.List.SelectedIndex = oldSelectedIndex;
                // Setting SelectedIndex back raises SelectedValueChanged again. The old value
                // never equals the other button, so that pass writes it back and closes the
                // dropdown. With an old index of -1, that call has no selection and returns.
                return;
            }

            base.OnValueChanged(oldSelectedIndex);
        }

        #endregion
    }

    #endregion //TemplateButtonIDsUITypeEditor
}
