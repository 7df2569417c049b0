/*
 * A WinForms dialog that hosts a design-time editor control for a component, with a header label,
 * a content panel and a footer holding OK, Apply and Cancel. The constructor picks the hosted
 * control: a collection editor when editing a single collection, otherwise whatever the UI info
 * provider creates. Both OK and Apply check the hosted control's IsFormValid and then call its
 * ApplyChanges. Apply also calls the designer's ApplyChanges when the designer implements
 * IDesignerBase, then disables itself until EnableApply is called again. When the UI info provider
 * supplies a caption, size, location or component name, these replace the resource defaults.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using Infragistics.Web.UI.jQuery.Design.Resources;
using Infragistics.Web.UI.Framework;
using System.ComponentModel.Design;
using System.Web.UI.Design;
using IUltraLicensedComponent = Infragistics.WebUI.Shared.IUltraLicensedComponent;
using UltraLicense = Infragistics.Shared.UltraLicense;

namespace Infragistics.Web.UI.jQuery.Design
{
    public class DesignerFormBase : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel pnlHeader;
        private Label lblComponentName;
        private Resources.ImageButton Ok;
        private Resources.ImageButton Cancel;
        private Resources.ImageButton Apply;
        private Panel ContentPanel;
        private Panel pnlFooter;

        ControlDesigner _designer;
        DesignerUserControlBase _userControl;
        ComponentEditorCommand _command;
        IProvideCollectionInfo _collectionInfo;
        IProvideDesignerUIInfo _uiInfo;
        
        /// <summary>
        /// The designer doubles as the UI info provider when it implements IProvideDesignerUIInfo;
        /// otherwise uiInfo is null and no editor is created outside the collection case.
        /// </summary>
        public DesignerFormBase(ControlDesigner designer, ComponentEditorCommand command, IProvideCollectionInfo info)
            : this(designer, command, info, designer as IProvideDesignerUIInfo)
        {
           
        }

        public DesignerFormBase(ControlDesigner designer, ComponentEditorCommand command, IProvideCollectionInfo info, IProvideDesignerUIInfo uiInfo)
        {
            _collectionInfo = info;
            _designer = designer;
            _command = command;
            _uiInfo = uiInfo;

            // Must run first, because the panels, label and buttons used below are null until it
            // creates them.
            InitializeComponent();

            // Here info is used without a null check, so callers editing a collection must pass
            // one. With a count other than 1, nothing is added and _userControl stays null.
            if (command == ComponentEditorCommand.EditCollection)
            {
                IProvideCollectionInfo ci = _collectionInfo;
                if (ci.GetCollectionCount() == 1)
                {

                    ItemCollectionEditor editor = new ItemCollectionEditor(ci);
                    editor.Dock = DockStyle.Fill;
                    this.ContentPanel.Controls.Add(editor);
                    this._userControl = editor;
                }

            }
           
            else if(uiInfo != null)
            {
                // The editor receives this form, so it can reach the form's members such as
                // EnableApply and Designer.
                DesignerUserControlBase control = uiInfo.InstantiateEditor(this, command);
                if (control != null)
                {
                    control.Dock = DockStyle.Fill;
                    this.ContentPanel.Controls.Add(control);
                }
                // Assigned even when null. In that case OK and Apply skip ApplyChanges and
                // IsFormValid reports true.
                this._userControl = control;
            }


            //LisenceKeys
            IUltraLicensedComponent licensedComponent = this._designer.Component as IUltraLicensedComponent;
            // The designer must be non-null here. When the component exposes no license, the
            // header label is blanked.
            UltraLicense license = licensedComponent == null ? null : licensedComponent.License;

            if (license == null)
            {
                this.lblComponentName.Text = "";
            }
            else
            {
                Assembly assem = Assembly.GetAssembly(this.GetType());

                this.lblComponentName.Text = license.ComponentName;
            }

            // Apply starts disabled. EnableApply turns it on, and Apply_Click turns it off again
            // after applying.
            this.Apply.Enabled = false;
            
            string componentNameCaption = null;

            // Only a non-empty caption from the UI info replaces the form title loaded from
            // resources.
            if (_uiInfo != null && !string.IsNullOrEmpty(_uiInfo.Caption) && string.IsNullOrEmpty(componentNameCaption))
            {
                componentNameCaption = _uiInfo.Caption;
            }

            if (!string.IsNullOrEmpty(componentNameCaption))
            {
                this.Text = componentNameCaption;
            }

            if (this._uiInfo != null)
            {
                // An empty Size (0 by 0) or Location (0,0) means keep the resource layout, so an
                // explicit origin location cannot be requested this way.
                if (!this._uiInfo.Size.IsEmpty)
                {
                    this.Size = this._uiInfo.Size;
                }

                if (!this._uiInfo.Location.IsEmpty)
                {
                    this.Location = this._uiInfo.Location;
                }

                if (!string.IsNullOrEmpty(_uiInfo.ComponentName))
                {
                    // A non-empty component name from the UI info overrides the license name set
                    // above, formatted through the DesignerCaption resource string.
                    this.lblComponentName.Text = String.Format(SR.GetString("DesignerCaption"), this._uiInfo.ComponentName);
                }
            }


        }

        public ControlDesigner Designer
        {
            get
            {
                return _designer;
            }
        }

        public ComponentEditorCommand Command
        {
            get
            {
                return _command;
            }
        }
        
        /// <summary>
        /// Invalid input leaves the dialog open. Changes are applied before DialogResult is set, so
        /// the caller sees OK only after they were applied.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            if (!this.IsFormValid())
                return;


            if (this._userControl != null)
            {
                _userControl.ApplyChanges();
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closing needs no code: the button's DialogResult is Cancel and it is the form's
        /// CancelButton.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The hosted control applies first, then the designer. Nothing is applied when validation
        /// fails.
        /// </summary>
        private void Apply_Click(object sender, EventArgs e)
        {
            if (!IsFormValid())
                return;

            IDesignerBase i = _designer as IDesignerBase;

            if (this._userControl != null)
            {
                _userControl.ApplyChanges();
            }

            if (i != null)
            {
                i.ApplyChanges();
            }

            this.Apply.Enabled = false;
        }
        
        /// <summary>
        /// Public so the hosted editor can mark unsaved changes.
        /// </summary>
        public void EnableApply()
        {
            this.Apply.Enabled = true;
        }

        /// <summary>
        /// A missing hosted control counts as valid.
        /// </summary>
        public bool IsFormValid()
        {
            return this._userControl == null || this._userControl == null || this._userControl.IsFormValid();
        }

        public DesignerUserControlBase UserControl
        {
            get { return this._userControl; }
        }

        private void DesignerFormBase_Load(object sender, EventArgs e)
        {
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignerFormBase));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblComponentName = new System.Windows.Forms.Label();
            this.Ok = new Infragistics.Web.UI.jQuery.Design.Resources.ImageButton();
            this.Cancel = new Infragistics.Web.UI.jQuery.Design.Resources.ImageButton();
            this.Apply = new Infragistics.Web.UI.jQuery.Design.Resources.ImageButton();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.pnlHeader.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = global::Infragistics.Web.UI.jQuery.Design.Properties.Resources.DesignerHeader;
            this.pnlHeader.Controls.Add(this.lblComponentName);
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Name = "pnlHeader";
            // 
            // lblComponentName
            // 
            resources.ApplyResources(this.lblComponentName, "lblComponentName");
            this.lblComponentName.BackColor = System.Drawing.Color.Transparent;
            this.lblComponentName.ForeColor = System.Drawing.Color.White;
            this.lblComponentName.Name = "lblComponentName";
            // 
            // Ok
            // 
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Ok.BackgroundImageName = "ok.png";
            this.Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ok.DisabledImageName = "ok.png";
            this.Ok.HotTrackImageName = "okHover.png";
            this.Ok.Name = "Ok";
            this.Ok.PressedImageName = "okPress.png";
            this.Ok.UseVisualStyleBackColor = false;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // Cancel
            // 
            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.BackgroundImageName = "cancel.png";
            this.Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.DisabledImageName = "cancel.png";
            this.Cancel.HotTrackImageName = "cancelHover.png";
            this.Cancel.Name = "Cancel";
            this.Cancel.PressedImageName = "cancelPress.png";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Apply
            // 
            resources.ApplyResources(this.Apply, "Apply");
            this.Apply.BackgroundImageName = "apply.png";
            this.Apply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Apply.DisabledImageName = "applyDisabled.png";
            this.Apply.HotTrackImageName = "applyHover.png";
            this.Apply.Name = "Apply";
            this.Apply.PressedImageName = "applyPress.png";
            this.Apply.Click += new System.EventHandler(this.Apply_Click);
            // 
            // ContentPanel
            // 
            resources.ApplyResources(this.ContentPanel, "ContentPanel");
            this.ContentPanel.Name = "ContentPanel";
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlFooter.Controls.Add(this.Ok);
            this.pnlFooter.Controls.Add(this.Apply);
            this.pnlFooter.Controls.Add(this.Cancel);
            resources.ApplyResources(this.pnlFooter, "pnlFooter");
            this.pnlFooter.Name = "pnlFooter";
            // 
            // DesignerFormBase
            // 
            this.AcceptButton = this.Ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Cancel;
            this.ControlBox = false;
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Name = "DesignerFormBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.DesignerFormBase_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
