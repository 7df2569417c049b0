/*
 * Hosts one editor user control in a modal dialog, choosing the editor from the
 * ComponentEditorCommand given to the constructor and docking it in ContentPanel. The constructor
 * stores the designer, command, collection info and UI info, builds the controls, and then sets
 * the header label, window caption, size and location. OK and Apply both check IsFormValid before
 * pushing the editor's changes through ApplyChanges. OK then closes the dialog with
 * DialogResult.OK, while Apply also calls the designer's own ApplyChanges and leaves the form
 * open. Apply starts disabled, and EnableApply is what turns it back on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.Design;
using System.ComponentModel;
using Infragistics.Web.UI.DataSourceControls;
using System.Resources;
using System.Reflection;
using Infragistics.Shared;
using Infragistics.Web.UI.Framework;
using System.Diagnostics.CodeAnalysis;
using IUltraLicensedComponent = Infragistics.WebUI.Shared.IUltraLicensedComponent;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Base form that hosts a designer editor for a component.
	/// </summary>
	public partial class DesignerFormBase : System.Windows.Forms.Form
	{
        /// <summary>
        /// Source of the component whose license name fills the header, and the object cast to each
        /// provider interface the editors take.
        /// </summary>
        private ControlDesigner _designer;
        /// <summary>
        /// Stays null if no branch matches or InstantiateEditor returns null; IsFormValid then
        /// returns true, and OK and Apply skip the editor's ApplyChanges.
        /// </summary>
        private DesignerUserControlBase _userControl;
        private ComponentEditorCommand _command;
        /// <summary>
        /// May be null; EditItemCollection then falls back to the designer as the collection
        /// provider.
        /// </summary>
        private IProvideCollectionInfo _collectionInfo;
        private IProvideDesignerUIInfo _uiInfo;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblComponentName;
        private Infragistics.Web.UI.Design.Resources.ImageButton Ok;
        private Infragistics.Web.UI.Design.Resources.ImageButton Cancel;
        private Infragistics.Web.UI.Design.Resources.ImageButton Apply;
        private System.Windows.Forms.Panel ContentPanel;
        private System.Windows.Forms.Panel pnlFooter;

        /// <summary>
        /// Constructor of DesignerFormBase.
        /// </summary>
        public DesignerFormBase(ControlDesigner designer, ComponentEditorCommand command, IProvideCollectionInfo info )
            : this(designer, command, info, designer as IProvideDesignerUIInfo)
		{
			
		}

        /// <summary>
        /// The three-argument overload passes the designer cast with as, so uiInfo is null when the
        /// designer does not implement IProvideDesignerUIInfo.
        /// </summary>
        public DesignerFormBase(ControlDesigner designer, ComponentEditorCommand command, IProvideCollectionInfo info, IProvideDesignerUIInfo uiInfo)
        {
            this._collectionInfo = info;
            this._designer = designer;
            this._command = command;
            this._uiInfo = uiInfo;
            
            // This has to run before any branch below, because it creates ContentPanel,
            // lblComponentName and Apply.
            InitializeComponent();
            
            if (command == ComponentEditorCommand.EditHierarchicalItemCollection)
            {
                // The as cast hands the editor null when the designer lacks the hierarchical
                // interface; the editor receives that null unchanged.
                HierarchicalCollectionEditor editor = new HierarchicalCollectionEditor(_designer as IProvideHierarchicalCollectionInfo);
                editor.Dock = DockStyle.Fill;
                this.ContentPanel.Controls.Add(editor);
                _userControl = editor;
            }
            else if (command == ComponentEditorCommand.EditItemCollection)
            {
                IProvideCollectionInfo collectionInfo = this._collectionInfo ?? (this._designer as IProvideCollectionInfo);

                // Exactly one collection gets the single-collection editor. Any other count,
                // including zero, gets the multi-collection editor. With no info supplied, as from
                // CreateDesignerForm, the designer itself provides the collection info.
                if (collectionInfo.GetCollectionCount() == 1)
                {
                    ItemCollectionEditor editor = new ItemCollectionEditor(collectionInfo);
                    editor.Dock = DockStyle.Fill;
                    this.ContentPanel.Controls.Add(editor);
                    _userControl = editor;
                }
                else
                {
                    MultiItemCollectionEditor editor = new MultiItemCollectionEditor(collectionInfo);
                    editor.Dock = DockStyle.Fill;
                    this.ContentPanel.Controls.Add(editor);
                    _userControl = editor;
                }
            }
            else if (command == ComponentEditorCommand.EditHierarchicalDataBindings)
            {
                DataBindingsCollectionEditor editor = new DataBindingsCollectionEditor(_designer as IProvideDataBindingInfo);
                editor.Dock = DockStyle.Fill;
                this.ContentPanel.Controls.Add(editor);
                // InitializeBindings is called only after the editor has been added to
                // ContentPanel; the AddDataRelation and AddDataView branches do the same with
                // InitializeEvents.
                editor.InitializeBindings();
                _userControl = editor;
            }
            else if (command == ComponentEditorCommand.EditDataBindings)
            {
                DataBindingsCollectionEditor editor = new DataBindingsCollectionEditor(_designer as IProvideDataBindingInfo);
                editor.Dock = DockStyle.Fill;
                this.ContentPanel.Controls.Add(editor);
                editor.InitializeBindings();
                _userControl = editor;
            }
            else if (command == ComponentEditorCommand.EditDataSourcesFormingHierarchy)
            {
                HierarchicalDataSourceEditor editor = new HierarchicalDataSourceEditor(_designer as HierarchicalDataSourceDesigner );
                editor.Dock = DockStyle.Fill;
                this.ContentPanel.Controls.Add(editor);
                _userControl = editor;                
            }
            else if (command == ComponentEditorCommand.AddDataRelation)
            {
                DataRelationshipEditor editor = new DataRelationshipEditor(_designer as HierarchicalDataSourceDesigner, RelationshipEditorMode.AddNew);
                editor.Dock = DockStyle.Fill;
                this.ContentPanel.Controls.Add(editor);
                editor.InitializeEvents();
                _userControl = editor;                
            }
            else if (command == ComponentEditorCommand.AddDataView)
            {
                AddDataViewEditor editor = new AddDataViewEditor(_designer as HierarchicalDataSourceDesigner);
                editor.Dock = DockStyle.Fill;
                this.ContentPanel.Controls.Add(editor);
                editor.InitializeEvents();
                _userControl = editor;
            }
            else if (command == ComponentEditorCommand.EditDataRelation)
            {
                DataRelationshipEditor editor = new DataRelationshipEditor( _designer as HierarchicalDataSourceDesigner, RelationshipEditorMode.Edit);
                editor.Dock = DockStyle.Fill;
                this.ContentPanel.Controls.Add(editor);
                editor.InitializeEvents();
                _userControl = editor;                
            }
            else if ( uiInfo != null )
            {
                IProvideDesignerUIInfo customUIInfo = uiInfo;
                
                // This is reached only when none of the built-in commands matched. The form passes
                // itself in, so the custom editor receives a reference to this host.
                DesignerUserControlBase editor = customUIInfo.InstantiateEditor(this, command);

                if (editor != null)
                {
                    editor.Dock = DockStyle.Fill;
                    this.ContentPanel.Controls.Add(editor);
                }

                // Assigned even when null, so a custom provider that returns no editor leaves an
                // empty content area.
                _userControl = editor;                
            }
            

            // setup component name
            IUltraLicensedComponent lc = this._designer.Component as IUltraLicensedComponent;
            // If the component is not licensed, or has no license, the header label stays empty.
            UltraLicense uc = (null == lc) ? null : lc.License;

            if ( null == uc )
                this.lblComponentName.Text = "";
            else
            {
                Assembly assembly = Assembly.GetAssembly( this.GetType() );
                this.lblComponentName.Text = uc.ComponentName;
            }

            // The button stays disabled until EnableApply is called, and Apply_Click disables it
            // again after each apply.
            this.Apply.Enabled = false;

            // Caption priority is the ColumnSettingDesignerInfo item text for a null item, then
            // uiInfo.Caption, then the caption from resources. For example, an empty item text
            // with Caption "Columns" gives Text "Columns".
            ColumnSettingDesignerInfo csInfo = this._collectionInfo as ColumnSettingDesignerInfo;
            string columnTitle = null;
            if (csInfo != null)
            {
                columnTitle = this._collectionInfo.GetItemText(null);
            }

            if (_uiInfo != null && !string.IsNullOrEmpty(_uiInfo.Caption) && string.IsNullOrEmpty(columnTitle))
            {
                columnTitle = _uiInfo.Caption;
            }

            if (!string.IsNullOrEmpty(columnTitle))
            {
                this.Text = columnTitle;
            }

            // An empty Size or Location means the size or position applied by InitializeComponent
            // is kept.
            if (_uiInfo != null)
            {
                if (!_uiInfo.Size.IsEmpty)
                {
                    this.Size = _uiInfo.Size;
                }

                if (!_uiInfo.Location.IsEmpty)
                {
                    this.Location = _uiInfo.Location;
                }

                if (!string.IsNullOrEmpty(_uiInfo.ComponentName))
                {
                    // This replaces the license name set above with a formatted resource string.
                    this.lblComponentName.Text = string.Format(SR.GetString("DesignerCaption"), _uiInfo.ComponentName);
                }
            }
        }

        /// <summary>
        /// The designer passed to the constructor.
        /// </summary>
        public ControlDesigner Designer
        {
            get
            {
                return this._designer;
            }
        }

        /// <summary>
        /// The command that chose which editor is hosted.
        /// </summary>
        public ComponentEditorCommand Command
        {
            get
            {
                return this._command;
            }
        }

        /// <summary>
        /// If validation fails, the dialog stays open and nothing is applied. Unlike Apply, this
        /// does not call the designer's IDesignerBase.ApplyChanges.
        /// </summary>
        private void Ok_Click(object sender, System.EventArgs e)
        {
            if ( !this.IsFormValid() )
                return;

            if ( ( null != this._userControl ) )
                this._userControl.ApplyChanges();

            // Setting OK makes ShowDialog return OK, so DisplayDesignerForm returns true and
            // InvokeDesignerEditor commits its transaction.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closing is handled by the button's DialogResult.Cancel and the form's CancelButton, so
        /// no editor changes are pushed here.
        /// </summary>
        private void Cancel_Click(object sender, System.EventArgs e)
        {
            //User cancel widget.
        }

        private void Apply_Click(object sender, System.EventArgs e)
        {
            if ( !this.IsFormValid() )
                return;


            // This is null for designers that do not implement IDesignerBase, and that step is
            // then skipped.
            IDesignerBase designer = this._designer as IDesignerBase;

            // The editor applies its changes first, then the designer applies its own.
            if ( null != this._userControl )
                this._userControl.ApplyChanges();

            if ( null != designer )
                designer.ApplyChanges();

            // Apply is disabled only when validation passed and both apply steps ran.
            this.Apply.Enabled = false;
        }

        private void DesignerFormBase_Load(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Enables the Apply button.
        /// </summary>
        public void EnableApply()
        {
            this.Apply.Enabled = true;
        }

        /// <summary>
        /// Gets a value indicating whether the editor contains and valid data.
        /// </summary>
        /// <returns>True if the hosted editor holds valid data or there is no editor.</returns>
        public bool IsFormValid()
        {
            // With no hosted editor, validation always succeeds; otherwise the editor's own
            // IsFormValid decides.
            return this._userControl == null ||
                    ( this._userControl != null &&
                      this._userControl.IsFormValid( ) );
        }

        /// <summary>
        /// The hosted editor, or null, as described for the field above.
        /// </summary>
        public DesignerUserControlBase UserControl
        {
            get
            {
                return this._userControl;
            }
        }
    }
}
