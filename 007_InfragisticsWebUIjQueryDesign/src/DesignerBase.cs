/*
 * Design-time designer for these web controls. It opens a modal form to edit a control's
 * collection, inside a designer transaction that it commits or cancels. It also manages the script
 * and stylesheet references the control needs on the page being designed. Subclasses supply file
 * lists through RegisterScripts and RegisterCss and can replace the form through
 * CreateDesignerForm. HasAllScripts, CreateScriptBlocks and RemoveScriptBlocks match those lists
 * against the page's script nodes and link literals by substring. They share the cached
 * _hasAllScripts flag and a helper field that each creates on demand when Initialize has not set
 * it.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Web.UI.Design;
using System.Drawing.Design;
using System.Web.UI.Design.WebControls;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;



using Infragistics.Web.UI.DataControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.DisplayControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.LayoutControls;


using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;

using Infragistics.Web.UI.Framework;
using IUltraLicensedComponent = Infragistics.WebUI.Shared.IUltraLicensedComponent;
using AboutDialog = Infragistics.WebUI.Shared.AboutDialog;

namespace Infragistics.Web.UI.jQuery.Design
{
    /// <summary>
    /// Implements IDesignerBase so that the type editors and ComponentEditorBase can reach
    /// InvokeDesignerEditor through the designer host.
    /// </summary>
    public class DesignerBase : System.Web.UI.Design.ControlDesigner, IDesignerBase

    {
        /// <summary>
        /// Integration helper used to read and change the script blocks and links in the design
        /// document. Initialize sets it, and the script methods recreate it when it is still null.
        /// </summary>
        private DesignerHelper helper;
        public DesignerBase()
        {
            
        }

        /// <summary>
        /// Opens the item collection form through ComponentEditorBase, which looks this designer up
        /// in the host and calls InvokeDesignerEditor with null info. CreateDesignerForm then falls
        /// back to this designer as the collection info.
        /// </summary>
        protected virtual void OnEditItemsClick(object sender, EventArgs e)
        {
            ComponentEditor ce = new ComponentEditorBase(ComponentEditorCommand.EditItemCollection);
            ce.EditComponent(Component);
        }
        
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            // Created after base.Initialize so that Component and its site are already set.
            helper = DesignerHelper.GetIntegrationHelper(this, null);
        }

        #region IDesignerBase Members

        /// <summary>
        /// Only EditItemCollection is handled here; any other command returns true without showing
        /// a form, so subclasses that need other commands override this method. It requires a sited
        /// component whose site offers IDesignerHost. The transaction groups the whole edit into
        /// one undo unit.
        /// </summary>
        public virtual bool InvokeDesignerEditor(ComponentEditorCommand command, IProvideCollectionInfo info)
        {



            if (command == ComponentEditorCommand.EditItemCollection)
            {
                IDesignerHost host = (IDesignerHost)this.Component.Site.GetService(typeof(IDesignerHost));
                using (DesignerTransaction trans = host.CreateTransaction("Edit Items Collection"))
                {
                    try
                    {
                        // Notifies the change service before anything is edited; this throws
                        // CheckoutException when the document cannot be checked out.
                        this.RaiseComponentChanging(null);
                    }
                    catch (CheckoutException ex)
                    {
                        // When the user cancels the checkout, the transaction is cancelled as
                        // well. Any checkout failure ends the edit with false.
                        if (ex == CheckoutException.Canceled)
                        {
                            trans.Cancel();
                        }
                        return false;
                    }


                    // A dismissed form still raises ComponentChanged, to pair with the earlier
                    // Changing notification, before the transaction is cancelled.
                    if (DisplayDesignerForm(command, info) == false)
                    {
                        this.RaiseComponentChanged(null, null, null);
                        trans.Cancel();
                        return false;
                    }
                    ((IDesignerBase)this).ApplyChanges();
                    trans.Commit();
                }
            }
            return true;
        }

        /// <summary>
        /// Shows the item collection form with this designer as its collection info and reports
        /// whether it closed with OK.
        /// </summary>
        private bool EditItemsChangeCallback(object context)
        {
            ISite site = this.Component.Site;

            
            if (DisplayDesignerForm(ComponentEditorCommand.EditItemCollection, this as IProvideCollectionInfo) == false)
                return false;

            
            return true;
        }




        

        void IDesignerBase.ApplyChanges()
        {
            this.RaiseComponentChanged(null, null, null);
        }
        #endregion

        /// <summary>
        /// Builds the form, shows it modally and returns true only for DialogResult.OK.
        /// </summary>
        protected virtual bool DisplayDesignerForm(ComponentEditorCommand command, IProvideCollectionInfo info)
        {
            DialogResult result;

            DesignerFormBase designerform = this.CreateDesignerForm(command,info);
            

            // When the host provides IUIService, the dialog is shown through it; otherwise the
            // form shows itself.
            IUIService dialogService = this.GetService(typeof(IUIService)) as IUIService;

            if (dialogService != null)
            {                
                result = dialogService.ShowDialog(designerform);
            }
            else
            {
                result = designerform.ShowDialog();
            }

            return result == DialogResult.OK;
        }

        protected virtual DesignerFormBase CreateDesignerForm(ComponentEditorCommand command,IProvideCollectionInfo info)
        {
            // With no info supplied, the designer itself is used. That is null when this designer
            // does not implement IProvideCollectionInfo.
            if (info == null)
                info = this as IProvideCollectionInfo;

            return new DesignerFormBase(this,command,info);
        }
        protected void ShowAboutBox(object sender, EventArgs e)
        {
            // The about box is offered only for components implementing IUltraLicensedComponent,
            // and the dialog is disposed once closed.
            IUltraLicensedComponent ultraComponent = this.Component as IUltraLicensedComponent;
            if (ultraComponent != null)
            {
               AboutDialog aboutDialog = new AboutDialog(ultraComponent);
               aboutDialog.ShowDialog();
               aboutDialog.Dispose();
            }
        }

        public override bool AllowResize
        {
            get
            {
                return true;
            }
        }

        public override string GetDesignTimeHtml()
        {
            string html = base.GetDesignTimeHtml();

            return html; 
        }

        /// <summary>
        /// True makes the designer render from a preview copy of the control instead of from the
        /// component itself.
        /// </summary>
        protected override bool UsePreviewControl
        {
            get
            {
                return true;

            }
        }
        /// <summary>
        /// Subclasses add script file names relative to the ig_ui folder, since CreateScriptBlocks
        /// prefixes "~/ig_ui/". The base adds none.
        /// </summary>
        protected virtual void RegisterScripts(List<string> scripts)
        {

        }
        /// <summary>
        /// Stylesheet paths are relative to the application root, since CreateScriptBlocks prefixes
        /// only "~/".
        /// </summary>
        protected virtual void RegisterCss(List<string> css)
        {
            css.Add("ig_ui/themes/ig/jquery.ui.custom.min.css");
            css.Add("ig_ui/themes/base/ig.ui.min.css");
        }
        /// <summary>
        /// Cached result of HasAllScripts; null means it has not been computed yet.
        /// </summary>
        bool? _hasAllScripts;
        /// <summary>
        /// True when every registered script and stylesheet is already on the page. A script counts
        /// as present when any script node's Source contains its name. A stylesheet counts as
        /// present when a top-level page LiteralControl starting with "&lt;link" contains its path.
        /// Example: scripts "a.js" and "b.js" with one node whose source ends in "ig_ui/a.js" leave
        /// "b.js", so the result is false. The component must be a WebControl with a Page.
        /// </summary>
        protected bool HasAllScripts
        {
            get
            {
                if (_hasAllScripts == null )
                {
                    List<string> scripts = new List<string>();
                    this.RegisterScripts(scripts);

                    if (this.helper == null)
                    {
                        this.helper = DesignerHelper.GetIntegrationHelper(this, null);
                    }

                    ScriptNodeCollection scriptnodes = helper.GetScriptNodes();


                    foreach (ScriptNode node in scriptnodes)
                    {
                        // Walking backwards lets RemoveAt drop matched entries without skipping
                        // the next one.
                        for (int i = scripts.Count - 1; i >= 0; i--)
                        {
                            if (node.Source.Contains(scripts[i]))
                                scripts.RemoveAt(i);
                        }
                    }

                    List<string> css = new List<string>();
                    this.RegisterCss(css);
                    // Only direct children of the Page are checked, not links nested inside other
                    // controls.
                    foreach (System.Web.UI.Control c in ((Component as WebControl).Page.Controls))
                    {
                        for(int i = css.Count - 1; i >= 0; i--)
                        {
                            if (c is LiteralControl && (c as LiteralControl).Text.StartsWith("<link") && (c as LiteralControl).Text.Contains(css[i]))
                                css.RemoveAt(i);
                        }
                    }

                    _hasAllScripts = scripts.Count == 0 && css.Count == 0;
                }
                return _hasAllScripts.Value;
            }
            set
            {
                _hasAllScripts = value;
            }
        }
        /// <summary>
        /// Adds every registered script and stylesheet not yet found to the design document, using
        /// the same substring matching as HasAllScripts. It then sets the cache to true without
        /// checking again.
        /// </summary>
        protected void CreateScriptBlocks()
        {
            List<string> scripts;
            scripts = new List<string>();
            this.RegisterScripts(scripts);

            if (this.helper == null)
            {
                this.helper = DesignerHelper.GetIntegrationHelper(this, null);
            }

            ScriptNodeCollection scriptnodes = helper.GetScriptNodes();


            foreach (ScriptNode node in scriptnodes)
            {
                for (int i = scripts.Count - 1; i >= 0; i--)
                {
                    if (node.Source.Contains(scripts[i]))
                        scripts.RemoveAt(i);
                }
            }
            // Every missing script is passed the same position: the node count taken before any
            // insertion.
            int ctr = scriptnodes.Count;
            foreach (string scriptFile in scripts)
            {
                string source = "~/ig_ui/" + scriptFile;
                string sourceFile = (Component as WebControl).Page.ResolveClientUrl(source);
                helper.AddScriptBlockToDocument(false, ctr, sourceFile);
            }

            List<string> css = new List<string>();
            this.RegisterCss(css);
            foreach (System.Web.UI.Control c in ((Component as WebControl).Page.Controls))
            {
                for (int i = css.Count - 1; i >= 0; i--)
                {
                    if (c is LiteralControl && (c as LiteralControl).Text.StartsWith("<link") && (c as LiteralControl).Text.Contains(css[i]))
                        css.RemoveAt(i);
                }
            }

            foreach(string file in css)
            {
                helper.AddLinkToDocument((Component as WebControl).Page.ResolveClientUrl(string.Format("~/{0}", file)));
            }

            _hasAllScripts = true;
        }
        /// <summary>
        /// Removes every script node whose source contains a registered script name, and every
        /// top-level link literal containing a registered stylesheet path. Matches are gathered
        /// first and removed afterwards, so the node collection and Page.Controls are not changed
        /// while being enumerated. A node or literal that matches several entries is collected once
        /// per match.
        /// </summary>
        protected void RemoveScriptBlocks()
        {
            List<string> scripts = new List<string>();
            this.RegisterScripts(scripts);
            List<string> ctrlIds = new List<string>();

            if (this.helper == null)
            {
                this.helper = DesignerHelper.GetIntegrationHelper(this, null);
            }

            ScriptNodeCollection scriptnodes = helper.GetScriptNodes();


            foreach (ScriptNode node in scriptnodes)
            {
                for (int i = scripts.Count - 1; i >= 0; i--)
                {
                    if (node.Source.Contains(scripts[i]))
                        ctrlIds.Add(node.ID);
                }
            }

            foreach (string  id in ctrlIds)
            {
               helper.RemoveScriptBlockFromDocument(id);
            }

            List<string> css = new List<string>();
            this.RegisterCss(css);
            List<LiteralControl> cssToRemove = new List<LiteralControl>();
            foreach (System.Web.UI.Control c in ((Component as WebControl).Page.Controls))
            {
                for (int i = css.Count - 1; i >= 0; i--)
                {
                    if (c is LiteralControl && (c as LiteralControl).Text.StartsWith("<link") && (c as LiteralControl).Text.Contains(css[i]))
                        cssToRemove.Add(c as LiteralControl);
                }
            }
            foreach (LiteralControl ctrl in cssToRemove)
            {
                helper.RemoveControlFromDocument(ctrl);
            }


        }
        
    }


}
