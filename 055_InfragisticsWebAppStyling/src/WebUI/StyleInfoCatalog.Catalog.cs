using System;
using System.Collections;

namespace Infragistics.WebUI.Shared.AppStyling
{
	#region StyleInfoCatalog

	public static partial class StyleInfoCatalog
	{
		private static Hashtable catalog;

		/// <summary>
		/// The styling of the kind named name (a <see cref="StyleInfoNames"/> value): its css file,
		/// its class prefix and its roles.
		/// </summary>
		public static AppStyleInfo GetAppStyleInfo( string name )
		{
			AppStyleInfo info = (AppStyleInfo)Catalog[name];
			if ( info == null )
				throw new ArgumentException( "No style info is named '" + name + "'.", "name" );
			return info;
		}

		private static Hashtable Catalog
		{
			get
			{
				if ( catalog == null )
				{
					Hashtable table = new Hashtable();
					Add( table, StyleInfoNames.Common, "ig_shared.css", "ig_", "Control", "ControlArea", "Header", "Footer", "Item", "ItemHover", "ItemSelected", "ItemDisabled", "EmptyArea" );
					Add( table, StyleInfoNames.Grid, "ig_grid.css", "igg_", "Control", "HeaderRow", "Header", "Row", "AltRow", "SelectedRow", "ActiveCell", "FooterRow", "Pager", "GroupByBox", "GroupByRow", "RowSelector", "AddNewBox", "FilterRow", "Edit" );
					Add( table, StyleInfoNames.NumericJumpList, "ig_numericjumplist.css", "igjl_", "Control", "Item", "ItemSelected" );
					Add( table, StyleInfoNames.NavigatorComponent, "ig_navigatorcomponent.css", "igtree_", "Control", "Island", "Node", "NodeHover", "NodeSelected", "NodeDisabled", "NodeEdit", "Parent" );
					Add( table, StyleInfoNames.ApplicationMenu, "ig_applicationmenu.css", "igmnu_", "Control", "TopLevelParent", "TopLevelHover", "Island", "Item", "ItemHover", "ItemDisabled", "Separator" );
					Add( table, StyleInfoNames.UltraWebToolbar, "ig_ultrawebtoolbar.css", "igtbar_", "Control", "Item", "Button", "ButtonHover", "ButtonPressed", "ButtonDisabled", "Separator", "Label", "TextBox" );
					Add( table, StyleInfoNames.Listbar, "ig_listbar.css", "iglbar_", "Control", "Group", "GroupHeader", "GroupHeaderHover", "GroupSelected", "Item", "ItemHover", "ItemSelected" );
					Add( table, StyleInfoNames.WebCombo, "ig_webcombo.css", "igcmbo_", "Control", "Edit", "Button", "DropDown", "Header", "Row", "RowSelected" );
					Add( table, StyleInfoNames.WebNavBar, "ig_webnavbar.css", "ignb_", "Control", "Button", "ButtonHover", "ButtonPressed", "ButtonDisabled", "Label" );
					Add( table, StyleInfoNames.WebPanel, "ig_webpanel.css", "igwpnl_", "Control", "Header", "HeaderExpanded", "Content", "GroupBox", "GroupBoxCaption" );
					Add( table, StyleInfoNames.Editor, "ig_editor.css", "igte_", "Edit", "EditHover", "EditFocus", "EditDisabled", "Button", "ButtonHover", "ButtonPressed", "ButtonDisabled" );
					Add( table, StyleInfoNames.WebSpellCheckerDialogStyleSet, "ig_spellcheckerdialog.css", "igspell_", "Wrapper", "DocumentText", "BadWord", "Suggestions", "Button" );
					Add( table, StyleInfoNames.ControlFrameStyle, "ig_controlframestyle.css", "igsc_", "ControlFrame", "Caption", "Content", "Button", "ButtonHover", "TextBox", "ListBox", "ErrorWord" );
					Add( table, StyleInfoNames.WebCalendar, "ig_webcalendar.css", "igcal_", "Control", "Title", "DayHeader", "Day", "DayOther", "DaySelected", "Today", "Footer" );
					Add( table, StyleInfoNames.WebCalendarView, "ig_webcalendarview.css", "igcv_", "Control", "Title", "DayHeader", "Day", "DayOther", "DaySelected", "Today", "Appointment" );
					Add( table, StyleInfoNames.WebDateChooser, "ig_webdatechooser.css", "igdc_", "Control", "Edit", "Button", "DropDown", "Calendar" );
					Add( table, StyleInfoNames.WebDayView, "ig_webdayview.css", "igdv_", "Control", "Caption", "DayHeader", "TimeSlot", "NonWorkingTimeSlot", "Appointment", "AllDayEvent" );
					Add( table, StyleInfoNames.WebWeekView, "ig_webweekview.css", "igwv_", "Control", "Caption", "DayHeader", "Day", "Appointment" );
					Add( table, StyleInfoNames.WebMonthView, "ig_webmonthview.css", "igmv_", "Control", "Caption", "DayHeader", "Day", "DayOther", "Today", "Appointment" );
					// The tab's states: each names every role of the tab component, as the merge of a
					// component's states (AppStyleInfoHelper) leaves out a later state's first role.
					string[] tabRoles = { "Control", "Tab", "Content", "HoverTab", "DisabledTab", "Selected", "SelectedTab", "SelectedContent" };
					Add( table, StyleInfoNames.Selected, "ig_tab.css", "igtab_", tabRoles );
					Add( table, StyleInfoNames.Enabled, "ig_tab.css", "igtab_", tabRoles );
					Add( table, StyleInfoNames.Hover, "ig_tab.css", "igtab_", tabRoles );
					Add( table, StyleInfoNames.Disabled, "ig_tab.css", "igtab_", tabRoles );
					catalog = table;
				}
				return catalog;
			}
		}

		/// <summary>
		/// A kind whose roles come in the order given (their priority).
		/// </summary>
		private static void Add( Hashtable table, string name, string cssFileName, string cssPrefix, params string[] roles )
		{
			RoleInfo[] roleInfo = new RoleInfo[roles.Length];
			for ( int i = 0; i < roles.Length; i++ )
				roleInfo[i] = new RoleInfo( roles[i], null, i, true );
			table[name] = new AppStyleInfo( name, cssFileName, cssPrefix, roleInfo );
		}
	}

	#endregion // StyleInfoCatalog
}
