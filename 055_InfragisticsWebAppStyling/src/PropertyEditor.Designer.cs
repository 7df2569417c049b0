namespace Infragistics.Web.AppStyling
{
    using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;

	public class PropertyEditor : AppStylerDialogDependentControlBase
	{
		private UltraTabControl tabProperties;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl ultraTabPageControl1;
		private UltraTabPageControl ultraTabPageControl2;
		private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;

		// Required designer variable.
		private System.ComponentModel.Container components = null;

        private ComponentRoleEditor componentRoleEditor = null;
        private CssStyleEditor cssStyleEditor = null;

        internal PropertyEditor()
		{
			// Required designer support
			InitializeComponent();
            this.InitializeUI();
		}

		protected override void Dispose( bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PropertyEditor));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabProperties = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabProperties)).BeginInit();
            this.tabProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AccessibleDescription = resources.GetString("ultraTabPageControl1.AccessibleDescription");
            this.ultraTabPageControl1.AccessibleName = resources.GetString("ultraTabPageControl1.AccessibleName");
            this.ultraTabPageControl1.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl1.AutoScroll")));
            this.ultraTabPageControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMargin")));
            this.ultraTabPageControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMinSize")));
            this.ultraTabPageControl1.Enabled = ((bool)(resources.GetObject("ultraTabPageControl1.Enabled")));
            this.ultraTabPageControl1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl1.Font")));
            this.ultraTabPageControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl1.ImeMode")));
            this.ultraTabPageControl1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl1.Location")));
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl1.RightToLeft")));
            this.ultraTabPageControl1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.Size")));
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AccessibleDescription = resources.GetString("ultraTabPageControl2.AccessibleDescription");
            this.ultraTabPageControl2.AccessibleName = resources.GetString("ultraTabPageControl2.AccessibleName");
            this.ultraTabPageControl2.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl2.AutoScroll")));
            this.ultraTabPageControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMargin")));
            this.ultraTabPageControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMinSize")));
            this.ultraTabPageControl2.Enabled = ((bool)(resources.GetObject("ultraTabPageControl2.Enabled")));
            this.ultraTabPageControl2.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl2.Font")));
            this.ultraTabPageControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl2.ImeMode")));
            this.ultraTabPageControl2.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl2.Location")));
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl2.RightToLeft")));
            this.ultraTabPageControl2.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.Size")));
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.AccessibleDescription = resources.GetString("ultraTabPageControl4.AccessibleDescription");
            this.ultraTabPageControl4.AccessibleName = resources.GetString("ultraTabPageControl4.AccessibleName");
            this.ultraTabPageControl4.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl4.AutoScroll")));
            this.ultraTabPageControl4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl4.AutoScrollMargin")));
            this.ultraTabPageControl4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl4.AutoScrollMinSize")));
            this.ultraTabPageControl4.Enabled = ((bool)(resources.GetObject("ultraTabPageControl4.Enabled")));
            this.ultraTabPageControl4.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl4.Font")));
            this.ultraTabPageControl4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl4.ImeMode")));
            this.ultraTabPageControl4.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl4.Location")));
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl4.RightToLeft")));
            this.ultraTabPageControl4.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl4.Size")));
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.AccessibleDescription = resources.GetString("ultraTabPageControl3.AccessibleDescription");
            this.ultraTabPageControl3.AccessibleName = resources.GetString("ultraTabPageControl3.AccessibleName");
            this.ultraTabPageControl3.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl3.AutoScroll")));
            this.ultraTabPageControl3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMargin")));
            this.ultraTabPageControl3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMinSize")));
            this.ultraTabPageControl3.Enabled = ((bool)(resources.GetObject("ultraTabPageControl3.Enabled")));
            this.ultraTabPageControl3.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl3.Font")));
            this.ultraTabPageControl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl3.ImeMode")));
            this.ultraTabPageControl3.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl3.Location")));
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl3.RightToLeft")));
            this.ultraTabPageControl3.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.Size")));
            // 
            // tabProperties
            // 
            this.tabProperties.AccessibleDescription = resources.GetString("tabProperties.AccessibleDescription");
            this.tabProperties.AccessibleName = resources.GetString("tabProperties.AccessibleName");
            this.tabProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabProperties.Anchor")));
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
            appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
            this.tabProperties.Appearance = appearance1;
            this.tabProperties.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabProperties.BackgroundImage")));
            this.tabProperties.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabSharedControlsPage1,
            this.ultraTabPageControl1,
            this.ultraTabPageControl2,
            this.ultraTabPageControl3,
            this.ultraTabPageControl4});
            this.tabProperties.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabProperties.Dock")));
            this.tabProperties.Enabled = ((bool)(resources.GetObject("tabProperties.Enabled")));
            this.tabProperties.Font = ((System.Drawing.Font)(resources.GetObject("tabProperties.Font")));
            this.tabProperties.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabProperties.ImeMode")));
            this.tabProperties.Location = ((System.Drawing.Point)(resources.GetObject("tabProperties.Location")));
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabProperties.RightToLeft")));
            this.tabProperties.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabProperties.Size = ((System.Drawing.Size)(resources.GetObject("tabProperties.Size")));
            this.tabProperties.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2003SupportingVista;
            this.tabProperties.TabIndex = ((int)(resources.GetObject("tabProperties.TabIndex")));
            ultraTab1.Key = "UIRoles";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = resources.GetString("ultraTab1.Text");
            ultraTab1.ToolTipText = resources.GetString("ultraTab1.ToolTipText");
            ultraTab2.Key = "ComponentRoles";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = resources.GetString("ultraTab2.Text");
            ultraTab2.ToolTipText = resources.GetString("ultraTab2.ToolTipText");
            ultraTab3.Key = "Empty";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = resources.GetString("ultraTab3.Text");
            ultraTab3.ToolTipText = resources.GetString("ultraTab3.ToolTipText");
            this.tabProperties.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabProperties.Visible = ((bool)(resources.GetObject("tabProperties.Visible")));
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.AccessibleDescription = resources.GetString("ultraTabSharedControlsPage1.AccessibleDescription");
            this.ultraTabSharedControlsPage1.AccessibleName = resources.GetString("ultraTabSharedControlsPage1.AccessibleName");
            this.ultraTabSharedControlsPage1.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage1.AutoScroll")));
            this.ultraTabSharedControlsPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMargin")));
            this.ultraTabSharedControlsPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMinSize")));
            this.ultraTabSharedControlsPage1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage1.Font")));
            this.ultraTabSharedControlsPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage1.ImeMode")));
            this.ultraTabSharedControlsPage1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage1.Location")));
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage1.RightToLeft")));
            this.ultraTabSharedControlsPage1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.Size")));
            // 
            // PropertyEditor
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabProperties});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "PropertyEditor";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            ((System.ComponentModel.ISupportInitialize)(this.tabProperties)).EndInit();
            this.tabProperties.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion Windows Form Designer generated code 

        private void InitializeUI()
        {
            this.tabProperties.Dock = System.Windows.Forms.DockStyle.Fill;

            this.tabProperties.Tabs["UIRoles"].TabPage.Controls.Add( this.CssStyleEditor );
            this.cssStyleEditor.Dock = System.Windows.Forms.DockStyle.Fill;

            this.tabProperties.Tabs["ComponentRoles"].TabPage.Controls.Add( this.ComponentRoleEditor );
            this.ComponentRoleEditor.Dock = System.Windows.Forms.DockStyle.Fill;

        }

		/// <param name="styleSet">the currently selected StyleSetObject</param>
		/// <param name="editObject">the object to be displayed in the editor</param>
		/// <param name="newSelectedTabKey">The UltraTab.Key of the Editor that should be visible</param>
		internal void SetSelectedObject(StyleSetSettings styleSet, object editObject, string newSelectedTabKey)
		{
			SetSelectedObject( styleSet, editObject, newSelectedTabKey, false );
		}

		/// <param name="styleSet">the currently selected StyleSetObject</param>
		/// <param name="editObject">the object to be displayed in the editor</param>
		/// <param name="newSelectedTabKey">The UltraTab.Key of the Editor that should be visible</param>
		internal void SetSelectedObject(StyleSetSettings styleSet, object editObject, string newSelectedTabKey, bool force)
		{
            
            if ( this.tabProperties.Tabs.Exists(newSelectedTabKey) )
                this.tabProperties.SelectedTab = this.tabProperties.Tabs[ newSelectedTabKey ];
			else if ( newSelectedTabKey == null && this.tabProperties.SelectedTab == null )
                this.tabProperties.SelectedTab = this.tabProperties.Tabs[ "Empty" ];

			if ( this.tabProperties.SelectedTab == null )
                return;

			switch (this.tabProperties.SelectedTab.Key)
			{
				case "UIRoles": // CSS role
					RoleNode roleNode = (RoleNode)editObject;
					if (roleNode == null || roleNode.Parent == null || styleSet == null)
						break;

                    StyleFile styleFile = styleSet.RoleStyles[roleNode.Parent.Name];
					if (styleFile == null)
						break;

                    string className = styleFile.ResolveClassName( roleNode.Name );

                    this.cssStyleEditor.RoleNode = roleNode;
					
                    CssStyleEditor.StyleFile = styleFile;
					CssStyleEditor.CssClass = styleFile.GetCssClassFromClassName( className );
					CssStyleEditor.Category = roleNode.Category;

					break;
				
				case "ComponentRoles":
					if ( editObject is ComponentRoleInfo )
                        this.ComponentRoleEditor.SetSelectedObject( styleSet, (ComponentRoleInfo)editObject, this.AppStylistSupport.ApplicationStyleLibrary.ActualLocationResolved);
					else if ( editObject == null )
                        this.ComponentRoleEditor.SetSelectedObject( styleSet, (ComponentRoleInfo)null, this.AppStylistSupport.ApplicationStyleLibrary.ActualLocationResolved);
                    else if (editObject is string)
                        this.ComponentRoleEditor.SetSelectedObject(styleSet, (string)editObject, this.AppStylistSupport.ApplicationStyleLibrary.ActualLocationResolved);

					break;

				case "Empty":
					CssStyleEditor.SetCssStyle(null, force);
					break;
			}
		}

		internal CssStyleEditor CssStyleEditor
		{
			get 
			{
				if ( this.cssStyleEditor == null )
				{
					this.cssStyleEditor = new CssStyleEditor();
					this.cssStyleEditor.RolePropertyChanged += new RolePropertyChangedEventHandler( this.editor_RolePropertyChanged );
				}

				return this.cssStyleEditor;
			}
		}

		internal ComponentRoleEditor ComponentRoleEditor
		{
			get 
			{
				if ( this.componentRoleEditor == null )
				{
					this.componentRoleEditor = new ComponentRoleEditor();
					this.componentRoleEditor.RolePropertyChanged += new RolePropertyChangedEventHandler( this.editor_ComponentRolePropertyChanged );
				}

				return this.componentRoleEditor;
			}
		}

        #region RolePropertyChanged Event
        internal event RolePropertyChangedEventHandler RolePropertyChanged;

        /// <summary>
        /// Raises the <see cref="RolePropertyChanged"/> event.
        /// </summary>
        protected virtual void OnRolePropertyChanged(object target, string propertyName)
        {
            if (null != this.RolePropertyChanged)
                this.RolePropertyChanged(this, new RolePropertyChangedEventArgs(target, propertyName));
        }
        #endregion //RolePropertyChanged Event

        #region ComponentRolePropertyChanged Event
        internal event RolePropertyChangedEventHandler ComponentRolePropertyChanged;

        /// <summary>
        /// Raises the <see cref="ComponentRolePropertyChanged"/> event.
        /// </summary>
        protected virtual void OnComponentRolePropertyChanged(object target, string propertyName)
        {
            if (null != this.ComponentRolePropertyChanged)
                this.ComponentRolePropertyChanged(this, new RolePropertyChangedEventArgs(target, propertyName));
        }
        #endregion //ComponentRolePropertyChanged Event

        private void editor_RolePropertyChanged(object sender, RolePropertyChangedEventArgs e)
        {
            if ( e.Target != null && (bool)e.Target )
                this.OnComponentRolePropertyChanged( null, e.PropertyName );
            else
                this.OnRolePropertyChanged( e.Target, e.PropertyName );
        }

        private void editor_ComponentRolePropertyChanged(object sender, RolePropertyChangedEventArgs e)
        {
            this.OnComponentRolePropertyChanged(e.Target, e.PropertyName);
        }
	}
}
