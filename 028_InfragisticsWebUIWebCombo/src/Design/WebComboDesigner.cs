using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Design;
using System.Reflection;
using System.Security.Permissions;
using System.Web.UI;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web.UI.Design;
using System.Web.UI.WebControls;

using Infragistics.WebUI.Design;


using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebGrid.Design;
using Infragistics.WebUI.WebCombo;

namespace Infragistics.WebUI.WebCombo.Design
{
	#region WebComboDesigner

	/// <summary>
	/// Designer for the UltraWebCombo
	/// </summary>
	public class WebComboDesigner : DataBoundControlDesigner
	{
		private DesignerVerbCollection verbs = new DesignerVerbCollection();
		private DesignerHelper helper;
		private bool bFirstTime = true;
		private DesignerVerb showDropdown, hideDropdown;
		private bool referenceAdded;
		private DesignerActionListCollection _ActionLists;
		private readonly string noDataSourceID = "(None)";

		/// <summary>
		/// Constructor
		/// </summary>
		public WebComboDesigner()
		{}

		private bool ShowDropDown
		{
			get
			{
				// Any component that does not implement ICanDropDown reads as having no visible
				// drop-down, and writes to it are ignored.
				return ( this.Component != null && this.Component is ICanDropDown )
							? ((ICanDropDown)this.Component).DropDownVisible
							: false;
			}

			set
			{
				if ( this.Component != null && this.Component is ICanDropDown )
					((ICanDropDown)this.Component).DropDownVisible = value;
			}
		}

		/// <summary>
		/// Determines whether the WebCombo is resizeable
		/// </summary>
		public override bool AllowResize
		{
			get
			{
				WebCombo c = (WebCombo)this.Component;

				// You cannot resize the WebCombo while its drop down is shown
				return (!this.ShowDropDown);
			}
		}

		/// <summary>
		/// Actions Lists
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get 
			{ 
				if (this._ActionLists == null)
				{
					this._ActionLists = new DesignerActionListCollection();
                    this._ActionLists.Add(new WebComboDesignerActionLists(this.Component, OnQuickDesignClick, this));
				}
				return this._ActionLists; 
			}
		}

		/// <summary>
		/// Verbs
		/// </summary>
		public override DesignerVerbCollection Verbs
		{
			get
			{
				WebCombo c = (WebCombo)this.Component;
				
				// The verbs are built once, on first access. Later calls only flip which of the
				// Show/Hide drop-down verbs is visible, so the collection is never filled twice.
				if (bFirstTime)
				{
					// Add the "Quick Design" verb
					verbs = base.Verbs;
					verbs.Add(new DesignerVerb(SR.GetString("Quick_Design"), new EventHandler(this.OnQuickDesignClick)));
					this.verbs.Add(new DesignerVerb(SR.GetString("About"), new System.EventHandler(this.ShowAboutBox)));
					showDropdown = new DesignerVerb(SR.GetString("ShowDropDown"), new EventHandler(this.OnShowDropDownClick));
					hideDropdown = new DesignerVerb(SR.GetString("HideDropDown"), new EventHandler(this.OnHideDropDownClick));

					verbs.Add(new DesignerVerb(SR.GetString("SetDefaultStyles"), new EventHandler(this.OnSetDefaultStyles)));
					verbs.Add(new DesignerVerb(SR.GetString("ResetDefaultStyles"), new EventHandler(this.OnResetDefaultStyles)));
					this.verbs.Add(showDropdown );
					this.verbs.Add(hideDropdown );
                    bFirstTime = false;
                }

				// Exactly one of the two drop-down verbs is visible, matching the current
				// drop-down state.
				showDropdown.Visible = !ShowDropDown;
				hideDropdown.Visible = ShowDropDown;

				return verbs;
			}
		}

		private void ShowAboutBox(object sender, System.EventArgs e)
		{
			Infragistics.WebUI.Shared.IUltraLicensedComponent c = this.Component as Infragistics.WebUI.Shared.IUltraLicensedComponent ;
			if (c != null )
			{
				Infragistics.WebUI.Shared.AboutDialog d = new Infragistics.WebUI.Shared.AboutDialog(  c );
				d.ShowDialog();
				d.Dispose();
			}
		}

		private void ToggleShowDropDownVerbVisibility()
		{
			if ( showDropdown != null )
				showDropdown.Visible = !ShowDropDown;
			
			if ( hideDropdown != null )
				hideDropdown.Visible = ShowDropDown;
		}

		/// <summary>
		/// The method called when the ShowDropDown designer verb is clicked to force the 
		/// combo's drop down to be visible
		/// </summary>
		public void OnShowDropDownClick(object o, System.EventArgs e )
		{
			ShowDropDown = true;
			// The tag is marked dirty so the changed DropDownVisible value is saved with the page.
			this.Tag.SetDirty(true);
			this.ToggleShowDropDownVerbVisibility();
			this.UpdateDesignTimeHtml();
		}

		/// <summary>
		/// The method called when the HideDropDown designer verb is clicked to hide the drop down
		/// </summary>
		public void OnHideDropDownClick(object o, System.EventArgs e )
		{
			ShowDropDown = false;
			this.Tag.SetDirty(true);
			this.ToggleShowDropDownVerbVisibility();
			this.UpdateDesignTimeHtml();
		}


		/// <summary>
		/// The method called when the OnQuickDesign designer verb is clicked
		/// </summary>
		protected void OnQuickDesignClick(object o, System.EventArgs e)
		{
			OpenDesigner(string.Empty);
		}
        private void OpenDesigner(string initialNodeKey)
        {
            WebComboDesignerDialog webComboDesignerDialog = null;
            try
            {
                webComboDesignerDialog = new WebComboDesignerDialog((WebCombo)this.Component, this, "WebCombo");
                webComboDesignerDialog.ShowInTaskbar = false;
                // A null key is treated as empty, so the dialog opens at its default node.
                if (initialNodeKey == null) 
                    initialNodeKey = string.Empty;
                
                webComboDesignerDialog.InitialNodeKey = initialNodeKey;

                // The IUIService is used when it is available so the dialog is parented to the
                // editor window. Otherwise the dialog is shown on its own.
                IUIService iUIService = this.GetService(typeof(IUIService)) as IUIService;
                if (iUIService != null)
                    iUIService.ShowDialog(webComboDesignerDialog);
                else
                    webComboDesignerDialog.ShowDialog();
            }
            finally
            {
                if (webComboDesignerDialog != null)
					webComboDesignerDialog.Dispose();
				webComboDesignerDialog = null;
            }

            // The view is redrawn after the dialog closes, because the dialog may have changed
            // columns or layout.
            this.UpdateDesignTimeHtml();
        }
		private WebCombo Combo
		{
			get
			{ return this.Component as WebCombo; }
		}

		public override void Initialize(IComponent component)
		{
			
			base.Initialize(component);

			try
			{
				// RegisterTagPrefix is called for the grid type because the combo's markup
				// includes grid types. Hosts that do not support reference management throw
				// NotSupportedException, which is ignored.
				this.RootDesigner.ReferenceManager.RegisterTagPrefix(System.Type.GetType("Infragistics.WebUI.UltraWebGrid.UltraWebGrid"));
			}
			catch (NotSupportedException)
			{}
		}
		
		/// <summary>
		/// Handles changed to the component
		/// </summary>
		public override void OnComponentChanged(object sender, ComponentChangedEventArgs e)
		{
			// Invoke base
			base.OnComponentChanged(sender, e);

			// TRICKY:    If the DataSourceID has been updated, see if the referenced datasource control exists on this Page, and if
			//			  to see if we can databind it (This is important for dynamically updating the grid appearance at design-time when
			//			  you connect to the SqlDataSource control).
			if ( this.Combo != null && e.Member != null)
			{
				string name = e.Member.Name;
				// Rebinding happens only when DataSourceID changes, and only if a control with
				// that ID is found on the page. Either way the view is redrawn so a removed or
				// renamed source is shown.
				if ( e.OldValue != e.NewValue && name.Equals("DataSourceID") )
				{
					System.Web.UI.Control c = ((System.Web.UI.Control)this.Combo).Page.FindControl(this.DataSourceID);
					
					if ( c != null )
						this.DataBind(this.Combo);
				
					this.UpdateDesignTimeHtml();

				}
			}
		}

		/// <summary>
		/// Gets the design time HTML representing the control
		/// </summary>
		public override string GetDesignTimeHtml()
		{
			string designTimeHTML = string.Empty;
			bool bSetDummyData = false;
			int i;
    
			// A null Version marks a combo that was just dropped on the page. It gets default size
			// and colours, and is bound to sample data so it renders with something to show.
			if (Combo.Version == null)
			{
				// Set some intuitive defaults
				this.Combo.Version = "4.00";
				this.Combo.Width = new Unit("200px");
				this.Combo.Height = new Unit("22px");

				// Colours and borders are set only when app styling is off, so they do not
				// override a resolved app style.
				if ( !this.Combo.EnableAppStylingResolved )
				{
					this.Combo.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
					this.Combo.BorderColor = System.Drawing.Color.LightGray;
					this.Combo.BorderWidth = 1;
					this.Combo.BackColor = System.Drawing.Color.White;
					this.Combo.ForeColor = System.Drawing.Color.Black;
				}
				bSetDummyData = true;
			}
			else
			{
				// Adds padding for when the grid ref is null because there is a dangling DataSourceId pointer.
				if ( this.Combo.Width.IsEmpty )
					this.Combo.Width = Unit.Pixel(200);

				if ( this.Combo.Height.IsEmpty )
					this.Combo.Height = Unit.Pixel(22);

			}

			try
			{
				// The flag is reset before every render. Only a DataBind in this pass can set it
				// again, so the cleanup below acts only on data bound for this render.
				this.Combo.DummyData = false;
				
				// Either FW2 unbound and we need to initialize the columns and what not, or we have a bound datasource so we'll try to retrieve
                // the data at design-time and render that
				if ( bSetDummyData || this.DataSourceID.Length > 0 )
					this.DataBind( this.Combo );
				else
				{
					if ( this.Combo.DropDownLayout.AutoGenerateColumns )
					{
						// The loop runs backwards so RemoveAt does not shift the columns still to
						// be checked. Only bound columns are removed; unbound, user-added columns
						// stay.
						for ( i=this.Combo.Columns.Count-1; i>=0; i-- )
						{
							if ( this.Combo.Columns[i].IsBound )
								this.Combo.Columns.RemoveAt(i);
						}
					}

					// There must always be at least one column to render. The placeholder is
					// marked unbound so the auto-generate pass above removes it only through
					// DataBind's "Column0" check.
					if ( this.Combo.Columns.Count == 0 )
					{
						this.Combo.Columns.Add(new UltraGridColumn( string.Empty, "Column0" )); this.Combo.Columns[0].IsBound = false;
					}
				}
                

                // Get the design-time HTML for the grid

				designTimeHTML = ((IProvideDesignTimeHtml)this.Combo).GetDesignTimeHtml();

				// If we called DataBind to force design-time data, remove the data we bound
				if ( this.Combo.DummyData || this.DataSourceID.Length > 0 )
				{
					// Clear the grid data
					this.Combo.Rows.Clear();
					// Columns are cleared only for sample data, because they came from the fake
					// schema. Columns from a real data source are kept after the rows are cleared.
					if ( this.Combo.DummyData )
					{
						this.Combo.DummyData = false;
						this.Combo.Columns.Clear();
					}
				}

				// This ensures that properties that reference other controls (ScriptManagers, etc. )
				// which are defined in topological order before the deisgner is initialized get serialized correctly
				DesignerBase.ForceSerialization(this.Combo);
			}
			catch( Exception ex )
			{
				// Try show the error information produced while generating the html for the control
				designTimeHTML = this.GetErrorDesignTimeHtml(ex);
			}

			return designTimeHTML;
		}

		/// <summary>
		/// OVERRIDE - DataBind associates a dummy data source with the web grid so that it appears at design-time
		/// </summary>
		/// <param name="dataBoundControl"></param>
		protected override void DataBind(BaseDataBoundControl dataBoundControl) 
		{
            WebCombo combo = dataBoundControl as WebCombo;
			if ( combo != null )
			{
				DesignerDataSourceView designerView = this.DesignerView;
				bool bSetDummyData = false;
				IEnumerable ie = null;

				// With no designer view, GetDesignTimeDataSource supplies generated sample data,
				// so the result is always flagged as dummy data.
				if ( designerView == null )
				{
					ie = this.GetDesignTimeDataSource();
					bSetDummyData = true;
				}
				else
				{
					try
					{
						ie = designerView.GetDesignTimeData(SampleRowCount, out bSetDummyData);
						
                        // The designer view's dummy flag is kept only when the returned DataView
                        // has exactly three columns and the first is named "Databound Col0". Any
                        // other shape counts as real data, so the combo shows it instead of hiding
                        // it.
                        if (ie is System.Data.DataView && 
                            (((System.Data.DataView)ie).Table.Columns.Count != 3 ||
                            ((System.Data.DataView)ie).Table.Columns[0].ColumnName != "Databound Col0"))
						{
							bSetDummyData = false;
						}
					}
					catch (Exception)
					{}
				}

				if ( ie != null )
				{
					// Capture this so we can dynamically update the Combo at design time
					combo.DesignDataSourceID = combo.DataSourceID;
					if ( combo.DataSourceID.Length == 0 )
						combo.DesignDataSourceID = noDataSourceID;

					// Preserve the runtime data source and DataSourceId properties
					object runtimeDatasource = this.Combo.DataSource;
					combo.DataSource = ie;
					// DataSourceID is cleared because the control cannot bind to both DataSource
					// and DataSourceID at once. The finally block puts the saved value back.
					combo.DataSourceID = String.Empty;
					
					// If the data source came from the designer view, then we need to update the dummy data
					// flag so the webCombo can hide the real data when its rendering in design mode.
					bool runtimeSetDummyData = combo.DummyData;
					combo.DummyData = bSetDummyData;
					
					try
					{
						// If we're in autogenerate mode and there is not data bound yet (no rows)
						// and the only column present was automatically added by us, then clear
						// it to allow the new datasource to determine the schema/layout.
						if ( combo.Columns.Count == 1 && combo.Columns[0].Header.Caption == "Column0" && combo.Rows.Count == 0 )
							combo.Columns.Clear();

						// Databind the grid w/ whatever data we have.
						combo.DataBind();
					}
					catch (Exception)
					{}
					finally
					{
						// Restore the runtime datasource
						combo.DataSource = runtimeDatasource;
						// A bind of sample data leaves the flag set, so the caller removes the sample rows.
						combo.DummyData = runtimeSetDummyData || bSetDummyData;
						if ( combo.DesignDataSourceID == noDataSourceID )
							combo.DataSourceID = String.Empty;
						else
						{
							combo.DataSourceID = combo.DesignDataSourceID;
						}
						
						// This is a temporary variable that should only exist if the designer is in memory
						combo.DesignDataSourceID = String.Empty;

					}

					return;
				}
			}
			// If this didn't have a webboundcontrol then just call base.DataBind
			base.DataBind(dataBoundControl);
		}
		
		/// <summary>
		/// The method called when the OnSetDefaultStyles designer verb is clicked
		/// </summary>
		public void OnSetDefaultStyles(object o, System.EventArgs e)
		{
			((IProvideDefaultStyles)this.Combo).SetDefaultStyleSettings();
			this.UpdateDesignTimeHtml();
		}
		/// <summary>
		/// The method called when the OnResetDefaultStyles designer verb is clicked
		/// </summary>
		public void OnResetDefaultStyles(object o, System.EventArgs e)
		{
			((IProvideDefaultStyles)this.Combo).ResetDefaultStyleSettings();
			this.UpdateDesignTimeHtml();
		}

		internal class WebComboDesignerActionLists : DesignerBaseDesignerActionList
		{
			string dataSourceIDNone = String.Empty;
			string categoryBehavior = String.Empty, categoryActions = String.Empty,
				categoryData = String.Empty;
			private WebComboDesigner _comboDesigner;
			
			public WebComboDesignerActionLists(IComponent component, EventHandler onQuickDesignClick, WebComboDesigner designer) : base(component, onQuickDesignClick)
			{
				this._comboDesigner = designer;
				dataSourceIDNone = SR.GetString("SmartTag_DataSourceIDNone");
				this.categoryBehavior = SR.GetString("SmartTag_Behavior");
				this.categoryActions = SR.GetString("SmartTag_Actions");
				this.categoryData = SR.GetString("SmartTag_Data");
			}

			public override DesignerActionItemCollection GetSortedActionItems() 
			{
				DesignerActionItemCollection actionItems = base.GetSortedActionItems();

				int index = 0;

                //
                // Data grouping...
                //
                actionItems.Insert(index++, new DesignerActionHeaderItem(categoryData));
				actionItems.Insert(index++, new DesignerActionPropertyItem("DataSourceID", "DataSource ID", categoryData));

				// The configure and refresh-schema items appear only when a data source is chosen
				// and its designer reports that it supports them.
				if ( DataSourceID != dataSourceIDNone )
				{
					if ( _comboDesigner.DesignerView != null && _comboDesigner.DesignerView.DataSourceDesigner != null && _comboDesigner.DesignerView.DataSourceDesigner.CanConfigure )
						actionItems.Insert(index++, new DesignerActionMethodItem(this, "OnConfigure", SR.GetString("SmartTag_ConfigureDataSource"), this.categoryData));
                    
					if ( _comboDesigner.DesignerView != null && _comboDesigner.DesignerView.DataSourceDesigner != null && _comboDesigner.DesignerView.DataSourceDesigner.CanRefreshSchema )
						actionItems.Insert(index++, new DesignerActionMethodItem(this, "OnRefreshSchema", SR.GetString("SmartTag_RefreshSchema"), this.categoryData));
				}

				//
				// Other grid properties that don't need data binding functionality and that really don't need
				// a corresponding SmartTag property...
				//
				actionItems.Insert(index++, new DesignerActionMethodItem(this, "OnEditDataStructure", SR.GetString("SmartTag_EditDataStructure"), this.categoryData));
			
				//
				// Traditional Actions...
				//
                if (!_comboDesigner.ShowDropDown )
                    actionItems.Add(new DesignerActionMethodItem(this, "OnShowDropDown", SR.GetString("ShowDropDown"), this.categoryActions));
				else
                    actionItems.Add(new DesignerActionMethodItem(this, "OnShowDropDown", SR.GetString("HideDropDown"), this.categoryActions));
				

				//
				// Behavior...
				//
				actionItems.Add(new DesignerActionHeaderItem(this.categoryBehavior));
				actionItems.Add(new DesignerActionPropertyItem("EnableXmlHTTP", SR.GetString("SmartTag_EnableAJAX"), this.categoryBehavior));
				actionItems.Add(new DesignerActionPropertyItem("Editable", SR.GetString("SmartTag_Editable"), this.categoryBehavior));
				actionItems.Add(new DesignerActionPropertyItem("ComboTypeAhead", SR.GetString("SmartTag_ComboTypeAhead"), this.categoryBehavior));
				return actionItems; 
				
			}
			
			public void OnShowDropDown()
			{
				if ( !this._comboDesigner.ShowDropDown )
					_comboDesigner.OnShowDropDownClick(this, null);
				else
					_comboDesigner.OnHideDropDownClick(this, null);
			}

			public void OnConfigure()
			{
				if ( _comboDesigner.DesignerView != null && _comboDesigner.DesignerView.DataSourceDesigner != null && _comboDesigner.DesignerView.DataSourceDesigner.CanConfigure )
					_comboDesigner.DesignerView.DataSourceDesigner.Configure();
			}

			public void OnRefreshSchema()
			{
				if ( _comboDesigner.DesignerView != null && _comboDesigner.DesignerView.DataSourceDesigner != null && _comboDesigner.DesignerView.DataSourceDesigner.CanRefreshSchema )
					_comboDesigner.DesignerView.DataSourceDesigner.RefreshSchema(false);

			}

			public void OnEditDataStructure()
			{
				// This key opens the designer dialog on its data-structure node.
				_comboDesigner.OpenDesigner( "Edit Data Structure" );
			}

			[TypeConverter(typeof(DataSourceIDConverter))]
			public string DataSourceID
			{
				get
				{
					if ( this._comboDesigner != null)
					{
						string str = ((BaseDataBoundControl)_comboDesigner.Combo).DataSourceID;
						if ( str != null && str.Length > 0 )
							return str;
					}
					// An empty or missing ID is shown as the localized "None" entry.
					// GetSortedActionItems compares against that same string.
					return this.dataSourceIDNone;
				}
				set
				{
					if ( Component != null )
					{
						// Setting the value through the PropertyDescriptor, not the property
						// itself, goes through the designer's change service, which supports undo
						// and the component-changed events.
						PropertyDescriptor pd = TypeDescriptor.GetProperties(this.Component)["DataSourceID"];
						pd.SetValue(this.Component, value);
					}
				}
			}

			public bool Editable
			{
				get
				{ return _comboDesigner.Combo.Editable; }
				set
				{
					if ( Component != null )
					{
						PropertyDescriptor pd = TypeDescriptor.GetProperties(this.Component)["Editable"];
						pd.SetValue(this.Component, value);
					}
				}
			}

			public TypeAhead ComboTypeAhead
			{
				get
				{ return _comboDesigner.Combo.ComboTypeAhead; }
				set
				{
					if ( Component != null )
					{
						PropertyDescriptor pd = TypeDescriptor.GetProperties(this.Component)["ComboTypeAhead"];
						pd.SetValue(this.Component, value);
					}
				}
			}

			public bool EnableXmlHTTP
			{
				get
				{ return _comboDesigner.Combo.EnableXmlHTTP; }
				set
				{
					if ( Component != null )
					{
						PropertyDescriptor pd = TypeDescriptor.GetProperties(this.Component)["EnableXmlHTTP"];
						pd.SetValue(this.Component, value);
					}
				}
			}
		}
	}

	#endregion
}
