/*
 * Gives a WebPanel its design-time behaviour: Initialize checks and stores the panel, and every
 * other member reads that stored panel, so Initialize must run first. GetDesignTimeHtml declares a
 * clickable Button region and an editable Content region. OnClick uses the Button region to toggle
 * Expanded. The Get/SetEditableDesignerRegionContent pair converts the content pane's template to
 * and from markup through the designer host. The nested action list exposes four panel properties
 * and an about box on the smart tag, reading and writing them by name through TypeDescriptor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Web.UI;
using System.Web.UI.Design;

using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Design.Resources;
using Infragistics.Web.UI.LayoutControls;

namespace Infragistics.Web.UI.Design
{
	public class WebPanelDesigner : DesignerBase
	{
		/// <summary>
		/// Null until Initialize runs, and dereferenced without checks by the template and region
		/// members.
		/// </summary>
		private WebPanel	_panel;
		/// <summary>
		/// Built once on first read and cached, then appended to the base collection on each read.
		/// </summary>
		private TemplateGroupCollection  _templateGroups;

		 public override void Initialize( IComponent component )
		{
			// The as-cast yields null for any other component type, so the ArgumentException is
			// thrown before base initialization happens.
			_panel = component as WebPanel;
			if ( _panel == null )
			{
				throw new ArgumentException( "Component must be a WebPanel control", "component" );
			}

			base.Initialize( component );
		}

		public override DesignerActionListCollection ActionLists
		{
			get
			{
				DesignerActionListCollection actionLists = new DesignerActionListCollection();
				// Base actions come first and the panel's own list is appended after them.
				actionLists.AddRange( base.ActionLists );

				actionLists.Add( new WebPanelDesignerActionList( this ) );
				return actionLists;
			}
		}

		public override TemplateGroupCollection TemplateGroups
		{
			get
			{
				// A collection is fetched from base on every call, and the cached panel group is
				// added to it each time.
				TemplateGroupCollection groups = base.TemplateGroups;
				
				if ( _templateGroups == null )
				{
					_templateGroups = new TemplateGroupCollection();

					TemplateGroup group = new TemplateGroup( "Panel Templates" );
					// Binds the "Content Template" entry to the Template property of the panel's
					// ContentPane and allows data binding inside it.
					TemplateDefinition template = new TemplateDefinition( this, "Content Template", _panel.ContentPane, "Template");
					template.SupportsDataBinding = true;
					group.AddTemplateDefinition( template );

					_templateGroups.Add( group );
				}

				groups.AddRange( _templateGroups );

				return groups;
			}
		}

		public override String GetEditableDesignerRegionContent( EditableDesignerRegion region )
		{
			// Without a designer host there is nothing to persist with, so an empty string is
			// returned.
			IDesignerHost host = ( IDesignerHost )this.Component.Site.GetService( typeof( IDesignerHost ) );
			if ( host == null )
				return String.Empty;

			ITemplate template = null;

			// Only the "Content" name declared in GetDesignTimeHtml is handled; any other region
			// yields an empty string.
			if ( region.Name == "Content" )
			{
				template = _panel.ContentPane.Template;
				if ( template != null )
					return ControlPersister.PersistTemplate( template, host );
				else
					return String.Empty;
			}

			return String.Empty;
		}

		public override void SetEditableDesignerRegionContent( EditableDesignerRegion region, String content )
		{
			IDesignerHost host = ( IDesignerHost )this.Component.Site.GetService( typeof( IDesignerHost ) );
			if ( host == null )
				return;

			if ( region.Name == "Content" )
			{
				// Null or empty markup clears the template rather than being parsed.
				if ( content == null || content.Length == 0 )
				{
					_panel.ContentPane.Template = null;
					return;
				}

				// If parsing returns null, the existing template is kept unchanged.
				ITemplate template = ControlParser.ParseTemplate( host, content );
				if ( template != null )
					_panel.ContentPane.Template = template;
			}
		}

		public override String GetDesignTimeHtml( DesignerRegionCollection regions )
		{
			// These region names must match the strings tested in OnClick and in the region
			// content methods.
			regions.Add( new DesignerRegion( this, "Button", false ) );
			regions.Add( new EditableDesignerRegion( this, "Content", false ) );
			return base.GetDesignTimeHtml( regions );
		}

		protected override void OnClick( DesignerRegionMouseEventArgs e )
		{
			// A null Region is skipped, so only clicks on the Button region toggle.
			if(e.Region != null && e.Region.Name == "Button")
			{
				if ( ((WebPanel)this.Component).Expanded)
				{
					((WebPanel)this.Component).Expanded = false;
					// The value is also set through the property descriptor so the change goes
					// through the component model rather than only through the direct assignment
					// above.
					TypeDescriptor.GetProperties( this.Component )["Expanded"].SetValue( this.Component, false );
				}
				else
				{
					((WebPanel)this.Component).Expanded = true;
					TypeDescriptor.GetProperties( this.Component )["Expanded"].SetValue( this.Component, true );
				}
			}
			// The base handler runs for every click, whether or not it toggled.
			base.OnClick(e);
		}

		#region WebPanelDesignerActionList

		/// <summary>
		/// Smart-tag list whose item names must match the public properties and the method name
		/// below, since items are bound by those names.
		/// </summary>
		internal class WebPanelDesignerActionList : DesignerActionList
		{
			private WebPanelDesigner _designer = null;
			
			public WebPanelDesignerActionList( WebPanelDesigner designer )
				: base( designer.Component )
			{
				_designer = designer;
			}

			public override DesignerActionItemCollection GetSortedActionItems()
			{
				DesignerActionItemCollection items = new DesignerActionItemCollection();

				// A single category string is shared by all four property items.
				string propertiesCategory = SR.GetString( "SmartTag_Category_Properties" );
				// add the list property items
				items.Add( new DesignerActionPropertyItem( "Expanded", "Expanded", 
					propertiesCategory, SR.GetString( "SmartTag_Expanded_Description" ) ) );

				items.Add( new DesignerActionPropertyItem( "Orientation", "Orientation",
					propertiesCategory, SR.GetString( "SmartTag_Orientation_Description" ) ) );

				items.Add( new DesignerActionPropertyItem( "ExpandDirection", "ExpandDirection",
					propertiesCategory, SR.GetString( "SmartTag_ExpandDirection_Description" ) ) );

				items.Add( new DesignerActionPropertyItem( "ExpandAnimation", "ExpandAnimation",
				   propertiesCategory, SR.GetString( "SmartTag_ExpandAnimation_Description" ) ) );

				items.Add(new DesignerActionMethodItem(this, 
					"ShowAboutBox", 
					DesignerStrings.SmartTag_About, 
					"Description Text")); 

				return items;
			}

			public bool Expanded
			{
				get
				{
					// The property is looked up by name, so renaming it on WebPanel breaks this
					// accessor and the ones that follow.
					return ( bool )TypeDescriptor.GetProperties( this.Component )["Expanded"].GetValue( this.Component );
				}
				set
				{
					TypeDescriptor.GetProperties( this.Component )["Expanded"].SetValue( this.Component, value );
				}
			}

			public System.Web.UI.WebControls.Orientation Orientation
			{
				get
				{
					return ( System.Web.UI.WebControls.Orientation )TypeDescriptor.GetProperties( this.Component )["Orientation"].GetValue( this.Component );
				}
				set
				{
					TypeDescriptor.GetProperties( this.Component )["Orientation"].SetValue( this.Component, value );
				}
			}

			public ExpandDirectionProps ExpandDirection
			{
				get
				{
					return ( ExpandDirectionProps )TypeDescriptor.GetProperties( this.Component )["ExpandDirection"].GetValue( this.Component );
				}
				set
				{
					TypeDescriptor.GetProperties( this.Component )["ExpandDirection"].SetValue( this.Component, value );
				}
			}

			public WebPanelAnimation ExpandAnimation
			{
				get
				{
					return ( WebPanelAnimation )TypeDescriptor.GetProperties( this.Component )["ExpandAnimation"].GetValue( this.Component );
				}
				set
				{
					TypeDescriptor.GetProperties( this.Component )["ExpandAnimation"].SetValue( this.Component, value );
				}
			}

			public void ShowAboutBox() 
			{
				// Hands off to the designer's about box, passing this list as sender and no event
				// arguments.
				_designer.ShowAboutBox(this, null);
			}
		}
		#endregion //WebPanelDesignerActionList
	}

}
