/*
 * Design-time support for grid summaries. Two modal editors open the grid designer's collection
 * editor, one for a column summary's summaries and one for a summary row setting's settings. Both
 * take the flat grid from the owner collection, or else get the hierarchical grid through the
 * owning band. They then resolve a designer host and hand a designer-info object to the
 * EditItemCollection command, returning null when nothing fits. GridTypeDescriptionProvider wraps
 * the default WebDataGrid provider so that events tied to behaviors the grid holds are always
 * listed, and GridWidthColumnWidthDialog writes a typed width and default column width back onto a
 * grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using EnvDTE;
using Infragistics.Design.Ajax;
using Infragistics.Design.Designers;
using Infragistics.Design.Html;
using Infragistics.Web.UI.Design.Resources;
using Infragistics.Web.UI.DesignWin.Support;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.Shared.Design.Win;
using Infragistics.Web.UI.Shared.Design.Win.Utilities;
using Infragistics.Web.UI.Shared.Designers.Design.Win;
using Infragistics.Win.Misc;
using Unit = System.Web.UI.WebControls.Unit;
using UnitType = System.Web.UI.WebControls.UnitType;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Summary description for SummaryItemCollectionTypeEditor.
    /// </summary>
    public class SummaryItemCollectionTypeEditor : GridModalUITypeEditor
    {

        /// <summary>
        /// Edits the value.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context,
            IServiceProvider provider, object value)
        {
            // The context may give no host; each branch then falls back to the grid's site
            // container.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            Infragistics.Web.UI.GridControls.ColumnSummaryInfo obj = (Infragistics.Web.UI.GridControls.ColumnSummaryInfo)context.Instance;
            IComponent underlyingObject = obj.OwnerCollection.Grid;

            // A summary owned by a flat grid takes this branch; a hierarchical grid is reached
            // through the owner collection's band instead.
            if (obj.OwnerCollection.Grid != null)
            {
                if (host == null)
                    host = (IDesignerHost)underlyingObject.Site.Container;

                WebDataGridDesigner designer = host.GetDesigner(underlyingObject) as WebDataGridDesigner;
                SummaryDesignerInfo info = new Infragistics.Web.UI.Design.SummaryDesignerInfo(obj.OwnerCollection.Grid, obj.Summaries, designer);
                if (designer != null)
                    return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, info);
            }
            else if (obj.OwnerCollection != null && obj.OwnerCollection.Band != null)
            {                

                //get owning grid
                IBand ownerBand = obj.OwnerCollection.Band;
                WebHierarchicalDataGrid ownerGrid = null;

                // The hierarchical grid is itself the root band; any other band reaches the grid
                // through its Owner.
                if (ownerBand is WebHierarchicalDataGrid)
                {
                    ownerGrid = ownerBand as WebHierarchicalDataGrid;
                }
                else
                {
                    ownerGrid = (ownerBand as Band).Owner;
                }                
                underlyingObject = ownerGrid;

                if (host == null)
                    host = (IDesignerHost)underlyingObject.Site.Container;

                // With no grid there is no designer, so the method falls through to return null.
                WebHierarchicalDataGridDesigner designer = underlyingObject == null ? null : host.GetDesigner(underlyingObject) as WebHierarchicalDataGridDesigner;
                // The band is passed rather than the grid, so the editor works on the band that
                // owns the summary.
                SummaryDesignerInfo info = new Infragistics.Web.UI.Design.SummaryDesignerInfo(ownerBand, obj.Summaries, designer);
                if (designer != null)
                    return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, info);
            }          

            return null;
        }
    }

    /// <summary>
    /// Summary description for SummarySettingItemCollectionTypeEditor.
    /// </summary>
    public class SummarySettingItemCollectionTypeEditor : GridModalUITypeEditor
    {
        /// <summary>
        /// Edits the value.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context,
            IServiceProvider provider, object value)
        {
            // Follows the same path as SummaryItemCollectionTypeEditor, but for a summary row
            // setting and its SummarySettings collection.
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            Infragistics.Web.UI.GridControls.SummaryRowSetting obj = (Infragistics.Web.UI.GridControls.SummaryRowSetting)context.Instance;
            IComponent underlyingObject = obj.OwnerCollection.Grid;

            if (obj.OwnerCollection.Grid != null)
            {
                if (host == null)
                    host = (IDesignerHost)underlyingObject.Site.Container;

                WebDataGridDesigner designer = host.GetDesigner(underlyingObject) as WebDataGridDesigner;
                SummarySettingDesignerInfo info = new Infragistics.Web.UI.Design.SummarySettingDesignerInfo(obj.OwnerCollection.Grid, obj.SummarySettings, designer);
                if (designer != null)
                    return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, info);
            }
            else if (obj.OwnerCollection != null && obj.OwnerCollection.Band != null)
            {
                //get owning grid
                IBand ownerBand = obj.OwnerCollection.Band;
                WebHierarchicalDataGrid ownerGrid = null;

                if (ownerBand is WebHierarchicalDataGrid)
                {
                    ownerGrid = ownerBand as WebHierarchicalDataGrid;
                }
                else
                {
                    ownerGrid = (ownerBand as Band).Owner;
                }
                underlyingObject = ownerGrid;

                if (host == null)
                    host = (IDesignerHost)underlyingObject.Site.Container;

                WebHierarchicalDataGridDesigner designer = underlyingObject == null ? null : host.GetDesigner(underlyingObject) as WebHierarchicalDataGridDesigner;
                SummarySettingDesignerInfo info = new Infragistics.Web.UI.Design.SummarySettingDesignerInfo((IBand)null, obj.SummarySettings, designer);
                if (designer != null)
                    return designer.InvokeDesignerEditor(ComponentEditorCommand.EditItemCollection, info);
            }
            return null;
        }
    }

    /// <summary>
    /// Builds on the provider already registered for WebDataGrid, so anything not overridden
    /// behaves as it does by default.
    /// </summary>
    public class GridTypeDescriptionProvider : TypeDescriptionProvider
    {
        public GridTypeDescriptionProvider() : 
                base(TypeDescriptor.GetProvider(typeof(WebDataGrid))) { }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            // Type-level queries, non-grid instances and grids with no behaviors get the default
            // descriptor unchanged; only grids with at least one behavior get the wrapper.
            if (instance == null)
                return base.GetTypeDescriptor(objectType, instance);

            var grid = instance as WebDataGrid;
            if (grid == null || grid.Behaviors.Count == 0)
            {
                return base.GetTypeDescriptor(objectType, instance); 
            }
            GridCustomTypeDescriptor cs = new GridCustomTypeDescriptor(base.GetTypeDescriptor(objectType, instance), grid);
            return cs;            
        }
    }

    public class GridCustomTypeDescriptor : CustomTypeDescriptor
    {
        private WebDataGrid                _grid;

        /// <summary>
        /// Keeps the grid so that GetEvents can check which behaviors it holds at the time events
        /// are asked for.
        /// </summary>
        internal GridCustomTypeDescriptor(ICustomTypeDescriptor parent, WebDataGrid grid) : base(parent)
        {
            _grid = grid;
        }

        public override EventDescriptorCollection GetEvents()
        {
            // Same as asking with no attribute filter.
            return this.GetEvents(null);
        }
        /// <summary>
        /// Walks every event of the parent descriptor, keeping count and order. An event marked
        /// with GridBehaviorAttribute whose behavior type the grid holds is wrapped in
        /// CustomEventDescriptor, and every other event passes through as it is. For example, an
        /// event tagged for a behavior the grid has comes back wrapped, while the same event on a
        /// grid without that behavior comes back unchanged.
        /// </summary>
        public override EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            EventDescriptorCollection events = base.GetEvents(attributes);

            List<EventDescriptor> ccEvents= new List<EventDescriptor>();

            GridBehaviorAttribute descAttribute;
            foreach (EventDescriptor e in events)
            {
                descAttribute = e.Attributes[typeof(GridBehaviorAttribute)] as GridBehaviorAttribute;
                if (descAttribute != null && _grid.Behaviors.GetBehaviorByType(descAttribute.BehaviorType) != null)
                {
                    ccEvents.Add(new CustomEventDescriptor(e, _grid));
                }
                else
                {
                    ccEvents.Add(e);
                }
            }

            return new EventDescriptorCollection(ccEvents.ToArray());
        }
    }

    /// <summary>
    /// Forwards name, display name, types, multicast flag and handler add or remove to the wrapped
    /// descriptor; what it changes is browsability.
    /// </summary>
    public class CustomEventDescriptor : EventDescriptor
    {
        private object _component;
        EventDescriptor _originalEventDescriptor;
        GridBehavior    _behavior;

        public CustomEventDescriptor(MemberDescriptor eventDescriptor, object component, GridBehavior behavoir)
            : base(eventDescriptor)
        {
            _originalEventDescriptor = (EventDescriptor)eventDescriptor;
            _component = component;
            // Only this constructor sets the behavior; the two-argument one, used by
            // GridCustomTypeDescriptor, leaves Behavior null.
            _behavior = behavoir;
        }
        public CustomEventDescriptor(MemberDescriptor eventDescriptor, object component)
            : base(eventDescriptor)
        {
            _originalEventDescriptor = (EventDescriptor)eventDescriptor;
            _component = component;
        }

        public EventDescriptor OriginalEventDescriptor { get { return _originalEventDescriptor; } }

        public GridBehavior Behavior { get { return _behavior; } }

        public override string Name
        {
            get { return OriginalEventDescriptor.Name; }
        }

        public override string DisplayName
        {
            get { return OriginalEventDescriptor.DisplayName; }
        }

        public override void AddEventHandler(object component, Delegate value)
        {
            OriginalEventDescriptor.AddEventHandler(component, value);
        }

        public override System.Type ComponentType
        {
            get { return OriginalEventDescriptor.ComponentType; }
        }

        public override System.Type EventType
        {
            get { return OriginalEventDescriptor.EventType; }
        }

        public override bool IsMulticast
        {
            get { return OriginalEventDescriptor.IsMulticast; }
        }

        public override void RemoveEventHandler(object component, Delegate value)
        {
            OriginalEventDescriptor.RemoveEventHandler(component, value);
        }

        public override bool IsBrowsable
        {
            get {
                // Always true, whatever browsable setting the wrapped event carries, so wrapped
                // events stay listed in the events view.
                return true;
            }
        }
    }

	/// <summary>
	/// Edits a grid's Width and DefaultColumnWidth; nothing is written to the grid until OK is
	/// clicked.
	/// </summary>
	public class GridWidthColumnWidthDialog : Form
	{
		WebDataGrid _grid;

		/// <summary>
		/// Creates a new GridWidthColumnWidthDialog
		/// </summary>
		/// <param name="grid">The grid</param>
		public GridWidthColumnWidthDialog(WebDataGrid grid)
		{
			_grid = grid;
			InitializeComponent();

			Unit gridWidth = _grid.Width;
			// An empty grid width shows a blank box with pixels selected.
			if (!gridWidth.IsEmpty)
			{
				txtGridWidth.Text = _grid.Width.Value.ToString();

				// set also the type - px or % so the widths won't be converted to 
				// different type automatically
				if (_grid.Width.Type == UnitType.Pixel)
				{
					// Combo index 0 means pixels and index 1 means percentage, the same mapping
					// OK_Click reads.
					this.cmbUnitType.SelectedIndex = 0;
				}
				else
				{
					// Other unit types leave the selection as it is; OK_Click treats any index
					// other than 0 as percentage.
					if (_grid.Width.Type == UnitType.Percentage)
					{
						this.cmbUnitType.SelectedIndex = 1;
					}
				}
			}
			else 
			{
				this.cmbUnitType.SelectedIndex = 0;
			}
			// The default column width shows only its number, and OK_Click always saves it back as
			// pixels.
			if (!grid.DefaultColumnWidth.IsEmpty)
			{
				txtGridColumnWidth.Text = _grid.DefaultColumnWidth.Value.ToString();
			}
		}

		/// <summary>
		/// Shared by both width boxes; setting Handled stops any other typed key from reaching the
		/// box.
		/// </summary>
		private void TextBox_KeyPress (object sender, KeyPressEventArgs e)
		{
			// Accept only digits and backspace key
			if (!Char.IsDigit (e.KeyChar) && e.KeyChar != 8) {
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// Each empty box leaves its grid property unchanged. For example, "250" with index 0 gives
		/// Unit.Pixel(250), and with index 1 gives Unit.Percentage(250); the pixel value is parsed
		/// as a double and then truncated to int.
		/// </summary>
		private void OK_Click (object sender, EventArgs e)
		{
			// Set new width & height 
			if (!string.IsNullOrEmpty(this.txtGridWidth.Text))
			{
				// set the type of the Unit - % or pixels, based on the user selected
				_grid.Width = this.cmbUnitType.SelectedIndex == 0
                    ? Unit.Pixel ((int)double.Parse (this.txtGridWidth.Text))
                    : Unit.Percentage (double.Parse (this.txtGridWidth.Text));
			}
			
			if (!string.IsNullOrEmpty(this.txtGridColumnWidth.Text))
			{
				_grid.DefaultColumnWidth = Unit.Pixel((int)double.Parse(this.txtGridColumnWidth.Text));
			}
			
			// Set the result
			DialogResult = DialogResult.OK;
			// DialogResult is set before closing so the caller sees OK; the cancel button closes
			// the form through its own DialogResult of Cancel.
			Close();
		}

		/// <summary>
		/// Form cleanup that disposes the components container, when present, only on an explicit
		/// dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Generated Code
		/// <summary>
		/// Layout text and positions come from the form's resources. The OK button is wired to
		/// OK_Click, and both text boxes share the digit-only KeyPress filter.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridWidthColumnWidthDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtGridWidth = new System.Windows.Forms.TextBox();
			this.txtGridColumnWidth = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cmbUnitType = new System.Windows.Forms.ComboBox();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.pnlFooter = new System.Windows.Forms.Panel();
			this.imageButton1 = new Infragistics.Web.UI.Design.Resources.ImageButton();
			this.imageButton2 = new Infragistics.Web.UI.Design.Resources.ImageButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.pnlFooter.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// txtGridWidth
			// 
			resources.ApplyResources(this.txtGridWidth, "txtGridWidth");
			this.txtGridWidth.Name = "txtGridWidth";
			this.txtGridWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
			// 
			// txtGridColumnWidth
			// 
			resources.ApplyResources(this.txtGridColumnWidth, "txtGridColumnWidth");
			this.txtGridColumnWidth.Name = "txtGridColumnWidth";
			this.txtGridColumnWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// cmbUnitType
			// 
			this.cmbUnitType.FormattingEnabled = true;
			this.cmbUnitType.Items.AddRange(new object[] {
            resources.GetString("cmbUnitType.Items"),
            resources.GetString("cmbUnitType.Items1")});
			resources.ApplyResources(this.cmbUnitType, "cmbUnitType");
			this.cmbUnitType.Name = "cmbUnitType";
			// 
			// ultraGroupBox1
			// 
            appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 0, 0, 1);
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.CenteredOnHorizontalGradient;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Reversed;
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.label2);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlFooter.Controls.Add(this.imageButton1);
            this.pnlFooter.Controls.Add(this.imageButton2);
            resources.ApplyResources(this.pnlFooter, "pnlFooter");
            this.pnlFooter.Name = "pnlFooter";
            // 
            // imageButton1
            // 
            resources.ApplyResources(this.imageButton1, "imageButton1");
            this.imageButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.imageButton1.BackgroundImageName = "ok.png";
            this.imageButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton1.DisabledImageName = "ok.png";
            this.imageButton1.HotTrackImageName = "okHover.png";
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.PressedImageName = "okPress.png";
            this.imageButton1.UseVisualStyleBackColor = false;
            this.imageButton1.Click += new System.EventHandler(this.OK_Click);
            // 
            // imageButton2
            // 
            resources.ApplyResources(this.imageButton2, "imageButton2");
            this.imageButton2.BackgroundImageName = "cancel.png";
            this.imageButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.imageButton2.DisabledImageName = "cancel.png";
            this.imageButton2.HotTrackImageName = "cancelHover.png";
            this.imageButton2.Name = "imageButton2";
            this.imageButton2.PressedImageName = "cancelPress.png";
            // 
            // GridWidthColumnWidthDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.cmbUnitType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtGridColumnWidth);
            this.Controls.Add(this.txtGridWidth);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Name = "GridWidthColumnWidthDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        #region Nested Types

        private System.Windows.Forms.Label      label1;
		private System.Windows.Forms.Label      label2;
        private System.Windows.Forms.Label      label3;
		private System.Windows.Forms.Label      label4;
		private System.Windows.Forms.TextBox    txtGridWidth;
		private System.Windows.Forms.TextBox    txtGridColumnWidth;
		private System.Windows.Forms.Label      label6;
		/// <summary>
		/// Holds the unit choice, index 0 for pixels and 1 for percentage, set in the constructor
		/// and read in OK_Click.
		/// </summary>
		private System.Windows.Forms.ComboBox   cmbUnitType;
		private System.ComponentModel.IContainer components;

        #endregion
        private UltraGroupBox ultraGroupBox1;
        #region Nested Types

        private System.Windows.Forms.Panel pnlFooter;
        private Infragistics.Web.UI.Design.Resources.ImageButton imageButton1;
        private Infragistics.Web.UI.Design.Resources.ImageButton imageButton2;

        #endregion
    }
}
