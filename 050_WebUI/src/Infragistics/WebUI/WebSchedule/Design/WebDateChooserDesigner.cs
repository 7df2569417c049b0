/*
 * Gives the WebDateChooser control design-time support: an editable "EditBox" region showing the
 * control's Text, a clickable "DropButton" region, show/hide verbs and a smart-tag list. The
 * drop-down state is the control's ShowDropDown property, read and written through its property
 * descriptor by IsDroppedDown; the verbs, the drop button and AllowResize all follow it. Text
 * typed into the edit box is parsed as a date into Value, and a failed parse clears Value.
 * Rendering data-binds the control first and turns an exception into placeholder error markup.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Windows.Forms.Design;

using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.WebSchedule.Design
{
	/// <summary>
	/// Designer for the WebDateChooser control.
	/// </summary>
	public class WebDateChooserDesigner : DesignerBase
	{		
		/// <summary>
		/// Replaced by the base verb collection on the first Verbs read with a component, so the
		/// constructor's empty collection only serves before that.
		/// </summary>
		private DesignerVerbCollection verbs;
		private DesignerVerb showDropdown;
		private DesignerVerb hideDropdown;
		/// <summary>
		/// Guards the one-time adding of the two verbs; it stays true while no component is set.
		/// </summary>
		bool bFirstTime = true;

		public WebDateChooserDesigner()
		{
			verbs = new DesignerVerbCollection();
		}

		#region Verb Handling

		/// <summary>
		/// IDesigner.Verbs
		/// </summary>
		public override DesignerVerbCollection Verbs
		{
			get 
			{
				// The verbs are added once, but their visibility is reset on every read so only
				// the one matching the current drop-down state shows.
				if(bFirstTime == true && Component != null)
				{
					verbs = base.Verbs;

					showDropdown = new DesignerVerb(SR.GetString("DesignerVerb_ShowDropdown"), new EventHandler(OnShowDropDownClick));
					hideDropdown = new DesignerVerb(SR.GetString("DesignerVerb_HideDropdown"), new EventHandler(OnHideDropDownClick));
					
					verbs.Add(showDropdown);
					verbs.Add(hideDropdown);

					bFirstTime = false;
				}
				hideDropdown.Visible = IsDroppedDown;
				showDropdown.Visible = !IsDroppedDown;
				
				return verbs;
			}
		}

        /// <summary>
        /// Returns whether the control can be resized horizontally or vertically by the designer(true) or not(false).
        /// </summary>
		public override bool AllowResize { get { return !IsDroppedDown; } }

		// preserve the drop down state
		private bool IsDroppedDown
		{
			// Goes through the ShowDropDown property descriptor, as a property-grid edit would,
			// instead of a direct member access; the getter's cast expects a bool value.
			get { return (bool)TypeDescriptor.GetProperties((WebDateChooser) this.Component)["ShowDropDown"].GetValue((WebDateChooser) this.Component); }
			set { TypeDescriptor.GetProperties((WebDateChooser) this.Component)["ShowDropDown"].SetValue((WebDateChooser) this.Component, value); }
		}

		/// <summary>
		/// Quick designer.
		/// </summary>
		protected override void OnQuickDesignClick(object o, EventArgs e)
		{
			WebDateChooserDesignerDialog dlg = null;
			// Groups the dialog's changes in one designer transaction; it is committed in finally,
			// also when the dialog is cancelled or throws.
			DesignerTransaction t = null;
			try
			{
				IDesignerHost host = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
				if ( host != null )
					t = host.CreateTransaction("QuickDesign");

				dlg = new WebDateChooserDesignerDialog(this.Component as System.Web.UI.Control, this, this.Component.GetType().Name);

				IUIService uiService = this.GetService(typeof(IUIService)) as IUIService;
				if ( uiService != null )
					uiService.ShowDialog(dlg);
				else
					dlg.ShowDialog();
			}
			finally
			{
				if ( t != null )
					t.Commit();

				if (dlg != null) 
					dlg.Dispose();

				dlg = null;
			}
		}


		public void OnAddEventsClick(object o, System.EventArgs e)
		{				
			WebDateChooser wChooser = (WebDateChooser) Component;
		}

		
		/// <summary>
		/// Opens the drop-down, marks the designer dirty and redraws; OnHideDropDownClick does the
		/// same with the state closed.
		/// </summary>
		public void OnShowDropDownClick(object o, System.EventArgs e)
		{				
			IsDroppedDown = true;
			IsDirty = true;
			
			UpdateDesignTimeHtml();
		}


		public void OnHideDropDownClick(object o, System.EventArgs e)
		{				
			IsDroppedDown = false;
			IsDirty = true;
			
			UpdateDesignTimeHtml();
		}

		#endregion

		/// <summary>
		/// Created on first read and reused; its quick-design entry runs OnQuickDesignClick.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				if ( _ActionLists == null )
				{
					_ActionLists = new DesignerActionListCollection();
            
					_ActionLists.Add( new WebDateChooserActionList( Component, new EventHandler(OnQuickDesignClick ) ) );

				}
				return _ActionLists;
			}
		}
		private DesignerActionListCollection _ActionLists;


		internal class WebDateChooserActionList : DesignerBaseDesignerActionList
		{
			public WebDateChooserActionList ( IComponent component, System.EventHandler onQuickDesign )
				:base( component, onQuickDesign )
			{
				
			}

			/// <summary>
			/// Item names Value, Format and Editable must match the properties of this list that
			/// they bind to.
			/// </summary>
			public override DesignerActionItemCollection GetSortedActionItems()
			{
				DesignerActionItemCollection items = base.GetSortedActionItems();
				
				items.Add( new DesignerActionHeaderItem( SR.GetString("WebDateChooser_ALH_Properties") ) );
				items.Add( new DesignerActionPropertyItem( "Value", SR.GetString( "WebDateChooser_ALI_Value" ), SR.GetString( "WebDateChooser_ALH_Properties" ), SR.GetString( "WebDateChooser_ALD_Value" ) ) );
				items.Add( new DesignerActionPropertyItem( "Format", SR.GetString( "WebDateChooser_ALI_Format" ), SR.GetString( "WebDateChooser_ALH_Properties" ), SR.GetString( "WebDateChooser_ALD_Format" ) ) );
				items.Add( new DesignerActionPropertyItem( "Editable", SR.GetString( "WebDateChooser_ALI_Editable" ), SR.GetString( "WebDateChooser_ALH_Properties" ), SR.GetString( "WebDateChooser_ALD_Editable" ) ) );
				return items;
			}


			protected override string[] FilterActionItemNames
			{
				get 
				{	
					return base.FilterActionItemNames; 
				}
			}

			/// <summary>
            /// The current date value.
            /// </summary>
			[Editor(typeof(Infragistics.WebUI.Design.DateValueEditor), typeof(UITypeEditor))]
			public object Value
			{
				get
				{
					return TypeDescriptor.GetProperties((WebDateChooser) this.Component)["Value"].GetValue((WebDateChooser) this.Component);
				}
				// The DateValueEditor above may hand this setter DBNull.Value when its calendar
				// closes without a pick; it is passed on to the control's Value unchanged.
				set
				{
					TypeDescriptor.GetProperties((WebDateChooser) this.Component)["Value"].SetValue((WebDateChooser) this.Component, value);
				}
			}

            
			public DateFormat Format
			{
				get
				{
					// Reads the Format property through its descriptor and casts the result to
					// DateFormat.
					return (DateFormat) TypeDescriptor.GetProperties((WebDateChooser) this.Component)["Format"].GetValue((WebDateChooser) this.Component);
				}
				set
				{
					TypeDescriptor.GetProperties((WebDateChooser) this.Component)["Format"].SetValue((WebDateChooser) this.Component, value);
				}
			}

            public bool Editable
            {                
                get
                {
                    return (bool) TypeDescriptor.GetProperties((WebDateChooser) this.Component)["Editable"].GetValue((WebDateChooser) this.Component);
                }
                set
                {
                    TypeDescriptor.GetProperties((WebDateChooser) this.Component)["Editable"].SetValue((WebDateChooser) this.Component, value);
                }
            }
		
		}
		
		/// <summary>
		/// Handle mouse clicks.
		/// </summary>
		protected override void OnClick(DesignerRegionMouseEventArgs e)
		{
			// Only a click on the region named "DropButton" is handled here: it toggles the
			// drop-down and redraws without calling the base; every other click goes to the base.
			if (e.Region != null && e.Region.Name != null && e.Region.Name.Length > 0)
			{
				if (e.Region.Name == "DropButton")
				{
					IsDroppedDown = !IsDroppedDown ;

					UpdateDesignTimeHtml();
					return;				
				}
			}

			base.OnClick (e);
		}

		/// <summary>
		/// Returns design-time HTML.
		/// </summary>
		/// <returns></returns>
		public override string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			// The region names must match the one OnClick tests for; EditBox comes first and
			// DropButton second.
			regions.Add( new EditableDesignerRegion(this, "EditBox"));
			regions.Add(new DesignerRegion(this, "DropButton"));

			return base.GetDesignTimeHtml(regions);		
		}


		/// <summary>
		/// Gets the content for the WebDateChooser editable region
		/// </summary>
		/// <param name="region"></param>
		/// <returns></returns>
		public override string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			// Shows the control's Text, or an empty string when the component is not a
			// WebDateChooser.
			WebDateChooser wcXamSchChart = this.Component as WebDateChooser;
	
			if (wcXamSchChart != null)
				return wcXamSchChart.Text;

			return string.Empty;
		}


		/// <summary>
		/// Sets the content for the WebDateChooser editable region
		/// </summary>
		/// <param name="region"></param>
		/// <param name="content"></param>
		public override void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			WebDateChooser webDateChooser = this.Component as WebDateChooser;

			if (webDateChooser != null)
			{
				try
				{
					// Any text DateTime.Parse rejects under the current culture, null included,
					// lands in the catch and sets Value to null.
					DateTime val = DateTime.Parse(content);

					TypeDescriptor.GetProperties(webDateChooser)["Value"].SetValue(webDateChooser, val);
				}
				catch
				{
					TypeDescriptor.GetProperties(webDateChooser)["Value"].SetValue(webDateChooser, null);
				}
			}

			// The region is then refilled with the control's Text for the stored value rather than
			// the raw typed input.
			SetRegionContent(region, webDateChooser.Text);
		}


		/// <summary>
		/// Gets design time HTML
		/// </summary>
		/// <returns></returns>
		public override string GetDesignTimeHtml()
		{
			string s = null;

			if (Component == null)
				return base.GetDesignTimeHtml();

			// A type with WebDateChooser's full name that the cast cannot accept comes from
			// another loaded copy of that type, so an error is shown instead of rendering.
			if (!(Component is WebDateChooser) && Component.GetType().FullName == typeof(WebDateChooser).FullName)
			{
				return base.GetErrorDesignTimeHtml(new DesignerTypeMismatchException());
			}

			try
			{
				WebDateChooser cal = (WebDateChooser) Component;

				// Binding runs before rendering; an exception from either becomes error markup
				// instead of propagating.
				cal.DataBind();

				s = base.GetDesignTimeHtml();
			}
			catch (Exception ex)
			{
				s = GetErrorDesignTimeHtml(ex);
			}

			return s;
		}


		/// <summary>
		/// Prefixes the localized error text and appends only the first inner exception's message,
		/// highlighted in a yellow span.
		/// </summary>
		protected override string GetErrorDesignTimeHtml(Exception e)
		{	
			string message = SR.GetString("DesignTimeErrorMessage") + e.Message;

			if ( e.InnerException != null )
				message += "<br><span style='background:yellow'>" + e.InnerException.Message + "</span>";

			return CreatePlaceHolderDesignTimeHtml(message);
		}

		public override void Initialize(IComponent component)
		{	
			 base.Initialize(component);
		}


		/// <summary>
		/// Design-time HTML comes from a preview copy of the control.
		/// </summary>
		protected override bool UsePreviewControl
		{
			get
			{
				return true;
			}
		}
	}
}
