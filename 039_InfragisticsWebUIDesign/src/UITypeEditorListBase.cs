/*
 * Base for drop-down property editors that pick one entry from a list. EditValue asks the subclass
 * for the entries and the entry to preselect, shows them in a single-select list box inside the
 * host's drop-down, and closes the drop-down on the first click. A chosen entry goes to the
 * subclass's ValidateEditItem, and its result becomes the new value. With no selection, or with no
 * context, instance, provider or editor service, the original value is returned. The editor
 * service is kept in a field so the click handler can reach it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using Infragistics.Web.UI.Design;
using Infragistics.Web.UI.Framework.Design;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;
using System.Web.UI.HtmlControls;
using ListBox = System.Windows.Forms.ListBox;

namespace Infragistics.Web.UI.Design
{
    #region GridModalUITypeEditor

	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class UITypeEditorListBase : UITypeEditor
	{
		/// <summary>
		/// Set on each EditValue call; OnListClick reads it to close the drop-down.
		/// </summary>
		IWindowsFormsEditorService edSvc;

		/// <summary>
		/// Implementations may set currentEntry to the item that should start out selected.
		/// </summary>
		protected abstract object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry);
		protected abstract object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry);

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (context != null && context.Instance != null && provider != null)
			{
				this.edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

				if (edSvc != null)
				{
					object currentEntry = null;
					object[] items = this.GetListItems(context, provider, value, ref currentEntry);

					// The currentEntry that GetListItems set becomes the preselected item.
					ListBox listBox = this.CreateListBox(value, ref currentEntry, items);

					//providing provision to show items as per list entries
					if (listBox.PreferredHeight < listBox.Height)
					{
                        // This only shrinks the box to fit its items; it never grows past the
                        // default height.
                        listBox.Height = listBox.PreferredHeight;
					}

					// This blocks until the drop-down closes, so the selection is read only after
					// the user has clicked an item or dismissed the list.
					edSvc.DropDownControl(listBox);

					if(listBox.SelectedItem != null) 
					{
						object tempSelectedEntry = listBox.SelectedItem;

                        return this.ValidateEditItem(context, provider, value, tempSelectedEntry);
					}
				}
			}
			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		ListBox CreateListBox(object value, ref object currentEntry, object[] items)
		{
			ListBox listBox = null;
			listBox = new ListBox();

			listBox.Items.AddRange(items);
			listBox.SelectedItem = currentEntry;
			listBox.SelectionMode = SelectionMode.One;
			listBox.Click += new EventHandler(this.OnListClick);

			this.InitializeListBox(listBox );

			return listBox;
		}

		/// <summary>
		/// Hook for subclasses to adjust the list box after its items, selection and click handler
		/// are set and before it is shown.
		/// </summary>
		protected virtual void InitializeListBox(ListBox listbox)
		{ 
		
		}
		
		private void OnListClick(object sender, EventArgs e)
		{
			if (this.edSvc != null)
			{
				edSvc.CloseDropDown();
			}
		}
	}
    #endregion GridModalUITypeEditor
}
