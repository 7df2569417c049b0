/*
 * Fills a property editor drop-down with the IDs of the components in the designer host's
 * container whose exact type is WebSpellCheckerDialog, and returns the chosen ID unchanged as the
 * new value.
 */
using System;
using Infragistics.WebUI.Shared;
using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel;
using Infragistics.Web.UI.Design;

namespace Infragistics.WebUI.WebSpellChecker.Design
{
    public class WebSpellCheckerDialogEditor : UITypeEditorListBase
    {
        

        public WebSpellCheckerDialogEditor() : base() { }

        protected override object[] GetListItems(ITypeDescriptorContext context, IServiceProvider provider, object value, ref object currentEntry)
        {

            ArrayList items                         = new ArrayList();

            IDesignerHost iDesignerHost             = provider.GetService(typeof(IDesignerHost)) as IDesignerHost;

            foreach (System.Web.UI.Control c in iDesignerHost.Container.Components)
            {
                // An exact type comparison, so subclasses of the dialog are not listed.
                if (c.GetType() == typeof(WebSpellCheckerDialog))
                {

                    items.Add(c.ID);

                }

            }
            // Items keep the container's enumeration order, and currentEntry is not changed.
            return items.ToArray();
        }

         protected override object ValidateEditItem(ITypeDescriptorContext context, IServiceProvider provider, object value, object selectedEntry)
        {
            return selectedEntry;
        }
    }
}
