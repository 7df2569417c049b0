using System.ComponentModel.Design;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.jQuery.Design
{
    /// <summary>
    /// A WinForms Editor Hook.
    /// </summary>
    internal class DesignerHostListener
    {
        private ClientSideEventEditor editor;
        IDesignerHost m_host;
        IComponentChangeService m_changeService;
        DesignerTransactionCloseEventHandler transactionCloseHandler;
        ClientControlMain component;
        ComponentChangedEventHandler componentChangedEventHandler;

        public DesignerHostListener(IDesignerHost host, ClientControlMain component, ClientSideEventEditor editor)
        {
            this.editor = editor;
            this.component = component;

            m_host = host;
            m_changeService = host.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            if (m_changeService != null)
            {
                componentChangedEventHandler = new ComponentChangedEventHandler(this.OnComponentChanged);
                m_changeService.ComponentChanged += componentChangedEventHandler;
            }
        }

        /// <summary>
        /// Changes made while the designer host is loading are ignored.
        /// </summary>
        private void OnComponentChanged(object sender, ComponentChangedEventArgs e)
        {

            if (m_host.Loading)
                return;

            // Inside a transaction the switch is put off until the transaction closes; the null
            // check keeps the close handler from being added more than once.
            if (m_host.InTransaction)
            {
                //if we are within the started transaction and there is a change
                if (e.Component == component && transactionCloseHandler == null)
                {
                    //at the end of the transaction, switch to HTML
                    transactionCloseHandler = new DesignerTransactionCloseEventHandler(this.OnDesignerTransactionClosed);
                    m_host.TransactionClosed += transactionCloseHandler;
                }
            }
            else
            {
                //not in a transaction, switch immediately if the component is the control we are editing
                if (e.Component == component)
                {
                    OnUserChange();
                }
            }
        }

        /// <summary>
        /// Runs once when the transaction closes and then unhooks itself before switching.
        /// </summary>
        private void OnDesignerTransactionClosed(object sender, DesignerTransactionCloseEventArgs e)
        {
            //if there was a transaction close handler and we are currently within the designer
            //Remove the handler.
            if (transactionCloseHandler != null && m_host != null)
                m_host.TransactionClosed -= transactionCloseHandler;

            OnUserChange();
        }
        
        /// <summary>
        /// One-shot: after switching to HTML view, every reference is cleared, so later events must
        /// not reach this object.
        /// </summary>
        private void OnUserChange()
        {
            // unhook the change handler...
            m_changeService.ComponentChanged -= componentChangedEventHandler;

            //then shift into HTML.
            editor.SwitchToHtmlView();

            this.editor = null;
            this.component = null;
            this.componentChangedEventHandler = null;
            this.m_changeService = null;
            this.m_host = null;
        }

    }
}
