/*
 * Gives the WebCalendar control design-time support: an editable footer region, a quick-design
 * dialog and a smart-tag list of layout switches. GetDesignTimeHtml registers region "0". Reading
 * that region yields the footer template's persisted markup or, without one, the calendar's own
 * footer text, which is cached in footerText. Writing the region strips that cached text, parses
 * the rest into Layout.FooterTemplate and may write the cleaned content back, with the locked flag
 * skipping a set call that arrives during that write. Action-list setters change Layout, then set
 * Enabled off and back through its property descriptor before the base change notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.WebSchedule.Design
{
	/// <summary>
	/// Designer for the WebCalendar control.
	/// </summary>
	public class CalendarDesigner : DesignerBase
	{
		/// <summary>
		/// Null when the designed component is not a WebCalendar.
		/// </summary>
		private WebCalendar Calendar
		{
			get { return Component as WebCalendar ; }
		}

		public override void Initialize(IComponent component)
		{
			base.Initialize( component );
			// Turns on template editing in the design view for the footer region handled below.
			SetViewFlags( ViewFlags.TemplateEditing, true );
		}
		
		/// <summary>
		/// Built-in footer text last shown in the region; a later edit searches for it so it is
		/// removed rather than parsed into the template.
		/// </summary>
		private string footerText;
		/// <summary>
		/// True only while this designer writes region content itself; a set call seen in that
		/// state is ignored and resets the flag.
		/// </summary>
		private bool locked;
		/// <summary>
		/// Markup from an existing footer template wins; the built-in footer text is returned only
		/// when there is no template or no designer host, and it is remembered for
		/// SetEditableDesignerRegionContent.
		/// </summary>
		public override string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			// get the current template (if any)
			IDesignerHost host = (IDesignerHost) this.Component.Site.GetService(typeof(IDesignerHost));
			if (host != null)
			{
				ITemplate template = this.Calendar.Layout.FooterTemplate;
				if (template != null)
					return ControlPersister.PersistTemplate(template, host);
			}

			this.footerText = this.Calendar.GetInternalFooterText();
			return this.footerText;
		}

		/// <summary>
		/// Example with footerText "Today": content " Today &lt;b&gt;Hi&lt;/b&gt; " is trimmed, the
		/// first "Today" is removed, and "&lt;b&gt;Hi&lt;/b&gt;" is parsed into the template and
		/// written back to the region. Content "Today" alone trims to empty, so the template is
		/// cleared and the region shows "Today" again.
		/// </summary>
		public override void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			if (this.locked)
			{
				this.locked = false;
				return;
			}

			ITemplate template= null;

			// Stays -1 unless the cached footer text occurs in the content; the write-back step
			// below depends on it.
			int idx = -1;
			if ( content != null)
			{
				content = content.Trim();

				if (this.footerText != null)
					idx = content.IndexOf( this.footerText);

				if (idx >= 0)
				{
					content = content.Remove(idx , this.footerText.Length);
					content = content.Trim();
				}

				// Empty content or a lone &nbsp; counts as no template.
				if (content.Length == 0 | content.Equals("&nbsp;")) content = null;
			}

			// parse the template from the editable text 
			if (content != null)
			{
				// Without a designer host the template stays null, so the footer template is
				// cleared.
				IDesignerHost host = (IDesignerHost) this.Component.Site.GetService(typeof(IDesignerHost));
				if (host != null)
					template = ControlParser.ParseTemplate(host , content);
			}

			// The region is rewritten when nothing usable was typed, or when footer text was
			// stripped, so the display matches what was kept.
			if (content == null || idx >= 0)
			{
				if (content == null)
				{
					// Covers a set call that arrives before the region was ever read.
					if (this.footerText == null)
						this.footerText = this.Calendar.GetInternalFooterText();
					content = this.footerText;

					// Falls back to a non-breaking space when the calendar has no footer text
					// either.
					if (content == null)
						content = "&nbsp;";
				}

				if (content != null)
				{
					// Brackets the write so the set call it may cause is skipped instead of
					// parsing the content again.
					this.locked = true;
					SetRegionContent(region, content);
					this.locked = false;
				}
			}

			// set the template on the calendar
			this.Calendar.Layout.FooterTemplate = template;
		}

		/// <summary>
		/// Adds one editable region named "0" before rendering; false means the region is not
		/// limited to server controls.
		/// </summary>
		public override string GetDesignTimeHtml(DesignerRegionCollection regions)
		{	
			DesignerRegion reg = new EditableDesignerRegion(this, "0", false);
			regions.Add (reg);			
			return base.GetDesignTimeHtml(regions);
		}

		/// <summary>
		/// Shows the dialog through the host's IUIService when it offers one, otherwise as a plain
		/// modal dialog; the dialog is disposed either way.
		/// </summary>
		protected override void OnQuickDesignClick(object o, EventArgs e)
		{
			WebDateChooserDesignerDialog dlg = null;
			try
			{
				dlg = new WebDateChooserDesignerDialog(this.Component as System.Web.UI.Control, this, this.Component.GetType().Name);

				IUIService uiService = this.GetService(typeof(IUIService)) as IUIService;
					
				if ( uiService != null )
					uiService.ShowDialog(dlg);
				else
					dlg.ShowDialog();			
			}
			finally
			{
				if (dlg != null) dlg.Dispose();
				dlg = null;
			}
			// Redraws after the dialog closes, whatever its result.
			UpdateDesignTimeHtml();
		}

		/// <summary>
		/// Design-time HTML is rendered from a preview copy of the control rather than the
		/// component itself.
		/// </summary>
		protected override bool UsePreviewControl
		{
			get { return true; }
		}

		/// <summary>
		/// Smart-tag list; each property reads or writes the calendar's Layout and, on set, ends
		/// with OnComponentChanged.
		/// </summary>
		internal class WebCalendarActionList : DesignerBaseDesignerActionList
		{
			internal WebCalendarActionList ( IComponent component, System.EventHandler onQuickDesign )
				:base( component, onQuickDesign )
			{
				
			}

			private WebCalendar Calendar
			{
				get { return Component as WebCalendar; }
			}

			/// <summary>
			/// The seven item names must match the property names of this class that the items bind
			/// to; all of them sit under a header whose text comes from the date chooser's resource
			/// key.
			/// </summary>
			public override DesignerActionItemCollection GetSortedActionItems()
			{
				DesignerActionItemCollection items = base.GetSortedActionItems();
				
				items.Add( new DesignerActionHeaderItem( SR.GetString("WebDateChooser_ALH_Properties") ) );
				items.Add( new DesignerActionPropertyItem( "AllowNull", SR.GetString( "WebCalendar_ALI_AllowNull" ), SR.GetString( "WebDateChooser_ALH_Properties" ), SR.GetString( "WebCalendar_ALD_AllowNull" ) ) );
				items.Add( new DesignerActionPropertyItem( "ChangeMonth", SR.GetString( "WebCalendar_ALI_ChangeMonth" ), SR.GetString( "WebDateChooser_ALH_Properties" ), SR.GetString( "WebCalendar_ALD_ChangeMonth" ) ) );
				items.Add( new DesignerActionPropertyItem( "ShowTitle", SR.GetString( "WebCalendar_ALI_ShowTitle" ), SR.GetString( "WebDateChooser_ALH_Properties" ), SR.GetString( "WebCalendar_ALD_ShowTitle" ) ) );
				items.Add( new DesignerActionPropertyItem( "ShowFooter", SR.GetString( "WebCalendar_ALI_ShowFooter" ), SR.GetString( "WebDateChooser_ALH_Properties" ), SR.GetString( "WebCalendar_ALD_ShowFooter" ) ) );
				items.Add( new DesignerActionPropertyItem( "ShowButtons", SR.GetString( "WebCalendar_ALI_ShowButtons" ), SR.GetString( "WebDateChooser_ALH_Properties" ), SR.GetString( "WebCalendar_ALD_ShowButtons" ) ) );
				items.Add( new DesignerActionPropertyItem( "ShowYearDropDown", SR.GetString( "WebCalendar_ALI_ShowYearDropDown" ), SR.GetString( "WebDateChooser_ALH_Properties" ), SR.GetString( "WebCalendar_ALD_ShowYearDropDown" ) ) );
				items.Add( new DesignerActionPropertyItem( "ShowMonthDropDown", SR.GetString( "WebCalendar_ALI_ShowMonthDropDown" ), SR.GetString( "WebDateChooser_ALH_Properties" ), SR.GetString( "WebCalendar_ALD_ShowMonthDropDown" ) ) );

				return items;
			}

			/// <summary>
			/// Besides its own off-and-back toggle of Enabled, the setter's OnComponentChanged call
			/// toggles it again, so Enabled is written four times and ends unchanged.
			/// </summary>
			public bool AllowNull
			{
				get
				{
					return Calendar.Layout.AllowNull;
				}
				set
				{
					Calendar.Layout.AllowNull = value;

					// When AllowNull is set to true, we need to enable the buttons.
					//
					bool enabled = Calendar.Enabled;
					TypeDescriptor.GetProperties(Calendar)["Enabled"].SetValue(Calendar, !enabled);

					TypeDescriptor.GetProperties(Calendar)["Enabled"].SetValue(Calendar, enabled);

					OnComponentChanged();
				}
			}

			public bool ShowButtons
			{
				get
				{
					// Maps to Layout.ShowNextPrevMonth.
					return Calendar.Layout.ShowNextPrevMonth;
				}
				set
				{
					Calendar.Layout.ShowNextPrevMonth = value;

					// sync the buttons enabled state based on the new value.
					//
					bool enabled = Calendar.Enabled;
					// Writes Enabled with its current value; the OnComponentChanged call below
					// then toggles it off and back as well.
					TypeDescriptor.GetProperties(Calendar)["Enabled"].SetValue(Calendar, enabled);

					OnComponentChanged();
				}
			}

			public bool ShowFooter
			{
				get
				{
					return Calendar.Layout.ShowFooter;
				}
				set
				{
					Calendar.Layout.ShowFooter = value;

					OnComponentChanged();
				}
			}

			public bool ShowTitle
			{
				get
				{
					return Calendar.Layout.ShowTitle;
				}
				set
				{
					Calendar.Layout.ShowTitle = value;

					OnComponentChanged();
				}
			}

			public bool ChangeMonth
			{
				get
				{
					return Calendar.Layout.ChangeMonthToDateClicked;
				}
				set
				{
					Calendar.Layout.ChangeMonthToDateClicked = value;

					OnComponentChanged();
				}
			}

			public bool ShowYearDropDown
			{
				get
				{
					return Calendar.Layout.ShowYearDropDown;
				}
				set
				{
					Calendar.Layout.ShowYearDropDown = value;

					OnComponentChanged();
				}
			}

			public bool ShowMonthDropDown
			{
				get
				{
					return Calendar.Layout.ShowMonthDropDown;
				}
				set
				{
					Calendar.Layout.ShowMonthDropDown = value;

					OnComponentChanged();
				}
			}

			/// <summary>
			/// Setting Enabled through its property descriptor to the opposite value and back runs
			/// the calendar's Enabled setter twice and leaves it unchanged before the base
			/// notification.
			/// </summary>
			protected override void OnComponentChanged()
			{
				// Sync the buttons enabled state when a designer property is changed.
				//
				bool enabled = Calendar.Enabled;
				TypeDescriptor.GetProperties(this.Calendar)["Enabled"].SetValue(this.Calendar, !enabled);

				TypeDescriptor.GetProperties(this.Calendar)["Enabled"].SetValue(this.Calendar, enabled);

				base.OnComponentChanged();
			}

		}


		/// <summary>
		/// Built once and cached; the quick-design entry calls OnQuickDesignClick.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				if ( actionLists == null )
				{
					actionLists = new DesignerActionListCollection();

					actionLists.Add( new WebCalendarActionList( Component, new EventHandler(OnQuickDesignClick ) ) );
				}
				return actionLists;
			}
		}
		private DesignerActionListCollection actionLists;
	}
}
