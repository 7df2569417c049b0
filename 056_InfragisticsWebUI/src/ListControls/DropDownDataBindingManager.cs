/*
 * Binds data records to a WebDropDown's item list. The default binding comes from the drop-down's
 * DropDownItemBinding. For every record, the control creates an item that is appended to its
 * Items. Each bound item is then handed back to the control, which raises its item-bound event.
 */
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;
using System.Collections.Generic;
using DataBinding = Infragistics.Web.UI.Framework.Data.DataBinding;

namespace Infragistics.Web.UI.ListControls
{
    #region DropDownDataBindingManager
    public class DropDownDataBindingManager : DataBindingManager
    {
        public DropDownDataBindingManager(WebControl control)
            : base(control)
        {
            // The cast yields null for any other control type, and every override below then
            // throws when it uses _dropDown.
            this._dropDown = control as WebDropDown;
        }

        public override DataBinding GetDefaultBinding()
        {
            return this._dropDown.DropDownItemBinding;
        }

        /// <summary>
        /// The parent argument is ignored, so all records land in one flat list.
        /// </summary>
        protected internal override IList CreateCollection(IDataObject parent)
        {
            return this._dropDown.Items;
        }

        protected internal override IDataObject CreateWebObject(IList collection)
        {
            DropDownItemCollection col = collection as DropDownItemCollection;

            DropDownItem item =
                this._dropDown.CallCreateItem() as DropDownItem;

            // The item is added before it is returned, so the base binder gets an item that is
            // already in the collection.
            col.Add(item);

            return item;
        }

        protected internal override void OnItemBound(IDataObject dataObject)
        {
            DropDownItem item = dataObject as DropDownItem;
            this._dropDown.CallOnItemBound(new DropDownItemBoundEventArgs(item));
        }

    #region Member variables

        private WebDropDown _dropDown;

    #endregion Member variables
    
    } //DropDownDataBindingManager
    #endregion DropDownDataBindingManager
}
